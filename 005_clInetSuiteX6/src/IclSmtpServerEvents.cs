namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclSmtpServerEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclSmtpServerEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclSmtpServerEvents_OnGetCertificateEventHandler(ref IclCertificate Cert, ref bool Accept);
}
