/*
 * Declares the COM dual interface of a text message body. It has a Clear call, header values such
 * as content type, disposition and charset, an encoding method, a read-only position, extra header
 * fields, and the text itself as a string list. Every accessor is an InternalCall stub forwarded
 * to the COM object.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("8D2B1AAE-4ED9-4B44-A23A-7EAB48E76949"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclTextBody : IclMessageBody
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(2)]
        IclStrings ExtraFields { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Encoding is typed as the EclEncodeMethod enumeration, so it crosses to COM as its
        /// integer value.
        /// </summary>
        [DispId(4)]
        EclEncodeMethod Encoding { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        [DispId(6)]
        string ContentDisposition { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Strings and ExtraFields are read-only, so content is edited through the returned
        /// IclStrings and not by assigning a new list.
        /// </summary>
        [DispId(20)]
        IclStrings Strings { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x15)]
        string CharSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
