namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Receives calls from the COM component on its event interface and forwards each one to the
    /// matching delegate field. With no class interface, COM sees only the event interface this
    /// class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IclPop3Events_SinkHelper : IclPop3Events {
        
        /// <summary>
        /// Each sink is created by one add_ method and has exactly one delegate field set; every
        /// other field stays null, so this sink reacts to a single event kind.
        /// </summary>
        public IclPop3Events_OnChangedEventHandler m_OnChangedDelegate;
        
        public IclPop3Events_OnOpenEventHandler m_OnOpenDelegate;
        
        public IclPop3Events_OnCloseEventHandler m_OnCloseDelegate;
        
        public IclPop3Events_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        
        public IclPop3Events_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
        
        public IclPop3Events_OnSendCommandEventHandler m_OnSendCommandDelegate;
        
        public IclPop3Events_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
        
        public IclPop3Events_OnProgressEventHandler m_OnProgressDelegate;
        
        /// <summary>
        /// Token returned by Advise for this sink. Unadvise must be given this exact value to
        /// disconnect it, and it stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each forwarder checks for null because a sink serves only one event kind. The component
        /// may also call in between Advise and the delegate assignment. An unhandled event is
        /// dropped rather than raising NullReferenceException.
        /// </summary>
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
        
        public void OnOpen() {
            if ((this.m_OnOpenDelegate != null)) {
                this.m_OnOpenDelegate();
            }
        }
        
        public void OnClose() {
            if ((this.m_OnCloseDelegate != null)) {
                this.m_OnCloseDelegate();
            }
        }
        
        /// <summary>
        /// Both arguments are by reference, so values the handler assigns flow back to the
        /// component. If the delegate is multicast, each handler sees the previous handler's writes
        /// and the last one wins.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// Only d is by reference, so d is the only value the handler can return to the component;
        /// a, b and c are inputs.
        /// </summary>
        public void OnVerifyServer(IclCertificate a, string b, int c, ref bool d) {
            if ((this.m_OnVerifyServerDelegate != null)) {
                this.m_OnVerifyServerDelegate(a, b, c, ref d);
            }
        }
        
        public void OnSendCommand(string a) {
            if ((this.m_OnSendCommandDelegate != null)) {
                this.m_OnSendCommandDelegate(a);
            }
        }
        
        /// <summary>
        /// The response collection is passed through as the component supplied it, not copied.
        /// </summary>
        public void OnReceiveResponse(IclReadonlyStrings a) {
            if ((this.m_OnReceiveResponseDelegate != null)) {
                this.m_OnReceiveResponseDelegate(a);
            }
        }
        
        /// <summary>
        /// Both counters are passed through unchanged; no scaling or range check is applied here.
        /// </summary>
        public void OnProgress(int a, int b) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create sinks. The explicit nulls match the field defaults
        /// and leave every event unhandled until an add_ method sets one delegate.
        /// </summary>
        internal IclPop3Events_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChangedDelegate = null;
            this.m_OnOpenDelegate = null;
            this.m_OnCloseDelegate = null;
            this.m_OnGetCertificateDelegate = null;
            this.m_OnVerifyServerDelegate = null;
            this.m_OnSendCommandDelegate = null;
            this.m_OnReceiveResponseDelegate = null;
            this.m_OnProgressDelegate = null;
        }
    }

    internal sealed partial class IclPop3Events_EventProvider : IclPop3Events_Event, System.IDisposable {
        
        /// <summary>
        /// Every add_ and remove_ method runs under a lock on this instance, so subscriptions for
        /// all POP3 events are serialized against each other. The container comes from the
        /// constructor and is kept for the provider's lifetime, so the connection point can be
        /// looked up again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first subscription and again after the last one is removed. Each entry
        /// is a sink that is currently advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no lookup has happened yet or the last subscription released it. The add_
        /// methods test this field, not the list, to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. It runs lazily on the first
        /// add and again after the last remove, so a provider whose events are never subscribed
        /// never asks the component for a connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifies the outgoing event interface requested from the container. It must match
            // the interface the component fires on, or FindConnectionPoint fails.
            System.Guid tmpGUID = new System.Guid(0x01439672, 0xC3DA, 0x4470, 0x96, 0xE2, 0x48, 0xBF, 0xA9, 0x97, 0x29, 0xE7);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // The list is created together with the connection point, so the two are non-null at
            // the same times.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call creates its own sink and its own connection, even for a handler already
        /// added. Adding the same delegate twice gives two sinks, and the handler then runs twice
        /// per event.
        /// </summary>
        public void add_OnChanged(IclPop3Events_OnChangedEventHandler a) {
            // Entered before the null test so that two first subscribers cannot both run Init.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One sink per handler keeps removal simple: disconnecting one handler means
                // unadvising one cookie.
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the delegate is stored. If Advise throws, no sink is added to
                // the list and the lock is still released by the finally block.
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnChangedDelegate = a;
                // Listed only after a successful Advise, so every listed sink has a live cookie.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink whose handler equals the given delegate, using delegate
        /// equality (same target and method). A delegate that was never added, or a call made while
        /// the list is null, does nothing.
        /// </summary>
        public void remove_OnChanged(IclPop3Events_OnChangedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is taken before RemoveAt. This is why the last-subscriber test below
                    // compares against 1 rather than 0.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The index advances only on a miss, and a hit always ends the loop, so the
                    // shift caused by RemoveAt never skips an entry.
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks for other events have this field null and are skipped. A sink with
                        // a null delegate here is never matched, even if the argument is null.
                        if (((SinkHelper.m_OnChangedDelegate != null) 
                                    && SinkHelper.m_OnChangedDelegate.Equals(a))) {
                            // Taken out of the list before Unadvise. If Unadvise throws, the sink
                            // is already gone from the list and the exception leaves through the
                            // finally block.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // True when the removed sink was the only one left. For example, with
                            // three handlers added, removing one sees cnt 3 and keeps the
                            // connection, while removing the final one sees cnt 1 and releases it.
                            if ((cnt <= 1)) {
                                // Drops this wrapper's reference to the connection point. The
                                // container is kept, so a later add can find it again through
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Both fields return to null together, which makes the next add_
                                // call run Init.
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
        /// Same per-handler connection as the other add_ methods. Repeated adds of one delegate
        /// need the same number of removes.
        /// </summary>
        public void add_OnOpen(IclPop3Events_OnOpenEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnOpenDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose open delegate is set. Removing the final sink of any event kind
        /// releases the shared connection point.
        /// </summary>
        public void remove_OnOpen(IclPop3Events_OnOpenEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnOpenDelegate != null) 
                                    && SinkHelper.m_OnOpenDelegate.Equals(a))) {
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
        /// Each close handler gets its own sink and cookie.
        /// </summary>
        public void add_OnClose(IclPop3Events_OnCloseEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnCloseDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching close handler only; later duplicates stay connected.
        /// </summary>
        public void remove_OnClose(IclPop3Events_OnCloseEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnCloseDelegate != null) 
                                    && SinkHelper.m_OnCloseDelegate.Equals(a))) {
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
        /// The stored handler receives both certificate arguments by reference.
        /// </summary>
        public void add_OnGetCertificate(IclPop3Events_OnGetCertificateEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnGetCertificateDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A certificate handler is matched by delegate equality. A new delegate over the same
        /// method and target also matches.
        /// </summary>
        public void remove_OnGetCertificate(IclPop3Events_OnGetCertificateEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnGetCertificateDelegate != null) 
                                    && SinkHelper.m_OnGetCertificateDelegate.Equals(a))) {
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
        /// The stored handler can set the by-reference flag returned to the component.
        /// </summary>
        public void add_OnVerifyServer(IclPop3Events_OnVerifyServerEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnVerifyServerDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first verify handler equal to the argument and, when it was the last sink of
        /// any kind, releases the connection point.
        /// </summary>
        public void remove_OnVerifyServer(IclPop3Events_OnVerifyServerEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnVerifyServerDelegate != null) 
                                    && SinkHelper.m_OnVerifyServerDelegate.Equals(a))) {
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
        /// Each command handler gets its own connection to the component.
        /// </summary>
        public void add_OnSendCommand(IclPop3Events_OnSendCommandEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnSendCommandDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Does nothing if no send-command handler is registered or the list is null.
        /// </summary>
        public void remove_OnSendCommand(IclPop3Events_OnSendCommandEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnSendCommandDelegate != null) 
                                    && SinkHelper.m_OnSendCommandDelegate.Equals(a))) {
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
        /// One sink and one cookie per response handler.
        /// </summary>
        public void add_OnReceiveResponse(IclPop3Events_OnReceiveResponseEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnReceiveResponseDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one response handler per call.
        /// </summary>
        public void remove_OnReceiveResponse(IclPop3Events_OnReceiveResponseEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnReceiveResponseDelegate != null) 
                                    && SinkHelper.m_OnReceiveResponseDelegate.Equals(a))) {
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
        /// One sink and one cookie per progress handler.
        /// </summary>
        public void add_OnProgress(IclPop3Events_OnProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnProgressDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one progress handler per call; a second identical handler needs a second
        /// call.
        /// </summary>
        public void remove_OnProgress(IclPop3Events_OnProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnProgressDelegate != null) 
                                    && SinkHelper.m_OnProgressDelegate.Equals(a))) {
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
        /// Only casts the object, which throws InvalidCastException if it does not expose
        /// IConnectionPointContainer. No connection is made until the first handler is added.
        /// </summary>
        public IclPop3Events_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclPop3Events_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclPop3Events_SinkHelper sink in m_aEventSinkHelpers)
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
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards mail-message events from the component to at most one delegate per sink, in the
    /// same way as the POP3 sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclMailMessageEvents_SinkHelper : IclMailMessageEvents {
        
        /// <summary>
        /// Exactly one of these three fields is set on any one sink.
        /// </summary>
        public IclMailMessageEvents_OnChangedEventHandler m_OnChangedDelegate;
        
        public IclMailMessageEvents_OnEncodingProgressEventHandler m_OnEncodingProgressDelegate;
        
        public IclMailMessageEvents_OnGetFileNameForBodyEventHandler m_OnGetFileNameForBodyDelegate;
        
        /// <summary>
        /// Cookie from Advise; Unadvise must be given this value to disconnect the sink.
        /// </summary>
        public int m_dwCookie;
        
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
        
        /// <summary>
        /// All three integers are passed through as received.
        /// </summary>
        public void OnEncodingProgress(int a, int b, int c) {
            if ((this.m_OnEncodingProgressDelegate != null)) {
                this.m_OnEncodingProgressDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// The handler can replace b and set c, and both values go back to the component. The
        /// message body a is an input only.
        /// </summary>
        public void OnGetFileNameForBody(IclMessageBody a, ref string b, ref bool c) {
            if ((this.m_OnGetFileNameForBodyDelegate != null)) {
                this.m_OnGetFileNameForBodyDelegate(a, ref b, ref c);
            }
        }
        
        /// <summary>
        /// All delegates start null, so a new sink ignores events until one delegate is set.
        /// </summary>
        internal IclMailMessageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChangedDelegate = null;
            this.m_OnEncodingProgressDelegate = null;
            this.m_OnGetFileNameForBodyDelegate = null;
        }
    }

    internal sealed partial class IclMailMessageEvents_EventProvider : IclMailMessageEvents_Event, System.IDisposable {
        
        /// <summary>
        /// All subscriptions for mail-message events are serialized through a lock on this
        /// provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add and after the last remove; holds only advised sinks.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs and again after the last subscription is released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs on the first subscription, and again on the first subscription after everything was
        /// removed.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Requests the mail-message event interface; it must match what the component fires
            // on.
            System.Guid tmpGUID = new System.Guid(0x76570911, 0xF498, 0x4625, 0xA0, 0xc4, 0xbf, 0x8d, 0x27, 40, 0x65, 0xfb);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds a separate connection for each call, duplicates included.
        /// </summary>
        public void add_OnChanged(IclMailMessageEvents_OnChangedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IclMailMessageEvents_SinkHelper tmpSink = new IclMailMessageEvents_SinkHelper();
                int dwCookie = 0;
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
        /// cnt is the count before removal, so cnt 1 means this removal empties the list and
        /// releases the connection point.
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
        /// The stored handler receives three integer arguments per notification.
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
        /// Removes the first encoding-progress handler equal to the argument; unknown handlers are
        /// ignored.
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
        /// The stored handler may write back a file name and a flag.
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
        /// Matches by delegate equality and removes one sink at most.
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
        /// Stores the container; nothing is advised until an add_ method runs.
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
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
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

        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards web-update events to at most one delegate per sink. Several events carry
    /// by-reference arguments the handler can set for the component to read back.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclWebUpdateEvents_SinkHelper : IclWebUpdateEvents {
        
        public IclWebUpdateEvents_OnGetUpdateInfoEventHandler m_OnGetUpdateInfoDelegate;
        
        public IclWebUpdateEvents_OnShowInfoEventHandler m_OnShowInfoDelegate;
        
        public IclWebUpdateEvents_OnHasUpdateEventHandler m_OnHasUpdateDelegate;
        
        public IclWebUpdateEvents_OnBeforeDownloadEventHandler m_OnBeforeDownloadDelegate;
        
        public IclWebUpdateEvents_OnAfterDownloadEventHandler m_OnAfterDownloadDelegate;
        
        public IclWebUpdateEvents_OnRunUpdateEventHandler m_OnRunUpdateDelegate;
        
        public IclWebUpdateEvents_OnTerminatingEventHandler m_OnTerminatingDelegate;
        
        public IclWebUpdateEvents_OnDownloadProgressEventHandler m_OnDownloadProgressDelegate;
        
        public IclWebUpdateEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public IclWebUpdateEvents_OnNoUpdatesFoundEventHandler m_OnNoUpdatesFoundDelegate;
        
        public IclWebUpdateEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;
        
        /// <summary>
        /// Holds the Advise token needed to disconnect this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void OnGetUpdateInfo(IclUpdateInfoList a, IclUpdateInfoList b) {
            if ((this.m_OnGetUpdateInfoDelegate != null)) {
                this.m_OnGetUpdateInfoDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The handler's final value of a is what the component receives.
        /// </summary>
        public void OnShowInfo(ref bool a) {
            if ((this.m_OnShowInfoDelegate != null)) {
                this.m_OnShowInfoDelegate(ref a);
            }
        }
        
        /// <summary>
        /// c and d are by reference and returned to the component; the update item and list are
        /// inputs.
        /// </summary>
        public void OnHasUpdate(IclUpdateInfoItem a, IclUpdateInfoList b, ref bool c, ref bool d) {
            if ((this.m_OnHasUpdateDelegate != null)) {
                this.m_OnHasUpdateDelegate(a, b, ref c, ref d);
            }
        }
        
        /// <summary>
        /// Both strings are passed through unchanged.
        /// </summary>
        public void OnBeforeDownload(string a, string b) {
            if ((this.m_OnBeforeDownloadDelegate != null)) {
                this.m_OnBeforeDownloadDelegate(a, b);
            }
        }
        
        public void OnAfterDownload(string a, string b) {
            if ((this.m_OnAfterDownloadDelegate != null)) {
                this.m_OnAfterDownloadDelegate(a, b);
            }
        }
        
        /// <summary>
        /// c, d and e are by reference. The handler can set the flag, the result value and the
        /// string, and all three go back to the component; a and b are inputs.
        /// </summary>
        public void OnRunUpdate(
                    IclReadonlyStrings a, 
                    bool b, 
                    ref bool c, 
                    ref EclRunUpdateResult d, 
                    ref string e) {
            if ((this.m_OnRunUpdateDelegate != null)) {
                this.m_OnRunUpdateDelegate(a, b, ref c, ref d, ref e);
            }
        }
        
        /// <summary>
        /// The handler's final value of a is returned to the component.
        /// </summary>
        public void OnTerminating(ref bool a) {
            if ((this.m_OnTerminatingDelegate != null)) {
                this.m_OnTerminatingDelegate(ref a);
            }
        }
        
        /// <summary>
        /// The three counters are passed through without checks.
        /// </summary>
        public void OnDownloadProgress(int a, int b, int c) {
            if ((this.m_OnDownloadProgressDelegate != null)) {
                this.m_OnDownloadProgressDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// The two integers and the text are passed through as the component supplied them.
        /// </summary>
        public void OnError(int a, string b, int c) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// No arguments, so the handler learns only that the event occurred.
        /// </summary>
        public void OnNoUpdatesFound() {
            if ((this.m_OnNoUpdatesFoundDelegate != null)) {
                this.m_OnNoUpdatesFoundDelegate();
            }
        }
        
        public void OnProcessCompleted() {
            if ((this.m_OnProcessCompletedDelegate != null)) {
                this.m_OnProcessCompletedDelegate();
            }
        }
        
        /// <summary>
        /// Each delegate starts null; only the one event kind this sink is connected for should be
        /// set.
        /// </summary>
        internal IclWebUpdateEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnGetUpdateInfoDelegate = null;
            this.m_OnShowInfoDelegate = null;
            this.m_OnHasUpdateDelegate = null;
            this.m_OnBeforeDownloadDelegate = null;
            this.m_OnAfterDownloadDelegate = null;
            this.m_OnRunUpdateDelegate = null;
            this.m_OnTerminatingDelegate = null;
            this.m_OnDownloadProgressDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnNoUpdatesFoundDelegate = null;
            this.m_OnProcessCompletedDelegate = null;
        }
    }
}
