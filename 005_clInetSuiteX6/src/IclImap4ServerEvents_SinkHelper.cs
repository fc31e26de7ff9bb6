/*
 * Connection-point sink whose OnGetCertificate forwards to the delegate the provider stored,
 * passing Certificate and Cancel by ref so that values a handler assigns return to the COM caller.
 * With no delegate set, the call does nothing.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using clInetSuiteX6;


    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IclImap4ServerEvents_SinkHelper : clInetSuiteX6.IclImap4ServerEvents {

        public IclImap4ServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

        /// <summary>
        /// Advise cookie, set by the provider after Advise and used to unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnGetCertificate(ref clInetSuiteX6.IclCertificate Certificate, ref bool Cancel) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref Certificate, ref Cancel);
            }
        }

        internal IclImap4ServerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnGetCertificateDelegate = null;
        }
    }

}
