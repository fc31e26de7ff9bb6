/*
 * Forwards each call on the IclSMimeMessageEvents interface to the delegate in its matching public
 * field, and does nothing for an event whose field is null. The constructor clears all four
 * delegates and the m_dwCookie value, which callers fill in themselves. A sink with only one field
 * set ignores the other three events.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclSMimeMessageEvents_SinkHelper : IclSMimeMessageEvents {
        public IclSMimeMessageEvents_OnChangedEventHandler m_OnChangedDelegate;
        public IclSMimeMessageEvents_OnEncodingProgressEventHandler m_OnEncodingProgressDelegate;
        public IclSMimeMessageEvents_OnGetFileNameForBodyEventHandler m_OnGetFileNameForBodyDelegate;
        public IclSMimeMessageEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        /// <summary>
        /// Registration cookie; the constructor sets 0 and nothing in this class reads it, so
        /// whoever registers the sink stores it here.
        /// </summary>
        public int m_dwCookie;
    
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
    
        public void OnEncodingProgress(int bodyIndex, int bytesProcessed, int totalBytes) {
            if ((this.m_OnEncodingProgressDelegate != null)) {
                this.m_OnEncodingProgressDelegate(bodyIndex, bytesProcessed, totalBytes);
            }
        }
    
        /// <summary>
        /// With no delegate set, fileName and handled keep the values the caller passed in.
        /// </summary>
        public void OnGetFileNameForBody(IclMessageBody body, ref string fileName, ref bool handled) {
            if ((this.m_OnGetFileNameForBodyDelegate != null)) {
                this.m_OnGetFileNameForBodyDelegate(body, ref fileName, ref handled);
            }
        }
    
        /// <summary>
        /// The ref arguments let the delegate's assignments reach the caller; with no delegate,
        /// certificate and handled stay unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate certificate, ref bool handled) {
            if ((this.m_OnGetCertificateDelegate != null)) {
                this.m_OnGetCertificateDelegate(ref certificate, ref handled);
            }
        }
        internal IclSMimeMessageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnChangedDelegate = null;
            m_OnEncodingProgressDelegate = null;
            m_OnGetFileNameForBodyDelegate = null;
            m_OnGetCertificateDelegate = null;
        }
    }
}
