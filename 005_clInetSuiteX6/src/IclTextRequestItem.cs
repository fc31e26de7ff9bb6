/*
 * Declares the COM dual interface of a request item that holds plain text in TextData, a BSTR
 * property. It also has the owner, tag and canonicalized flag shared with the other request items.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("7DAFE84B-5B74-48F5-883F-793C17628758"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclTextRequestItem : IclHttpRequestItem
    {
        /// <summary>
        /// These are declared again with DispIds 4 to 6 so the members keep their place in this
        /// interface's own COM layout.
        /// </summary>
        [DispId(4)]
        IclHttpRequest Owner { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(10)]
        string TextData { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
