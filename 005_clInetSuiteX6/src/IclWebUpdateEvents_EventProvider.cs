/*
 * Turns handler subscriptions into COM connection point subscriptions on the web update events of
 * a COM object. The constructor keeps that object; the first add looks up its connection point,
 * and every add creates a fresh sink helper, advises it, records its cookie and appends it to one
 * shared list. A remove unadvises the first sink holding an equal handler, and when that was the
 * only sink left it releases the connection point and resets the state so a later add starts over.
 * The add and remove methods lock the instance, as does the cleanup that the finalizer and Dispose
 * both run.
 */
namespace clInetSuiteX6 {

	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;
	using Microsoft.Win32;

	/// <summary>
	///EventsSink implementation for IclWebUpdateEvents
	///</summary>
	internal sealed class IclWebUpdateEvents_EventProvider : clInetSuiteX6.IclWebUpdateEvents_Event, System.IDisposable {
		/// <summary>
		/// Holds the COM object passed to the constructor. It is the only source of the connection
		/// point and is queried each time Init runs.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds every sink currently advised, for all event types together. It is null before the
		/// first add, and again after the last sink is removed or the provider is cleaned up.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Holds the connection point for the web update events. Null means no sink is advised, and
		/// every add checks it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point and starts a new, empty sink list. It is called only from
		/// the add methods, inside the lock, when m_ConnectionPoint is null.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Builds the interface id of the outgoing event interface from its sixteen bytes, in
			// the order the Guid byte-array constructor expects.
			System.Guid tmpGuid = new System.Guid(new byte[] {
				92,
				199,
				79,
				57,
				176,
				54,
				32,
				68,
				136,
				197,
				13,
				120,
				172,
				154,
				254,
				168
			});
			// If the container has no connection point for this id, the call throws and both
			// fields stay as they were, so the next add tries again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
			// A new list replaces whatever was there; after a full release that was null anyway.
			m_aEventSinkHelpers = (new System.Collections.ArrayList());
		}

		/// <summary>
		/// Gives each handler its own sink and its own COM connection rather than combining
		/// handlers on one sink. Adding the same handler twice makes two sinks with two cookies,
		/// and it takes two removes to drop both.
		/// </summary>
		public void add_OnGetUpdateInfo(clInetSuiteX6.IclWebUpdateEvents_OnGetUpdateInfoEventHandler handler) {
			// The lock on the instance serializes adds, removes and the finalizer, which all read
			// and reset the same three fields.
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				// Advise runs before the sink goes into the list, so if it throws, the list is
				// unchanged and no unusable cookie is kept.
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				// Combining with the still-null field yields just handler, so each sink holds
				// exactly one handler.
				tempSinkHelper.m_OnGetUpdateInfoDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnGetUpdateInfoEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnGetUpdateInfoDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Finds the first sink whose OnGetUpdateInfo handler equals the given one, unadvises it
		/// and drops it from the list. A handler that was never added, or a call after everything
		/// was released, finds nothing and changes nothing.
		/// </summary>
		public void remove_OnGetUpdateInfo(clInetSuiteX6.IclWebUpdateEvents_OnGetUpdateInfoEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					// The count is taken before removal, so cnt tells whether other sinks remain.
					// Example: with sinks for OnGetUpdateInfo and OnError, cnt is 2, so the match
					// is removed and the loop breaks with one sink left; removing the OnError
					// handler later sees cnt 1 and releases the connection point.
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						// Delegate equality compares target and method, so a new delegate built
						// over the same method and object matches the one that was added.
						if (((tempSinkHelper.m_OnGetUpdateInfoDelegate != null) 
									&& tempSinkHelper.m_OnGetUpdateInfoDelegate.Equals(handler))) {
							// Removing while indexing is harmless because every path after
							// RemoveAt leaves the loop.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// cnt counts sinks of every event type, so the connection point is
							// kept while any sink of any event remains.
							if ((cnt > 1)) {
								break;
							}
							// This is reached only when the list held this single sink. The
							// connection point is released and both fields are nulled, so the next
							// add runs Init again.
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
		/// Follows the same subscribe sequence as add_OnGetUpdateInfo, storing the handler in the
		/// sink's OnShowInfo field.
		/// </summary>
		public void add_OnShowInfo(clInetSuiteX6.IclWebUpdateEvents_OnShowInfoEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnShowInfoDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnShowInfoEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnShowInfoDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Sinks added for other events leave this field null and are skipped by the null check, so
		/// only OnShowInfo subscriptions can be removed here.
		/// </summary>
		public void remove_OnShowInfo(clInetSuiteX6.IclWebUpdateEvents_OnShowInfoEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnShowInfoDelegate != null) 
									&& tempSinkHelper.m_OnShowInfoDelegate.Equals(handler))) {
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
		/// Subscribes an OnHasUpdate handler with its own sink and cookie, creating the connection
		/// point first if no sink is advised.
		/// </summary>
		public void add_OnHasUpdate(clInetSuiteX6.IclWebUpdateEvents_OnHasUpdateEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnHasUpdateDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnHasUpdateEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnHasUpdateDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes one OnHasUpdate handler. If several equal handlers were added, only the
		/// earliest in the list is removed.
		/// </summary>
		public void remove_OnHasUpdate(clInetSuiteX6.IclWebUpdateEvents_OnHasUpdateEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnHasUpdateDelegate != null) 
									&& tempSinkHelper.m_OnHasUpdateDelegate.Equals(handler))) {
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
		/// Each call here costs one Advise on the COM object, so attaching n handlers across all
		/// events means n live connections.
		/// </summary>
		public void add_OnBeforeDownload(clInetSuiteX6.IclWebUpdateEvents_OnBeforeDownloadEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnBeforeDownloadDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnBeforeDownloadEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnBeforeDownloadDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// When this removes the last sink of any kind, it also releases the connection point;
		/// otherwise the remaining sinks keep it alive.
		/// </summary>
		public void remove_OnBeforeDownload(clInetSuiteX6.IclWebUpdateEvents_OnBeforeDownloadEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnBeforeDownloadDelegate != null) 
									&& tempSinkHelper.m_OnBeforeDownloadDelegate.Equals(handler))) {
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
		/// Follows the same sequence again for OnAfterDownload. An exception from Init or Advise
		/// leaves this handler unattached and propagates to the caller.
		/// </summary>
		public void add_OnAfterDownload(clInetSuiteX6.IclWebUpdateEvents_OnAfterDownloadEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnAfterDownloadDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnAfterDownloadEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnAfterDownloadDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Unadvise uses the cookie recorded at add time, which is why every sink keeps its own
		/// cookie.
		/// </summary>
		public void remove_OnAfterDownload(clInetSuiteX6.IclWebUpdateEvents_OnAfterDownloadEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnAfterDownloadDelegate != null) 
									&& tempSinkHelper.m_OnAfterDownloadDelegate.Equals(handler))) {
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
		/// Subscribes an OnRunUpdate handler, whose ref parameters let it return values to the
		/// raiser.
		/// </summary>
		public void add_OnRunUpdate(clInetSuiteX6.IclWebUpdateEvents_OnRunUpdateEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnRunUpdateDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnRunUpdateEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnRunUpdateDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes one OnRunUpdate handler, using the same search-then-release rule as the
		/// other removes.
		/// </summary>
		public void remove_OnRunUpdate(clInetSuiteX6.IclWebUpdateEvents_OnRunUpdateEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnRunUpdateDelegate != null) 
									&& tempSinkHelper.m_OnRunUpdateDelegate.Equals(handler))) {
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
		/// Attaches an OnTerminating handler through a new sink, as every add does.
		/// </summary>
		public void add_OnTerminating(clInetSuiteX6.IclWebUpdateEvents_OnTerminatingEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnTerminatingDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnTerminatingEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnTerminatingDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// If the list is null because nothing is attached, the method returns at once.
		/// </summary>
		public void remove_OnTerminating(clInetSuiteX6.IclWebUpdateEvents_OnTerminatingEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnTerminatingDelegate != null) 
									&& tempSinkHelper.m_OnTerminatingDelegate.Equals(handler))) {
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
		/// Attaches an OnDownloadProgress handler through its own advised sink.
		/// </summary>
		public void add_OnDownloadProgress(clInetSuiteX6.IclWebUpdateEvents_OnDownloadProgressEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnDownloadProgressDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnDownloadProgressEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnDownloadProgressDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Removes one OnDownloadProgress handler, releasing the connection point if its sink was
		/// the only one.
		/// </summary>
		public void remove_OnDownloadProgress(clInetSuiteX6.IclWebUpdateEvents_OnDownloadProgressEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnDownloadProgressDelegate != null) 
									&& tempSinkHelper.m_OnDownloadProgressDelegate.Equals(handler))) {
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
		/// Attaches an OnError handler. Its sink goes to the end of the list, so earlier equal
		/// handlers are found first on removal.
		/// </summary>
		public void add_OnError(clInetSuiteX6.IclWebUpdateEvents_OnErrorEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnErrorDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnErrorEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnErrorDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Removes the first matching OnError handler; later sinks holding equal handlers stay
		/// advised.
		/// </summary>
		public void remove_OnError(clInetSuiteX6.IclWebUpdateEvents_OnErrorEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnErrorDelegate != null) 
									&& tempSinkHelper.m_OnErrorDelegate.Equals(handler))) {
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
		/// Attaches an OnNoUpdatesFound handler, which takes no arguments.
		/// </summary>
		public void add_OnNoUpdatesFound(clInetSuiteX6.IclWebUpdateEvents_OnNoUpdatesFoundEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnNoUpdatesFoundDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnNoUpdatesFoundEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnNoUpdatesFoundDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Removes one OnNoUpdatesFound handler; when there is no match, nothing changes.
		/// </summary>
		public void remove_OnNoUpdatesFound(clInetSuiteX6.IclWebUpdateEvents_OnNoUpdatesFoundEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnNoUpdatesFoundDelegate != null) 
									&& tempSinkHelper.m_OnNoUpdatesFoundDelegate.Equals(handler))) {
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
		/// Attaches an OnProcessCompleted handler. Because Init is lazy, a provider that never gets
		/// a handler never touches the connection point.
		/// </summary>
		public void add_OnProcessCompleted(clInetSuiteX6.IclWebUpdateEvents_OnProcessCompletedEventHandler handler) {
			lock (this) {
				if ((m_ConnectionPoint == null)) {
					Init();
				}
				clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = (new IclWebUpdateEvents_SinkHelper());
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_OnProcessCompletedDelegate = ((clInetSuiteX6.IclWebUpdateEvents_OnProcessCompletedEventHandler)(System.Delegate.Combine(tempSinkHelper.m_OnProcessCompletedDelegate, handler)));
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}

		/// <summary>
		/// Like the other removes, this leaves m_ConnectionPoint and the list either both null or
		/// both set.
		/// </summary>
		public void remove_OnProcessCompleted(clInetSuiteX6.IclWebUpdateEvents_OnProcessCompletedEventHandler handler) {
			lock (this) {
				if ((m_aEventSinkHelpers != null)) {
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < cnt); i = (i + 1)) {
						clInetSuiteX6.IclWebUpdateEvents_SinkHelper tempSinkHelper = ((clInetSuiteX6.IclWebUpdateEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((tempSinkHelper.m_OnProcessCompletedDelegate != null) 
									&& tempSinkHelper.m_OnProcessCompletedDelegate.Equals(handler))) {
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
		/// Only stores the container. The cast fails at once if the object does not implement
		/// IConnectionPointContainer, while the connection point lookup waits for the first add.
		/// </summary>
		public IclWebUpdateEvents_EventProvider(object container) {
			m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
		}


		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclWebUpdateEvents_EventProvider()
		{
			// Any exception from Unadvise or the release is swallowed; an exception escaping a
			// finalizer would end the process.
			try
			{
				lock (this)
				{
					// Null means everything was already released by a remove or an earlier run, so
					// a second run does nothing.
					if (m_ConnectionPoint != null)
					{
						// Unadvises every remaining sink by its cookie before the single release;
						// the list itself is dropped rather than cleared.
						foreach (IclWebUpdateEvents_SinkHelper sink in m_aEventSinkHelpers)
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
		/// Runs the cleanup now instead of waiting for the garbage collector.
		/// </summary>
		public void Dispose() {
			// Invoking object.Finalize through reflection dispatches to this type's destructor, so
			// Dispose runs the same unadvise-and-release code.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the garbage collector from running the destructor again later; a second run
			// would find m_ConnectionPoint null and return anyway.
			System.GC.SuppressFinalize(this);
		}
	}
}
