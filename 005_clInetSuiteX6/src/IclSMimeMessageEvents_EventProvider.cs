/*
 * Attaches .NET handlers for four events to the connection point of the COM object given to the
 * constructor: OnChanged, OnEncodingProgress, OnGetFileNameForBody and OnGetCertificate. Each add
 * accessor creates a sink, advises it, stores its cookie and one delegate on it, and appends it to
 * a list shared by all four events. Each remove accessor finds the first sink whose field for that
 * event equals the handler, unadvises it, and frees the connection point once no sink remains. The
 * provider's own monitor guards every change, including the cleanup that Dispose runs.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    internal sealed partial class IclSMimeMessageEvents_EventProvider : IclSMimeMessageEvents_Event, System.IDisposable {
        /// <summary>
        /// Kept for the provider's whole lifetime, so Init can look up the connection point again
        /// after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, for any of the four events; it is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last removal; the add accessors test it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid _uuid;
            // These sixteen bytes form the GUID of the connection point to request; changing any
            // byte requests a different one.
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
            // Asks the container for the connection point and then starts a fresh, empty list, so
            // both fields become non-null together.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        public event IclSMimeMessageEvents_OnChangedEventHandler OnChanged {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // The connection point is looked up only when needed, so a provider with no
                    // handlers holds no reference to it.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclSMimeMessageEvents_SinkHelper sinkHelper = new IclSMimeMessageEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    // The cookie from Advise is stored on the sink before the sink goes into the
                    // list; if Advise throws, the list is left unchanged.
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    // Only the OnChanged field is set on this sink, and that is how the remove
                    // accessors later tell sinks of different events apart.
                    sinkHelper.m_OnChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // With no list, as before the first add or after the last removal, removing
                    // does nothing; a handler that matches no sink also changes nothing.
                    if ((m_aEventSinkHelpers != null)) {
                        // The count covers sinks of all four events, not just OnChanged. With one
                        // OnChanged sink and one OnGetCertificate sink, removing the OnChanged
                        // handler sees 2 and keeps the connection point.
                        int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclSMimeMessageEvents_SinkHelper sinkHelper = ((IclSMimeMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Equals compares the delegate's target and method, so a handler
                            // attached twice has two sinks and each remove detaches only the
                            // first.
                            if (((sinkHelper.m_OnChangedDelegate != null) 
                                        && sinkHelper.m_OnChangedDelegate.Equals(value))) {
                                // RemoveAt shifts the later entries, which causes no problem
                                // because the loop breaks right after.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count was read before RemoveAt, so 1 or less means this was
                                // the last sink. Releasing the connection point and nulling both
                                // fields makes the next add run Init again.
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

        /// <summary>
        /// Registration uses the same scheme as OnChanged, but stores the three-integer progress
        /// handler in its own field of the sink.
        /// </summary>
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
                                // The connection point is released only when no sink of any event
                                // is left, for example when a single OnEncodingProgress sink was
                                // the whole list.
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

        /// <summary>
        /// The handler receives the body, with fileName and handled passed by reference.
        /// Registration and removal work as they do for OnChanged.
        /// </summary>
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
                            // A sink whose OnGetFileNameForBody field is null belongs to another
                            // event and is skipped.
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
    
        /// <summary>
        /// Attaches a handler that receives the certificate and the handled flag by reference,
        /// using a separate sink as the other events do.
        /// </summary>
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
                                    // ReleaseComObject drops this wrapper's reference, after which
                                    // calls through the wrapper throw; nulling the field on the
                                    // next line prevents such a call.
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

        /// <summary>
        /// The container is cast at once, so an object that lacks IConnectionPointContainer fails
        /// here with InvalidCastException; no connection point is looked up until the first add.
        /// </summary>
        public IclSMimeMessageEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclSMimeMessageEvents_EventProvider()
        {
            // The try covers the whole cleanup, and its catch discards any exception from Unadvise
            // or the release, so neither the finalizer nor Dispose throws from here.
            try
            {
                // Takes the same monitor as the accessors, so the cleanup cannot interleave with
                // an add or remove that is in progress.
                lock (this)
                {
                    // A null connection point means no sinks remain, so a repeated run, such as a
                    // second Dispose, does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Each remaining sink is unadvised by its stored cookie before the
                        // connection point itself is released.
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

        public void Dispose() {
            // Invoking object.Finalize through reflection dispatches to the destructor above, so
            // disposing runs the same cleanup; SuppressFinalize then stops the garbage collector
            // from repeating it.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
