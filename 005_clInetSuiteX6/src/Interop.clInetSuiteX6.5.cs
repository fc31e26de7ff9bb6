namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface. FHidden keeps the class out of type-library browsers.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclSMimeMessageEvents_SinkHelper : IclSMimeMessageEvents {
        /// <summary>
        /// At most one of these delegate fields is non-null in any helper, namely the one set by
        /// the add accessor that created it.
        /// </summary>
        public IclSMimeMessageEvents_OnChangedEventHandler m_OnChangedDelegate;
        public IclSMimeMessageEvents_OnEncodingProgressEventHandler m_OnEncodingProgressDelegate;
        public IclSMimeMessageEvents_OnGetFileNameForBodyEventHandler m_OnGetFileNameForBodyDelegate;
        public IclSMimeMessageEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        /// <summary>
        /// Set only after Advise succeeds and read by remove for Unadvise. It stays 0 until then.
        /// </summary>
        public int m_dwCookie;
    
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
    
        /// <summary>
        /// The three counts are forwarded as received. No range check is made and no ratio is
        /// computed here.
        /// </summary>
        public void OnEncodingProgress(int bodyIndex, int bytesProcessed, int totalBytes) {
            if ((this.m_OnEncodingProgressDelegate != null)) {
                this.m_OnEncodingProgressDelegate(bodyIndex, bytesProcessed, totalBytes);
            }
        }
    
        /// <summary>
        /// fileName and handled are passed by reference, so any value the handler assigns flows
        /// back to the component. With no handler, both stay as the component passed them.
        /// </summary>
        public void OnGetFileNameForBody(IclMessageBody body, ref string fileName, ref bool handled) {
            if ((this.m_OnGetFileNameForBodyDelegate != null)) {
                this.m_OnGetFileNameForBodyDelegate(body, ref fileName, ref handled);
            }
        }
    
        /// <summary>
        /// The handler may replace the certificate and set handled. Both are returned to the
        /// component by reference, and with no handler they are returned unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate certificate, ref bool handled) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref certificate, ref handled);
            }
        }
        /// <summary>
        /// Internal, so only the event provider in this assembly creates helpers. All delegates
        /// start null, which lets every event method fall through silently until one is assigned.
        /// </summary>
        internal IclSMimeMessageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnChangedDelegate = null;
            m_OnEncodingProgressDelegate = null;
            m_OnGetFileNameForBodyDelegate = null;
            m_OnGetCertificateDelegate = null;
        }
    }

    internal sealed partial class IclSMimeMessageEvents_EventProvider : IclSMimeMessageEvents_Event, System.IDisposable {
        /// <summary>
        /// The container is kept for the provider's whole life, while the connection point is
        /// obtained and released as subscriptions come and go.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Called lazily by the first add, and again after the last remove has released the
        /// connection point. It must run before Advise because it creates both the connection point
        /// and the helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid _uuid;
            byte[] byteGuid = new byte[16];
            byteGuid[0] = ((byte)(177));
            byteGuid[1] = ((byte)(161));
            byteGuid[2] = ((byte)(199));
            byteGuid[3] = ((byte)(206));
            byteGuid[4] = ((byte)(239));
            byteGuid[5] = ((byte)(152));
            byteGuid[6] = ((byte)(39));
            byteGuid[7] = ((byte)(69));
            byteGuid[8] = ((byte)(160));
            byteGuid[9] = ((byte)(46));
            byteGuid[10] = ((byte)(90));
            byteGuid[11] = ((byte)(251));
            byteGuid[12] = ((byte)(228));
            byteGuid[13] = ((byte)(172));
            byteGuid[14] = ((byte)(29));
            byteGuid[15] = ((byte)(208));
            _uuid = new System.Guid(byteGuid);
            // The 16 bytes passed to the Guid byte-array constructor identify the outgoing event
            // interface that this provider connects to. Changing any byte makes the lookup resolve
            // a different interface or fail.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = tmp;
            // A fresh list is created here, so a list that was dropped after the last remove is
            // never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        public event IclSMimeMessageEvents_OnChangedEventHandler OnChanged {
            add {
                // All add and remove accessors on a provider lock on the same object, because they
                // share one connection point and one helper list.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    // Each subscription gets its own sink helper and its own Advise call, so the
                    // component calls every helper for every event. Helpers that have no delegate
                    // for that event ignore it.
                    IclSMimeMessageEvents_SinkHelper sinkHelper = new IclSMimeMessageEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    // If Advise throws, the helper is not added to the list, and the finally block
                    // still releases the lock.
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    // Only one delegate field is set, so this helper forwards OnChanged and
                    // nothing else.
                    sinkHelper.m_OnChangedDelegate = value;
                    // The helper is added only after its cookie and delegate are set, so remove
                    // always finds both filled in.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null before the first add and after the last remove. Removing in
                    // either state, or removing a handler that was never added, does nothing.
                    if ((m_aEventSinkHelpers != null)) {
                        // Count is read before the removal, so a value of 1 means the list is now
                        // empty. When that happens the connection point is released and both
                        // fields are set to null, and the next add runs Init again.
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclSMimeMessageEvents_SinkHelper sinkHelper = ((IclSMimeMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only the first helper whose delegate equals the value is removed. A
                            // handler that was added twice has to be removed twice.
                            if (((sinkHelper.m_OnChangedDelegate != null) 
                                        && sinkHelper.m_OnChangedDelegate.Equals(value))) {
                                // Removed from the list before Unadvise, so if Unadvise throws,
                                // the helper is already out of the list.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie from Advise is the only handle the connection point
                                // accepts for dropping this one sink.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The break is required. After RemoveAt the list is shorter than
                                // numEventSinkHelpers, so continuing the loop would index past its
                                // end.
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IclSMimeMessageEvents_OnEncodingProgressEventHandler OnEncodingProgress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclSMimeMessageEvents_SinkHelper sinkHelper = new IclSMimeMessageEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    sinkHelper.m_OnEncodingProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclSMimeMessageEvents_SinkHelper sinkHelper = ((IclSMimeMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnEncodingProgressDelegate != null) 
                                        && sinkHelper.m_OnEncodingProgressDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event IclSMimeMessageEvents_OnGetFileNameForBodyEventHandler OnGetFileNameForBody {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclSMimeMessageEvents_SinkHelper sinkHelper = new IclSMimeMessageEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    sinkHelper.m_OnGetFileNameForBodyDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclSMimeMessageEvents_SinkHelper sinkHelper = ((IclSMimeMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetFileNameForBodyDelegate != null) 
                                        && sinkHelper.m_OnGetFileNameForBodyDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    
        public event IclSMimeMessageEvents_OnGetCertificateEventHandler OnGetCertificate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclSMimeMessageEvents_SinkHelper sinkHelper = new IclSMimeMessageEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    sinkHelper.m_OnGetCertificateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclSMimeMessageEvents_SinkHelper sinkHelper = ((IclSMimeMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetCertificateDelegate != null) 
                                        && sinkHelper.m_OnGetCertificateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public IclSMimeMessageEvents_EventProvider(object container) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclSMimeMessageEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclSMimeMessageEvents_SinkHelper sink in m_aEventSinkHelpers)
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
        /// Finalize is called directly, then the finalizer is suppressed so the runtime does not
        /// call it again for this object.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same COM exposure as the other sink helpers, but it carries a single certificate callback.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclFtpServerEvents_SinkHelper : IclFtpServerEvents {
        public IclFtpServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        public int m_dwCookie;
    
        /// <summary>
        /// certificate and handled are returned by reference to the server, exactly as the handler
        /// leaves them.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate certificate, ref bool handled) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref certificate, ref handled);
            }
        }
        internal IclFtpServerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnGetCertificateDelegate = null;
        }
    }

    internal sealed partial class IclFtpServerEvents_EventProvider : IclFtpServerEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Same lazy setup as the other providers, using the identifier of the server's event
        /// interface.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid _uuid;
            byte[] byteGuid = new byte[16];
            byteGuid[0] = ((byte)(158));
            byteGuid[1] = ((byte)(247));
            byteGuid[2] = ((byte)(240));
            byteGuid[3] = ((byte)(161));
            byteGuid[4] = ((byte)(224));
            byteGuid[5] = ((byte)(192));
            byteGuid[6] = ((byte)(175));
            byteGuid[7] = ((byte)(77));
            byteGuid[8] = ((byte)(187));
            byteGuid[9] = ((byte)(217));
            byteGuid[10] = ((byte)(172));
            byteGuid[11] = ((byte)(127));
            byteGuid[12] = ((byte)(246));
            byteGuid[13] = ((byte)(234));
            byteGuid[14] = ((byte)(199));
            byteGuid[15] = ((byte)(181));
            _uuid = new System.Guid(byteGuid);
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Each add advises a separate helper, and each remove unadvises exactly one matching
        /// helper.
        /// </summary>
        public event IclFtpServerEvents_OnGetCertificateEventHandler OnGetCertificate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclFtpServerEvents_SinkHelper sinkHelper = new IclFtpServerEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    sinkHelper.m_OnGetCertificateDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclFtpServerEvents_SinkHelper sinkHelper = ((IclFtpServerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetCertificateDelegate != null) 
                                        && sinkHelper.m_OnGetCertificateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public IclFtpServerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclFtpServerEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclFtpServerEvents_SinkHelper sink in m_aEventSinkHelpers)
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
    /// A sink helper for compression progress. Each subscription gets its own instance.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclGZipEvents_SinkHelper : IclGZipEvents {
        public IclGZipEvents_OnProgressEventHandler m_OnProgressDelegate;
        public int m_dwCookie;
    
        /// <summary>
        /// The byte counts are passed through unchanged. Callers compute any percentage themselves.
        /// </summary>
        public void OnProgress(int bytesProcessed, int totalBytes) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(bytesProcessed, totalBytes);
            }
        }
        internal IclGZipEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnProgressDelegate = null;
        }
    }

    internal sealed partial class IclGZipEvents_EventProvider : IclGZipEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Same lazy setup, using the identifier of the compression event interface.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid _uuid;
            byte[] byteGuid = new byte[16];
            byteGuid[0] = ((byte)(183));
            byteGuid[1] = ((byte)(65));
            byteGuid[2] = ((byte)(208));
            byteGuid[3] = ((byte)(205));
            byteGuid[4] = ((byte)(233));
            byteGuid[5] = ((byte)(185));
            byteGuid[6] = ((byte)(153));
            byteGuid[7] = ((byte)(70));
            byteGuid[8] = ((byte)(142));
            byteGuid[9] = ((byte)(144));
            byteGuid[10] = ((byte)(246));
            byteGuid[11] = ((byte)(177));
            byteGuid[12] = ((byte)(5));
            byteGuid[13] = ((byte)(216));
            byteGuid[14] = ((byte)(11));
            byteGuid[15] = ((byte)(177));
            _uuid = new System.Guid(byteGuid);
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        public event IclGZipEvents_OnProgressEventHandler OnProgress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclGZipEvents_SinkHelper sinkHelper = new IclGZipEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    sinkHelper.m_OnProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclGZipEvents_SinkHelper sinkHelper = ((IclGZipEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnProgressDelegate != null) 
                                        && sinkHelper.m_OnProgressDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Ensure that the lock is released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public IclGZipEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclGZipEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclGZipEvents_SinkHelper sink in m_aEventSinkHelpers)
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
    /// A single helper type covers all eleven parser callbacks. A given instance forwards only the
    /// one callback whose delegate was set when it was subscribed.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclHtmlParserEvents_SinkHelper : IclHtmlParserEvents {
        /// <summary>
        /// Table callbacks receive the enclosing table, row and cell as separate arguments, so a
        /// handler does not have to track nesting itself.
        /// </summary>
        public IclHtmlParserEvents_OnParseTagEventHandler m_OnParseTagDelegate;
        public IclHtmlParserEvents_OnParseAttributeEventHandler m_OnParseAttributeDelegate;
        public IclHtmlParserEvents_OnParseFormEventHandler m_OnParseFormDelegate;
        public IclHtmlParserEvents_OnParseLinkEventHandler m_OnParseLinkDelegate;
        public IclHtmlParserEvents_OnParseImageEventHandler m_OnParseImageDelegate;
        public IclHtmlParserEvents_OnParseFormControlEventHandler m_OnParseFormControlDelegate;
        public IclHtmlParserEvents_OnParseFrameEventHandler m_OnParseFrameDelegate;
        public IclHtmlParserEvents_OnParseTableEventHandler m_OnParseTableDelegate;
        public IclHtmlParserEvents_OnParseTableRowEventHandler m_OnParseTableRowDelegate;
        public IclHtmlParserEvents_OnParseTableCellEventHandler m_OnParseTableCellDelegate;
        public IclHtmlParserEvents_OnParseTableCellTagEventHandler m_OnParseTableCellTagDelegate;
        /// <summary>
        /// Holds the Advise cookie. Removing this helper's subscription depends on it.
        /// </summary>
        public int m_dwCookie;
    
        public void OnParseTag(IclHtmlTag tag) {
            if ((this.m_OnParseTagDelegate != null)) {
                this.m_OnParseTagDelegate(tag);
            }
        }
    
        public void OnParseAttribute(IclHtmlTag tag, IclHtmlAttribute attribute) {
            if ((this.m_OnParseAttributeDelegate != null)) {
                this.m_OnParseAttributeDelegate(tag, attribute);
            }
        }
    
        public void OnParseForm(IclHtmlForm form) {
            if ((this.m_OnParseFormDelegate != null)) {
                this.m_OnParseFormDelegate(form);
            }
        }
    
        public void OnParseLink(IclHtmlLink link) {
            if ((this.m_OnParseLinkDelegate != null)) {
                this.m_OnParseLinkDelegate(link);
            }
        }
    
        public void OnParseImage(IclHtmlImage image) {
            if ((this.m_OnParseImageDelegate != null)) {
                this.m_OnParseImageDelegate(image);
            }
        }
    
        public void OnParseFormControl(IclHtmlForm form, IclHtmlTag control) {
            if ((this.m_OnParseFormControlDelegate != null)) {
                this.m_OnParseFormControlDelegate(form, control);
            }
        }
    
        public void OnParseFrame(IclHtmlFrame frame) {
            if ((this.m_OnParseFrameDelegate != null)) {
                this.m_OnParseFrameDelegate(frame);
            }
        }
    
        public void OnParseTable(IclHtmlTable table) {
            if ((this.m_OnParseTableDelegate != null)) {
                this.m_OnParseTableDelegate(table);
            }
        }
    
        public void OnParseTableRow(IclHtmlTable table, IclHtmlTableRow row) {
            if ((this.m_OnParseTableRowDelegate != null)) {
                this.m_OnParseTableRowDelegate(table, row);
            }
        }
    
        public void OnParseTableCell(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell) {
            if ((this.m_OnParseTableCellDelegate != null)) {
                this.m_OnParseTableCellDelegate(table, row, cell);
            }
        }
    
        public void OnParseTableCellTag(IclHtmlTable table, IclHtmlTableRow row, IclHtmlTableCell cell, IclHtmlTag tag) {
            if ((this.m_OnParseTableCellTagDelegate != null)) {
                this.m_OnParseTableCellTagDelegate(table, row, cell, tag);
            }
        }
        /// <summary>
        /// Every delegate starts null, so a helper created without an assignment ignores all parser
        /// events.
        /// </summary>
        internal IclHtmlParserEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnParseTagDelegate = null;
            m_OnParseAttributeDelegate = null;
            m_OnParseFormDelegate = null;
            m_OnParseLinkDelegate = null;
            m_OnParseImageDelegate = null;
            m_OnParseFormControlDelegate = null;
            m_OnParseFrameDelegate = null;
            m_OnParseTableDelegate = null;
            m_OnParseTableRowDelegate = null;
            m_OnParseTableCellDelegate = null;
            m_OnParseTableCellTagDelegate = null;
        }
    }
}
