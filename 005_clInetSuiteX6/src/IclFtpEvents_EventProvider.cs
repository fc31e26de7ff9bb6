namespace clInetSuiteX6
{
    using System;
    using System.Security;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    // Managed event provider for the IclFtpEvents connection point

    sealed class IclFtpEvents_EventProvider : IclFtpEvents_Event, IDisposable
    {
        // Root object and connection point object for ActiveX control

        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscribed handler, across every event of this provider. It is null
        /// until the first add, and null again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add accessors test this field to decide whether Init must
        /// run, so it and the helper list are always set and cleared together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Constructor

        // Stores the connection point container

        public IclFtpEvents_EventProvider(Object container)
        {
            // The cast queries the container for IConnectionPointContainer. An object without that
            // interface therefore fails here with InvalidCastException, not on first subscription.
            // The connection point itself is looked up lazily.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        // Performs lazy initialization of the connection point

        private void Init()
        {
            // Find the connection point

            IConnectionPoint tmp_ConnectionPoint = null;
            // Interface ID of the outgoing event interface whose calls this provider relays.
            Guid tmp_Guid = new Guid("{923B0CE2-4625-4978-ADD4-F5EC40C20726}");
            // Throws a COM exception if the container exposes no such connection point. Both
            // fields stay unchanged in that case, so the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmp_ConnectionPoint;

            // Create new connection point helper ArrayList

            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add advises a separate sink helper, so each handler gets its own COM connection
        /// and cookie. The same delegate added twice makes two connections and needs two removes.
        /// </summary>
        public event IclFtpEvents_OnChangedEventHandler OnChanged
        {
            // defines connection to OnChanged event

            add
            {
                // Locking this serialises every add and remove accessor of every event, because
                // they all share the helper list and the connection point.
                Monitor.Enter(this);
                try
                {
                    // Runs Init on the first add, and again on the first add after the last
                    // handler was removed.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    // If Advise throws, nothing has been added to the list yet, so no helper is
                    // left without a connection.
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    // The cookie is kept so that remove can end exactly this sink's connection and
                    // no other.
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnChangedDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    // Exit runs in finally so that an exception from Init or Advise does not leave
                    // the lock held.
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnChanged event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A null list means nothing is connected. Removing a handler is then a no-op,
                    // as is removing a handler that was never added.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        // nCount is read before RemoveAt shrinks the list; the break below stops
                        // the loop from using the stale count.
                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            // This provider sets only this event's field on helpers made by this
                            // add, so helpers of other events never match here. Delegate equality
                            // compares target and method, so an equal but distinct delegate
                            // instance detaches the first matching subscription.
                            if (eventSinkHelper.m_OnChangedDelegate != null && eventSinkHelper.m_OnChangedDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
                                {
                                    // nCount <= 1 means the removed helper was the last one.
                                    // Unadvise has already run on the still-live connection point.
                                    // Releasing it and nulling both fields returns the provider to
                                    // its initial state, so the next add looks the connection
                                    // point up afresh.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                // Leave after the first match. The indices are stale after
                                // RemoveAt, and each remove undoes only one subscription.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnOpenDelegate. Each added handler is a
        /// separate connection, and each remove detaches only the first equal delegate.
        /// </summary>
        public event IclFtpEvents_OnOpenEventHandler OnOpen
        {
            // defines connection to OnOpen event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnOpenDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnOpen event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnOpenDelegate != null && eventSinkHelper.m_OnOpenDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnCloseDelegate. Each added handler is a
        /// separate connection, and each remove detaches only the first equal delegate.
        /// </summary>
        public event IclFtpEvents_OnCloseEventHandler OnClose
        {
            // defines connection to OnClose event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnCloseDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnClose event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnCloseDelegate != null && eventSinkHelper.m_OnCloseDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnGetCertificateDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnGetCertificateEventHandler OnGetCertificate
        {
            // defines connection to OnGetCertificate event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnGetCertificateDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnGetCertificate event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnGetCertificateDelegate != null && eventSinkHelper.m_OnGetCertificateDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnVerifyServerDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnVerifyServerEventHandler OnVerifyServer
        {
            // defines connection to OnVerifyServer event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnVerifyServerDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnVerifyServer event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnVerifyServerDelegate != null && eventSinkHelper.m_OnVerifyServerDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnSendCommandDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnSendCommandEventHandler OnSendCommand
        {
            // defines connection to OnSendCommand event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnSendCommandDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnSendCommand event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnSendCommandDelegate != null && eventSinkHelper.m_OnSendCommandDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnReceiveResponseDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnReceiveResponseEventHandler OnReceiveResponse
        {
            // defines connection to OnReceiveResponse event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnReceiveResponseDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnReceiveResponse event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnReceiveResponseDelegate != null && eventSinkHelper.m_OnReceiveResponseDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnProgressDelegate. Each added handler
        /// is a separate connection, and each remove detaches only the first equal delegate.
        /// </summary>
        public event IclFtpEvents_OnProgressEventHandler OnProgress
        {
            // defines connection to OnProgress event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnProgressDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnProgress event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnProgressDelegate != null && eventSinkHelper.m_OnProgressDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnCustomFtpProxyDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnCustomFtpProxyEventHandler OnCustomFtpProxy
        {
            // defines connection to OnCustomFtpProxy event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnCustomFtpProxyDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnCustomFtpProxy event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnCustomFtpProxyDelegate != null && eventSinkHelper.m_OnCustomFtpProxyDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Same add/remove scheme as OnChanged, keyed on m_OnDirectoryListingDelegate. Each added
        /// handler is a separate connection, and each remove detaches only the first equal
        /// delegate.
        /// </summary>
        public event IclFtpEvents_OnDirectoryListingEventHandler OnDirectoryListing
        {
            // defines connection to OnDirectoryListing event

            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // Create new IclFtpEvents_SinkHelper

                    IclFtpEvents_SinkHelper eventSinkHelper = new IclFtpEvents_SinkHelper();

                    // Advise the connection point, passing it our event sink helper

                    int nCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out nCookie);
                    eventSinkHelper.m_dwCookie = nCookie;

                    // Save the delegate in our event sink helper

                    eventSinkHelper.m_OnDirectoryListingDelegate = value;

                    // Store our event sink helper in our event sink helper ArrayList

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // removes connection to OnDirectoryListing event

            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Find event sink helper that matches delegate

                        int nCount = m_aEventSinkHelpers.Count;

                        for (int nCtr = 0; nCtr < nCount; ++nCtr)
                        {
                            IclFtpEvents_SinkHelper eventSinkHelper = (IclFtpEvents_SinkHelper)m_aEventSinkHelpers[nCtr];

                            if (eventSinkHelper.m_OnDirectoryListingDelegate != null && eventSinkHelper.m_OnDirectoryListingDelegate.Equals(value))
                            {
                                // Found matching event sink helper -> remove it

                                m_aEventSinkHelpers.RemoveAt(nCtr);

                                // Unadvise the connection point

                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                                // If that was the last event sink helper then
                                //   release the connection point and clean up.

                                if (nCount <= 1)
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
            }
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclFtpEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclFtpEvents_SinkHelper sink in m_aEventSinkHelpers)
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

        // Implements IDisposable

        public void Dispose()
        {
            // Runs the finalizer's cleanup now, then suppresses finalization.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
