/*
 * Declares the component's outgoing event interface, the interface its event provider implements,
 * and one handler delegate for each of the eight events that the provider's add and remove
 * accessors accept.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclSmtpEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclSmtpEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnCloseEventHandler();

    /// <summary>
    /// Both parameters are ref, so a handler can assign another certificate or set cancel, and the
    /// caller sees that assignment.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnGetCertificateEventHandler(ref clInetSuiteX6.IclCertificate certificate, ref bool cancel);

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnProgressEventHandler(int progress, int progressMax);

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnReceiveResponseEventHandler(clInetSuiteX6.IclReadonlyStrings res);

    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnSendCommandEventHandler(string cmd);

    /// <summary>
    /// Only cancel is ref here, so a handler can set it, while the certificate, email and status
    /// come in by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSmtpEvents_OnVerifyServerEventHandler(clInetSuiteX6.IclCertificate certificate, string email, int status, ref bool cancel);
}
