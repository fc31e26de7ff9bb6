namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclImap4Events
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclImap4Events_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclImap4Events_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclImap4Events_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclImap4Events_OnGetCertificateEventHandler(ref IclCertificate Certificate, ref bool Proceed);

    [ComVisible(false)]
    public delegate void IclImap4Events_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclImap4Events_OnProgressEventHandler(int CurrentValue, int MaxValue);

    [ComVisible(false)]
    public delegate void IclImap4Events_OnReceiveResponseEventHandler(IclReadonlyStrings Response);

    [ComVisible(false)]
    public delegate void IclImap4Events_OnSendCommandEventHandler(string Command);

    [ComVisible(false)]
    public delegate void IclImap4Events_OnVerifyServerEventHandler(IclCertificate Certificate, string Hostname, int VerifyResult, ref bool Proceed);
}
