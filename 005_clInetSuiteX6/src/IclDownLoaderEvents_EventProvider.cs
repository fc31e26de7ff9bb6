/*
 * Connects .NET delegates to a COM source object's outgoing event interface. The constructor
 * stores the source as a connection point container, and the first add_ call for any event runs
 * Init to look up the connection point and start an empty sink list. Each add_ call creates its
 * own sink helper carrying only that handler, advises it to get a cookie, and keeps it in the
 * list. Each remove_ call unadvises the first helper holding an equal delegate and releases the
 * connection point when the list empties. The finalizer, also run by Dispose, unadvises whatever
 * remains, and all these steps lock on the provider.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace clInetSuiteX6
{
    /// <summary>
    /// Implements the event interface through add_/remove_ pairs named like event accessors, one
    /// pair for each delegate type. All ten pairs share one connection point and one list.
    /// </summary>
    internal sealed class IclDownLoaderEvents_EventProvider : IclDownLoaderEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object, set once in the constructor; Init queries it again each time the
        /// connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, one per added handler and of any event kind; null before
        /// the first add and again after the last remove or cleanup.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not initialised; add_ methods test it to decide whether to call Init, and
        /// remove and cleanup set it back to null together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint tmp = null;

            // Interface identifier of the outgoing event interface; it selects which of the
            // container's connection points is used.
            Guid g = new Guid(new byte[] { 
                0x36, 0xE1, 0x91, 0x0C, 0xFA, 0x8D, 0x85, 0x45,
                0x81, 0x44, 0x68, 0xD8, 0x8A, 0x08, 0xD5, 0x01
            });
            // A failure HRESULT surfaces as an exception here, leaving m_ConnectionPoint null so
            // that a later add_ call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // Init runs only while m_ConnectionPoint is null, and the shown paths null it together
            // with the list, so no advised helper is lost here.
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnIsBusyChanged(IclDownLoaderEvents_OnIsBusyChangedEventHandler handler)
        {
            // Locking on the provider serialises this with every other add_/remove_ call and with
            // the finalizer, so Init cannot run twice and the list is not changed while it is
            // being searched.
            lock (this)
            {
                // Lazy setup: the first subscription, or the first after the last one was removed,
                // finds the connection point.
                if (m_ConnectionPoint == null) Init();
                // A new helper for each handler, even for a duplicate delegate; its other delegate
                // fields stay null, so it forwards only this one event.
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the source and returns the cookie that Unadvise
                // needs later; if Advise throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnIsBusyChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Searches the list in insertion order and detaches only the first helper whose delegate
        /// equals handler. Adding the same handler twice needs two removes, and an unknown handler
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnIsBusyChanged(IclDownLoaderEvents_OnIsBusyChangedEventHandler handler)
        {
            lock (this)
            {
                // Nothing has been added yet, or everything was already removed or cleaned up.
                if (m_aEventSinkHelpers == null) return;
                // Count is read once before the loop; the loop breaks right after RemoveAt, so the
                // shifted indices are never read.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method and object matches. Helpers created for other events have null
                    // here and are skipped.
                    if ((null != helper.m_OnIsBusyChangedDelegate) && (helper.m_OnIsBusyChangedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty.
                        // Example: with two helpers, removing one sees count 2 and keeps the
                        // connection point; removing the other sees count 1 and releases it.
                        if (count == 1)
                        {
                            // Drops this wrapper's reference to the connection point; the next
                            // add_ call runs Init to look it up anew.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnIsBusyChanged; the helper passes the EclProcessStatus value from the
        /// source straight to the handler.
        /// </summary>
        public void add_OnStatusChanged(IclDownLoaderEvents_OnStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Matches only helpers whose status delegate is set, so a handler registered for another
        /// event can never be detached here.
        /// </summary>
        public void remove_OnStatusChanged(IclDownLoaderEvents_OnStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnStatusChangedDelegate) && (helper.m_OnStatusChangedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The list mixes all event kinds, so the connection point is released only
                        // when no helper of any kind remains. Example: with one OnError and one
                        // OnStatusChanged subscription, removing the status handler sees count 2
                        // and keeps it.
                        if (count == 1)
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
        /// <summary>
        /// Subscriptions for different events reuse the same connection point once Init has run;
        /// only the first one pays for the lookup.
        /// </summary>
        public void add_OnGetResourceInfo(IclDownLoaderEvents_OnGetResourceInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetResourceInfoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_OnGetResourceInfo(IclDownLoaderEvents_OnGetResourceInfoEventHandler handler)
        {
            lock (this)
            {
                // The finalizer also nulls the list, so a remove after Dispose returns here
                // without touching the source.
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnGetResourceInfoDelegate) && (helper.m_OnGetResourceInfoDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// After Dispose, m_ConnectionPoint is null, so an add_ call here runs Init again and
        /// subscribes anew on the stored container.
        /// </summary>
        public void add_OnDataItemProceed(IclDownLoaderEvents_OnDataItemProceedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper passes both the IclResourceInfo and IclResourceStateItem arguments to
                // this handler unchanged.
                helper.m_OnDataItemProceedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_OnDataItemProceed(IclDownLoaderEvents_OnDataItemProceedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnDataItemProceedDelegate) && (helper.m_OnDataItemProceedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Each handler costs one Advise, so the source holds one sink per handler rather than one
        /// per provider.
        /// </summary>
        public void add_OnError(IclDownLoaderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Example: adding h twice makes two helpers; one remove_OnError(h) unadvises the first,
        /// and the second keeps receiving errors until remove_OnError(h) is called again.
        /// </summary>
        public void remove_OnError(IclDownLoaderEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnErrorDelegate) && (helper.m_OnErrorDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie stored when this helper was advised; it
                        // identifies the helper to the source.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// The helper hands the IclUrlComponents object from the source to this handler as it is.
        /// </summary>
        public void add_OnUrlParsing(IclDownLoaderEvents_OnUrlParsingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUrlParsingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_OnUrlParsing(IclDownLoaderEvents_OnUrlParsingEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnUrlParsingDelegate) && (helper.m_OnUrlParsingDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only the first match is handled before the break, so at most one
                        // subscription ends per call.
                        if (count == 1)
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
        /// <summary>
        /// Like the other argument-less events, this handler is invoked with nothing passed from
        /// the source.
        /// </summary>
        public void add_OnChanged(IclDownLoaderEvents_OnChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// If handler is null, no helper matches, because the test requires a non-null stored
        /// delegate before comparing.
        /// </summary>
        public void remove_OnChanged(IclDownLoaderEvents_OnChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnChangedDelegate) && (helper.m_OnChangedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// The connection point may have been released by an earlier remove; the null check
        /// re-creates it here.
        /// </summary>
        public void add_OnProcessCompleted(IclDownLoaderEvents_OnProcessCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProcessCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// When count reaches 1 here, the connection point and the list are both cleared, leaving
        /// the provider as it was right after construction.
        /// </summary>
        public void remove_OnProcessCompleted(IclDownLoaderEvents_OnProcessCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnProcessCompletedDelegate) && (helper.m_OnProcessCompletedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Any certificate and flag values the handler assigns through ref go back through the
        /// helper to the source's call.
        /// </summary>
        public void add_OnGetCertificate(IclDownLoaderEvents_OnGetCertificateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetCertificateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The handler must equal the one passed to add_OnGetCertificate; a different delegate
        /// instance over the same method and target also matches.
        /// </summary>
        public void remove_OnGetCertificate(IclDownLoaderEvents_OnGetCertificateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnGetCertificateDelegate) && (helper.m_OnGetCertificateDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// The handler receives the IclReadonlyStrings object from the source as it is.
        /// </summary>
        public void add_OnDataTextProceed(IclDownLoaderEvents_OnDataTextProceedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                IclDownLoaderEvents_SinkHelper helper = new IclDownLoaderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataTextProceedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removal order does not matter; whichever handler is removed last triggers the release of
        /// the connection point.
        /// </summary>
        public void remove_OnDataTextProceed(IclDownLoaderEvents_OnDataTextProceedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IclDownLoaderEvents_SinkHelper helper = (IclDownLoaderEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != helper.m_OnDataTextProceedDelegate) && (helper.m_OnDataTextProceedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// The cast requires container to implement IConnectionPointContainer and throws
        /// InvalidCastException otherwise; no connection point is looked up until the first add_
        /// call.
        /// </summary>
        public IclDownLoaderEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclDownLoaderEvents_EventProvider()
        {
            // An exception from any Unadvise or from the release ends cleanup at that point and is
            // discarded, so the finalizer thread never sees it.
            try
            {
                lock (this)
                {
                    // Null means the provider was never initialised or is already cleaned up,
                    // which makes a second Dispose do nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Every helper is unadvised, whichever event it carries, using the cookie
                        // stored when it was added.
                        foreach (IclDownLoaderEvents_SinkHelper sink in m_aEventSinkHelpers)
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
        /// Runs this type's finalizer body through reflection, then stops the garbage collector
        /// from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // Finalize is the compiled name of the destructor, a non-public instance method
            // declared on this sealed type.
            MethodInfo finalize = GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic);
            finalize.Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
