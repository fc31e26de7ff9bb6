/*
 * Declares the COM dual interface through which managed code reads and writes one update entry
 * held by a native object. Every getter, setter and method is an InternalCall that is bound by its
 * DispId, from 1 to 11. Values cross the boundary as BSTR strings, interface pointers, int, bool
 * or EclUpdateStatus.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid is the interface ID the native object must answer to. Changing it breaks the cast
    /// to IclUpdateInfoItem of the VARIANT returned by IclUpdateInfoList.Item.
    /// </summary>
    [ComImport, Guid("FA44AFD9-D5D8-4FBD-86E8-E4A957490C62"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclUpdateInfoItem
    {
        /// <summary>
        /// UpdateScript has no setter, so through this interface the script list can be obtained
        /// but never replaced.
        /// </summary>
        [DispId(1)]
        IclStrings UpdateScript { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Strings are marshalled as BSTR in both directions, so setting null passes a null BSTR to
        /// the native side.
        /// </summary>
        [DispId(2)]
        string url { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        string LocalFile { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Size and UpdateDate are carried as BSTR strings rather than as numbers or dates, so
        /// callers must parse them and handle text that does not parse.
        /// </summary>
        [DispId(4)]
        string Size { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        string Version { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string UpdateDate { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The Status getter and setter share DispId 7. They are told apart by the property-get or
        /// property-put invocation, not by separate IDs.
        /// </summary>
        [DispId(7)]
        EclUpdateStatus Status { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(8)]
        bool NeedTerminate { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Like UpdateScript, ResourceState is read-only and returns a native interface rather than
        /// a copied value.
        /// </summary>
        [DispId(9)]
        IclResourceStateList ResourceState { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        /// <summary>
        /// UpdateStatus is a method with its own DispId, separate from the Status property setter
        /// at DispId 7, so the two are distinct calls into the native object.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateStatus([In] EclUpdateStatus ANewStatus);
    }
}
