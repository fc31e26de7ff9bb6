#pragma warning disable 1591

namespace clInetSuiteX6
{
    /// <summary>
    /// FHidden hides the type in type library browsers, and ClassInterfaceType.None means no class
    /// interface is generated, so COM reaches this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IclInternetConnectionEvents_SinkHelper : clInetSuiteX6.IclInternetConnectionEvents
    {
        
        public clInetSuiteX6.IclInternetConnectionEvents_OnActionAddedEventHandler m_OnActionAddedDelegate;
        
        public clInetSuiteX6.IclInternetConnectionEvents_OnActionRemovedEventHandler m_OnActionRemovedDelegate;
        
        public clInetSuiteX6.IclInternetConnectionEvents_OnAfterFireActionEventHandler m_OnAfterFireActionDelegate;
        
        public clInetSuiteX6.IclInternetConnectionEvents_OnBeforeFireActionEventHandler m_OnBeforeFireActionDelegate;
        
        public clInetSuiteX6.IclInternetConnectionEvents_OnStatusCallbackEventHandler m_OnStatusCallbackDelegate;
        
        public int m_dwCookie;
        
        public void OnActionAdded(string name)
        {
            // A sink may receive calls before its delegate is assigned or after it is cleared, so
            // each callback checks for null instead of invoking directly.
            if ((this.m_OnActionAddedDelegate != null))
            {
                this.m_OnActionAddedDelegate(name);
            }
        }
        
        public void OnActionRemoved(string name)
        {
            if ((this.m_OnActionRemovedDelegate != null))
            {
                this.m_OnActionRemovedDelegate(name);
            }
        }
        
        public void OnAfterFireAction(string name)
        {
            if ((this.m_OnAfterFireActionDelegate != null))
            {
                this.m_OnAfterFireActionDelegate(name);
            }
        }
        
        public void OnBeforeFireAction(string name)
        {
            if ((this.m_OnBeforeFireActionDelegate != null))
            {
                this.m_OnBeforeFireActionDelegate(name);
            }
        }
        
        /// <summary>
        /// The additionalInfo object is passed through unchanged; the sink does not inspect it.
        /// </summary>
        public void OnStatusCallback(string name, int code, object additionalInfo)
        {
            if ((this.m_OnStatusCallbackDelegate != null))
            {
                this.m_OnStatusCallbackDelegate(name, code, additionalInfo);
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create sinks, and
        /// every one starts with no delegates and a zero cookie.
        /// </summary>
        internal IclInternetConnectionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActionAddedDelegate = null;
            this.m_OnActionRemovedDelegate = null;
            this.m_OnAfterFireActionDelegate = null;
            this.m_OnBeforeFireActionDelegate = null;
            this.m_OnStatusCallbackDelegate = null;
        }
    }
}

#pragma warning restore 1591
