#pragma warning disable 1591

namespace clInetSuiteX6
{

    /// <summary>
    /// COM sink for the newsgroup events. Hiding it keeps it out of type browsers, and with no
    /// class interface COM sees only IclNntpEvents. Each instance is advised for exactly one .NET
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclNntpEvents_SinkHelper : IclNntpEvents
    {

        /// <summary>
        /// A helper holds at most one non-null delegate: the one set by the add_ method that
        /// created it. The other delegate fields stay null for its whole life.
        /// </summary>
        public IclNntpEvents_OnChangedEventHandler m_OnChangedDelegate;

        public IclNntpEvents_OnOpenEventHandler m_OnOpenDelegate;

        public IclNntpEvents_OnCloseEventHandler m_OnCloseDelegate;

        public IclNntpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

        public IclNntpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

        public IclNntpEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;

        public IclNntpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

        public IclNntpEvents_OnProgressEventHandler m_OnProgressDelegate;

        public IclNntpEvents_OnGetGroupInfoEventHandler m_OnGetGroupInfoDelegate;

        public IclNntpEvents_OnGroupOverviewEventHandler m_OnGroupOverviewDelegate;

        /// <summary>
        /// Token returned by IConnectionPoint.Advise. The remove_ methods pass it to Unadvise, so
        /// it must keep the value Advise returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source calls every advised sink for every event, so each helper receives all ten
        /// callbacks. The null check turns the events this helper was not created for into no-ops.
        /// </summary>
        public void OnChanged()
        {
            if ((this.m_OnChangedDelegate != null))
            {
                this.m_OnChangedDelegate();
            }
        }

        public void OnOpen()
        {
            if ((this.m_OnOpenDelegate != null))
            {
                this.m_OnOpenDelegate();
            }
        }

        public void OnClose()
        {
            if ((this.m_OnCloseDelegate != null))
            {
                this.m_OnCloseDelegate();
            }
        }

        /// <summary>
        /// Both parameters are ref, so a certificate or flag set by the handler flows back to the
        /// COM caller. With no handler attached, they return unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b)
        {
            if ((this.m_OnGetCertificateDelegate != null))
            {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }

        /// <summary>
        /// Only d is ref. It is the one value a handler can hand back to the caller.
        /// </summary>
        public void OnVerifyServer(IclCertificate a, string b, int c, ref bool d)
        {
            if ((this.m_OnVerifyServerDelegate != null))
            {
                this.m_OnVerifyServerDelegate(a, b, c, ref d);
            }
        }

        public void OnSendCommand(string a)
        {
            if ((this.m_OnSendCommandDelegate != null))
            {
                this.m_OnSendCommandDelegate(a);
            }
        }

        public void OnReceiveResponse(IclReadonlyStrings a)
        {
            if ((this.m_OnReceiveResponseDelegate != null))
            {
                this.m_OnReceiveResponseDelegate(a);
            }
        }

        public void OnProgress(int a, int b)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(a, b);
            }
        }

        public void OnGetGroupInfo(IclNewsGroupInfo a)
        {
            if ((this.m_OnGetGroupInfoDelegate != null))
            {
                this.m_OnGetGroupInfoDelegate(a);
            }
        }

        /// <summary>
        /// The nine arguments are passed through in the same order the COM interface delivers them.
        /// The handler signature must keep that order.
        /// </summary>
        public void OnGroupOverview(int a, string b, string c, string d, string e, IclReadonlyStrings f, int g, int h, string i)
        {
            if ((this.m_OnGroupOverviewDelegate != null))
            {
                this.m_OnGroupOverviewDelegate(a, b, c, d, e, f, g, h, i);
            }
        }

        /// <summary>
        /// Internal, so only providers in this assembly create helpers. The cookie starts at zero
        /// and every delegate at null until an add_ method fills in one of them.
        /// </summary>
        internal IclNntpEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangedDelegate = null;
            this.m_OnOpenDelegate = null;
            this.m_OnCloseDelegate = null;
            this.m_OnGetCertificateDelegate = null;
            this.m_OnVerifyServerDelegate = null;
            this.m_OnSendCommandDelegate = null;
            this.m_OnReceiveResponseDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnGetGroupInfoDelegate = null;
            this.m_OnGroupOverviewDelegate = null;
        }
    }

    internal sealed partial class IclNntpEvents_EventProvider : IclNntpEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Set once by the constructor. Init queries it for the connection point every time the
        /// connection has to be re-established.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per add_ call, in subscription order. It is null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is live. The add_ methods use that as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It only runs under the lock while m_ConnectionPoint is null. If FindConnectionPoint
        /// throws, both fields keep their old values and the calling add_ fails without registering
        /// anything.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID of the outgoing event interface, given in Guid(byte[]) layout.
            // Reordering the bytes changes the ID.
            System.Guid g = new System.Guid(new byte[] { 202, 151, 55, 213, 26, 131, 171, 71, 183, 12, 69, 203, 97, 240, 174, 170 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnChanged(IclNntpEvents_OnChangedEventHandler a)
        {
            // Locks on the provider instance itself. All add_ and remove_ calls for every event
            // are serialized against each other and against any other code that locks on this
            // object.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                // A separate helper and cookie for every handler. Adding the same delegate twice
                // creates two sinks, and it is then called twice per event.
                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper has not been stored yet, so nothing needs undoing.
                // The connection point found by Init stays in place for the next attempt.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is set after Advise. A callback arriving before this line hits the
                // helper's null check and does nothing.
                helper.m_OnChangedDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate equals a, so a handler added twice needs
        /// two removes. An unknown or null a leaves everything as it was.
        /// </summary>
        public void remove_OnChanged(IclNntpEvents_OnChangedEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added or after the last handler was removed. Removing
                // is then a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // i is the count before any removal. The loop bound stays fixed, which holds
                    // only because the loop exits right after the first removal.
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method. A new delegate built
                            // from the same method and object therefore still matches the stored
                            // one.
                            bool b = ((helper.m_OnChangedDelegate != null) && helper.m_OnChangedDelegate.Equals(a));
                            if ((b != false))
                            {
                                // The helper is taken off the list before Unadvise. If Unadvise
                                // throws, the helper is already gone from the list and its cookie
                                // is lost.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // i > 1 means other helpers remain, so the connection point stays.
                                // For example, with 3 handlers, removing one leaves 2 and keeps
                                // the connection. With 1 handler, the list empties and the release
                                // below runs.
                                if ((i > 1))
                                {
                                    break;
                                }
                                // The last helper is gone. Release the connection point and null
                                // both fields, so the next add_ calls Init again and gets a fresh
                                // connection point and list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnOpen.
        /// </summary>
        public void add_OnOpen(IclNntpEvents_OnOpenEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnOpenDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnOpenDelegate. Removing the last helper
        /// of any event type releases the shared connection point.
        /// </summary>
        public void remove_OnOpen(IclNntpEvents_OnOpenEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnOpenDelegate != null) && helper.m_OnOpenDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnClose.
        /// </summary>
        public void add_OnClose(IclNntpEvents_OnCloseEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnCloseDelegate.
        /// </summary>
        public void remove_OnClose(IclNntpEvents_OnCloseEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnCloseDelegate != null) && helper.m_OnCloseDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The helper passes the ref arguments through, so this
        /// handler's answer reaches the COM caller.
        /// </summary>
        public void add_OnGetCertificate(IclNntpEvents_OnGetCertificateEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetCertificateDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnGetCertificateDelegate.
        /// </summary>
        public void remove_OnGetCertificate(IclNntpEvents_OnGetCertificateEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnGetCertificateDelegate != null) && helper.m_OnGetCertificateDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The helper forwards OnVerifyServer and returns the
        /// handler's ref result.
        /// </summary>
        public void add_OnVerifyServer(IclNntpEvents_OnVerifyServerEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnVerifyServerDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnVerifyServerDelegate.
        /// </summary>
        public void remove_OnVerifyServer(IclNntpEvents_OnVerifyServerEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnVerifyServerDelegate != null) && helper.m_OnVerifyServerDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnSendCommand.
        /// </summary>
        public void add_OnSendCommand(IclNntpEvents_OnSendCommandEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSendCommandDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnSendCommandDelegate.
        /// </summary>
        public void remove_OnSendCommand(IclNntpEvents_OnSendCommandEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnSendCommandDelegate != null) && helper.m_OnSendCommandDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnReceiveResponse.
        /// </summary>
        public void add_OnReceiveResponse(IclNntpEvents_OnReceiveResponseEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnReceiveResponseDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnReceiveResponseDelegate.
        /// </summary>
        public void remove_OnReceiveResponse(IclNntpEvents_OnReceiveResponseEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnReceiveResponseDelegate != null) && helper.m_OnReceiveResponseDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnProgress.
        /// </summary>
        public void add_OnProgress(IclNntpEvents_OnProgressEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnProgressDelegate.
        /// </summary>
        public void remove_OnProgress(IclNntpEvents_OnProgressEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnProgressDelegate != null) && helper.m_OnProgressDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnGetGroupInfo.
        /// </summary>
        public void add_OnGetGroupInfo(IclNntpEvents_OnGetGroupInfoEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetGroupInfoDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnGetGroupInfoDelegate.
        /// </summary>
        public void remove_OnGetGroupInfo(IclNntpEvents_OnGetGroupInfoEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnGetGroupInfoDelegate != null) && helper.m_OnGetGroupInfoDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnChanged. The new helper forwards only OnGroupOverview.
        /// </summary>
        public void add_OnGroupOverview(IclNntpEvents_OnGroupOverviewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGroupOverviewDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as remove_OnChanged, matching on m_OnGroupOverviewDelegate.
        /// </summary>
        public void remove_OnGroupOverview(IclNntpEvents_OnGroupOverviewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            bool b = ((helper.m_OnGroupOverviewDelegate != null) && helper.m_OnGroupOverviewDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((i > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < i));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// a must be a COM object that implements IConnectionPointContainer. Otherwise the cast
        /// throws InvalidCastException here, before any handler exists. No connection point is
        /// looked up until the first add_.
        /// </summary>
        public IclNntpEvents_EventProvider(object a)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclNntpEvents_EventProvider()
        {
            try
            {
                lock (this)
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IclNntpEvents_SinkHelper sink in m_aEventSinkHelpers)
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
            // Finalize is the finalizer declared above.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing after the explicit call keeps the garbage collector from running the
            // finalizer a second time.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM sink for the downloader events. It uses the same scheme as the newsgroup sink: hidden,
    /// no class interface, one instance per handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclDownLoaderEvents_SinkHelper : IclDownLoaderEvents
    {

        /// <summary>
        /// At most one of these delegates is non-null per helper, namely the one its creating add_
        /// method assigned.
        /// </summary>
        public IclDownLoaderEvents_OnIsBusyChangedEventHandler m_OnIsBusyChangedDelegate;

        public IclDownLoaderEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;

        public IclDownLoaderEvents_OnGetResourceInfoEventHandler m_OnGetResourceInfoDelegate;

        public IclDownLoaderEvents_OnDataItemProceedEventHandler m_OnDataItemProceedDelegate;

        public IclDownLoaderEvents_OnErrorEventHandler m_OnErrorDelegate;

        public IclDownLoaderEvents_OnUrlParsingEventHandler m_OnUrlParsingDelegate;

        public IclDownLoaderEvents_OnChangedEventHandler m_OnChangedDelegate;

        public IclDownLoaderEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;

        public IclDownLoaderEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

        public IclDownLoaderEvents_OnDataTextProceedEventHandler m_OnDataTextProceedDelegate;

        /// <summary>
        /// Advise token for this helper. Unadvise needs exactly this value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every advised helper receives every downloader event. The null check drops the ones this
        /// helper was not created for.
        /// </summary>
        public void OnIsBusyChanged()
        {
            if ((this.m_OnIsBusyChangedDelegate != null))
            {
                this.m_OnIsBusyChangedDelegate();
            }
        }

        public void OnStatusChanged(EclProcessStatus a)
        {
            if ((this.m_OnStatusChangedDelegate != null))
            {
                this.m_OnStatusChangedDelegate(a);
            }
        }

        public void OnGetResourceInfo(IclResourceInfo a)
        {
            if ((this.m_OnGetResourceInfoDelegate != null))
            {
                this.m_OnGetResourceInfoDelegate(a);
            }
        }

        public void OnDataItemProceed(IclResourceInfo a, IclResourceStateItem b)
        {
            if ((this.m_OnDataItemProceedDelegate != null))
            {
                this.m_OnDataItemProceedDelegate(a, b);
            }
        }

        /// <summary>
        /// The string and int reach the handler exactly as the component passed them.
        /// </summary>
        public void OnError(string a, int b)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(a, b);
            }
        }

        public void OnUrlParsing(IclUrlComponents a)
        {
            if ((this.m_OnUrlParsingDelegate != null))
            {
                this.m_OnUrlParsingDelegate(a);
            }
        }

        public void OnChanged()
        {
            if ((this.m_OnChangedDelegate != null))
            {
                this.m_OnChangedDelegate();
            }
        }

        public void OnProcessCompleted()
        {
            if ((this.m_OnProcessCompletedDelegate != null))
            {
                this.m_OnProcessCompletedDelegate();
            }
        }

        /// <summary>
        /// Both parameters are ref, so a certificate or flag set by the handler goes back to the
        /// COM caller. With no handler attached, they return unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b)
        {
            if ((this.m_OnGetCertificateDelegate != null))
            {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }

        public void OnDataTextProceed(IclReadonlyStrings a)
        {
            if ((this.m_OnDataTextProceedDelegate != null))
            {
                this.m_OnDataTextProceedDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. The cookie starts at zero and
        /// every delegate at null until one is assigned.
        /// </summary>
        internal IclDownLoaderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnIsBusyChangedDelegate = null;
            this.m_OnStatusChangedDelegate = null;
            this.m_OnGetResourceInfoDelegate = null;
            this.m_OnDataItemProceedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnUrlParsingDelegate = null;
            this.m_OnChangedDelegate = null;
            this.m_OnProcessCompletedDelegate = null;
            this.m_OnGetCertificateDelegate = null;
            this.m_OnDataTextProceedDelegate = null;
        }
    }
}
#pragma warning restore 1591
