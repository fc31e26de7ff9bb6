namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclInternetConnectionEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclInternetConnectionEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclInternetConnectionEvents_OnActionAddedEventHandler(string name);

    [ComVisible(false)]
    public delegate void IclInternetConnectionEvents_OnActionRemovedEventHandler(string name);

    [ComVisible(false)]
    public delegate void IclInternetConnectionEvents_OnAfterFireActionEventHandler(string name);

    [ComVisible(false)]
    public delegate void IclInternetConnectionEvents_OnBeforeFireActionEventHandler(string name);

    [ComVisible(false)]
    public delegate void IclInternetConnectionEvents_OnStatusCallbackEventHandler(string name, int code, object additionalInfo);
}
