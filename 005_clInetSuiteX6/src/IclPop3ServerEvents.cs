/*
 * Declares a dispatch-only event interface with a single call, OnGetCertificate, whose certificate
 * and Handled flag pass both in and out. It also declares a delegate with the same signature for
 * .NET handlers, kept hidden from COM.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("05AA92EA-D721-49B3-AC71-32A0026D248F"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IclPop3ServerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetCertificate([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);
    }


    [ComVisible(false)]
    public delegate void IclPop3ServerEvents_OnGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);
}

#pragma warning restore 1591
