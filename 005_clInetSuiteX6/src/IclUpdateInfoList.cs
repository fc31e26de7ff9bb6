/*
 * Declares the COM dual interface of a list of update info items. It offers indexed reading, a
 * count, enumeration, adding and deleting items, clearing, loading from and saving to an XML file,
 * and read-only summary values. A foreach over the list goes through GetEnumerator, which wraps
 * the COM enumerator.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5DC485DB-24EE-4A89-9CED-9B47C728FD69")]
    public interface IclUpdateInfoList : IEnumerable
    {
        /// <summary>
        /// Item takes an int position and returns a VARIANT, and DispId 0 with DefaultMember makes
        /// it the default member for late-bound callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        object Item([In] int Index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// DispId -4 marks the COM new-enum member, which is restricted so scripting tools don't
        /// list it. EnumeratorToEnumVariantMarshaler turns the returned IEnumVARIANT into an
        /// IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes no arguments and returns an IclUpdateInfoItem as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        IclUpdateInfoItem Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Delete([In] int Value);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void LoadFromXml([In, MarshalAs(UnmanagedType.BStr)] string AFileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToXml([In, MarshalAs(UnmanagedType.BStr)] string AFileName);
        [DispId(7)]
        bool HasDownloads { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        [DispId(8)]
        bool HasUpdates { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [DispId(9)]
        string LastVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
