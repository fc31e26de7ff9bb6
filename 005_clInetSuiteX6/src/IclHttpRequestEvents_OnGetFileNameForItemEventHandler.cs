/*
 * Defines the handler type for OnGetFileNameForItem. FileName and Handled are passed by reference,
 * so values the handler sets flow back to the event source.
 */
namespace clInetSuiteX6
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IclHttpRequestEvents_OnGetFileNameForItemEventHandler([MarshalAs(UnmanagedType.Interface), In] IclHttpRequestItem AItem, [In, MarshalAs(UnmanagedType.BStr), Out] ref string FileName, [Out, In] ref bool Handled);
}
