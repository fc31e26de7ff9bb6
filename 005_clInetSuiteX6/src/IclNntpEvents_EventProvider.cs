/*
 * Connects managed delegates to the COM object's outgoing events through the COM connection point
 * protocol. The constructor stores the object as an IConnectionPointContainer, and the first add_
 * call runs Init, which looks up the connection point and creates the helper list. Each add_ wraps
 * one delegate in its own new sink helper, advises that helper, and keeps the returned cookie.
 * Each remove_ unadvises the first helper holding an equal delegate of its kind, and when that was
 * the last helper it also releases the connection point, so the next add starts from Init again.
 * Every add_ and remove_ method and the finalizer lock on the provider instance, because they
 * share m_ConnectionPoint and the helper list; Dispose runs the finalizer's cleanup at once.
 */
#pragma warning disable 1591

namespace clInetSuiteX6
{
    internal sealed partial class IclNntpEvents_EventProvider : IclNntpEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per attached handler, in the order they were added, and each holds
        /// a live advise cookie. It is null before the first add and again after the last remove or
        /// finalization.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is set up: add_ methods test this field to decide whether to
        /// call Init, while remove_ methods test the list instead.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, while they hold the lock and m_ConnectionPoint is null.
        /// It replaces the helper list with a new, empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The interface identifier passed to FindConnectionPoint is built from these 16 bytes;
            // the Guid byte-array constructor requires exactly 16.
            System.Guid g = new System.Guid(new byte[] { 202, 151, 55, 213, 26, 131, 171, 71, 183, 12, 69, 203, 97, 240, 174, 170 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            // Both fields are assigned only after FindConnectionPoint returns, so a lookup that
            // throws leaves the provider uninitialised, and the next add tries again.
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Attaches one OnChanged handler by giving it its own COM connection; the other add_
        /// methods below follow the same steps and differ only in the delegate field they fill.
        /// </summary>
        public void add_OnChanged(IclNntpEvents_OnChangedEventHandler a)
        {
            // Locks on this instance, the same monitor the finalizer takes with lock(this), so
            // adds, removes and cleanup never interleave.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on first use, and again after the last handler was removed or the provider
                // was finalized, since both paths set the field to null.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                // A fresh helper is made for every call, even for a delegate already attached, so
                // adding the same delegate twice creates two connections and needs two removes.
                IclNntpEvents_SinkHelper helper = new IclNntpEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that identifies this connection; the delegate is
                // stored on the helper just after.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept so that remove_ and the finalizer can unadvise exactly this
                // connection later.
                helper.m_dwCookie = cookie;
                helper.m_OnChangedDelegate = a;
                // The helper joins the list only after Advise succeeded, so if Advise throws, the
                // list still matches the advised connections.
                this.m_aEventSinkHelpers.Add(helper);
            }

            finally
            {
                // Runs even when Init or Advise throws, so a failed add never leaves the monitor
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one OnChanged handler; the other remove_ methods below match this one except
        /// for the delegate field they compare.
        /// </summary>
        public void remove_OnChanged(IclNntpEvents_OnChangedEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is attached or cleanup already ran, so removing is
                // then a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is taken before any removal; it serves as the loop bound and as the
                    // test for whether the matched helper is the last one.
                    int i = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the do-while loop, which would otherwise read index 0 of an empty
                    // list.
                    if ((index < i))
                    {
                        do
                        {
                            IclNntpEvents_SinkHelper helper = ((IclNntpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created for OnChanged have this field set, so helpers
                            // of other events are skipped. Delegate.Equals matches on the same
                            // target and method, and a null argument never matches.
                            bool b = ((helper.m_OnChangedDelegate != null) && helper.m_OnChangedDelegate.Equals(a));
                            if ((b != false))
                            {
                                // The helper leaves the list before its connection is unadvised;
                                // the loop breaks right after, so the index shift caused by
                                // RemoveAt never affects the search.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with three helpers, i is 3, two remain after removal,
                                // and the connection point is kept. With one helper, i is 1, the
                                // list is now empty, and cleanup follows.
                                if ((i > 1))
                                {
                                    break;
                                }
                                // Drops the runtime wrapper's reference to the connection point.
                                // Nulling both fields makes the next add_ call Init afresh and
                                // turns later removes into no-ops.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // When no helper matches, the loop ends having changed nothing, and no
                            // error is raised.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnOpen field.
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
                            // Matches only helpers whose OnOpen field is set and equal to the
                            // argument.
                            bool b = ((helper.m_OnOpenDelegate != null) && helper.m_OnOpenDelegate.Equals(a));
                            if ((b != false))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With more than one helper before removal, the connection point
                                // stays; with exactly one, it is released below.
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
        /// Same steps as add_OnChanged, for OnClose handlers.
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
        /// Removes at most one OnClose helper per call, the first equal one in list order.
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
        /// Same steps as add_OnChanged; the stored handler takes ref parameters, so what it assigns
        /// to them is marshaled back through the COM call.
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
        /// Same search-and-unadvise steps as remove_OnChanged, comparing the OnGetCertificate
        /// field.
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
        /// Same steps as add_OnChanged, for handlers that can report a verification result through
        /// their ref bool.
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
        /// Same as remove_OnChanged, comparing the OnVerifyServer field.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnSendCommand field.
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
        /// Same as remove_OnChanged, comparing the OnSendCommand field.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnReceiveResponse field.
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
        /// Same as remove_OnChanged, comparing the OnReceiveResponse field.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnProgress field.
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
        /// Same as remove_OnChanged, comparing the OnProgress field.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnGetGroupInfo field.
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
        /// Same as remove_OnChanged, comparing the OnGetGroupInfo field.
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
        /// Same steps as add_OnChanged, storing the delegate in the OnGroupOverview field.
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
        /// Same as remove_OnChanged, comparing the OnGroupOverview field; it is the last of the
        /// paired add/remove methods.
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
        /// Makes no connection yet; the lookup waits until the first handler is added.
        /// </summary>
        public IclNntpEvents_EventProvider(object a)
        {
            // The cast throws InvalidCastException when the object does not support
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }

        /// <summary>
        /// Unadvises every sink still attached and releases the connection point. Dispose runs it,
        /// and so does the garbage collector for a provider that was never disposed.
        /// </summary>
        ~IclNntpEvents_EventProvider()
        {
            // Every exception raised during cleanup is caught and ignored, so a failing Unadvise
            // neither escapes Dispose nor the finalizer thread, and any helpers after it stay
            // advised.
            try
            {
                lock (this)
                {
                    // Null means Init never ran, the last handler was already removed, or cleanup
                    // already happened; a second run, such as finalization after Dispose, then
                    // does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // Unadvises every remaining helper by its stored cookie, in the order the
                        // helpers were added.
                        foreach (IclNntpEvents_SinkHelper sink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        // Clearing both fields matches the state after the last remove, so any
                        // later add_ starts over with Init.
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
        /// Reflection fetches the protected Object.Finalize, and Invoke dispatches virtually to
        /// this class's finalizer, so Dispose performs the same unadvise-and-release cleanup
        /// immediately and under the same lock.
        /// </summary>
        public void Dispose()
        {
            // Finalize is the finalizer declared above.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer again; even if it ran, the
            // null check would make it a no-op.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
