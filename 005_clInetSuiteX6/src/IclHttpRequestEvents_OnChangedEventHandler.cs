/*
 * Defines the parameterless handler type for the OnChanged event, dispatch ID 1.
 */
namespace clInetSuiteX6
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IclHttpRequestEvents_OnChangedEventHandler();
}
