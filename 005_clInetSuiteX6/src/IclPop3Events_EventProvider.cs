/*
 * Connects managed delegates to the connection point for the IclPop3Events interface, advising one
 * sink per subscribed delegate. The constructor only stores the object as an
 * IConnectionPointContainer; the first add_ call runs Init, which finds the connection point and
 * creates the sink list. Each add_ method advises a new IclPop3Events_SinkHelper holding one
 * delegate and its cookie. Each remove_ method unadvises the first helper whose delegate of that
 * kind equals the argument, and releases the connection point once no helper of any kind is left.
 * Add, remove and teardown all lock on the instance.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    internal sealed partial class IclPop3Events_EventProvider : IclPop3Events_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime, so Init can look the
        /// connection point up again after the last remove has released it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One IclPop3Events_SinkHelper per successful add, in add order. It is created and cleared
        /// together with m_ConnectionPoint, so null here means no sink is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last helper is removed; every add_ method
        /// tests it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Callers already hold the instance lock. A failing HRESULT from FindConnectionPoint
        /// surfaces as an exception, and both fields then stay null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The same IID as the Guid attribute on IclPop3Events, built from its parts.
            System.Guid tmpGUID = new System.Guid(0x01439672, 0xC3DA, 0x4470, 0x96, 0xE2, 0x48, 0xBF, 0xA9, 0x97, 0x29, 0xE7);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A fresh list each time, so a re-Init after a full teardown starts with no stale
            // helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding the same delegate twice advises two separate sinks with two cookies, and each
        /// remove_OnChanged call takes away only one of them.
        /// </summary>
        public void add_OnChanged(IclPop3Events_OnChangedEventHandler a) {
            // Locking the instance serializes every add, every remove and the finalizer's lock
            // block, so Init cannot run twice at once and the list is never changed while it is
            // being scanned.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One helper per delegate: only the OnChanged field is set on this helper, which
                // is why every remove_ method checks its own field for null before comparing.
                IclPop3Events_SinkHelper tmpSink = new IclPop3Events_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper with the COM source and hands back the cookie that
                // Unadvise needs later. If Advise throws, the helper never joins the list.
                this.m_ConnectionPoint.Advise(tmpSink, out dwCookie);
                // The cookie and delegate are stored before the helper is listed, so every listed
                // helper can be unadvised later.
                tmpSink.m_dwCookie = dwCookie;
                tmpSink.m_OnChangedDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first matching helper. A delegate that was never added, or a call made
        /// before any add, changes nothing.
        /// </summary>
        public void remove_OnChanged(IclPop3Events_OnChangedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is the count before removal and only decides teardown; the loop breaks
                    // right after a removal, so the stale bound is never used to read past the
                    // end.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < cnt); 
                    ) {
                        IclPop3Events_SinkHelper SinkHelper = ((IclPop3Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_OnChangedDelegate != null) 
                                    && SinkHelper.m_OnChangedDelegate.Equals(a))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie stored when this helper was advised.
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // cnt counts helpers of every event kind. Example: with one OnChanged
                            // and one OnOpen helper, cnt is 2 and the connection point stays;
                            // removing the remaining helper later sees cnt 1 and releases it.
                            if ((cnt <= 1)) {
                                // ReleaseComObject drops the wrapper's reference to the connection
                                // point; nulling both fields makes the next add_ call run Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        // The index advances only when nothing was removed; a match always leaves
                        // the loop.
                        index = (index + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnChanged, with the delegate stored in the OnOpen field.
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
        /// A delegate subscribed through add_OnChanged is not found here, since only the OnOpen
        /// field of each helper is compared.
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
                            // Here too cnt covers helpers of every kind, so an OnOpen removal
                            // tears down the connection point only if it was the last helper
                            // overall.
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
        /// Same steps as add_OnChanged, with the delegate stored in the OnClose field.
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
        /// Compares only the OnClose field; helpers added for other events are skipped even if they
        /// wrap the same method.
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
        /// The helper stores a delegate whose ref parameters match OnGetCertificate; setup is
        /// otherwise the same as for the other events.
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
        /// Only the first helper whose OnGetCertificate delegate equals the argument is removed; a
        /// second identical subscription stays advised.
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
        /// Same steps as add_OnChanged, with the delegate stored in the OnVerifyServer field.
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
        /// Compares only the OnVerifyServer field of each helper, in add order.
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
        /// Same steps as add_OnChanged, with the delegate stored in the OnSendCommand field.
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
        /// Compares only the OnSendCommand field; a null or unknown argument matches nothing and
        /// leaves the list unchanged.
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
        /// Same steps as add_OnChanged, with the delegate stored in the OnReceiveResponse field.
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
        /// Compares only the OnReceiveResponse field of each helper, in add order.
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
        /// Same steps as add_OnChanged, with the delegate stored in the OnProgress field.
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
        /// Compares only the OnProgress field; as in every remove_ method, the connection point is
        /// released when the helper removed was the last of any kind.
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
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no COM call is made until the first add.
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
            // Any exception, such as one from a failing Unadvise, is caught and ignored so that it
            // cannot escape the finalizer.
            try
            {
                // Takes the same lock as the add_ and remove_ methods, so teardown cannot overlap
                // a subscription change made on another thread.
                lock (this)
                {
                    // Null means nothing is advised, so a second run, as when Dispose is called
                    // twice, does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Each helper still in the list holds one cookie, and each is unadvised
                        // before the connection point itself is released.
                        foreach (IclPop3Events_SinkHelper sink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Clearing both fields keeps the rule that they are null together.
                        m_aEventSinkHelpers = null;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// object.Finalize is protected, so it is reached through reflection; the call dispatches
        /// virtually and runs this class's finalizer body.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer again once Dispose has
            // already done the teardown.
            System.GC.SuppressFinalize(this);
        }
    }
}
