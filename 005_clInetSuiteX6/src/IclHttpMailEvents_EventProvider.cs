/*
 * Connects .NET delegates to a COM object's mail events through the connection-point protocol. The
 * constructor only stores the container. The first add_ call runs Init, which looks up the
 * connection point by interface ID and creates the sink list. Each add_ call creates its own
 * IclHttpMailEvents_SinkHelper holding one handler, advises it, stores the returned cookie in it
 * and keeps it in the list. Each remove_ call unadvises the first sink holding an equal delegate;
 * if that was the last sink, it also releases the connection point so a later add_ starts over
 * with Init. The add_ and remove_ methods and the finalizer all lock on the provider instance.
 */
namespace clInetSuiteX6 {

	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;
	using Microsoft.Win32;

	/// <summary>
	///EventsSink implementation for IclHttpMailEvents
	///</summary>
	internal sealed class IclHttpMailEvents_EventProvider : clInetSuiteX6.IclHttpMailEvents_Event, System.IDisposable {
		/// <summary>
		/// Set once by the constructor and read only by Init to find the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per added handler, in the order they were added. It is null before the
		/// first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until Init runs, and null again after the last sink is removed or the finalizer has
		/// run. The add_ methods test it to decide whether Init is needed.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the outgoing interface whose connection point is requested, built
			// from a fixed byte array.
			System.Guid tmpGuid = new System.Guid(new byte[] {
				43,
				105,
				39,
				126,
				163,
				167,
				183,
				77,
				185,
				83,
				174,
				234,
				171,
				98,
				91,
				233
			});
			// If this call throws, the exception leaves the add_ call before any sink is advised
			// and m_ConnectionPoint stays null, so the next add_ tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
			m_aEventSinkHelpers = (new System.Collections.ArrayList());
		}

		/// <summary>
		/// Each call advises a new sink, even for a handler already added. Adding the same handler
		/// twice therefore makes two sinks, and the handler runs twice per event.
		/// </summary>
		public void add_OnChanged(clInetSuiteX6.IclHttpMailEvents_OnChangedEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = (new IclHttpMailEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				// Combining with the sink's still-null field yields the handler itself, so each
				// sink carries exactly one delegate that remove_OnChanged can compare with Equals.
				tempSinkHelper.m_OnChangedDelegate = ((clInetSuiteX6.IclHttpMailEvents_OnChangedEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnChangedDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Removes at most one sink: the first whose OnChanged delegate equals the handler. A
		/// handler that was never added, or a call while the list is null, changes nothing.
		/// </summary>
		public void remove_OnChanged(clInetSuiteX6.IclHttpMailEvents_OnChangedEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclHttpMailEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnChangedDelegate != null) 
									&& tempSinkHelper.m_OnChangedDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// cnt is the count before this removal. With 2 sinks, removing one
							// gives cnt 2 > 1, so the connection point is kept. Removing the
							// remaining sink gives cnt 1, so control falls through to release the
							// connection point.
							if ((cnt > 1)) {
								break;
							}
							// Once both fields are null, the next add_ runs Init and finds the
							// connection point again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnChanged, with the handler stored in the new sink's OnOpen field.
		/// </summary>
		public void add_OnOpen(clInetSuiteX6.IclHttpMailEvents_OnOpenEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = (new IclHttpMailEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnOpenDelegate = ((clInetSuiteX6.IclHttpMailEvents_OnOpenEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnOpenDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Matches only sinks whose OnOpen delegate equals the handler; the shared list and the
		/// last-sink release work as in remove_OnChanged.
		/// </summary>
		public void remove_OnOpen(clInetSuiteX6.IclHttpMailEvents_OnOpenEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclHttpMailEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnOpenDelegate != null) 
									&& tempSinkHelper.m_OnOpenDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if ((cnt > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnChanged, with the handler stored in the new sink's OnClose field.
		/// </summary>
		public void add_OnClose(clInetSuiteX6.IclHttpMailEvents_OnCloseEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = (new IclHttpMailEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnCloseDelegate = ((clInetSuiteX6.IclHttpMailEvents_OnCloseEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnCloseDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the OnClose field; otherwise identical to remove_OnChanged.
		/// </summary>
		public void remove_OnClose(clInetSuiteX6.IclHttpMailEvents_OnCloseEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclHttpMailEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnCloseDelegate != null) 
									&& tempSinkHelper.m_OnCloseDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if ((cnt > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnChanged, with the handler stored in the new sink's OnProgress field.
		/// </summary>
		public void add_OnProgress(clInetSuiteX6.IclHttpMailEvents_OnProgressEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = (new IclHttpMailEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnProgressDelegate = ((clInetSuiteX6.IclHttpMailEvents_OnProgressEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnProgressDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Matches only on the OnProgress field; otherwise identical to remove_OnChanged.
		/// </summary>
		public void remove_OnProgress(clInetSuiteX6.IclHttpMailEvents_OnProgressEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclHttpMailEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclHttpMailEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnProgressDelegate != null) 
									&& tempSinkHelper.m_OnProgressDelegate.Equals(handler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if ((cnt > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast fails here if the object is not a connection point container. Nothing is
		/// contacted until the first add_.
		/// </summary>
		public IclHttpMailEvents_EventProvider(object container) {
			m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
		}


		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclHttpMailEvents_EventProvider()
		{
			// Any exception from unadvising or releasing is swallowed, because an exception
			// escaping a finalizer would end the process.
			try
			{
				// Locks the same instance as the add_ and remove_ methods, so the list cannot
				// change during cleanup.
				lock (this)
				{
					// A null connection point means Init never ran or the last sink was already
					// removed, so there is nothing left to unadvise.
					if (m_ConnectionPoint != null)
					{
						foreach (IclHttpMailEvents_SinkHelper sink in m_aEventSinkHelpers)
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

		public void Dispose() {
			// Runs the cleanup body directly by invoking Object.Finalize through reflection, which
			// dispatches to this class's finalizer.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Cleanup has now run once, so the garbage collector must not run the finalizer again.
			System.GC.SuppressFinalize(this);
		}
	}
}
