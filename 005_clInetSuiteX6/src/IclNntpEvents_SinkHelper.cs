/*
 * Receives NNTP client events through the IclNntpEvents interface and passes each one to the
 * matching public delegate field; when that field is null, the event does nothing. The ten event
 * methods pair one-to-one with the ten delegate fields, and arguments pass through unchanged.
 * Handler-set values of ref arguments flow back to the caller. The fields are public and are set
 * from outside; apart from the constructor, this class never writes them. Warning 1591 is
 * suppressed so the public members need no XML documentation.
 */
#pragma warning disable 1591

namespace clInetSuiteX6
{
    /// <summary>
    /// FHidden keeps the class out of type-library browsing. ClassInterfaceType.None stops a class
    /// interface from being generated, so COM reaches the object only through the interfaces it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclNntpEvents_SinkHelper : IclNntpEvents
    {

        /// <summary>
        /// Each event has one delegate field, and a null field means that event is dropped
        /// silently. Plain assignment replaces any earlier handler, while += would combine several
        /// handlers into one delegate.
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
        /// Connection cookie, set to 0 by the constructor and otherwise neither read nor written in
        /// this class.
        /// </summary>
        public int m_dwCookie;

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
        /// Both arguments are ref, so a handler may replace the certificate or flip the flag, and
        /// the COM caller sees the new values. With no handler, both come back exactly as passed
        /// in.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b)
        {
            if ((this.m_OnGetCertificateDelegate != null))
            {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }

        /// <summary>
        /// Only d is passed by reference; the other three reach the handler as plain values, so
        /// changes to them stay inside the handler.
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
        /// All nine arguments are forwarded in the same order, with no checks or conversions.
        /// </summary>
        public void OnGroupOverview(int a, string b, string c, string d, string e, IclReadonlyStrings f, int g, int h, string i)
        {
            if ((this.m_OnGroupOverviewDelegate != null))
            {
                this.m_OnGroupOverviewDelegate(a, b, c, d, e, f, g, h, i);
            }
        }

        /// <summary>
        /// Being internal, the constructor lets only code in this assembly create a sink. The zero
        /// and null assignments repeat the CLR defaults and leave every event unhandled until the
        /// fields are set.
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
}
#pragma warning restore 1591
