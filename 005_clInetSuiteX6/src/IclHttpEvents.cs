/*
 * Declares the event types for the HTTP component: two empty interfaces and one delegate per
 * event. The event provider's add and remove methods take these delegate types.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclHttpEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclHttpEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps the delegates out of COM. The ref parameters let a handler overwrite
    /// the values in place, so whoever raises the event sees the handler's strings and handled flag
    /// after the call returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHttpEvents_OnAuthenticateEventHandler(ref string authorization, ref string userName, ref string password, ref string domain, ref string scheme, ref string realm, ref bool handled);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnGetCertificateEventHandler(ref IclCertificate certificate, ref bool handled);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnOpenEventHandler();

    /// <summary>
    /// Both progress counts arrive as 32-bit ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclHttpEvents_OnProgressEventHandler(int bytesProceed, int totalBytes);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnReceiveResponseEventHandler(IclReadonlyStrings response);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnRedirectEventHandler(ref string url, ref bool canRedirect, ref bool handled);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnSendRequestEventHandler(string request);

    [ComVisible(false)]
    public delegate void IclHttpEvents_OnVerifyServerEventHandler(IclCertificate certificate, string statusText, int statusCode, ref bool verified);
}
