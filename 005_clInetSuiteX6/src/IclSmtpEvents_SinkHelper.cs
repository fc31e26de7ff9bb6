#pragma warning disable 1591

namespace clInetSuiteX6
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclSmtpEvents_SinkHelper : clInetSuiteX6.IclSmtpEvents
    {
        
        public clInetSuiteX6.IclSmtpEvents_OnChangedEventHandler m_OnChangedDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnOpenEventHandler m_OnOpenDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnCloseEventHandler m_OnCloseDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
        
        public clInetSuiteX6.IclSmtpEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        /// <summary>
        /// Holds the connection cookie. The constructor sets it to 0, and whoever registers the
        /// sink stores the real value here.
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
        /// Both arguments are passed by ref, so a handler can supply a certificate or set cancel,
        /// and the caller sees the change. With no handler, both stay as they were passed in.
        /// </summary>
        public void OnGetCertificate(ref clInetSuiteX6.IclCertificate certificate, ref bool cancel)
        {
            if ((this.m_OnGetCertificateDelegate != null))
            {
                this.m_OnGetCertificateDelegate(ref certificate, ref cancel);
            }
        }
        
        /// <summary>
        /// Only cancel is by ref. The handler can read the certificate, email and status but cannot
        /// replace them for the caller.
        /// </summary>
        public void OnVerifyServer(clInetSuiteX6.IclCertificate certificate, string email, int status, ref bool cancel)
        {
            if ((this.m_OnVerifyServerDelegate != null))
            {
                this.m_OnVerifyServerDelegate(certificate, email, status, ref cancel);
            }
        }
        
        public void OnSendCommand(string cmd)
        {
            if ((this.m_OnSendCommandDelegate != null))
            {
                this.m_OnSendCommandDelegate(cmd);
            }
        }
        
        public void OnReceiveResponse(clInetSuiteX6.IclReadonlyStrings res)
        {
            if ((this.m_OnReceiveResponseDelegate != null))
            {
                this.m_OnReceiveResponseDelegate(res);
            }
        }
        
        public void OnProgress(int progress, int progressMax)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(progress, progressMax);
            }
        }
        
        /// <summary>
        /// Starts with every delegate null and the cookie at 0, so each callback is a no-op until a
        /// field is assigned.
        /// </summary>
        internal IclSmtpEvents_SinkHelper()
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
        }
    }
}

#pragma warning restore 1591
