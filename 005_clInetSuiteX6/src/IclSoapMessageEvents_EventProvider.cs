/*
 * Connects .NET event subscriptions to a COM object's connection point for the four events of this
 * interface. Each add accessor advises a new sink helper and records its cookie. Each remove
 * accessor unadvises the first helper holding an equal delegate. The connection point is fetched
 * on the first add and released when the helper list empties. Accessors, finalizer and Dispose all
 * share one monitor: the one on this instance.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IclSoapMessageEvents_EventProvider : IclSoapMessageEvents_Event, IDisposable
    {
        /// <summary>
        /// Assigned only in the constructor; Init queries it whenever the connection point must be
        /// obtained.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per active subscription of any of the four events. It is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Non-null only between an add that ran Init and the removal of the last helper or
        /// finalization.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and creates the helper list. It is reached only from add
        /// accessors, under the lock, while no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface ID of the event interface requested from the container.
            Guid rriid = new Guid(new byte[] { 0x12, 0xb5, 0xed, 0xe3, 0x4a, 0xec, 0xfa, 0x4e, 0x8a, 0x7e, 0x62, 0x9b, 0xf1, 0x48, 0x74, 0x20 });
            m_ConnectionPointContainer.FindConnectionPoint(ref rriid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Subscribes a change handler. Each call creates and advises a separate helper, so
        /// duplicates are kept as separate subscriptions.
        /// </summary>
        public void add_OnChanged(IclSoapMessageEvents_OnChangedEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclSoapMessageEvents_SinkHelper helper = new IclSoapMessageEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise is the key for the matching Unadvise; if Advise
                // throws, nothing is listed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a change handler. Example: with one change helper and one transform helper
        /// listed, n is 2 and the connection point stays. Once only one helper remains, its removal
        /// sees n equal to 1 and releases the connection point.
        /// </summary>
        public void remove_OnChanged(IclSoapMessageEvents_OnChangedEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    // One removal per call; break ends the loop before the shifted indices or the
                    // stale n are used.
                    for (int i = 0; i < n; i++)
                    {
                        IclSoapMessageEvents_SinkHelper helper = (IclSoapMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnChangedDelegate != null) && helper.m_OnChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a file-name handler, looking up the connection point first if none is held.
        /// </summary>
        public void add_OnGetFileNameForItem(IclSoapMessageEvents_OnGetFileNameForItemEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclSoapMessageEvents_SinkHelper helper = new IclSoapMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetFileNameForItemDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes the earliest file-name handler equal to value; helpers for other events are
        /// skipped by the null test.
        /// </summary>
        public void remove_OnGetFileNameForItem(IclSoapMessageEvents_OnGetFileNameForItemEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i++)
                    {
                        IclSoapMessageEvents_SinkHelper helper = (IclSoapMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnGetFileNameForItemDelegate != null) && helper.m_OnGetFileNameForItemDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a certificate handler with its own advised helper and cookie.
        /// </summary>
        public void add_OnGetCertificate(IclSoapMessageEvents_OnGetCertificateEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclSoapMessageEvents_SinkHelper helper = new IclSoapMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetCertificateDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a certificate handler; when nothing matches, no state changes.
        /// </summary>
        public void remove_OnGetCertificate(IclSoapMessageEvents_OnGetCertificateEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i++)
                    {
                        IclSoapMessageEvents_SinkHelper helper = (IclSoapMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnGetCertificateDelegate != null) && helper.m_OnGetCertificateDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Subscribes a transform handler under the shared lock.
        /// </summary>
        public void add_OnTransformData(IclSoapMessageEvents_OnTransformDataEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclSoapMessageEvents_SinkHelper helper = new IclSoapMessageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTransformDataDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a transform handler. Removing the last helper of any kind nulls both
        /// fields.
        /// </summary>
        public void remove_OnTransformData(IclSoapMessageEvents_OnTransformDataEventHandler value)
        {
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i++)
                    {
                        IclSoapMessageEvents_SinkHelper helper = (IclSoapMessageEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnTransformDataDelegate != null) && helper.m_OnTransformDataDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Non-container objects fail the cast here; a null container defers the failure to the
        /// first add.
        /// </summary>
        public IclSoapMessageEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclSoapMessageEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    // Nothing to clean when no subscription is active or the last one was already
                    // removed.
                    if (m_ConnectionPoint != null)
                    {
                        // Unadvises all remaining helpers before releasing the connection point.
                        foreach (IclSoapMessageEvents_SinkHelper sink in m_aEventSinkHelpers)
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
            // Invokes the finalizer body through reflection, which dispatches to this class's
            // override.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the same cleanup a second time.
            GC.SuppressFinalize(this);
        }

    }
}
