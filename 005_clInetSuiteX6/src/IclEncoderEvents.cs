namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclEncoderEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclEncoderEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclEncoderEvents_OnProgressEventHandler(int progress, int total);
}
