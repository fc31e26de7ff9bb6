namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclImap4ServerEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclImap4ServerEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclImap4ServerEvents_OnGetCertificateEventHandler(ref clInetSuiteX6.IclCertificate Certificate, ref bool Cancel);
}
