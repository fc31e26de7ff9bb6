namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclFtpServerEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclFtpServerEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclFtpServerEvents_OnGetCertificateEventHandler(ref IclCertificate certificate, ref bool handled);
}
