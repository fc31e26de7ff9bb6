/*
 * Lets .NET code subscribe to OnProgress through a COM connection point. Each subscription gets
 * its own sink, which is advised and then listed with its cookie. Init finds the connection point
 * on the first add, and it is released when the last sink is removed, when Dispose runs, or when
 * the finalizer runs. Every change to this state happens under a lock on the instance.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    internal sealed partial class IclGZipEvents_EventProvider : IclGZipEvents_Event, System.IDisposable {
        /// <summary>
        /// Set by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected, and add calls Init whenever it finds null here.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Resolves the connection point from the interface ID held in these bytes and starts an
        /// empty sink list, replacing any earlier one.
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
            // If this throws, m_ConnectionPoint stays null and the exception leaves add after the
            // lock is released.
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
                    // One sink per subscription, so each handler can be unadvised on its own with
                    // its own cookie.
                    IclGZipEvents_SinkHelper sinkHelper = new IclGZipEvents_SinkHelper();
                    int mEventSinkCookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out mEventSinkCookie);
                    sinkHelper.m_dwCookie = mEventSinkCookie;
                    // Set after Advise, so a progress event arriving before this line meets a null
                    // delegate and is dropped.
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
                            // Only the first sink whose delegate equals value is removed; if
                            // nothing matches, the list and the connection are left unchanged.
                            if (((sinkHelper.m_OnProgressDelegate != null) 
                                        && sinkHelper.m_OnProgressDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // numEventSinkHelpers holds the count from before RemoveAt: if it
                                // was 1 the list is empty now and the connection point is
                                // released, and if it was 2 one sink remains and the connection
                                // stays.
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
        /// No connection point is looked up here, and a container without IConnectionPointContainer
        /// makes the cast throw.
        /// </summary>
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
                        // Unadvises every remaining sink by its cookie before the connection point
                        // is released.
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
            // Runs the finalizer body through a virtual reflection call; SuppressFinalize then
            // stops the collector from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
