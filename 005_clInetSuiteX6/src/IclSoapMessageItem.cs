/*
 * Declares, for COM interop, the dual interface of one request item that carries MIME-style part
 * headers: its owner request, a tag, a canonicalized flag, content type, charset, content ID,
 * content location, transfer encoding and a list of extra header fields. Every accessor is an
 * InternalCall on a ComImport interface, so the runtime forwards each call to the underlying COM
 * object, and the DispIds serve late-bound callers.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1AD16384-967C-4473-B698-3B9EED812E40")]
    public interface IclSoapMessageItem : IclHttpRequestItem
    {
        /// <summary>
        /// Owner, Tag and Canonicalized are declared again here with DispIds 4 to 6, as in the
        /// other request-item interfaces, because a .NET interface derived from another ComImport
        /// interface does not carry the base members in its own COM layout.
        /// </summary>
        [DispId(4)]
        IclHttpRequest Owner { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        
        [DispId(5)]
        int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        
        [DispId(6)]
        bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
        
        [DispId(20)]
        string ContentType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// 0x15 to 0x19 are 21 to 25, so ContentType through ExtraFields take consecutive DispIds
        /// starting at 20.
        /// </summary>
        [DispId(0x15)]
        string CharSet { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(0x16)]
        string ContentID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(0x17)]
        string ContentLocation { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(0x18)]
        string ContentTransferEncoding { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Read-only, so extra fields are changed through the returned IclStrings and not by
        /// replacing the list.
        /// </summary>
        [DispId(0x19)]
        IclStrings ExtraFields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; }
    }
}
