/*
 * Turns a COM source's OnGetCertificate connection-point event into a .NET event. The constructor
 * keeps the source; the first add calls Init to find the connection point and create the sink
 * list. Each add advises a new sink and keeps its cookie, and each remove unadvises the first sink
 * holding an equal delegate. When the last sink goes, or on Dispose or finalization, the point is
 * released, and a later add looks it up again.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using clInetSuiteX6;
    
    
    
    internal sealed partial class IclSmtpServerEvents_EventProvider : clInetSuiteX6.IclSmtpServerEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks in the order added; null until the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint tmpConnectionPoint = null;
            // IID of the event interface; a source without this connection point makes the call
            // throw, and m_ConnectionPoint then stays null.
            Guid tmpIID = new Guid("34416A3E-752E-4E1E-B638-4C8B1301D994");
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Every add creates a separate sink, so a handler added twice runs twice per event.
        /// </summary>
        public event clInetSuiteX6.IclSmtpServerEvents_OnGetCertificateEventHandler OnGetCertificate {
            add {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpServerEvents_SinkHelper tmpSinkHelper = new clInetSuiteX6.IclSmtpServerEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OnGetCertificateDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmpNum = this.m_aEventSinkHelpers.Count;
                        // tmpNum is fixed before the loop; the break after RemoveAt keeps the loop
                        // from reading past the shortened list.
                        for (int tmpIndex = 0; (tmpIndex < tmpNum); tmpIndex = (tmpIndex + 1)) {
                            clInetSuiteX6.IclSmtpServerEvents_SinkHelper tmpSinkHelper = ((clInetSuiteX6.IclSmtpServerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnGetCertificateDelegate != null) 
                                        && (tmpSinkHelper.m_OnGetCertificateDelegate.Equals(value) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Compares against the count before removal: with one sink tmpNum
                                // is 1, the list is now empty, and the point is released.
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
        /// The cast throws if container does not implement IConnectionPointContainer; nothing else
        /// happens until a handler is added.
        /// </summary>
        public IclSmtpServerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclSmtpServerEvents_EventProvider()
        {
            // Swallowing exceptions keeps them off the finalizer thread, where an unhandled one
            // would end the process.
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Sinks are unadvised one by one using their stored cookies; the list
                        // itself is dropped afterwards.
                        foreach (IclSmtpServerEvents_SinkHelper sink in m_aEventSinkHelpers)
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
            // Reflection on Object.Finalize dispatches to the finalizer above; a second run is
            // harmless because it checks m_ConnectionPoint for null first.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
