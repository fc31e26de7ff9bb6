namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclHttpMailEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclHttpMailEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclHttpMailEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclHttpMailEvents_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclHttpMailEvents_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclHttpMailEvents_OnProgressEventHandler(int ProgressValue, int MaxProgress);
}
