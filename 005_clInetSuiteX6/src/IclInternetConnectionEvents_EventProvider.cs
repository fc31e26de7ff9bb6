#pragma warning disable 1591

namespace clInetSuiteX6
{
    internal sealed partial class IclInternetConnectionEvents_EventProvider : clInetSuiteX6.IclInternetConnectionEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per subscribed handler, in the order they were added. It is null before the
        /// first subscription and after the last unsubscription.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init succeeds, and null again after the last sink is removed or the finalizer
        /// has run. Each add accessor tests it to decide whether Init is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run before any Advise call. It is only called from an add accessor while
        /// m_ConnectionPoint is null, and it replaces the sink list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the outgoing interface whose connection point is requested, built
            // from a fixed byte array.
            System.Guid tmpIID = new System.Guid(new byte[] { 0, 99, 77, 115, 189, 160, 7, 76, 180, 53, 106, 203, 183, 121, 14, 93 });
            // If the container throws here, the exception leaves the add accessor through its
            // finally block. m_ConnectionPoint stays null and no sink is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each subscription creates and advises a separate sink. Subscribing the same handler
        /// twice gives two sinks, and the handler then runs twice per event.
        /// </summary>
        public event IclInternetConnectionEvents_OnActionAddedEventHandler OnActionAdded
        {
            add
            {
                // Enter comes before the try, so the finally block only exits a monitor that was
                // actually entered. This matches what a lock statement would do.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = new clInetSuiteX6.IclInternetConnectionEvents_SinkHelper();
                    int tmpCookie = 0;
                    // The sink is advised before its delegate is set. An event arriving in between
                    // finds a null delegate and is ignored by the sink.
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // The handler is assigned directly rather than combined, so each sink holds
                    // exactly this one delegate for the Equals test on removal.
                    tmpSink.m_OnActionAddedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one sink: the first whose OnActionAdded delegate equals value. A
            // handler that was never subscribed, or a call while the list is null, changes
            // nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int tmpCount = this.m_aEventSinkHelpers.Count;
                        int tmpIdx = 0;
                        // The guard keeps the do-while body from running on an empty list, where
                        // indexing element 0 would throw.
                        if ((0 < tmpCount))
                        {
                            do
                            {
                                clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclInternetConnectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnActionAddedDelegate != null) 
                                            && (tmpSink.m_OnActionAddedDelegate.Equals(value) != false)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(tmpIdx);
                                    this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                    // tmpCount is the count before this removal. With 3 sinks it
                                    // is 3 > 1, so only this sink goes and the connection point
                                    // stays. With a single sink it is 1, so control falls through
                                    // to release the connection point.
                                    if ((1 < tmpCount))
                                    {
                                        break;
                                    }
                                    // Both fields become null together, so the next add accessor
                                    // runs Init and finds the connection point again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // Reached only on a mismatch. A match always leaves through break,
                                // so removing an element never shifts the index mid-scan.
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
        /// Same subscription pattern as OnActionAdded, using the sink's OnActionRemoved field.
        /// </summary>
        public event IclInternetConnectionEvents_OnActionRemovedEventHandler OnActionRemoved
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
                    clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = new clInetSuiteX6.IclInternetConnectionEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // Each sink stores a single OnActionRemoved handler, matched by Equals on
                    // removal.
                    tmpSink.m_OnActionRemovedDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches only on the OnActionRemoved field; the shared list and the last-sink release
            // behave as in OnActionAdded.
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
                                clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclInternetConnectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnActionRemovedDelegate != null) 
                                            && (tmpSink.m_OnActionRemovedDelegate.Equals(value) != false)))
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
        /// Same subscription pattern as OnActionAdded, using the sink's OnAfterFireAction field.
        /// </summary>
        public event IclInternetConnectionEvents_OnAfterFireActionEventHandler OnAfterFireAction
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
                    clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = new clInetSuiteX6.IclInternetConnectionEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // A sink created here carries only this delegate; its other delegate fields
                    // keep their initial values from the sink's constructor.
                    tmpSink.m_OnAfterFireActionDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches only on the OnAfterFireAction field. Removing the last sink of any event
            // kind releases the connection point shared by all five events.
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
                                clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclInternetConnectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnAfterFireActionDelegate != null) 
                                            && (tmpSink.m_OnAfterFireActionDelegate.Equals(value) != false)))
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
        /// Same subscription pattern as OnActionAdded, using the sink's OnBeforeFireAction field.
        /// </summary>
        public event IclInternetConnectionEvents_OnBeforeFireActionEventHandler OnBeforeFireAction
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
                    clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = new clInetSuiteX6.IclInternetConnectionEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // Stores the single OnBeforeFireAction handler that removal later compares
                    // with Equals.
                    tmpSink.m_OnBeforeFireActionDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches only on the OnBeforeFireAction field; otherwise identical to the
            // OnActionAdded remove accessor.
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
                                clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclInternetConnectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnBeforeFireActionDelegate != null) 
                                            && (tmpSink.m_OnBeforeFireActionDelegate.Equals(value) != false)))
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
        /// Same subscription pattern as OnActionAdded, using the sink's OnStatusCallback field,
        /// which receives a name, a code and an extra object.
        /// </summary>
        public event IclInternetConnectionEvents_OnStatusCallbackEventHandler OnStatusCallback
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
                    clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = new clInetSuiteX6.IclInternetConnectionEvents_SinkHelper();
                    int tmpCookie = 0;
                    this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                    tmpSink.m_dwCookie = tmpCookie;
                    // Stores the single OnStatusCallback handler that removal later compares with
                    // Equals.
                    tmpSink.m_OnStatusCallbackDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmpSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches only on the OnStatusCallback field; otherwise identical to the OnActionAdded
            // remove accessor.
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
                                clInetSuiteX6.IclInternetConnectionEvents_SinkHelper tmpSink = ((clInetSuiteX6.IclInternetConnectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIdx]));
                                if (((tmpSink.m_OnStatusCallbackDelegate != null) 
                                            && (tmpSink.m_OnStatusCallbackDelegate.Equals(value) != false)))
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
        /// The cast fails here if the object is not a connection point container. No connection
        /// point is looked up until the first subscription.
        /// </summary>
        public IclInternetConnectionEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclInternetConnectionEvents_EventProvider()
        {
            // Exceptions from unadvising or releasing are swallowed, because one escaping a
            // finalizer would end the process.
            try
            {
                // Takes the same monitor as the add and remove accessors, so no subscription
                // changes during cleanup.
                lock (this)
                {
                    // A null connection point means Init never ran or the last sink was already
                    // removed, leaving nothing to unadvise.
                    if (m_ConnectionPoint != null)
                    {
                        // Each remaining sink is detached by the cookie that Advise returned for
                        // it.
                        foreach (IclInternetConnectionEvents_SinkHelper sink in m_aEventSinkHelpers)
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

        public void Dispose()
        {
            // Runs the cleanup body now by invoking Object.Finalize through reflection, which
            // dispatches to this class's finalizer.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Cleanup has already run, so the garbage collector is told not to run the finalizer a
            // second time.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
