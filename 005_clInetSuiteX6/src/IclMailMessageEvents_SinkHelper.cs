/*
 * Receives the mail message's COM event calls and passes each one to the matching delegate field,
 * skipping any field that is null. The event provider creates one sink per subscription, sets a
 * single delegate and the Advise cookie on it, and later uses the cookie to unadvise it.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclMailMessageEvents_SinkHelper : IclMailMessageEvents {
        
        public IclMailMessageEvents_OnChangedEventHandler m_OnChangedDelegate;
        
        public IclMailMessageEvents_OnEncodingProgressEventHandler m_OnEncodingProgressDelegate;
        
        public IclMailMessageEvents_OnGetFileNameForBodyEventHandler m_OnGetFileNameForBodyDelegate;
        
        public int m_dwCookie;
        
        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }
        
        public void OnEncodingProgress(int a, int b, int c) {
            if ((this.m_OnEncodingProgressDelegate != null)) {
                this.m_OnEncodingProgressDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// b and c are passed by ref, so whatever the handler assigns to them flows back through
        /// this sink to the COM caller.
        /// </summary>
        public void OnGetFileNameForBody(IclMessageBody a, ref string b, ref bool c) {
            if ((this.m_OnGetFileNameForBodyDelegate != null)) {
                this.m_OnGetFileNameForBodyDelegate(a, ref b, ref c);
            }
        }
        
        /// <summary>
        /// All delegates start null, so a sink ignores every event until the provider assigns its
        /// delegate.
        /// </summary>
        internal IclMailMessageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChangedDelegate = null;
            this.m_OnEncodingProgressDelegate = null;
            this.m_OnGetFileNameForBodyDelegate = null;
        }
    }
}
