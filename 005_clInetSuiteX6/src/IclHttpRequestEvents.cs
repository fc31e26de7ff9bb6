/*
 * Declares the outgoing event interface the native request collection raises: a change notice and
 * a request for an item's file name.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events arrive through IDispatch::Invoke keyed by dispatch IDs 1 and 2, so those IDs, not the
    /// member order, bind a sink to its events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("F31197FF-2B02-45A3-A4EB-61A868182670"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IclHttpRequestEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnChanged();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetFileNameForItem([In, MarshalAs(UnmanagedType.Interface)] IclHttpRequestItem AItem, [In, MarshalAs(UnmanagedType.BStr), Out] ref string FileName, [In, Out] ref bool Handled);
    }
}
