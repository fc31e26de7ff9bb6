/*
 * Turns COM connection-point callbacks from the object given to the constructor into .NET events.
 * The first add looks up one connection point by a fixed interface ID and starts a list of sink
 * helpers. Each add creates a new IclSmtpEvents_SinkHelper, registers it with Advise, keeps the
 * returned cookie and sets only that event's delegate field, so each sink serves exactly one
 * handler. Each remove unregisters the first sink whose field for that event equals the handler;
 * when that sink was the only one left, it releases the connection point so the next add starts
 * over. Every accessor and the finalizer lock on the instance, and Dispose runs the finalizer's
 * cleanup early.
 */
#pragma warning disable 1591

namespace clInetSuiteX6
{
    internal sealed partial class IclSmtpEvents_EventProvider : clInetSuiteX6.IclSmtpEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The constructor's object, viewed as a connection-point container; Init queries it each
        /// time the connection point has to be created.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per subscribed handler across all eight events, in the order they were
        /// added. It is null until the first add, and null again after the last remove or the
        /// finalizer, which is why remove tests it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point that sinks are advised on; each add takes a null value here as the
        /// signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the instance lock from an add accessor whenever m_ConnectionPoint is null; it
        /// fetches the connection point and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the event interface, built from its 16 raw bytes in System.Guid
            // byte-array order.
            System.Guid tmpIID = new System.Guid(new byte[] { 106, 254, 46, 87, 53, 224, 28, 75, 156, 207, 82, 126, 160, 229, 160, 223 });
            // An HRESULT failure from the container surfaces as an exception, so the add that
            // called Init fails before any sink is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // The list is created only after the lookup returns, so a failed lookup leaves the
            // list field as it was.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Handlers for this event are kept in each sink's m_OnChangedDelegate; the other seven
        /// events repeat these accessors with their own field.
        /// </summary>
        public event IclSmtpEvents_OnChangedEventHandler OnChanged
        {
            add
            {
                // The finalizer's lock(this) takes this same monitor, so subscription changes and
                // final cleanup do not run at the same time.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy setup happens on the first add, and again on the first add after every
                    // sink has been removed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new sink is made per call even for a delegate that is already subscribed,
                    // so adding one handler twice leaves two sinks, and each remove takes out only
                    // one of them.
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Advise hands the sink to the COM object and returns the cookie Unadvise
                    // later needs. If Advise throws, the sink is never listed and the finally
                    // block still releases the lock.
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // Only this event's field is set, so the remove loops for the other events
                    // never match this sink.
                    tmpSink.m_OnChangedDelegate = value;
                    // The list keeps a reference to the sink so that remove and the finalizer can
                    // find its cookie.
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null means no sink is registered, because none was added yet or all were
                    // removed, so there is nothing to unadvise.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Counts sinks for every event, not just OnChanged, and is read before
                        // removal; the check after Unadvise uses it to tell whether the removed
                        // sink was the last one.
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            // Scans from the front; only the first sink whose OnChanged delegate
                            // equals value is removed.
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                // Delegate.Equals compares target and method, so a new delegate
                                // built from the same method and object matches the one added
                                // earlier.
                                if (((tmpSink.m_OnChangedDelegate != null) 
                                            && (tmpSink.m_OnChangedDelegate.Equals(value) != false)))
                                {
                                    // Every path exits the loop right after this removal, so the
                                    // shifted indices are never read with the old count.
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    // tmpCount is still the size before removal, so 1 < tmpCount
                                    // means sinks for this or other events still need the
                                    // connection point. Example: with sinks [OnChanged h1, OnOpen
                                    // h2], removing h1 sees tmpCount 2 and breaks here, keeping
                                    // the point for h2. Removing h2 next sees tmpCount 1 and falls
                                    // through to release it.
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    // The last sink is gone, so the wrapper reference is released
                                    // and both fields are nulled; the next add then calls Init for
                                    // a fresh point and list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // No match at this index. A scan that reaches tmpCount without a
                                // match changes nothing and raises no error.
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnOpenDelegate.
        /// </summary>
        public event IclSmtpEvents_OnOpenEventHandler OnOpen
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnOpenDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                // Sinks added for other events have m_OnOpenDelegate null and are
                                // skipped by this test.
                                if (((tmpSink.m_OnOpenDelegate != null) 
                                            && (tmpSink.m_OnOpenDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    // Removing the only OnOpen handler keeps the connection point
                                    // while any sink for another event remains.
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnCloseDelegate.
        /// </summary>
        public event IclSmtpEvents_OnCloseEventHandler OnClose
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnCloseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnCloseDelegate != null) 
                                            && (tmpSink.m_OnCloseDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnGetCertificateDelegate; a handler added to
        /// another event with the same delegate is not matched here.
        /// </summary>
        public event IclSmtpEvents_OnGetCertificateEventHandler OnGetCertificate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnGetCertificateDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnGetCertificateDelegate != null) 
                                            && (tmpSink.m_OnGetCertificateDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnVerifyServerDelegate.
        /// </summary>
        public event IclSmtpEvents_OnVerifyServerEventHandler OnVerifyServer
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnVerifyServerDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnVerifyServerDelegate != null) 
                                            && (tmpSink.m_OnVerifyServerDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnSendCommandDelegate.
        /// </summary>
        public event IclSmtpEvents_OnSendCommandEventHandler OnSendCommand
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnSendCommandDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnSendCommandDelegate != null) 
                                            && (tmpSink.m_OnSendCommandDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnReceiveResponseDelegate.
        /// </summary>
        public event IclSmtpEvents_OnReceiveResponseEventHandler OnReceiveResponse
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnReceiveResponseDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnReceiveResponseDelegate != null) 
                                            && (tmpSink.m_OnReceiveResponseDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as OnChanged, keyed on m_OnProgressDelegate.
        /// </summary>
        public event IclSmtpEvents_OnProgressEventHandler OnProgress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = new clInetSuiteX6.IclSmtpEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    tmpSink.m_OnProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclSmtpEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclSmtpEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnProgressDelegate != null) 
                                            && (tmpSink.m_OnProgressDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    // As in every event, the count covers all sinks, so the
                                    // release below happens only when this was the provider's last
                                    // sink of any kind.
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                tmpIdx = (tmpIdx + 1);
                            }
                            while ((tmpIdx < tmpCount));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// No COM call happens here; the connection point is looked up on the first add.
        /// </summary>
        public IclSmtpEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if container does not implement
            // IConnectionPointContainer. A null container passes the cast, but the first add then
            // fails inside Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclSmtpEvents_EventProvider()
        {
            // Any exception is discarded. One thrown by an Unadvise skips the remaining sinks and
            // the ReleaseComObject call, and leaves both fields as they were.
            try
            {
                lock (this)
                {
                    // The point and the list are set and cleared together, so a non-null point
                    // means the list exists. A null point means remove already released
                    // everything, nothing was ever added, or cleanup already ran.
                    if (m_ConnectionPoint != null)
                    {
                        // Unadvises each remaining sink whatever its event; the list is then
                        // dropped rather than emptied.
                        foreach (IclSmtpEvents_SinkHelper sink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // Releases the wrapper reference, as remove does for the last sink.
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

        public void Dispose()
        {
            // Object.Finalize is virtual, so invoking it through reflection reaches this class's
            // finalizer and runs the unadvise-and-release code on the caller's thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Cleanup has already run, so the collector need not run it again. A second Dispose
            // finds m_ConnectionPoint null and does nothing.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
