/*
 * Defines the multi-uploader's event contract: two interfaces with no members declared here, and
 * one delegate type per event that carries the item and event data a handler receives.
 * ComVisible(false) keeps the delegates out of COM export. The sink helper holds one field of each
 * delegate type and invokes it.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclMultiUploaderEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclMultiUploaderEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnChangedEventHandler(IclInternetItem item);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnDataItemProceedEventHandler(IclInternetItem item, IclResourceInfo resourceInfo, IclResourceStateItem stateInfo);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnErrorEventHandler(IclInternetItem item, string errorDescription, int errorCode);

    /// <summary>
    /// certificate and abortTransaction are passed by ref, so a handler can replace the certificate
    /// or set the abort flag, and the new values flow back to the code that raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnGetCertificateEventHandler(IclInternetItem item, ref IclCertificate certificate, ref bool abortTransaction);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnGetResourceInfoEventHandler(IclInternetItem item, IclResourceInfo resourceInfo);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnIsBusyChangedEventHandler();

    /// <summary>
    /// doNotPublish and abortPublish are ref flags that a handler sets to answer the event; if the
    /// handler leaves them unassigned, they keep the values the raiser passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnPrepareItemToPublishEventHandler(IclUploadItem item, ref bool doNotPublish, ref bool abortPublish);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnProcessCompletedEventHandler(IclInternetItem item);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnStatusChangedEventHandler(IclInternetItem item, EclProcessStatus newProcessStatus);

    [ComVisible(false)]
    public delegate void IclMultiUploaderEvents_OnUrlParsingEventHandler(IclInternetItem item, IclUrlComponents urlComponents);
}
