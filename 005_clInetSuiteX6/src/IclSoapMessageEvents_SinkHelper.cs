/*
 * Receives the SOAP message events and hands each one to a managed delegate. Each of the four
 * methods checks its delegate field and, when it is set, calls it with the same arguments, ref
 * ones included. When no delegate is set, the method returns and ref arguments keep the values
 * passed in. The parameter names differ from those of the interface, which works because C#
 * matches interface methods by signature.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so COM clients see only
    /// IclSoapMessageEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IclSoapMessageEvents_SinkHelper : IclSoapMessageEvents
    {
        public IclSoapMessageEvents_OnChangedEventHandler m_OnChangedDelegate = null;

        public IclSoapMessageEvents_OnGetFileNameForItemEventHandler m_OnGetFileNameForItemDelegate = null;

        public IclSoapMessageEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate = null;

        public IclSoapMessageEvents_OnTransformDataEventHandler m_OnTransformDataDelegate = null;

        /// <summary>
        /// m_dwCookie starts at zero and is not read anywhere in this class.
        /// </summary>
        public int m_dwCookie = 0;

        internal IclSoapMessageEvents_SinkHelper()
        {
        }

        public void OnChanged()
        {
            if (m_OnChangedDelegate != null)
            {
                m_OnChangedDelegate();
            }
            return;
        }

        public void OnGetFileNameForItem(IclHttpRequestItem ItemInformation, ref string FileName, ref bool WasChanged)
        {
            if (m_OnGetFileNameForItemDelegate != null)
            {
                m_OnGetFileNameForItemDelegate(ItemInformation, ref FileName, ref WasChanged);
            }
            return;
        }

        public void OnGetCertificate(ref IclCertificate Certificate, ref bool WasChanged)
        {
            if (m_OnGetCertificateDelegate != null)
            {
                m_OnGetCertificateDelegate(ref Certificate, ref WasChanged);
            }
            return;
        }

        /// <summary>
        /// OriginalMessage arrives by value, so only ChangedMessage and WasChanged can return
        /// changes to the caller.
        /// </summary>
        public void OnTransformData(string OriginalMessage, ref string ChangedMessage, ref bool WasChanged)
        {
            if (m_OnTransformDataDelegate != null)
            {
                m_OnTransformDataDelegate(OriginalMessage, ref ChangedMessage, ref WasChanged);
            }
            return;
        }

    }
}
