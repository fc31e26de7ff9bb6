#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface, as event sinks require; the events arrive
    /// through IDispatch.Invoke, so only DispIds and parameter types matter here, not member order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("01439672-C3DA-4470-96E2-48BFA99729E7")]
    public interface IclPop3Events
    {
        /// <summary>
        /// Members have no body; InternalCall with MethodCodeType.Runtime leaves each call to the
        /// runtime's COM interop stubs, which reach the source through IDispatch by DispId.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChanged();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnOpen();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClose();

        /// <summary>
        /// Both parameters are [In, Out] ref, so a handler can replace the certificate object and
        /// set Handled, and the marshaler copies both values back to the COM caller when the call
        /// returns.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetCertificate([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);

        /// <summary>
        /// Only AVerified travels back to the caller; the certificate, status text and status code
        /// are input only, and the text is marshaled as a BSTR.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnVerifyServer([In, MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AStatusText, [In] int AStatusCode, [In, Out] ref bool AVerified);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSendCommand([In, MarshalAs(UnmanagedType.BStr)] string AText);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnReceiveResponse([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings AList);

        /// <summary>
        /// Both counts are plain 32-bit ints passed by value, so nothing a handler does to them
        /// reaches the caller.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress([In] int ABytesProceed, [In] int ATotalBytes);
    }


    /// <summary>
    /// ComVisible(false) keeps these delegates out of the exported type library; they are for
    /// managed subscribers only.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclPop3Events_OnChangedEventHandler();


    [ComVisible(false)]
    public delegate void IclPop3Events_OnCloseEventHandler();


    /// <summary>
    /// The ref parameters mirror OnGetCertificate one for one, so a handler of this type can write
    /// the same two values the interface member returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclPop3Events_OnGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);


    [ComVisible(false)]
    public delegate void IclPop3Events_OnOpenEventHandler();


    [ComVisible(false)]
    public delegate void IclPop3Events_OnProgressEventHandler([In] int ABytesProceed, [In] int ATotalBytes);


    [ComVisible(false)]
    public delegate void IclPop3Events_OnReceiveResponseEventHandler([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings AList);


    [ComVisible(false)]
    public delegate void IclPop3Events_OnSendCommandEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AText);


    /// <summary>
    /// Same parameter list as OnVerifyServer, with AVerified the only value a handler can write.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclPop3Events_OnVerifyServerEventHandler([In, MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AStatusText, [In] int AStatusCode, [In, Out] ref bool AVerified);
}

#pragma warning restore 1591
