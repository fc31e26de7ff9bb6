/*
 * Declares the COM dual interface of a string list. It offers indexed reading through Item, a
 * count, adding one string or another list's strings, replacing the contents, deleting by
 * position, searching, access to the whole text, and loading from or saving to a file. Each call
 * goes to the COM object through an InternalCall stub.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("1DA6B249-8EA6-44EE-B319-75D58644203B")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclStrings
    {
        /// <summary>
        /// Index and result are both VARIANTs marshalled as object, so the COM object decides which
        /// index types it accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(3)]
        string Text { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void AddStrings([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetStrings([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Delete([In] int Value);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int IndexOf([In, MarshalAs(UnmanagedType.BStr)] string S);
    }
}
