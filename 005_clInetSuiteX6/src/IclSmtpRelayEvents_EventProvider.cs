/*
 * Turns .NET event subscriptions for the relay events into COM connection-point advisories on the
 * object given to the constructor. Nothing happens until the first add_ call, when Init looks up
 * the connection point and creates an empty sink list. Every add_ call advises a new sink helper
 * that carries just that one handler, and stores the sink's cookie. Every remove_ call unadvises
 * the first sink whose matching handler equals the one given. When that removes the list's last
 * sink, it releases the connection point and nulls the list so a later add starts over. All of
 * these, and the finalizer that Dispose invokes, lock the provider itself, so the list and
 * connection point only change under that one monitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;

namespace clInetSuiteX6
{
	internal sealed partial class IclSmtpRelayEvents_EventProvider : IclSmtpRelayEvents_Event, IDisposable
	{
		#region helper methods

		/// <summary>
		/// Asks the container for the connection point of the interface whose ID is built from the
		/// fixed 16-byte table below, then starts an empty sink list. It is called only inside add_
		/// methods, while the lock is held and m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConPoint = null;
			Guid riid = new Guid(new Byte[] {(byte)(0xa8), (byte)(0x6f), (byte)(0x56), (byte)(0x1d), (byte)(0x7a), (byte)(0x99), (byte)(0x26), (byte)(0x4a), (byte)(0x8e), (byte)(0x8f), (byte)(0x09), (byte)(0x8d), (byte)(0x0c), (byte)(0x7c), (byte)(0xb1), (byte)(0xdf)});
			// If the container has no such connection point, the call throws before
			// m_ConnectionPoint or the list is assigned, so the next add_ tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConPoint);
			m_ConnectionPoint = (IConnectionPoint) pConPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region IclSmtpRelayEvents_EventProvider Members


		/// <summary>
		/// Gives the handler a sink of its own. Init runs first if there is no connection point
		/// yet; then a new sink is advised, receives its cookie and the handler, and joins the
		/// list. Adding the same handler twice advises two sinks that both hold it.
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
				// Advise comes before the handler is stored. If Advise throws, the sink is never
				// listed, and the finally below still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnChangedDelegate = handler; 
				// The list holds sinks for every event kind, with one handler each, so its count
				// is the total number of subscriptions across all events.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans the list from the front for a sink whose OnChanged delegate is non-null and equals
		/// handler, and unadvises and drops only that first match. A handler that was never added,
		/// or a list that is already null, leaves everything as it was.
		/// </summary>
		public void remove_OnChanged(IclSmtpRelayEvents_OnChangedEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				// localSize is the count before any removal. With 3 sinks listed, i runs 0, 1, 2,
  				// and the loop ends after the last index.
  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 >= localSize)
					return;

				do
				{
					IclSmtpRelayEvents_SinkHelper sink = (IclSmtpRelayEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Equals compares delegate target and method, so a separately created delegate
					// for the same method and object also matches.
					if ((sink.m_OnChangedDelegate != null) && (sink.m_OnChangedDelegate.Equals(handler)))
					{
						// The loop breaks straight after RemoveAt, so the shifted indices are
						// never read.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						// Only when this was the last sink of any event kind, meaning localSize
						// was 1, is the connection point released. For example, with one OnChanged
						// sink and one OnOpen sink, localSize is 2, and the connection point stays
						// for the OnOpen sink.
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Nulling the list makes later remove_ calls return early, and the
							// null connection point makes the next add_ call Init again.
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				// Exiting in finally keeps the monitor balanced even when Unadvise or
				// ReleaseComObject throws.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same sequence as add_OnChanged, but the handler goes only into the new
		/// sink's OnOpen field.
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
		/// Sinks registered for other events are skipped because their OnOpen field is null, so
		/// only an OnOpen subscription can match here.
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
		/// Each OnClose subscription gets its own sink and cookie, even while sinks for other
		/// events are already advised.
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
		/// Removing an OnClose handler that was never added scans the whole list, finds no match
		/// and changes nothing.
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
		/// Keeps the handler in the sink's OnGetCertificate field. The provider itself never reads
		/// or sets the by-ref certificate and handled values.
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
		/// If this handler was the only subscription, localSize is 1, and the removal also releases
		/// the connection point.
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
		/// Stores the handler in the OnVerifyServer field. As in every add_, a failed Advise leaves
		/// the list untouched.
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
		/// With two equal OnVerifyServer handlers added, one call removes the earlier sink, and the
		/// later one stays advised.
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
		/// Init runs here only if no earlier add_ for any event created the connection point, or if
		/// the last removal released it.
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
		/// Index i advances only on a miss; the first match ends the loop through break.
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
		/// The handler goes into the OnReceiveResponse field of a newly advised sink.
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
		/// The count check covers a list that exists but is empty, as after Init ran and Advise
		/// then failed. Without it, the do-while would read index 0.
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
		/// Advises a new sink for the OnProgress handler and records its cookie for the matching
		/// remove_ call.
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
		/// The cookie stored at add time is what Unadvise receives here. No other record ties the
		/// sink to the connection.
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
		/// Stores the handler in the OnResolveMX field. handled is by ref in that event, but the
		/// provider only wires the handler up.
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
		/// Delegate Equals also requires the same delegate type, so only OnResolveMX handlers can
		/// match here.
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
		/// Creates one sink per OnConnectMX subscription, listed after any sinks added earlier.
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
		/// Removing the last OnConnectMX sink keeps the connection point if a sink for another
		/// event is still in the list.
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
		/// Works like add_OnConnectMX, but fills the OnDisconnectMX field.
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
		/// With sinks listed as OnOpen, OnDisconnectMX and OnProgress, the loop matches at i = 1,
		/// and because localSize is 3 the connection point stays.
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
		/// Stores the handler in the OnRelayMessage field of a new advised sink.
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
		/// Like every remove_ method, this unadvises at most one sink per call.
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
		/// The COM object supplied at construction. It is only queried for the connection point and
		/// is not released here.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks currently advised, in the order they were added. It is null before the first add_,
		/// and again once its last sink is removed or the finalizer runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the relay event interface. Null means no sink is advised and Init
		/// must run before the next Advise.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Only stores the container; the connection point lookup waits until the first add_. The
		/// cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer.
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
			// Exceptions from the cleanup are caught and dropped, so they never reach Dispose's
			// caller or the finalizer thread.
			try
			{
				// Takes the same monitor as add_ and remove_, so cleanup cannot interleave with a
				// subscription change.
				lock (this)
				{
					// The null check turns a second run into a no-op, for example after Dispose
					// already cleaned up or after every sink was removed.
					if (m_ConnectionPoint != null)
					{
						// Unadvises each remaining sink by its cookie. If sinks for OnOpen and
						// OnProgress are still listed, both cookies are returned before the
						// release.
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

		public void Dispose()
		{
			// Calls the finalizer through reflection. Invoke dispatches virtually, so it reaches
			// this class's finalizer body above.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Stops the garbage collector from running that cleanup again after Dispose.
			System.GC.SuppressFinalize(this);
		}

	}
}
