/*
 * Receives calls on the IclUploaderEvents interface and forwards each one to a public delegate
 * field, so managed handlers can listen to a COM event source. A caller sets one or more delegate
 * fields and records the connection cookie in m_dwCookie. Each interface method then checks only
 * its own field and invokes it, or does nothing when that field is null. The methods share no
 * state beyond these fields.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace clInetSuiteX6
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees the object
    /// only through the interfaces it implements. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IclUploaderEvents_SinkHelper : IclUploaderEvents
    {
        #region Event delegates

        public IclUploaderEvents_OnIsBusyChangedEventHandler m_OnIsBusyChangedDelegate;

        public IclUploaderEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;

        public IclUploaderEvents_OnGetResourceInfoEventHandler m_OnGetResourceInfoDelegate;

        public IclUploaderEvents_OnDataItemProceedEventHandler m_OnDataItemProceedDelegate;

        public IclUploaderEvents_OnErrorEventHandler m_OnErrorDelegate;

        public IclUploaderEvents_OnUrlParsingEventHandler m_OnUrlParsingDelegate;

        public IclUploaderEvents_OnChangedEventHandler m_OnChangedDelegate;

        public IclUploaderEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;

        public IclUploaderEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        #endregion
        /// <summary>
        /// Holds the cookie returned when this sink was advised to a connection point, and is the
        /// value to pass back when unadvising it. It stays zero until set.
        /// </summary>
        public int m_dwCookie;

        #region IclUploaderEvents Members

        public void OnIsBusyChanged()
        {
            if (null != m_OnIsBusyChangedDelegate)
            {
                m_OnIsBusyChangedDelegate();
            }
        }

        public void OnStatusChanged(EclProcessStatus pStatus)
        {
            if (null != m_OnStatusChangedDelegate)
            {
                m_OnStatusChangedDelegate(pStatus);
            }
        }

        public void OnGetResourceInfo(IclResourceInfo pInfo)
        {
            if (null != m_OnGetResourceInfoDelegate)
            {
                m_OnGetResourceInfoDelegate(pInfo);
            }
        }

        public void OnDataItemProceed(IclResourceInfo pInfo, IclResourceStateItem pItem)
        {
            if (null != m_OnDataItemProceedDelegate)
            {
                m_OnDataItemProceedDelegate(pInfo, pItem);
            }
        }

        public void OnError(string text, int code)
        {
            if (null != m_OnErrorDelegate)
            {
                m_OnErrorDelegate(text, code);
            }
        }

        public void OnUrlParsing(IclUrlComponents Info)
        {
            if (null != m_OnUrlParsingDelegate)
            {
                m_OnUrlParsingDelegate(Info);
            }
        }

        public void OnChanged()
        {
            if (null != m_OnChangedDelegate)
            {
                m_OnChangedDelegate();
            }
        }

        public void OnProcessCompleted()
        {
            if (null != m_OnProcessCompletedDelegate)
            {
                m_OnProcessCompletedDelegate();
            }
        }

        /// <summary>
        /// Both arguments are ref, so whatever the handler writes into them reaches the caller.
        /// With no handler attached, they come back unchanged.
        /// </summary>
        public void OnGetCertificate(ref IclCertificate pCertificate, ref bool AllowValidation)
        {
            if (null != m_OnGetCertificateDelegate)
            {
                m_OnGetCertificateDelegate(ref pCertificate, ref AllowValidation);
            }
        }
        #endregion

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. The
        /// assignments match the field defaults: every handler starts unset and the cookie starts
        /// at zero.
        /// </summary>
        internal IclUploaderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnIsBusyChangedDelegate = null;
            m_OnStatusChangedDelegate = null;
            m_OnGetResourceInfoDelegate = null;
            m_OnDataItemProceedDelegate = null;
            m_OnErrorDelegate = null;
            m_OnUrlParsingDelegate = null;
            m_OnChangedDelegate = null;
            m_OnProcessCompletedDelegate = null;
            m_OnGetCertificateDelegate = null;
        }
    }
}
