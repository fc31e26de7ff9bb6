/*
 * Forwards OnGetCertificate to m_OnGetCertificateDelegate, passing certificate and handled by
 * reference so the handler's changes reach the caller. It does nothing when no delegate is set.
 * The event provider stores the Advise cookie in m_dwCookie.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclFtpServerEvents_SinkHelper : IclFtpServerEvents {
        public IclFtpServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        public int m_dwCookie;
    
        public void OnGetCertificate(ref IclCertificate certificate, ref bool handled) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref certificate, ref handled);
            }
        }
        internal IclFtpServerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnGetCertificateDelegate = null;
        }
    }
}
