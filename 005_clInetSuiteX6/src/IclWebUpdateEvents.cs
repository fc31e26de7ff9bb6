/*
 * Declares the two memberless web update event interfaces and one delegate type per event, each
 * delegate marked invisible to COM. The delegates are the handler types that the event provider
 * accepts and stores in its sink helpers.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclWebUpdateEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclWebUpdateEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnAfterDownloadEventHandler(string a, string b);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnBeforeDownloadEventHandler(string a, string b);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnDownloadProgressEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnErrorEventHandler(int a, string b, int c);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnGetUpdateInfoEventHandler(IclUpdateInfoList a, IclUpdateInfoList b);

    /// <summary>
    /// The parameters c and d are ref bool, so a handler can pass values back to whoever raises the
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnHasUpdateEventHandler(IclUpdateInfoItem a, IclUpdateInfoList b, ref bool c, ref bool d);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnNoUpdatesFoundEventHandler();

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnProcessCompletedEventHandler();

    /// <summary>
    /// The parameters c, d and e are ref, so a handler can hand back a flag, an EclRunUpdateResult
    /// and a string to the raiser.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnRunUpdateEventHandler(IclReadonlyStrings a, bool b, ref bool c, ref EclRunUpdateResult d, ref string e);

    /// <summary>
    /// The parameter a is passed by reference, here and in the terminating handler below, so the
    /// handler can change it for the raiser.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnShowInfoEventHandler(ref bool a);

    [ComVisible(false)]
    public delegate void IclWebUpdateEvents_OnTerminatingEventHandler(ref bool a);
}
