/*
 * Declares the uploader's two event interfaces and one delegate type for each event. The delegates
 * are hidden from COM and are the handler types that the event provider's add and remove methods
 * take.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclUploaderEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclUploaderEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnDataItemProceedEventHandler(IclResourceInfo pInfo, IclResourceStateItem pItem);

    /// <summary>
    /// An error arrives as a message text together with an int code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnErrorEventHandler(string text, int code);

    /// <summary>
    /// Both parameters are passed by ref, so a handler can hand back a certificate and change
    /// AllowValidation for the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnGetCertificateEventHandler(ref IclCertificate pCertificate, ref bool AllowValidation);

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnGetResourceInfoEventHandler(IclResourceInfo pInfo);

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnIsBusyChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnProcessCompletedEventHandler();

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnStatusChangedEventHandler(EclProcessStatus pStatus);

    [ComVisible(false)]
    public delegate void IclUploaderEvents_OnUrlParsingEventHandler(IclUrlComponents Info);
}
