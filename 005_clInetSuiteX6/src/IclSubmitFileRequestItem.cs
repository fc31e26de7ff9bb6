namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Declares the COM dual interface of a request item that names a file to submit, with the form
    /// field name, the file name and its content type. It also has the owner, tag and canonicalized
    /// flag common to the request items. All members are InternalCall stubs forwarded to the COM
    /// object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("59CE2EC9-9014-498B-99B7-6E3A0D1FAFC3")]
    public interface IclSubmitFileRequestItem : IclHttpRequestItem
    {
        /// <summary>
        /// These three are declared again with the same DispIds 4 to 6 used by the other request
        /// items, so they keep their place in this interface's own COM layout.
        /// </summary>
        [DispId(4)]
        IclHttpRequest Owner { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(10)]
        string FieldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(12)]
        string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
