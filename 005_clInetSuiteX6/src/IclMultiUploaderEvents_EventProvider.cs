/*
 * Bridges .NET event subscriptions onto a COM object's connection point for one event interface.
 * Every add_ accessor creates a fresh sink helper, advises it on the connection point and keeps it
 * with its cookie; every remove_ accessor finds the first helper holding an equal delegate,
 * unadvises it and drops it. The connection point is looked up lazily on the first add. It is
 * released when the last helper goes, so the next add looks it up again. All accessors, and the
 * finalizer that Dispose invokes, take the monitor on this instance, so they share the helper list
 * and connection point only under that lock.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IclMultiUploaderEvents_EventProvider : IclMultiUploaderEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards, by Init, which asks it for the
        /// connection point each time one is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, in subscription order. It is null before the
        /// first add and again after the last helper is removed. It becomes non-null only together
        /// with m_ConnectionPoint, in Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscription is active. The add accessors test this field, not the list,
        /// to decide whether Init must run. The finalizer tests it to decide whether there is
        /// anything to unadvise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// Callers hold the lock and call it only while m_ConnectionPoint is null. A second call
        /// would replace the list and lose track of helpers already advised.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The interface ID of the outgoing event interface. It must match what the container
            // exposes, or no connection point is found.
            Guid rriid = new Guid(new byte[] { 0x67, 0xc2, 0xd0, 0x5f, 0x19, 0xe3, 0x1b, 0x44, 0x93, 0x26, 0x27, 0x4f, 0xb4, 0x1, 0xcd, 0xeb });
            // The ComTypes declaration turns a failing HRESULT into an exception. In that case
            // neither field is assigned, so the add that called Init fails and the next add tries
            // the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref rriid, out pCP);
            m_ConnectionPoint = pCP;
            // Assigned only after the lookup returned, which keeps the rule that the list and the
            // connection point are both null or both set.
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Subscribes one handler. Each call, even with a handler already added, creates its own
        /// sink and its own Advise. Three adds of one handler give three cookies and need three
        /// removes.
        /// </summary>
        public void add_OnIsBusyChanged(IclMultiUploaderEvents_OnIsBusyChangedEventHandler value)
        {
            // Monitor.Enter sits inside a finally behind an empty try, so an asynchronous thread
            // abort cannot land between taking the lock and entering the try whose finally
            // releases it.
            try
            {
            }
            finally
            {
                Monitor.Enter(this);
            }
            try
            {
                // The first add, or the first after everything was removed, triggers the lookup.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // The helper carries the cookie and the handler for this one event; its other
                // delegate fields stay null.
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only key Unadvise accepts later. If Advise
                // throws, the helper is never listed and the finally still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnIsBusyChangedDelegate = value;
                // Appended at the end; removal scans from the front, so with duplicates the
                // earliest subscription is the one removed.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs on success and on any exception from Init or Advise, so the lock is never
                // left held.
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes one handler. Example: with an OnError helper and this helper listed, n is
        /// 2. Removing this one unadvises its cookie and leaves the connection point open for
        /// OnError. Removing that last one afterwards sees n equal to 1 and releases everything. An
        /// unknown handler, or a call with nothing subscribed, changes nothing.
        /// </summary>
        public void remove_OnIsBusyChanged(IclMultiUploaderEvents_OnIsBusyChangedEventHandler value)
        {
            try
            {
            }
            finally
            {
                // Same abort-proof lock entry as in the add accessors, on the same monitor.
                Monitor.Enter(this);
            }
            try
            {
                // Null when nothing was ever subscribed or the last helper was already removed;
                // the call then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before the loop. The loop stops right after its one RemoveAt,
                    // so this value never outlives the removal it predates.
                    int n = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < n; i++)
                    {
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers made for other events have a null field here and are skipped.
                        // Delegate equality needs the same target and method, so a new delegate
                        // built from the same method on the same object also matches.
                        if (((helper.m_OnIsBusyChangedDelegate != null) && helper.m_OnIsBusyChangedDelegate.Equals(value)))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // list no longer names that cookie.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // n is the count before the removal, so 1 means the list is now empty.
                            // The connection point is released and both fields go back to null,
                            // which makes the next add call Init.
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed; the loop must end here because the
                            // indices after i have shifted.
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
        /// Subscribes a status-change handler. It follows the add pattern above: lazy Init, one new
        /// advised helper per call, and its cookie kept for removal.
        /// </summary>
        public void add_OnStatusChanged(IclMultiUploaderEvents_OnStatusChangedEventHandler value)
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
                // Shares the connection point with every other event kind; subscribing here after
                // another event's add skips Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStatusChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the earliest helper whose status-change delegate equals value, unadvising its
        /// cookie. It releases the connection point only if that helper was the last of any kind.
        /// </summary>
        public void remove_OnStatusChanged(IclMultiUploaderEvents_OnStatusChangedEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers added through the other accessors leave this field null and fail
                        // this test.
                        if (((helper.m_OnStatusChangedDelegate != null) && helper.m_OnStatusChangedDelegate.Equals(value)))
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
        /// Subscribes a resource-info handler; a new helper is advised and listed on every call.
        /// </summary>
        public void add_OnGetResourceInfo(IclMultiUploaderEvents_OnGetResourceInfoEventHandler value)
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
                // True both before any subscription and after a remove emptied the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetResourceInfoDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a resource-info handler. A handler that was never added, or was already
        /// removed, leaves the list and connection point untouched.
        /// </summary>
        public void remove_OnGetResourceInfo(IclMultiUploaderEvents_OnGetResourceInfoEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnGetResourceInfoDelegate != null) && helper.m_OnGetResourceInfoDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Here n counts helpers for all events, so other subscriptions keep
                            // the connection point alive.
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
        /// Subscribes a data-item handler through its own sink and cookie, under the shared lock.
        /// </summary>
        public void add_OnDataItemProceed(IclMultiUploaderEvents_OnDataItemProceedEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                // Each Advise yields a distinct cookie, even for a handler already subscribed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataItemProceedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes one data-item handler; with the same delegate added twice, two calls are
        /// needed.
        /// </summary>
        public void remove_OnDataItemProceed(IclMultiUploaderEvents_OnDataItemProceedEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnDataItemProceedDelegate != null) && helper.m_OnDataItemProceedDelegate.Equals(value)))
                        {
                            // Unlisting comes first, so the next scan cannot find this helper
                            // again.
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
        /// Subscribes an error handler; the helper is listed only once Advise has succeeded.
        /// </summary>
        public void add_OnError(IclMultiUploaderEvents_OnErrorEventHandler value)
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
                // An exception from Init propagates to the caller once the finally has released
                // the lock.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnErrorDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the earliest error handler equal to value and unadvises it; the rest of the list
        /// keeps its order.
        /// </summary>
        public void remove_OnError(IclMultiUploaderEvents_OnErrorEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With two error handlers listed, n is 2 for the first remove and 1
                            // for the second, which releases the connection point.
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
        /// Subscribes a URL-parsing handler with the same lazy lookup and per-call Advise.
        /// </summary>
        public void add_OnUrlParsing(IclMultiUploaderEvents_OnUrlParsingEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUrlParsingDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a URL-parsing handler; it matches by delegate equality, not by reference.
        /// </summary>
        public void remove_OnUrlParsing(IclMultiUploaderEvents_OnUrlParsingEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnUrlParsingDelegate != null) && helper.m_OnUrlParsingDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Unadvise has already run for this cookie before the release, so no
                            // sink stays advised on a released connection point.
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
        /// Subscribes a change handler. Like every add, it never checks for a delegate already
        /// present.
        /// </summary>
        public void add_OnChanged(IclMultiUploaderEvents_OnChangedEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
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
        /// Unsubscribes a change handler. A null value never matches, because helpers holding a
        /// null delegate are skipped.
        /// </summary>
        public void remove_OnChanged(IclMultiUploaderEvents_OnChangedEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
        /// Subscribes a completion handler; the helper keeps its cookie so a later remove can
        /// unadvise exactly this subscription.
        /// </summary>
        public void add_OnProcessCompleted(IclMultiUploaderEvents_OnProcessCompletedEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProcessCompletedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a completion handler, releasing the connection point when no helpers of any
        /// kind remain.
        /// </summary>
        public void remove_OnProcessCompleted(IclMultiUploaderEvents_OnProcessCompletedEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnProcessCompletedDelegate != null) && helper.m_OnProcessCompletedDelegate.Equals(value)))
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
        /// Subscribes a certificate handler on its own advised helper.
        /// </summary>
        public void add_OnGetCertificate(IclMultiUploaderEvents_OnGetCertificateEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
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
        /// Unsubscribes a certificate handler; the scan stops at the first match.
        /// </summary>
        public void remove_OnGetCertificate(IclMultiUploaderEvents_OnGetCertificateEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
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
        /// Subscribes a prepare-item handler; it is the last add accessor and follows the same
        /// pattern.
        /// </summary>
        public void add_OnPrepareItemToPublish(IclMultiUploaderEvents_OnPrepareItemToPublishEventHandler value)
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
                IclMultiUploaderEvents_SinkHelper helper = new IclMultiUploaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPrepareItemToPublishDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a prepare-item handler and, when it was the only helper left, nulls both
        /// fields so a later add starts over with Init.
        /// </summary>
        public void remove_OnPrepareItemToPublish(IclMultiUploaderEvents_OnPrepareItemToPublishEventHandler value)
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
                        IclMultiUploaderEvents_SinkHelper helper = (IclMultiUploaderEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((helper.m_OnPrepareItemToPublishDelegate != null) && helper.m_OnPrepareItemToPublishDelegate.Equals(value)))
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
        /// The cast fails with InvalidCastException if the object does not implement
        /// IConnectionPointContainer. A null container is stored and makes the first add fail
        /// inside Init instead.
        /// </summary>
        public IclMultiUploaderEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclMultiUploaderEvents_EventProvider()
        {
            // Any exception from Unadvise or the release is swallowed, so the finalizer thread
            // never sees one; the remaining cleanup steps are skipped in that case.
            try
            {
                // Same monitor as the accessors, so cleanup cannot interleave with an add or
                // remove.
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        // Every helper still listed is unadvised, whichever event it was added
                        // for.
                        foreach (IclMultiUploaderEvents_SinkHelper sink in m_aEventSinkHelpers)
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
            // Object.Finalize is fetched by reflection and invoked on this instance; Invoke
            // dispatches virtually, so the finalizer body above is what runs.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer again once Dispose has
            // already done the cleanup.
            GC.SuppressFinalize(this);
        }

    }

}
