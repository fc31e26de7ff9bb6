namespace clInetSuiteX6
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface of the component; its sink helper implements it.
    /// </summary>
    public interface IclSMimeMessageEvents
    {
    }

    /// <summary>
    /// Event interface of the coclass, implemented by its event provider.
    /// </summary>
    [ComVisible(false)]
    public interface IclSMimeMessageEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void IclSMimeMessageEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclSMimeMessageEvents_OnEncodingProgressEventHandler(int bodyIndex, int bytesProcessed, int totalBytes);

    [ComVisible(false)]
    public delegate void IclSMimeMessageEvents_OnGetCertificateEventHandler(ref IclCertificate certificate, ref bool handled);

    [ComVisible(false)]
    public delegate void IclSMimeMessageEvents_OnGetFileNameForBodyEventHandler(IclMessageBody body, ref string fileName, ref bool handled);
}
