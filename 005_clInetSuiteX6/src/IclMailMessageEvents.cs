namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclMailMessageEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclMailMessageEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclMailMessageEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclMailMessageEvents_OnEncodingProgressEventHandler(int a, int b, int c);

    [ComVisible(false)]
    public delegate void IclMailMessageEvents_OnGetFileNameForBodyEventHandler(IclMessageBody a, ref string b, ref bool c);
}
