/*
 * Declares the outgoing event interface of the downloader, its managed event counterpart, and one
 * delegate type per event. The event provider takes handlers of these delegate types, and the sink
 * helper stores them and calls them when the source raises the matching event.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclDownLoaderEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclDownLoaderEvents_Event
    {
    }

    /// <summary>
    /// Events with no arguments, like this one, carry no data from the source; the sink helper only
    /// invokes the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnDataItemProceedEventHandler(IclResourceInfo a, IclResourceStateItem b);

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnDataTextProceedEventHandler(IclReadonlyStrings a);

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnErrorEventHandler(string a, int b);

    /// <summary>
    /// Both parameters are by ref, so a handler can replace the certificate and change the flag,
    /// and the sink helper hands those values back to the caller that raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnGetCertificateEventHandler(ref IclCertificate a, ref bool b);

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnGetResourceInfoEventHandler(IclResourceInfo a);

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnIsBusyChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnProcessCompletedEventHandler();

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnStatusChangedEventHandler(EclProcessStatus a);

    [ComVisible(false)]
    public delegate void IclDownLoaderEvents_OnUrlParsingEventHandler(IclUrlComponents a);
}
