/*
 * Declares the multi-downloader's COM event interface, which has no members, and the event
 * interface its provider implements. It also declares one delegate type for each event that .NET
 * handlers subscribe with. ComVisible(false) keeps these types out of what COM sees.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclMultiDownLoaderEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclMultiDownLoaderEvents_Event
    {
    }

    /// <summary>
    /// can_process and cancel_grab are passed by ref, so the values a handler assigns go back to
    /// whoever raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnCanProcessGrabbedUrlEventHandler(IclDownloadItem sender, ref bool can_process, ref bool cancel_grab);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnChangedEventHandler(IclInternetItem sender);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnDataItemProceedEventHandler(IclInternetItem sender, IclResourceInfo info, IclResourceStateItem item);

    /// <summary>
    /// line is a read-only string collection, so the handler can read it but cannot change it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnDataTextProceedEventHandler(IclDownloadItem sender, IclReadonlyStrings line);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnErrorEventHandler(IclInternetItem sender, string desc, int error);

    /// <summary>
    /// urls arrives as a read-only collection, while ignore_addrs is passed by ref so the handler
    /// can set it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnExtractUrlsEventHandler(IclDownloadItem sender, IclReadonlyStrings urls, ref bool ignore_addrs);

    /// <summary>
    /// new_name and action are passed by ref, so a handler can hand back a replacement name and an
    /// EclFileExistsAction.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnFileExistsEventHandler(string full_name, ref string new_name, ref EclFileExistsAction action);

    /// <summary>
    /// Both certificate and is_accept are passed by ref, so the handler can replace the certificate
    /// and set is_accept.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnGetCertificateEventHandler(IclInternetItem sender, ref IclCertificate certificate, ref bool is_accept);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnGetResourceInfoEventHandler(IclInternetItem sender, IclResourceInfo info);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnIsBusyChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnProcessCompletedEventHandler(IclInternetItem sender);

    /// <summary>
    /// As with the grabbed-url event, can_process and ignore_other are passed by ref so the
    /// handler's choices reach the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnProcessNextUrlEventHandler(IclDownloadItem sender, ref bool can_process, ref bool ignore_other);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnStatusChangedEventHandler(IclInternetItem sender, EclProcessStatus status);

    [ComVisible(false)]
    public delegate void IclMultiDownLoaderEvents_OnUrlParsingEventHandler(IclInternetItem sender, IclUrlComponents comp);
}
