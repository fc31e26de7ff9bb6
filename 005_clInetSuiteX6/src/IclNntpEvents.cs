/*
 * Declares the delegate types and the dispatch event interface through which the COM NNTP
 * component reports events to managed code. Each delegate mirrors the parameter list and
 * marshaling of one interface method. Strings cross as BSTRs, objects as COM interface pointers,
 * and integers as 32-bit values. Parameters marked both In and Out are copied back to the caller
 * after the handler returns, which lets a handler hand values back. Delegate and method signatures
 * must change together, because a handler is attached by delegate type and then called with the
 * arguments of the matching interface method.
 */
namespace clInetSuiteX6
{
    /// <summary>
    /// Both parameters are In/Out by reference, so a handler may replace the certificate reference
    /// and set Handled, and both new values are marshaled back to the caller when the handler
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnGetCertificateEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IclCertificate ACertificate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool Handled);


    /// <summary>
    /// Only AVerified travels back to the caller. The certificate, status text and status code are
    /// input only, so changing them inside a handler has no effect outside it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnVerifyServerEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AStatusText, [System.Runtime.InteropServices.In] int AStatusCode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool AVerified);


    /// <summary>
    /// AText arrives as a BSTR converted to a managed string, and nothing is returned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnSendCommandEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AText);


    /// <summary>
    /// AList is passed as a COM interface pointer typed as read-only strings, and the handler
    /// returns nothing through it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnReceiveResponseEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclReadonlyStrings AList);


    /// <summary>
    /// Both counts are 32-bit signed ints, so this signature cannot carry a value above
    /// 2,147,483,647.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnProgressEventHandler([System.Runtime.InteropServices.In] int ABytesProceed, [System.Runtime.InteropServices.In] int ATotalBytes);


    /// <summary>
    /// The group information arrives as one COM interface pointer, with no output parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnGetGroupInfoEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclNewsGroupInfo AGroupInfo);


    /// <summary>
    /// Nine input-only values arrive in a fixed order: three ints, five strings as BSTRs and one
    /// string list as an interface pointer. The order must match the DispId 10 method below
    /// position for position.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnGroupOverviewEventHandler([System.Runtime.InteropServices.In] int ArticleNo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ASubject, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ADate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AMessageID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclReadonlyStrings AReferences, [System.Runtime.InteropServices.In] int ASize, [System.Runtime.InteropServices.In] int ALines, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AllHeaders);


    /// <summary>
    /// This delegate and the next two carry no arguments, so their handlers learn only that the
    /// event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnChangedEventHandler();


    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnOpenEventHandler();


    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IclNntpEvents_OnCloseEventHandler();


    /// <summary>
    /// This source interface is a dispinterface, so calls on it are routed only by DispId, not by vtable slot, so
    /// the DispId values must stay the same as the library's and must not be renumbered.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D53797CA-831A-47AB-B70C-45CB61F0AEAA")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IclNntpEvents
    {
        /// <summary>
        /// On a ComImport interface, InternalCall methods have no managed body, and COM interop
        /// routes each call by the DispId beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnChanged();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnOpen();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnClose();

        /// <summary>
        /// The In/Out ref markings must stay identical to the matching delegate's, or a handler's
        /// changes to the certificate or Handled would not reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void OnGetCertificate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IclCertificate ACertificate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool Handled);

        /// <summary>
        /// Only the final ref bool is marshaled back; the first three parameters are input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void OnVerifyServer([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AStatusText, [System.Runtime.InteropServices.In] int AStatusCode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool AVerified);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void OnSendCommand([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AText);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void OnReceiveResponse([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclReadonlyStrings AList);

        /// <summary>
        /// Two 32-bit ints, in the same order as the OnProgress delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void OnProgress([System.Runtime.InteropServices.In] int ABytesProceed, [System.Runtime.InteropServices.In] int ATotalBytes);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void OnGetGroupInfo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclNewsGroupInfo AGroupInfo);

        /// <summary>
        /// This method has the widest signature, and its parameter order, types and marshaling must
        /// stay in step with the OnGroupOverview delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void OnGroupOverview([System.Runtime.InteropServices.In] int ArticleNo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ASubject, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ADate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AMessageID, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclReadonlyStrings AReferences, [System.Runtime.InteropServices.In] int ASize, [System.Runtime.InteropServices.In] int ALines, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AllHeaders);
    }
}
