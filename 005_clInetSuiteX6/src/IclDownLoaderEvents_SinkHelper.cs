/*
 * Receives calls from the event source and forwards each one to a .NET delegate. The event
 * provider creates one instance per handler, sets one delegate field and stores the Advise cookie
 * in m_dwCookie, which it later passes to Unadvise. Each forwarding method checks its own delegate
 * and does nothing when that delegate is null, so an instance reacts only to the event it was made
 * for.
 */
#pragma warning disable 1591

namespace clInetSuiteX6
{
    /// <summary>
    /// Hidden from type-library browsers and given no class interface, so COM clients reach it only
    /// through IclDownLoaderEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclDownLoaderEvents_SinkHelper : IclDownLoaderEvents
    {

        /// <summary>
        /// The provider sets only one of these delegate fields on each instance; the others stay
        /// null.
        /// </summary>
        public IclDownLoaderEvents_OnIsBusyChangedEventHandler m_OnIsBusyChangedDelegate;

        public IclDownLoaderEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;

        public IclDownLoaderEvents_OnGetResourceInfoEventHandler m_OnGetResourceInfoDelegate;

        public IclDownLoaderEvents_OnDataItemProceedEventHandler m_OnDataItemProceedDelegate;

        public IclDownLoaderEvents_OnErrorEventHandler m_OnErrorDelegate;

        public IclDownLoaderEvents_OnUrlParsingEventHandler m_OnUrlParsingDelegate;

        public IclDownLoaderEvents_OnChangedEventHandler m_OnChangedDelegate;

        public IclDownLoaderEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;

        public IclDownLoaderEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

        public IclDownLoaderEvents_OnDataTextProceedEventHandler m_OnDataTextProceedDelegate;

        /// <summary>
        /// Cookie from IConnectionPoint.Advise, kept so the provider can unadvise this instance;
        /// zero until the provider assigns it.
        /// </summary>
        public int m_dwCookie;

        public void OnIsBusyChanged()
        {
            // The null check keeps calls for events this instance was not created for from
            // throwing NullReferenceException.
            if ((this.m_OnIsBusyChangedDelegate != null))
            {
                this.m_OnIsBusyChangedDelegate();
            }
        }

        public void OnStatusChanged(EclProcessStatus a)
        {
            if ((this.m_OnStatusChangedDelegate != null))
            {
                this.m_OnStatusChangedDelegate(a);
            }
        }

        public void OnGetResourceInfo(IclResourceInfo a)
        {
            if ((this.m_OnGetResourceInfoDelegate != null))
            {
                this.m_OnGetResourceInfoDelegate(a);
            }
        }

        public void OnDataItemProceed(IclResourceInfo a, IclResourceStateItem b)
        {
            if ((this.m_OnDataItemProceedDelegate != null))
            {
                this.m_OnDataItemProceedDelegate(a, b);
            }
        }

        public void OnError(string a, int b)
        {
            // Both values go to the handler in the order the source passed them.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(a, b);
            }
        }

        public void OnUrlParsing(IclUrlComponents a)
        {
            if ((this.m_OnUrlParsingDelegate != null))
            {
                this.m_OnUrlParsingDelegate(a);
            }
        }

        public void OnChanged()
        {
            if ((this.m_OnChangedDelegate != null))
            {
                this.m_OnChangedDelegate();
            }
        }

        public void OnProcessCompleted()
        {
            if ((this.m_OnProcessCompletedDelegate != null))
            {
                this.m_OnProcessCompletedDelegate();
            }
        }

        /// <summary>
        /// Both arguments are passed on by ref, so whatever the handler assigns to the certificate
        /// and flag is what this method hands back to its caller.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate a, ref bool b)
        {
            if ((this.m_OnGetCertificateDelegate != null))
            {
                this.m_OnGetCertificateDelegate(ref a, ref b);
            }
        }

        public void OnDataTextProceed(IclReadonlyStrings a)
        {
            if ((this.m_OnDataTextProceedDelegate != null))
            {
                this.m_OnDataTextProceedDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. All fields start cleared, and the
        /// provider fills in one delegate and the cookie after Advise.
        /// </summary>
        internal IclDownLoaderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnIsBusyChangedDelegate = null;
            this.m_OnStatusChangedDelegate = null;
            this.m_OnGetResourceInfoDelegate = null;
            this.m_OnDataItemProceedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnUrlParsingDelegate = null;
            this.m_OnChangedDelegate = null;
            this.m_OnProcessCompletedDelegate = null;
            this.m_OnGetCertificateDelegate = null;
            this.m_OnDataTextProceedDelegate = null;
        }
    }
}
#pragma warning restore 1591
