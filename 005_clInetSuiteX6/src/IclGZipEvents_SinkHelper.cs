/*
 * Passes OnProgress calls with bytesProcessed and totalBytes to m_OnProgressDelegate when it is
 * set, and ignores them otherwise. The event provider creates one sink per subscription and keeps
 * the Advise cookie in m_dwCookie for Unadvise.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IclGZipEvents_SinkHelper : IclGZipEvents {
        public IclGZipEvents_OnProgressEventHandler m_OnProgressDelegate;
        public int m_dwCookie;
    
        public void OnProgress(int bytesProcessed, int totalBytes) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(bytesProcessed, totalBytes);
            }
        }
        internal IclGZipEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_OnProgressDelegate = null;
        }
    }
}
