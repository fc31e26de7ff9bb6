/*
 * Defines the FTP event contract: an empty sink interface, an empty event interface, and one
 * delegate type per FTP event. Every delegate is hidden from COM with ComVisible(false). The
 * delegate signatures fix what the sink helper fields can hold.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclFtpEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclFtpEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnCustomFtpProxyEventHandler();

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnDirectoryListingEventHandler(IclFtpFileInfo fileInfo, string rawData);

    /// <summary>
    /// Both parameters are by reference, so a handler can replace the certificate and set accept,
    /// and the caller sees the new values.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclFtpEvents_OnGetCertificateEventHandler(ref IclCertificate pCertificate, ref bool accept);

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnProgressEventHandler(int progress, int total);

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnReceiveResponseEventHandler(IclReadonlyStrings pResponseLines);

    [ComVisible(false)]
    public delegate void IclFtpEvents_OnSendCommandEventHandler(string command);

    /// <summary>
    /// verifyResult is by reference, so the value the handler assigns goes back to whoever raised
    /// the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclFtpEvents_OnVerifyServerEventHandler(IclCertificate pCertificate, string serverName, int serverPort, ref bool verifyResult);
}
