/*
 * Connects .NET subscriptions to OnGetCertificate through a COM connection point on the container
 * given to the constructor. The first add finds the connection point through Init, and every add
 * then advises a sink of its own and lists it with its cookie. Remove unadvises the first matching
 * sink, and once the last one is gone it releases the connection point, so a later add looks it up
 * again. Add, remove and cleanup all lock on the instance.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    internal sealed partial class IclFtpServerEvents_EventProvider : IclFtpServerEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sinks in subscription order; null until Init runs and again after the last
        /// remove or after cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Looks up the connection point for the interface ID built from these 16 bytes, then
        /// starts a fresh, empty sink list.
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
            // If the lookup throws, m_ConnectionPoint stays null, so the next add calls Init
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        public event IclFtpServerEvents_OnGetCertificateEventHandler OnGetCertificate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    IclFtpServerEvents_SinkHelper sinkHelper = new IclFtpServerEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    // The delegate is assigned only after Advise, so an event raised in between
                    // finds a null field and is ignored.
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
                        // The loop breaks right after RemoveAt, so the count read before removal
                        // never indexes past the shrunken list.
                        for (int i = 0; (i < numEventSinkHelpers); i++) {
                            IclFtpServerEvents_SinkHelper sinkHelper = ((IclFtpServerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method; a handler added twice
                            // gets two sinks, and each remove takes out one.
                            if (((sinkHelper.m_OnGetCertificateDelegate != null) 
                                        && sinkHelper.m_OnGetCertificateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count was read before removal: with one sink the list is now
                                // empty and the connection point is released, and with three sinks
                                // two remain and it stays.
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
        /// The cast throws InvalidCastException if container is not an IConnectionPointContainer;
        /// no lookup happens until the first add.
        /// </summary>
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
                    // This is already null after the last remove or an earlier cleanup, so a
                    // second run does nothing.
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
            // Reflection invokes Object.Finalize virtually, which runs this class's finalizer;
            // SuppressFinalize then stops the collector from running it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
