/*
 * Declares the outgoing relay event interface, the .NET-side event interface, and one delegate
 * type per relay event. The delegates fix the signature of each handler that the event provider
 * below stores into a sink per subscription. Parameters passed by ref carry a handler's answer
 * back to the caller of the event. ComVisible(false) keeps the .NET-side interface and the
 * delegates out of what COM clients see.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclSmtpRelayEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclSmtpRelayEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnConnectMXEventHandler(string host, string domain);

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnDisconnectMXEventHandler(string host, string domain);

    /// <summary>
    /// Both parameters are by ref, so a handler can hand back a certificate and set handled, and
    /// the caller sees both values.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnGetCertificateEventHandler(ref IclCertificate certificate, ref bool handled);

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnProgressEventHandler(int bytesProceed, int totalBytes);

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnReceiveResponseEventHandler(IclReadonlyStrings response);

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnRelayMessageEventHandler(string domain, IclReadonlyStrings recipients, IclSmtpRelayStatus status);

    /// <summary>
    /// mailExchangers is passed in for the handler to read, while handled is by ref so the
    /// handler's value returns to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnResolveMXEventHandler(string domain, IclReadonlyStrings mailExchangers, ref bool handled);

    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnSendCommandEventHandler(string command);

    /// <summary>
    /// verified is the only by-ref value, so the handler's decision flows back while the
    /// certificate and status stay inputs.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSmtpRelayEvents_OnVerifyServerEventHandler(IclCertificate certificate, string statusText, int statusCode, ref bool verified);
}
