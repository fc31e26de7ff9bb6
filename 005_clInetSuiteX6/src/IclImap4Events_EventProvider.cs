/*
 * Exposes the IMAP4 COM component's outgoing events as .NET add_/remove_ handler methods by
 * bridging them to a COM connection point. The constructor only stores the component's connection
 * point container. The first add of any handler looks up the connection point for one fixed
 * interface ID and creates the list of sink helpers. Each add creates its own sink helper, advises
 * it and records the returned cookie, so every registered handler is a separate COM subscription.
 * Removal unadvises the matching sink, and removing the last one releases the connection point so
 * the next add starts over. All methods lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using clInetSuiteX6;

namespace clInetSuiteX6
{
	/// <summary>
	/// One instance serves the single COM object handed to the constructor; instances can't be
	/// subclassed or created outside this assembly.
	/// </summary>
	internal sealed class IclImap4Events_EventProvider : IclImap4Events_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime; Init queries it again
		/// after each full teardown.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, in registration order; null before the first
		/// add and again after the last handler is removed or cleanup runs.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no live subscription: add methods call Init when they see null, and the last
		/// removal and the finalizer reset it to null after releasing it. Whenever it is non-null,
		/// m_aEventSinkHelpers is non-null too.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Callers hold the lock and call this only while m_ConnectionPoint is null, when the
		/// helper list is also null or not yet created, so no list that still holds sinks is
		/// replaced.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = new Guid(0x37a64fa0,0x886f,0x428f,0x88,0x38,0x86,0x75,0x60,0xb5,0x1f,0x23);
			// If this lookup throws, m_ConnectionPoint stays null and no list is created, so the
			// next add simply tries again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint) tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes handler to OnChanged through a new sink helper of its own; each add_ method
		/// below follows the same steps and differs only in which delegate field it sets.
		/// </summary>
		public void add_OnChanged(IclImap4Events_OnChangedEventHandler handler)
		{
			lock (this)
			{
			    // Lazy setup: the first add after construction, or after the last removal released
			    // the connection point, reconnects here.
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				// Advise runs before the helper is stored, so if it throws nothing is recorded and
				// the list matches the connection point's actual subscribers.
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				// The cookie is the only handle Unadvise accepts, so both removal and the
				// finalizer rely on it being stored here.
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnChangedDelegate = handler;
				// Adding the same handler twice creates two helpers and two subscriptions, so it
				// runs twice per event and needs two removes to detach.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Detaches the first helper whose OnChanged delegate equals handler; the null check skips
		/// helpers created by the other add_ methods. If nothing was ever added or no helper
		/// matches, nothing changes.
		/// </summary>
		public void remove_OnChanged(IclImap4Events_OnChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// iCount is read before RemoveAt, so iCount == 1 means the helper being removed is
				// the last one. Example: with one OnChanged and one OnOpen handler iCount is 2, so
				// removing either keeps the connection point; removing the remaining one sees
				// iCount 1 and tears down.
				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnChangedDelegate != null && tmpSinkHelper.m_OnChangedDelegate.Equals(handler))
					{
						// The loop breaks right after this, so the shifted indices and the stale
						// iCount are never used again.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						// Last sink gone: release the connection point and drop the list, leaving
						// exactly the state the add methods check before calling Init.
						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnOpen delegate.
		/// </summary>
		public void add_OnOpen(IclImap4Events_OnOpenEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnOpenDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnOpen delegate.
		/// </summary>
		public void remove_OnOpen(IclImap4Events_OnOpenEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnOpenDelegate != null && tmpSinkHelper.m_OnOpenDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnClose delegate.
		/// </summary>
		public void add_OnClose(IclImap4Events_OnCloseEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnCloseDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnClose
		/// delegate.
		/// </summary>
		public void remove_OnClose(IclImap4Events_OnCloseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnCloseDelegate != null && tmpSinkHelper.m_OnCloseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnGetCertificate
		/// delegate.
		/// </summary>
		public void add_OnGetCertificate(IclImap4Events_OnGetCertificateEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnGetCertificateDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnGetCertificate
		/// delegate.
		/// </summary>
		public void remove_OnGetCertificate(IclImap4Events_OnGetCertificateEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnGetCertificateDelegate != null && tmpSinkHelper.m_OnGetCertificateDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnVerifyServer
		/// delegate.
		/// </summary>
		public void add_OnVerifyServer(IclImap4Events_OnVerifyServerEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnVerifyServerDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnVerifyServer
		/// delegate.
		/// </summary>
		public void remove_OnVerifyServer(IclImap4Events_OnVerifyServerEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnVerifyServerDelegate != null && tmpSinkHelper.m_OnVerifyServerDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnSendCommand delegate.
		/// </summary>
		public void add_OnSendCommand(IclImap4Events_OnSendCommandEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnSendCommandDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnSendCommand
		/// delegate.
		/// </summary>
		public void remove_OnSendCommand(IclImap4Events_OnSendCommandEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnSendCommandDelegate != null && tmpSinkHelper.m_OnSendCommandDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnReceiveResponse
		/// delegate.
		/// </summary>
		public void add_OnReceiveResponse(IclImap4Events_OnReceiveResponseEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnReceiveResponseDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's
		/// OnReceiveResponse delegate.
		/// </summary>
		public void remove_OnReceiveResponse(IclImap4Events_OnReceiveResponseEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnReceiveResponseDelegate != null && tmpSinkHelper.m_OnReceiveResponseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnChanged, storing the handler as the helper's OnProgress delegate.
		/// </summary>
		public void add_OnProgress(IclImap4Events_OnProgressEventHandler handler)
		{
			lock (this)
			{
			    if (m_ConnectionPoint == null)
			    {
			        Init();	
			    }

				IclImap4Events_SinkHelper tmpSinkHelper = new IclImap4Events_SinkHelper();

				int dwCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper,out dwCookie);
				tmpSinkHelper.m_dwCookie = dwCookie;
				tmpSinkHelper.m_OnProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same matching and teardown as remove_OnChanged, comparing each helper's OnProgress
		/// delegate.
		/// </summary>
		public void remove_OnProgress(IclImap4Events_OnProgressEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int iCount = m_aEventSinkHelpers.Count;

				for (int index = 0 ; index < iCount ; index++)
				{
					IclImap4Events_SinkHelper tmpSinkHelper = 
						(IclImap4Events_SinkHelper) m_aEventSinkHelpers[index];

					if (tmpSinkHelper.m_OnProgressDelegate != null && tmpSinkHelper.m_OnProgressDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

						if (iCount == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// No COM call happens here; the connection point is looked up on the first add. The cast
		/// throws InvalidCastException if obj does not implement IConnectionPointContainer.
		/// </summary>
		public IclImap4Events_EventProvider(Object obj)
		{
			m_ConnectionPointContainer = ((IConnectionPointContainer)(obj));
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclImap4Events_EventProvider()
		{
			// Any exception is swallowed so that a failing Unadvise or release cannot escape from
			// a finalizer.
			try
			{
				lock (this)
				{
					// A provider that never subscribed, or whose last handler was already removed,
					// has nothing to release.
					if (m_ConnectionPoint != null)
					{
						foreach (IclImap4Events_SinkHelper sink in m_aEventSinkHelpers)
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
			// Invoking object.Finalize through reflection dispatches to this class's destructor,
			// which is how Dispose reuses the finalizer's cleanup.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// The cleanup has already run, so the garbage collector is told not to run it a second
			// time.
			GC.SuppressFinalize(this);
		}
	}
}
