/*
 * Declares the POP3 client's COM interface for managed callers; ComImport means there is no
 * managed body, and every call goes to the COM object behind it. The first seven members repeat
 * IclCustomMail's connection and command members with new and the same DispIds. They are repeated
 * because a ComImport interface's vtable is built only from the members it declares itself, in
 * declaration order. Most remaining members act on a single message picked by an integer Index,
 * while GetUIDList and Reset take none. Member order fixes early-bound vtable slots and DispIds
 * fix late-bound IDispatch calls, so both must match the type library.
 */
namespace clInetSuiteX6
{
    /// <summary>
    /// The Guid is the IID passed to QueryInterface. FDual together with FDispatchable marks the
    /// interface as callable both through its vtable and through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("87E064BD-9061-42FD-8E79-8B778D31A120")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IclPop3 : IclCustomMail
    {
        /// <summary>
        /// InternalCall marks the method as having no managed body, so the runtime forwards the
        /// call to the COM object. Because PreserveSig is not set, a failing HRESULT is turned into
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        new void Open();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        new void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        new void StartTls();
        
        /// <summary>
        /// The command string is marshalled as a BSTR, the length-prefixed Unicode string type of
        /// COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        new void SendCommand([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACommand);

        /// <summary>
        /// MarshalAs Struct passes AOkResponses as a VARIANT, so the object is converted to
        /// whichever VARIANT type its runtime type maps to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        new void SendCommandSync([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ACommand, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AOkResponses);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        new void SendMultipleLines([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ALines);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        new void WaitMultipleLines([System.Runtime.InteropServices.In] int ATotalBytes);

        /// <summary>
        /// DispIds resume at 40 here. They need not be contiguous, but each must equal the id in
        /// the type library, or late-bound calls reach the wrong member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        void Retrieve([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Unlike Retrieve, this method lets the caller supply the IclMailMessage that receives the
        /// result, passed as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        void RetrieveTo([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Message);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        void Delete([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The result arrives as a COM interface pointer and is wrapped in a runtime-callable
        /// wrapper typed as IclReadonlyStrings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IclReadonlyStrings GetUIDList();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        void RetrieveHeader([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        void RetrieveHeaderTo([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclMailMessage Message);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        void Reset();

        /// <summary>
        /// Since the method is not PreserveSig, the int is its out-retval value rather than the
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        int GetSize([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The BSTR that comes back is converted into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUID([System.Runtime.InteropServices.In] int Index);
    }
}
