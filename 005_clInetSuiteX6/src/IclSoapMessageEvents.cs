/*
 * Declares the event source interface of the SOAP message and one delegate type for each of its
 * four events. The interface is IDispatch-only, so calls arrive through Invoke by DispId, 1 to 4.
 * Those numbers, not the order of the members, decide which method runs. The delegates repeat each
 * event's parameters, so a sink can pass its ref arguments straight through.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("E3EDB512-EC4A-4EFA-8A7E-629BF1487420")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IclSoapMessageEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnChanged();
        
        /// <summary>
        /// FileName and Handled are in/out parameters, so a handler can replace the file name and
        /// set Handled, and both values go back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnGetFileNameForItem([In()] [MarshalAs(UnmanagedType.Interface)] IclHttpRequestItem AItem, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] [Out()] ref bool Handled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnGetCertificate([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In()] [Out()] ref bool Handled);

        /// <summary>
        /// Algorithm is in only, while ATemplate and Handled are in/out. Only those two can carry a
        /// result back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnTransformData([In()] [MarshalAs(UnmanagedType.BStr)] string Algorithm, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ATemplate, [In()] [Out()] ref bool Handled);
    }


    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees, so they serve only
    /// managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnGetFileNameForItemEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IclHttpRequestItem AItem, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In] [Out] ref bool Handled);

    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnGetCertificateEventHandler([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In] [Out] ref bool Handled);

    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnTransformDataEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string Algorithm, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ATemplate, [In] [Out] ref bool Handled);
}
