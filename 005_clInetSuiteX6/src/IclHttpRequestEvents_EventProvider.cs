/*
 * Bridges COM connection-point events from a source object to .NET events. The constructor keeps
 * the source as an IConnectionPointContainer, and the first handler added runs Init, which looks
 * up the connection point for one event interface and starts a list of sinks. Each added handler
 * gets its own sink helper, advised on that point, with its cookie saved so that remove can
 * unadvise it. Removing the last sink releases the point, so the next add starts over with Init.
 * Dispose and the finalizer both unadvise any remaining sinks and release the point, and all of
 * this runs under a lock on the provider.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using clInetSuiteX6;
    
    
    
    internal sealed partial class IclHttpRequestEvents_EventProvider : clInetSuiteX6.IclHttpRequestEvents_Event, IDisposable {
        
        /// <summary>
        /// Source object as given to the constructor; Init asks it for the connection point each
        /// time one is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One SinkHelper per added handler, in the order added; null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no sink is advised; add tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // IID of the event interface whose connection point the source must expose; a failure
            // HRESULT from FindConnectionPoint surfaces as an exception before the assignment
            // below, leaving m_ConnectionPoint null.
            Guid tmpIID = new Guid("F31197FF-2B02-45A3-A4EB-61A868182670");
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // Replacing the list loses nothing, because Init only runs while m_ConnectionPoint is
            // null, and every path that nulls it also drops the list.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adding the same handler twice advises two sinks, so it fires twice and must be removed
        /// twice.
        /// </summary>
        public event clInetSuiteX6.IclHttpRequestEvents_OnChangedEventHandler OnChanged {
            add {
                // Locking the provider serializes add, remove and disposal on it.
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    clInetSuiteX6.IclHttpRequestEvents_SinkHelper tmpSinkHelper = new clInetSuiteX6.IclHttpRequestEvents_SinkHelper();
                    int tmpCookie = 0;
                    // If Advise throws, the helper has not yet been added to the list, so nothing
                    // needs to be undone.
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    // The cookie stays on the sink so that remove and disposal can unadvise
                    // exactly this connection.
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove {
                lock (this) {
                    // A null list means nothing was added yet or the last sink was already
                    // removed, and removing then does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpNum = this.m_aEventSinkHelpers.Count;
                        for (int tmpIndex = 0; (tmpIndex < tmpNum); tmpIndex = (tmpIndex + 1)) {
                            clInetSuiteX6.IclHttpRequestEvents_SinkHelper tmpSinkHelper = ((clInetSuiteX6.IclHttpRequestEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Only sinks holding an OnChanged delegate can match; Delegate.Equals
                            // compares target and method, so a different delegate instance
                            // wrapping the same method also matches.
                            if (((tmpSinkHelper.m_OnChangedDelegate != null) 
                                        && (tmpSinkHelper.m_OnChangedDelegate.Equals(value) != false))) {
                                // The sink leaves the list before Unadvise, so it is already gone
                                // from the list if Unadvise throws.
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpNum is the count taken before RemoveAt, so 1 means the list
                                // is now empty; with two sinks tmpNum is 2 and the point stays
                                // held.
                                if ((tmpNum <= 1)) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stopping at the first match makes one remove undo exactly one
                                // add, and it also ends the loop before tmpNum, now stale after
                                // RemoveAt, is used again.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same add and remove scheme as OnChanged and shares its list and connection
        /// point; because tmpNum counts sinks of both events, the point is released only when no
        /// sink of either kind remains.
        /// </summary>
        public event clInetSuiteX6.IclHttpRequestEvents_OnGetFileNameForItemEventHandler OnGetFileNameForItem {
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    clInetSuiteX6.IclHttpRequestEvents_SinkHelper tmpSinkHelper = new clInetSuiteX6.IclHttpRequestEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnGetFileNameForItemDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpNum = this.m_aEventSinkHelpers.Count;
                        for (int tmpIndex = 0; (tmpIndex < tmpNum); tmpIndex = (tmpIndex + 1)) {
                            clInetSuiteX6.IclHttpRequestEvents_SinkHelper tmpSinkHelper = ((clInetSuiteX6.IclHttpRequestEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnGetFileNameForItemDelegate != null) 
                                        && (tmpSinkHelper.m_OnGetFileNameForItemDelegate.Equals(value) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpNum <= 1)) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if container lacks IConnectionPointContainer; no
        /// COM call is made until the first handler is added.
        /// </summary>
        public IclHttpRequestEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclHttpRequestEvents_EventProvider()
        {
            // Every exception is swallowed, because an exception escaping a finalizer terminates
            // the process.
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Sinks are unadvised but left in the list, which is dropped a few lines
                        // below.
                        foreach (IclHttpRequestEvents_SinkHelper sink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // Releases the runtime callable wrapper's reference so the connection
                        // point is not held until garbage collection.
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
            // Invoking Object.Finalize through reflection dispatches virtually to the finalizer
            // above; even if it ran twice, the null check on m_ConnectionPoint would make the
            // second run do nothing.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer again later.
            System.GC.SuppressFinalize(this);
        }
    }
}
