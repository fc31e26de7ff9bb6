/*
 * Sink object handed to the COM connection point: the source calls its IclHttpRequestEvents
 * methods, and each one forwards to the delegate the event provider stored, doing nothing when
 * that delegate is null. Each instance the provider creates has only one of its two delegates set.
 */
namespace clInetSuiteX6 {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using clInetSuiteX6;


    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface, not a generated
    /// class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IclHttpRequestEvents_SinkHelper : clInetSuiteX6.IclHttpRequestEvents {

        public IclHttpRequestEvents_OnChangedEventHandler m_OnChangedDelegate;

        public IclHttpRequestEvents_OnGetFileNameForItemEventHandler m_OnGetFileNameForItemDelegate;

        /// <summary>
        /// Advise cookie, set by the provider right after Advise and later used to unadvise this
        /// sink.
        /// </summary>
        public int m_dwCookie;

        public void OnChanged() {
            if ((this.m_OnChangedDelegate != null)) {
                this.m_OnChangedDelegate();
            }
        }

        /// <summary>
        /// FileName and Cancel are passed by ref, so values a handler assigns go back to the COM
        /// caller.
        /// </summary>
        public void OnGetFileNameForItem(clInetSuiteX6.IclHttpRequestItem Item, ref string FileName, ref bool Cancel) {
            if ((this.m_OnGetFileNameForItemDelegate != null)) {
                this.m_OnGetFileNameForItemDelegate(Item, ref FileName, ref Cancel);
            }
        }

        internal IclHttpRequestEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChangedDelegate = null;
            this.m_OnGetFileNameForItemDelegate = null;
        }
    }

}
