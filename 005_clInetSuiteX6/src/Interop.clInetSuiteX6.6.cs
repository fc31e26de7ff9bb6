using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	/// <summary>
	/// COM-callable sink for the HTTP events. ClassInterfaceType.None exposes only the event
	/// interface to COM. The provider sets one delegate per instance, so every other event reaching
	/// this sink is ignored.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclHttpEvents_SinkHelper : IclHttpEvents
	{
		/// <summary>
		/// All delegates start null, so every callback is a no-op until the provider assigns one.
		/// The cookie stays 0 until Advise returns.
		/// </summary>
		public IclHttpEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnChangedDelegate = null;
			this.m_OnOpenDelegate = null;
			this.m_OnCloseDelegate = null;
			this.m_OnGetCertificateDelegate = null;
			this.m_OnVerifyServerDelegate = null;
			this.m_OnSendRequestDelegate = null;
			this.m_OnReceiveResponseDelegate = null;
			this.m_OnProgressDelegate = null;
			this.m_OnRedirectDelegate = null;
			this.m_OnAuthenticateDelegate = null;
		}

		public void OnChanged()
		{
			if (this.m_OnChangedDelegate != null)
			{
				this.m_OnChangedDelegate();
			}
		}

		public void OnOpen()
		{
			if (this.m_OnOpenDelegate != null)
			{
				this.m_OnOpenDelegate();
			}
		}

		public void OnClose()
		{
			if (this.m_OnCloseDelegate != null)
			{
				this.m_OnCloseDelegate();
			}
		}

		/// <summary>
		/// Both arguments are ref, so a certificate or handled flag set by the handler flows back
		/// to the component.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		/// <summary>
		/// verified is ref, so the handler's decision returns to the component. When no handler is
		/// set, the component's incoming value is left unchanged.
		/// </summary>
		public void OnVerifyServer(IclCertificate certificate, string statusText, int statusCode, ref bool verified)
		{
			if (this.m_OnVerifyServerDelegate != null)
			{
				this.m_OnVerifyServerDelegate(certificate, statusText, statusCode, ref verified);
			}
		}

		public void OnSendRequest(string request)
		{
			if (this.m_OnSendRequestDelegate != null)
			{
				this.m_OnSendRequestDelegate(request);
			}
		}

		public void OnReceiveResponse(IclReadonlyStrings response)
		{
			if (this.m_OnReceiveResponseDelegate != null)
			{
				this.m_OnReceiveResponseDelegate(response);
			}
		}

		/// <summary>
		/// Both counts come straight from the component and are passed through unchanged.
		/// </summary>
		public void OnProgress(int bytesProceed, int totalBytes)
		{
			if (this.m_OnProgressDelegate != null)
			{
				this.m_OnProgressDelegate(bytesProceed, totalBytes);
			}
		}

		public void OnRedirect(ref string url, ref bool canRedirect, ref bool handled)
		{
			if (this.m_OnRedirectDelegate != null)
			{
				this.m_OnRedirectDelegate(ref url, ref canRedirect, ref handled);
			}
		}

		public void OnAuthenticate(ref string authorization, ref string userName, ref string password, ref string domain, ref string scheme, ref string realm, ref bool handled)
		{
			if (this.m_OnAuthenticateDelegate != null)
			{
				this.m_OnAuthenticateDelegate(ref authorization, ref userName, ref password, ref domain, ref scheme, ref realm, ref handled);
			}
		}

		public IclHttpEvents_OnChangedEventHandler m_OnChangedDelegate;

		public IclHttpEvents_OnOpenEventHandler m_OnOpenDelegate;

		public IclHttpEvents_OnCloseEventHandler m_OnCloseDelegate;

		public IclHttpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public IclHttpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

		public IclHttpEvents_OnSendRequestEventHandler m_OnSendRequestDelegate;

		public IclHttpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

		public IclHttpEvents_OnProgressEventHandler m_OnProgressDelegate;

		public IclHttpEvents_OnRedirectEventHandler m_OnRedirectDelegate;

		public IclHttpEvents_OnAuthenticateEventHandler m_OnAuthenticateDelegate;

		/// <summary>
		/// Set from Advise by the provider and later passed to Unadvise when this sink's handler is
		/// removed.
		/// </summary>
		public int m_dwCookie;
	}

	/// <summary>
	/// Maps each add and remove of a .NET handler onto Advise and Unadvise on one shared connection
	/// point for the HTTP event interface. It keeps one sink per added handler.
	/// </summary>
	internal sealed class IclHttpEvents_EventProvider : IclHttpEvents_Event, IDisposable
	{
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The bytes form the interface identifier of the outgoing event interface. They must
			// match the interface the sinks implement, or FindConnectionPoint throws and nothing
			// is advised.
			Guid connectionPointGuid = new Guid(new byte[]
			{
				51,
				31,
				74,
				211,
				90,
				79,
				186,
				76,
				158,
				226,
				22,
				49,
				252,
				79,
				165,
				24
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Init runs only while m_ConnectionPoint is null, which also means no sink is advised,
			// so starting with an empty list loses nothing.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnChanged(IclHttpEvents_OnChangedEventHandler handler)
		{
			// Locks on the provider itself, so adds and removes for every event of this provider
			// are serialized. m_ConnectionPoint and the sink list therefore always change
			// together.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove has released it.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Every handler gets its own sink and its own Advise, so n handlers mean n
				// connections, and each connection calls exactly one delegate.
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the delegate is stored. An event raised during Advise reaches
				// a sink with no delegate, and the sink's null check drops it.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is the only handle for Unadvise, so it must be kept on the sink that
				// was advised.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnChanged(IclHttpEvents_OnChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// This is null when no handler was ever added or after the last one was removed,
				// so removing an unknown handler does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					// The count is taken once; a list that is present but empty skips the loop
					// entirely.
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Delegate equality compares target and method, so a new delegate
							// built from the same instance and method still matches. Sinks made
							// for another event hold null here and are skipped.
							if (sinkHelper.m_OnChangedDelegate != null && sinkHelper.m_OnChangedDelegate.Equals(handler))
							{
								// Only the first matching sink is removed, and the loop breaks
								// right away, so the indices that shift after RemoveAt are never
								// read. A handler added twice needs two removes.
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so it is the size before
								// removal. With three sinks, removing one leaves two and count is
								// 3, so the loop stops and the shared connection point stays. With
								// one sink, count is 1, so execution falls through to the teardown
								// below.
								if (count > 1)
								{
									break;
								}
								// Reached only when the removed sink was the last one. The
								// connection point is released and both fields are nulled, so the
								// next add runs Init again and gets a fresh connection point and
								// list.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnChanged. The handler goes into the OnOpen slot of a new sink with
		/// its own connection.
		/// </summary>
		public void add_OnOpen(IclHttpEvents_OnOpenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnOpenDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose OnOpen delegate equals handler. It tears down the
		/// connection point when that sink was the last one.
		/// </summary>
		public void remove_OnOpen(IclHttpEvents_OnOpenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnOpenDelegate != null && sinkHelper.m_OnOpenDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnClose(IclHttpEvents_OnCloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnCloseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnClose(IclHttpEvents_OnCloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnCloseDelegate != null && sinkHelper.m_OnCloseDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A certificate handler gets its own sink like any other event. Adding it twice makes the
		/// component call it twice.
		/// </summary>
		public void add_OnGetCertificate(IclHttpEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGetCertificateDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnGetCertificate(IclHttpEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGetCertificateDelegate != null && sinkHelper.m_OnGetCertificateDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same add steps. Each verification handler is advised separately, and each can overwrite
		/// verified in turn.
		/// </summary>
		public void add_OnVerifyServer(IclHttpEvents_OnVerifyServerEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnVerifyServerDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnVerifyServer(IclHttpEvents_OnVerifyServerEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnVerifyServerDelegate != null && sinkHelper.m_OnVerifyServerDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnSendRequest(IclHttpEvents_OnSendRequestEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnSendRequestDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnSendRequest(IclHttpEvents_OnSendRequestEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnSendRequestDelegate != null && sinkHelper.m_OnSendRequestDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnReceiveResponse(IclHttpEvents_OnReceiveResponseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnReceiveResponseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnReceiveResponse(IclHttpEvents_OnReceiveResponseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnReceiveResponseDelegate != null && sinkHelper.m_OnReceiveResponseDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnProgress(IclHttpEvents_OnProgressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnProgressDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnProgress(IclHttpEvents_OnProgressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_OnRedirect(IclHttpEvents_OnRedirectEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnRedirectDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnRedirect(IclHttpEvents_OnRedirectEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnRedirectDelegate != null && sinkHelper.m_OnRedirectDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same add steps as the other events, using the OnAuthenticate slot.
		/// </summary>
		public void add_OnAuthenticate(IclHttpEvents_OnAuthenticateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnAuthenticateDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rule: first match only, with teardown when the sink list had one entry.
		/// </summary>
		public void remove_OnAuthenticate(IclHttpEvents_OnAuthenticateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnAuthenticateDelegate != null && sinkHelper.m_OnAuthenticateDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public IclHttpEvents_EventProvider(object connectionPointContainer)
		{
			// The cast throws InvalidCastException when the object is not a connection point
			// container. No connection point is looked up until the first handler is added.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclHttpEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IclHttpEvents_SinkHelper sink in m_aEventSinkHelpers)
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
			GC.SuppressFinalize(this);
		}

		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Holds one sink per added handler, in add order. It is created and cleared together with
		/// m_ConnectionPoint.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPointContainer m_ConnectionPointContainer;
	}

	/// <summary>
	/// COM-callable sink for the SMTP relay events, built the same way as the HTTP sink. One
	/// delegate is set per instance, and the others stay null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclSmtpRelayEvents_SinkHelper : IclSmtpRelayEvents
	{
		/// <summary>
		/// All delegates start null, so each relay callback does nothing until one is assigned. The
		/// cookie stays 0 until Advise.
		/// </summary>
		internal IclSmtpRelayEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnChangedDelegate = null;
			this.m_OnOpenDelegate = null;
			this.m_OnCloseDelegate = null;
			this.m_OnGetCertificateDelegate = null;
			this.m_OnVerifyServerDelegate = null;
			this.m_OnSendCommandDelegate = null;
			this.m_OnReceiveResponseDelegate = null;
			this.m_OnProgressDelegate = null;
			this.m_OnResolveMXDelegate = null;
			this.m_OnConnectMXDelegate = null;
			this.m_OnDisconnectMXDelegate = null;
			this.m_OnRelayMessageDelegate = null;
		}

		public void OnChanged()
		{
			if (this.m_OnChangedDelegate != null)
			{
				this.m_OnChangedDelegate();
			}
		}

		public void OnOpen()
		{
			if (this.m_OnOpenDelegate != null)
			{
				this.m_OnOpenDelegate();
			}
		}

		public void OnClose()
		{
			if (this.m_OnCloseDelegate != null)
			{
				this.m_OnCloseDelegate();
			}
		}

		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		public void OnVerifyServer(IclCertificate certificate, string statusText, int statusCode, ref bool verified)
		{
			if (this.m_OnVerifyServerDelegate != null)
			{
				this.m_OnVerifyServerDelegate(certificate, statusText, statusCode, ref verified);
			}
		}

		public void OnSendCommand(string command)
		{
			if (this.m_OnSendCommandDelegate != null)
			{
				this.m_OnSendCommandDelegate(command);
			}
		}

		public void OnReceiveResponse(IclReadonlyStrings response)
		{
			if (this.m_OnReceiveResponseDelegate != null)
			{
				this.m_OnReceiveResponseDelegate(response);
			}
		}

		public void OnProgress(int bytesProceed, int totalBytes)
		{
			if (this.m_OnProgressDelegate != null)
			{
				this.m_OnProgressDelegate(bytesProceed, totalBytes);
			}
		}

		/// <summary>
		/// handled is ref, so a handler that supplies its own resolution can report it back to the
		/// component.
		/// </summary>
		public void OnResolveMX(string domain, IclReadonlyStrings mailExchangers, ref bool handled)
		{
			if (this.m_OnResolveMXDelegate != null)
			{
				this.m_OnResolveMXDelegate(domain, mailExchangers, ref handled);
			}
		}

		public void OnConnectMX(string host, string domain)
		{
			if (this.m_OnConnectMXDelegate != null)
			{
				this.m_OnConnectMXDelegate(host, domain);
			}
		}

		public void OnDisconnectMX(string host, string domain)
		{
			if (this.m_OnDisconnectMXDelegate != null)
			{
				this.m_OnDisconnectMXDelegate(host, domain);
			}
		}

		public void OnRelayMessage(string domain, IclReadonlyStrings recipients, IclSmtpRelayStatus status)
		{
			if (this.m_OnRelayMessageDelegate != null)
			{
				this.m_OnRelayMessageDelegate(domain, recipients, status);
			}
		}

		public IclSmtpRelayEvents_OnChangedEventHandler m_OnChangedDelegate;

		public IclSmtpRelayEvents_OnOpenEventHandler m_OnOpenDelegate;

		public IclSmtpRelayEvents_OnCloseEventHandler m_OnCloseDelegate;

		public IclSmtpRelayEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public IclSmtpRelayEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

		public IclSmtpRelayEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;

		public IclSmtpRelayEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

		public IclSmtpRelayEvents_OnProgressEventHandler m_OnProgressDelegate;

		public IclSmtpRelayEvents_OnResolveMXEventHandler m_OnResolveMXDelegate;

		public IclSmtpRelayEvents_OnConnectMXEventHandler m_OnConnectMXDelegate;

		public IclSmtpRelayEvents_OnDisconnectMXEventHandler m_OnDisconnectMXDelegate;

		public IclSmtpRelayEvents_OnRelayMessageEventHandler m_OnRelayMessageDelegate;

		/// <summary>
		/// Holds the Advise cookie needed to disconnect this sink.
		/// </summary>
		public int m_dwCookie;
	}

	/// <summary>
	/// COM-callable sink for the POP3 server events. Its only callback is the certificate request.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclPop3ServerEvents_SinkHelper : IclPop3ServerEvents
	{
		internal IclPop3ServerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnGetCertificateDelegate = null;
		}

		/// <summary>
		/// Both arguments are ref, so the handler can hand a certificate back to the server
		/// component.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		public IclPop3ServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public int m_dwCookie;
	}

	/// <summary>
	/// Same connection point pattern as the HTTP provider, for the POP3 server event interface.
	/// There is one sink per added certificate handler.
	/// </summary>
	internal sealed class IclPop3ServerEvents_EventProvider : IclPop3ServerEvents_Event, IDisposable
	{
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface identifier of the POP3 event interface. It must match what
			// IclPop3ServerEvents_SinkHelper implements.
			Guid connectionPointGuid = new Guid(new byte[]
			{
				234,
				146,
				170,
				5,
				33,
				215,
				179,
				73,
				172,
				113,
				50,
				160,
				2,
				109,
				36,
				143
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnGetCertificate(IclPop3ServerEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclPop3ServerEvents_SinkHelper sinkHelper = new IclPop3ServerEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGetCertificateDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnGetCertificate(IclPop3ServerEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclPop3ServerEvents_SinkHelper sinkHelper = (IclPop3ServerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnGetCertificateDelegate != null && sinkHelper.m_OnGetCertificateDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size before removal. A value of 1 means the list is
								// now empty and the connection point is released below.
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public IclPop3ServerEvents_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclPop3ServerEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IclPop3ServerEvents_SinkHelper sink in m_aEventSinkHelpers)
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
			GC.SuppressFinalize(this);
		}

		private IConnectionPoint m_ConnectionPoint;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPointContainer m_ConnectionPointContainer;
	}
}
