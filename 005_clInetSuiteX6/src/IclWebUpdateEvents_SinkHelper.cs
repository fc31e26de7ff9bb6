/*
 * Receives the web-update events that a COM source raises through IclWebUpdateEvents and hands
 * each one to a managed delegate. Each interface method checks its matching public delegate field
 * and, when one is set, calls it with the same arguments. Ref arguments are passed on by
 * reference, so values a handler writes go back to the caller. When the field is null the call
 * does nothing and ref arguments keep the caller's values.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class is hidden from type-library browsers. With ClassInterfaceType.None, COM sees only
    /// the IclWebUpdateEvents interface it implements, not an automatic class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclWebUpdateEvents_SinkHelper : IclWebUpdateEvents {
        
        /// <summary>
        /// There is one public delegate field per event, each null until assigned. Plain assignment
        /// replaces any earlier handler, while combined delegates make one event call several
        /// handlers in the order they were added, all on the thread that called the interface
        /// method.
        /// </summary>
        public IclWebUpdateEvents_OnGetUpdateInfoEventHandler m_OnGetUpdateInfoDelegate;
        
        public IclWebUpdateEvents_OnShowInfoEventHandler m_OnShowInfoDelegate;
        
        public IclWebUpdateEvents_OnHasUpdateEventHandler m_OnHasUpdateDelegate;
        
        public IclWebUpdateEvents_OnBeforeDownloadEventHandler m_OnBeforeDownloadDelegate;
        
        public IclWebUpdateEvents_OnAfterDownloadEventHandler m_OnAfterDownloadDelegate;
        
        public IclWebUpdateEvents_OnRunUpdateEventHandler m_OnRunUpdateDelegate;
        
        public IclWebUpdateEvents_OnTerminatingEventHandler m_OnTerminatingDelegate;
        
        public IclWebUpdateEvents_OnDownloadProgressEventHandler m_OnDownloadProgressDelegate;
        
        public IclWebUpdateEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public IclWebUpdateEvents_OnNoUpdatesFoundEventHandler m_OnNoUpdatesFoundDelegate;
        
        public IclWebUpdateEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;
        
        /// <summary>
        /// An integer kept alongside the handlers; this class only sets it to 0 in the constructor.
        /// </summary>
        public int m_dwCookie;
        
        public void OnGetUpdateInfo(IclUpdateInfoList a, IclUpdateInfoList b) {
            if ((this.m_OnGetUpdateInfoDelegate != null)) {
                this.m_OnGetUpdateInfoDelegate(a, b);
            }
        }
        
        /// <summary>
        /// With a combined delegate, each handler receives the value the previous one left in a,
        /// and the caller gets the last. For example, a starts false, the first handler sets it
        /// true and the second sets it false, so the caller sees false. An exception from a handler
        /// skips the later handlers.
        /// </summary>
        public void OnShowInfo(ref bool a) {
            if ((this.m_OnShowInfoDelegate != null)) {
                this.m_OnShowInfoDelegate(ref a);
            }
        }
        
        public void OnHasUpdate(IclUpdateInfoItem a, IclUpdateInfoList b, ref bool c, ref bool d) {
            if ((this.m_OnHasUpdateDelegate != null)) {
                this.m_OnHasUpdateDelegate(a, b, ref c, ref d);
            }
        }
        
        public void OnBeforeDownload(string a, string b) {
            if ((this.m_OnBeforeDownloadDelegate != null)) {
                this.m_OnBeforeDownloadDelegate(a, b);
            }
        }
        
        public void OnAfterDownload(string a, string b) {
            if ((this.m_OnAfterDownloadDelegate != null)) {
                this.m_OnAfterDownloadDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The ref arguments c, d and e go out through the delegate and return whatever the handler
        /// left in them; with no handler they come back unchanged.
        /// </summary>
        public void OnRunUpdate(
                    IclReadonlyStrings a, 
                    bool b, 
                    ref bool c, 
                    ref EclRunUpdateResult d, 
                    ref string e) {
            if ((this.m_OnRunUpdateDelegate != null)) {
                this.m_OnRunUpdateDelegate(a, b, ref c, ref d, ref e);
            }
        }
        
        public void OnTerminating(ref bool a) {
            if ((this.m_OnTerminatingDelegate != null)) {
                this.m_OnTerminatingDelegate(ref a);
            }
        }
        
        public void OnDownloadProgress(int a, int b, int c) {
            if ((this.m_OnDownloadProgressDelegate != null)) {
                this.m_OnDownloadProgressDelegate(a, b, c);
            }
        }
        
        public void OnError(int a, string b, int c) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(a, b, c);
            }
        }
        
        public void OnNoUpdatesFound() {
            if ((this.m_OnNoUpdatesFoundDelegate != null)) {
                this.m_OnNoUpdatesFoundDelegate();
            }
        }
        
        public void OnProcessCompleted() {
            if ((this.m_OnProcessCompletedDelegate != null)) {
                this.m_OnProcessCompletedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The explicit nulls and zero
        /// equal the field defaults and leave every event unhandled until a delegate is assigned.
        /// </summary>
        internal IclWebUpdateEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnGetUpdateInfoDelegate = null;
            this.m_OnShowInfoDelegate = null;
            this.m_OnHasUpdateDelegate = null;
            this.m_OnBeforeDownloadDelegate = null;
            this.m_OnAfterDownloadDelegate = null;
            this.m_OnRunUpdateDelegate = null;
            this.m_OnTerminatingDelegate = null;
            this.m_OnDownloadProgressDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnNoUpdatesFoundDelegate = null;
            this.m_OnProcessCompletedDelegate = null;
        }
    }
}
