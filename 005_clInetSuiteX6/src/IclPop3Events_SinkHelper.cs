/*
 * Receives event calls from a COM object through the IclPop3Events interface and hands each one to
 * a .NET delegate kept in a matching public field. Each event method checks only its own field and
 * returns without doing anything when that field is null, so an instance with a single delegate
 * set ignores every other event. The cookie field is public, starts at zero and is never read
 * inside the class.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IclPop3Events_SinkHelper : IclPop3Events {
        
        public IclPop3Events_OnChangedEventHandler m_OnChangedDelegate;
        
        public IclPop3Events_OnOpenEventHandler m_OnOpenDelegate;
        
        public IclPop3Events_OnCloseEventHandler m_OnCloseDelegate;
        
        public IclPop3Events_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        
        public IclPop3Events_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
        
        public IclPop3Events_OnSendCommandEventHandler m_OnSendCommandDelegate;
        
        public IclPop3Events_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
        
        public IclPop3Events_OnProgressEventHandler m_OnProgressDelegate;
        
        /// <summary>
        /// Starts at zero and is not read anywhere in this class; it is public so outside code can
        /// store and read a value here.
        /// </summary>
        public int m_dwCookie;
        
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
        
        public void OnOpen() {
            if ((this.m_OnOpenDelegate != null)) {
                this.m_OnOpenDelegate();
            }
        }
        
        public void OnClose() {
            if ((this.m_OnCloseDelegate != null)) {
                this.m_OnCloseDelegate();
            }
        }
        
        /// <summary>
        /// Both arguments are passed by reference, so a certificate or flag that the handler
        /// assigns is written back to the COM caller; with no handler, both come back unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// Only d is passed by reference, so it is the one value a handler can send back; a, b and
        /// c go one way only.
        /// </summary>
        public void OnVerifyServer(IclCertificate a, string b, int c, ref bool d) {
            if ((this.m_OnVerifyServerDelegate != null)) {
                this.m_OnVerifyServerDelegate(a, b, c, ref d);
            }
        }
        
        public void OnSendCommand(string a) {
            if ((this.m_OnSendCommandDelegate != null)) {
                this.m_OnSendCommandDelegate(a);
            }
        }
        
        public void OnReceiveResponse(IclReadonlyStrings a) {
            if ((this.m_OnReceiveResponseDelegate != null)) {
                this.m_OnReceiveResponseDelegate(a);
            }
        }
        
        public void OnProgress(int a, int b) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. Every delegate
        /// starts null, which leaves each event a no-op until its field is assigned.
        /// </summary>
        internal IclPop3Events_SinkHelper() {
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
