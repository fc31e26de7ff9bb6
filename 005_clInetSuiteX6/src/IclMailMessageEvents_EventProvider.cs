/*
 * Connects .NET handlers to the mail message's COM connection point. The constructor only stores
 * the container. The first add calls Init to find the connection point and create the sink list,
 * and every add then advises a new sink helper that carries a single delegate. Each remove
 * unadvises the first sink whose delegate equals the handler it is given. When the last sink goes,
 * the provider releases the connection point and nulls the list, so the next add runs Init again.
 * All adds and removes lock on the provider itself, and the finalizer or Dispose unadvise whatever
 * sinks remain.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    internal sealed partial class IclMailMessageEvents_EventProvider : IclMailMessageEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor; Init queries it again each time the connection point has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per subscription, in the order they were added; it is null before the
        /// first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The GUID names the outgoing interface that the connection point must serve; it is passed
        /// by ref because FindConnectionPoint takes it that way.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpGUID = new System.Guid(0x76570911, 0xF498, 0x4625, 0xA0, 0xc4, 0xbf, 0x8d, 0x27, 40, 0x65, 0xfb);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new list is created on every Init, so after a full teardown the provider starts
            // again from an empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// A handler added twice gets two separate sinks and two cookies, and it needs two removes.
        /// </summary>
        public void add_OnChanged(IclMailMessageEvents_OnChangedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means there have been no subscriptions yet, or the last
                // one has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclMailMessageEvents_SinkHelper tmpSink = new IclMailMessageEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the sink is stored, so if it throws, neither the list nor the
                // cookie changes. Any event that arrives before the delegate is set is dropped by
                // the sink's null check.
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnChangedDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose delegate equals the one given (same target and method).
        /// Nothing happens if the list is null or no sink matches.
        /// </summary>
        public void remove_OnChanged(IclMailMessageEvents_OnChangedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclMailMessageEvents_SinkHelper SinkHelper = ((IclMailMessageEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnChangedDelegate != null) 
                                    && SinkHelper.m_OnChangedDelegate.Equals(a))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // cnt was read before RemoveAt, so a value of 1 means the list has
                            // just become empty. For example, with one subscription cnt is 1, the
                            // sink is unadvised, and then the connection point is released.
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break is needed because RemoveAt shifts the later items down
                            // while cnt still holds the old count, so the loop must not keep
                            // going.
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same advise-then-store pattern as add_OnChanged, but sets only the encoding
        /// progress delegate on the new sink.
        /// </summary>
        public void add_OnEncodingProgress(IclMailMessageEvents_OnEncodingProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclMailMessageEvents_SinkHelper tmpSink = new IclMailMessageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnEncodingProgressDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose encoding progress delegate is set. Sinks added for other events
        /// are counted in cnt, so the connection point is released only when this sink was the last
        /// of any kind.
        /// </summary>
        public void remove_OnEncodingProgress(IclMailMessageEvents_OnEncodingProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclMailMessageEvents_SinkHelper SinkHelper = ((IclMailMessageEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnEncodingProgressDelegate != null) 
                                    && SinkHelper.m_OnEncodingProgressDelegate.Equals(a))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as the other adds. Each sink carries just one of the three delegates, so
        /// sinks for different events never share a cookie.
        /// </summary>
        public void add_OnGetFileNameForBody(IclMailMessageEvents_OnGetFileNameForBodyEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclMailMessageEvents_SinkHelper tmpSink = new IclMailMessageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnGetFileNameForBodyDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// As with the other removes, the release check counts every sink in the list, not just the
        /// sinks for this event.
        /// </summary>
        public void remove_OnGetFileNameForBody(IclMailMessageEvents_OnGetFileNameForBodyEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclMailMessageEvents_SinkHelper SinkHelper = ((IclMailMessageEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnGetFileNameForBodyDelegate != null) 
                                    && SinkHelper.m_OnGetFileNameForBodyDelegate.Equals(a))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first add.
        /// </summary>
        public IclMailMessageEvents_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclMailMessageEvents_EventProvider()
        {
            // Any exception thrown during teardown is discarded, so finalization never throws.
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Every remaining sink is unadvised by its cookie, whatever event it was
                        // added for.
                        foreach (IclMailMessageEvents_SinkHelper sink in m_aEventSinkHelpers)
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
        /// The Finalize lookup dispatches virtually to this class's finalizer, which does the
        /// teardown. SuppressFinalize then stops the garbage collector from running it a second
        /// time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
