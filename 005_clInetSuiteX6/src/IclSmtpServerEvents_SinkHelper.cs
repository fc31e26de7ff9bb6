/*
 * Forwards the certificate callback to a managed delegate. OnGetCertificate calls
 * m_OnGetCertificateDelegate only when one is set. With no delegate it does nothing, and Cert and
 * Accept keep the values they came in with. m_dwCookie starts at zero and is not read here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IclSmtpServerEvents_SinkHelper : IclSmtpServerEvents
    {
        public IclSmtpServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        public int m_dwCookie;

        public void OnGetCertificate(ref IclCertificate Cert, ref bool Accept)
        {
            if (this.m_OnGetCertificateDelegate != null)
            {
                // Cert and Accept are passed by reference, so the caller sees any certificate the
                // handler swaps in and any change the handler makes to Accept.
                this.m_OnGetCertificateDelegate(ref Cert, ref Accept);
            }
        }

        internal IclSmtpServerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetCertificateDelegate = null;
        }
    }
}
