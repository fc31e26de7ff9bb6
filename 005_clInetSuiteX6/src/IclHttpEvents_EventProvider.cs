/*
 * Connects .NET delegates to the HTTP component's COM connection point for outgoing events. The
 * constructor only stores the container. The first add runs Init under the lock to find the
 * connection point and create the sink list. Each add advises a new sink helper and keeps it with
 * its cookie; each remove unadvises the first helper holding an equal delegate. When the last
 * helper goes, the connection point is released and both fields return to null, so the next add
 * starts over; Dispose or the finalizer unadvises whatever is left.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	internal sealed class IclHttpEvents_EventProvider : IclHttpEvents_Event, IDisposable
	{
		/// <summary>
		/// Called only from the add methods, while the monitor on this is held and
		/// m_ConnectionPoint is null. It asks the container for the connection point whose ID is
		/// built from the sixteen bytes below, then creates an empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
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
			// If the container has no point for that ID, FindConnectionPoint throws through COM
			// interop before either field is set. The add call fails, and the next add tries Init
			// again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Registers one handler for the change event. Each handler gets its own sink helper, so
		/// two handlers mean two COM subscriptions, and adding the same delegate twice also takes
		/// two removes.
		/// </summary>
		public void add_OnChanged(IclHttpEvents_OnChangedEventHandler handler)
		{
			// The lock statement in the finalizer takes this same monitor, so Init, Advise and
			// list updates never interleave with teardown.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means either first use or that a remove has just dropped
				// the last sink. In both cases Init rebuilds the point and the list.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclHttpEvents_SinkHelper sinkHelper = new IclHttpEvents_SinkHelper();
				int cookie = 0;
				// Advise hands the helper to the component and returns the cookie that Unadvise
				// needs later. If Advise throws, the helper is never listed.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnChangedDelegate = handler;
				// The list keeps the helper alive and lets the remove methods find it by its
				// delegate.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one registration of the handler. Delegates are compared with Equals, so a
		/// new delegate to the same target and method still matches. Only the first match is
		/// removed. An unknown handler, or a provider with no sinks, leaves everything unchanged.
		/// </summary>
		public void remove_OnChanged(IclHttpEvents_OnChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// count is read before any removal and is not updated after RemoveAt. The loop
					// breaks right after removing, so the value is only used for the last-sink
					// test below.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclHttpEvents_SinkHelper sinkHelper = (IclHttpEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Each add method sets just one delegate field on its helper, so
							// helpers registered for other events do not match here.
							if (sinkHelper.m_OnChangedDelegate != null && sinkHelper.m_OnChangedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: with three helpers, removing one leaves two and the
								// connection point stays. With one helper, count is 1, so the
								// point is released and both fields become null, and the next add
								// calls Init.
								if (count > 1)
								{
									break;
								}
								// ReleaseComObject drops the wrapper's reference to the connection
								// point, so the old object must not be used again; that is why the
								// field is nulled next.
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
		/// Subscribes an open-event handler with the same lazy Init, Advise and cookie steps as
		/// add_OnChanged, filling only the helper's open delegate.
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
							// Only the open delegate field is compared, so a change or close
							// handler wrapping the same method never matches here.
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

		/// <summary>
		/// Close handlers follow the same path; each registration adds one more advised sink.
		/// </summary>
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
							// Removing a close handler still releases the shared connection point
							// when it is the only sink left, whichever events were subscribed
							// before.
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
		/// A null handler is advised and listed like any other, but no remove call can match it
		/// because of the null check, so its sink stays until teardown.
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
							// Matching uses the certificate delegate field alone; the signature's
							// ref parameters play no part in the search.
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
		/// Each verify-server registration gets its own cookie, which is stored on the helper so
		/// remove and teardown can unadvise exactly that sink.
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
							// The search goes front to back in add order, so the earliest equal
							// registration is removed first.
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

		/// <summary>
		/// Send-request handlers share the one connection point with every other event type; only
		/// the first add of any kind triggers Init.
		/// </summary>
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
							// A handler that is not listed falls through the loop once index
							// reaches count, and nothing changes.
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

		/// <summary>
		/// Response handlers receive the IclReadonlyStrings object as given; this method only
		/// stores the delegate.
		/// </summary>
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
								// The helper leaves the list before Unadvise runs. If Unadvise
								// throws, the helper is already gone, and the lock is still
								// released by the finally block.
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
		/// Progress handlers are advised like the others; how often the component raises the event
		/// is not controlled here.
		/// </summary>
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
								// Removing the last progress handler when other sinks remain keeps
								// the connection point open for them.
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
		/// Redirect handlers get a fresh helper per call, so one delegate added for both redirect
		/// and change events ends up as two independent sinks.
		/// </summary>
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
							// The null check on the redirect field comes before Equals, so helpers
							// for other events are skipped without comparing.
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
		/// Authentication handlers take ref credential parameters; registering one needs only the
		/// same lazy Init and Advise steps as the other events.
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
								// This is the same teardown the finalizer does for the whole list,
								// done here only because this helper was the last one.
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
			// Stores the container and makes no COM call until the first add. The cast throws
			// InvalidCastException if the object does not implement IConnectionPointContainer.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclHttpEvents_EventProvider()
		{
			// Exceptions are swallowed because an exception escaping a finalizer ends the process.
			// A failing Unadvise therefore stops the loop silently.
			try
			{
				lock (this)
				{
					// A null point means no add has run, or the last sink was already removed, so
					// there is nothing to release; a second run is harmless for the same reason.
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
			// object.Finalize is virtual, so invoking it through reflection dispatches to this
			// class's finalizer and runs the teardown now, on the calling thread.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// After the explicit run, the GC no longer needs to finalize the object.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Null until the first add, and again after the last remove or teardown. It is set and
		/// cleared together with m_aEventSinkHelpers.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Holds IclHttpEvents_SinkHelper objects in add order. Each keeps the cookie from its
		/// Advise call and the one delegate its add method set.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set once by the constructor and never cleared; Init reuses it each time the connection
		/// point is rebuilt.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
	}
}
