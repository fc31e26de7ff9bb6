using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;

namespace clInetSuiteX6
{
	#region EventProvider: IclSmtpRelayEvents_EventProvider

	internal sealed partial class IclSmtpRelayEvents_EventProvider : IclSmtpRelayEvents_Event, IDisposable
	{
		#region helper methods

		/// <summary>
		/// Resolves the connection point for the event interface whose IID is the byte array below,
		/// and starts an empty sink list. It runs lazily on the first add, and again after the last
		/// sink is removed, because that removal resets both fields to null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConPoint = null;
			Guid riid = new Guid(new Byte[] {(byte)(0xa8), (byte)(0x6f), (byte)(0x56), (byte)(0x1d), (byte)(0x7a), (byte)(0x99), (byte)(0x26), (byte)(0x4a), (byte)(0x8e), (byte)(0x8f), (byte)(0x09), (byte)(0x8d), (byte)(0x0c), (byte)(0x7c), (byte)(0xb1), (byte)(0xdf)});
			// If the lookup fails, the interop call throws before either field is assigned, so
			// m_ConnectionPoint stays null and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConPoint);
			m_ConnectionPoint = (IConnectionPoint) pConPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region IclSmtpRelayEvents_EventProvider Members


		/// <summary>
		/// Each add creates its own sink and its own Advise. Subscribing the same handler twice
		/// therefore gives two sinks and two deliveries per event. Locking on this serializes every
		/// add and remove on this provider, keeping the list and the connection point consistent.
		/// </summary>
		public void add_OnChanged(IclSmtpRelayEvents_OnChangedEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the sink is stored. If it throws, the finally still releases
				// the lock and nothing is added to the list.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// Unadvise needs this cookie later; without it the sink would stay connected with
				// no way to detach it.
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnChangedDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose OnChanged delegate equals handler, so a handler added
		/// twice needs two removes. A handler that was never added is ignored without error.
		/// </summary>
		public void remove_OnChanged(IclSmtpRelayEvents_OnChangedEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				// Null means no sink has been added since the last full teardown.
				if (m_aEventSinkHelpers == null) 
					return;

  				// localSize is the count before removal and bounds the loop. The loop breaks right
  				// after RemoveAt, so it never reads the shifted indices.
  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				// Guards the do-while, whose body always runs once and would otherwise index an
				// empty list.
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Sinks created for other events leave this delegate null and are skipped.
					if ((sink.m_OnChangedDelegate != null) && (sink.m_OnChangedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						// A pre-removal count of 1 means this was the last sink. The connection
						// point is released and both fields are nulled, so the next add calls Init
						// again.
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged; the new sink carries only the OnOpen delegate.
		/// </summary>
		public void add_OnOpen(IclSmtpRelayEvents_OnOpenEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnOpenDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, matching on the OnOpen delegate.
		/// </summary>
		public void remove_OnOpen(IclSmtpRelayEvents_OnOpenEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnOpenDelegate != null) && (sink.m_OnOpenDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnClose.
		/// </summary>
		public void add_OnClose(IclSmtpRelayEvents_OnCloseEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnCloseDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnClose.
		/// </summary>
		public void remove_OnClose(IclSmtpRelayEvents_OnCloseEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnCloseDelegate != null) && (sink.m_OnCloseDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnGetCertificate.
		/// </summary>
		public void add_OnGetCertificate(IclSmtpRelayEvents_OnGetCertificateEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnGetCertificateDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnGetCertificate.
		/// </summary>
		public void remove_OnGetCertificate(IclSmtpRelayEvents_OnGetCertificateEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnGetCertificateDelegate != null) && (sink.m_OnGetCertificateDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnVerifyServer.
		/// </summary>
		public void add_OnVerifyServer(IclSmtpRelayEvents_OnVerifyServerEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnVerifyServerDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnVerifyServer.
		/// </summary>
		public void remove_OnVerifyServer(IclSmtpRelayEvents_OnVerifyServerEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnVerifyServerDelegate != null) && (sink.m_OnVerifyServerDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnSendCommand.
		/// </summary>
		public void add_OnSendCommand(IclSmtpRelayEvents_OnSendCommandEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnSendCommandDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnSendCommand.
		/// </summary>
		public void remove_OnSendCommand(IclSmtpRelayEvents_OnSendCommandEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnSendCommandDelegate != null) && (sink.m_OnSendCommandDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnReceiveResponse.
		/// </summary>
		public void add_OnReceiveResponse(IclSmtpRelayEvents_OnReceiveResponseEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnReceiveResponseDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnReceiveResponse.
		/// </summary>
		public void remove_OnReceiveResponse(IclSmtpRelayEvents_OnReceiveResponseEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnReceiveResponseDelegate != null) && (sink.m_OnReceiveResponseDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnProgress.
		/// </summary>
		public void add_OnProgress(IclSmtpRelayEvents_OnProgressEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnProgressDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnProgress.
		/// </summary>
		public void remove_OnProgress(IclSmtpRelayEvents_OnProgressEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnProgressDelegate != null) && (sink.m_OnProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnResolveMX.
		/// </summary>
		public void add_OnResolveMX(IclSmtpRelayEvents_OnResolveMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnResolveMXDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnResolveMX.
		/// </summary>
		public void remove_OnResolveMX(IclSmtpRelayEvents_OnResolveMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnResolveMXDelegate != null) && (sink.m_OnResolveMXDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnConnectMX.
		/// </summary>
		public void add_OnConnectMX(IclSmtpRelayEvents_OnConnectMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnConnectMXDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnConnectMX.
		/// </summary>
		public void remove_OnConnectMX(IclSmtpRelayEvents_OnConnectMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnConnectMXDelegate != null) && (sink.m_OnConnectMXDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnDisconnectMX.
		/// </summary>
		public void add_OnDisconnectMX(IclSmtpRelayEvents_OnDisconnectMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnDisconnectMXDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnDisconnectMX.
		/// </summary>
		public void remove_OnDisconnectMX(IclSmtpRelayEvents_OnDisconnectMXEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnDisconnectMXDelegate != null) && (sink.m_OnDisconnectMXDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_OnChanged, for OnRelayMessage.
		/// </summary>
		public void add_OnRelayMessage(IclSmtpRelayEvents_OnRelayMessageEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclSmtpRelayEvents_SinkHelper sinkHelper = new IclSmtpRelayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnRelayMessageDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as remove_OnChanged, for OnRelayMessage.
		/// </summary>
		public void remove_OnRelayMessage(IclSmtpRelayEvents_OnRelayMessageEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnRelayMessageDelegate != null) && (sink.m_OnRelayMessageDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		#endregion


		#endregion

		/// <summary>
		/// Set once by the constructor and kept for the life of the provider, so Init can run again
		/// after a teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one entry per successful add. It is null before the first add and after the last
		/// sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null exactly when m_aEventSinkHelpers is null; Init sets both fields and the last remove
		/// clears both.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection point container.
		/// No connection is made here; that waits for the first add.
		/// </summary>
		public IclSmtpRelayEvents_EventProvider(Object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainer;
		}

	
		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclSmtpRelayEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IclSmtpRelayEvents_SinkHelper sink in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Calls Finalize directly, then SuppressFinalize so the runtime does not run the finalizer
		/// a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

	}

	#endregion

	#region EventProvider: IclEncoderEvents_EventProvider

	internal sealed partial class IclEncoderEvents_EventProvider : IclEncoderEvents_Event, IDisposable
	{
		#region helper methods

		/// <summary>
		/// Same lazy lookup as the relay provider, but for the encoder event interface whose IID is
		/// the byte array below.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConPoint = null;
			Guid riid = new Guid(new Byte[] {(byte)(0x69), (byte)(0xf5), (byte)(0x0d), (byte)(0x29), (byte)(0xca), (byte)(0x46), (byte)(0x08), (byte)(0x4f), (byte)(0x88), (byte)(0x0f), (byte)(0xd4), (byte)(0x95), (byte)(0xfa), (byte)(0x1e), (byte)(0xbb), (byte)(0x69)});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConPoint);
			m_ConnectionPoint = (IConnectionPoint) pConPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region IclEncoderEvents_EventProvider Members


		/// <summary>
		/// One sink and one Advise per call under the provider lock. If Advise throws, nothing is
		/// stored.
		/// </summary>
		public void add_OnProgress(IclEncoderEvents_OnProgressEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclEncoderEvents_SinkHelper sinkHelper = new IclEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnProgressDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first sink whose delegate equals handler. When it was the last sink, this
		/// also releases the connection point so the next add re-runs Init.
		/// </summary>
		public void remove_OnProgress(IclEncoderEvents_OnProgressEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclEncoderEvents_SinkHelper sink = (IclEncoderEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnProgressDelegate != null) && (sink.m_OnProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		#endregion


		#endregion

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The cast throws if the object is not a connection point container. The lookup waits for
		/// the first add.
		/// </summary>
		public IclEncoderEvents_EventProvider(Object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainer;
		}

	
		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclEncoderEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IclEncoderEvents_SinkHelper sink in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// ClassInterfaceType.None exposes only the event interface to COM, and FHidden keeps the type
	/// out of type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclEncoderEvents_SinkHelper : IclEncoderEvents
	{
		/// <summary>
		/// Assigned by the provider only after Advise succeeds. While it is null, OnProgress does
		/// nothing.
		/// </summary>
		public IclEncoderEvents_OnProgressEventHandler m_OnProgressDelegate;
		/// <summary>
		/// Zero until the provider stores the cookie returned by Advise.
		/// </summary>
		public int m_dwCookie;
		#region IclEncoderEvents Members

		/// <summary>
		/// Forwards progress and total exactly as the native side passes them, with no scaling.
		/// </summary>
		public void OnProgress(int progress, int total)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(progress, total);
				return;
			}
		}

		#endregion

		internal IclEncoderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnProgressDelegate = null;
		}
	}


	#endregion

	#region EventProvider: IclFtpEvents_EventProvider

	/// <summary>
	/// Sink for FTP events. Any event whose delegate field is null is dropped without error.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclFtpEvents_SinkHelper : IclFtpEvents
	{
		public IclFtpEvents_OnChangedEventHandler m_OnChangedDelegate;
		public IclFtpEvents_OnOpenEventHandler m_OnOpenDelegate;
		public IclFtpEvents_OnCloseEventHandler m_OnCloseDelegate;
		public IclFtpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
		public IclFtpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
		public IclFtpEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;
		public IclFtpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
		public IclFtpEvents_OnProgressEventHandler m_OnProgressDelegate;
		public IclFtpEvents_OnCustomFtpProxyEventHandler m_OnCustomFtpProxyDelegate;
		public IclFtpEvents_OnDirectoryListingEventHandler m_OnDirectoryListingDelegate;
		public int m_dwCookie;
		#region IclFtpEvents Members

		public void OnChanged()
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate();
				return;
			}
		}

		public void OnOpen()
		{
			if (m_OnOpenDelegate != null)
			{
				m_OnOpenDelegate();
				return;
			}
		}

		public void OnClose()
		{
			if (m_OnCloseDelegate != null)
			{
				m_OnCloseDelegate();
				return;
			}
		}

		/// <summary>
		/// Both arguments are by reference, so a handler may replace the certificate and set
		/// accept, and those values go back to the native caller. If no delegate is set, accept
		/// keeps its incoming value.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate pCertificate, ref bool accept)
		{
			if (m_OnGetCertificateDelegate != null)
			{
				m_OnGetCertificateDelegate(ref pCertificate, ref accept);
				return;
			}
		}

		/// <summary>
		/// Only verifyResult is by reference; it is the one value a handler can return. If no
		/// delegate is set, it keeps its incoming value.
		/// </summary>
		public void OnVerifyServer(IclCertificate pCertificate, string serverName, int serverPort, ref bool verifyResult)
		{
			if (m_OnVerifyServerDelegate != null)
			{
				m_OnVerifyServerDelegate(pCertificate, serverName, serverPort, ref verifyResult);
				return;
			}
		}

		public void OnSendCommand(string command)
		{
			if (m_OnSendCommandDelegate != null)
			{
				m_OnSendCommandDelegate(command);
				return;
			}
		}

		/// <summary>
		/// The response lines object is passed straight through to the handler.
		/// </summary>
		public void OnReceiveResponse(IclReadonlyStrings pResponseLines)
		{
			if (m_OnReceiveResponseDelegate != null)
			{
				m_OnReceiveResponseDelegate(pResponseLines);
				return;
			}
		}

		public void OnProgress(int progress, int total)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(progress, total);
				return;
			}
		}

		public void OnCustomFtpProxy()
		{
			if (m_OnCustomFtpProxyDelegate != null)
			{
				m_OnCustomFtpProxyDelegate();
				return;
			}
		}

		/// <summary>
		/// Both the parsed fileInfo and the rawData line are passed straight through; the handler
		/// receives them together.
		/// </summary>
		public void OnDirectoryListing(IclFtpFileInfo fileInfo, string rawData)
		{
			if (m_OnDirectoryListingDelegate != null)
			{
				m_OnDirectoryListingDelegate(fileInfo, rawData);
				return;
			}
		}

		#endregion

		/// <summary>
		/// The cookie stays 0 and every delegate stays null until something sets them.
		/// </summary>
		internal IclFtpEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
			m_OnOpenDelegate = null;
			m_OnCloseDelegate = null;
			m_OnGetCertificateDelegate = null;
			m_OnVerifyServerDelegate = null;
			m_OnSendCommandDelegate = null;
			m_OnReceiveResponseDelegate = null;
			m_OnProgressDelegate = null;
			m_OnCustomFtpProxyDelegate = null;
			m_OnDirectoryListingDelegate = null;
		}
	}

	#endregion

}
