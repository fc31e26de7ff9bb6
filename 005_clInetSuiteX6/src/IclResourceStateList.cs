/*
 * Declares a dual COM interface for a list of IclResourceStateItem entries. Add returns a typed
 * item, while Item returns an object. UpdateProceed and UpdateStatus each take an item plus an
 * integer or an EclProcessStatus, and Speed, ElapsedTime and RemainingTime come back as doubles.
 * GetEnumerator goes through a custom marshaler so foreach can walk the list.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, Guid("FE60DCE0-F24C-4CEC-ABAF-1E6D2C803553"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclResourceStateList : IEnumerable
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitStatistic();

        /// <summary>
        /// Both update calls identify the item by a COM interface pointer rather than by an index.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateProceed([In, MarshalAs(UnmanagedType.Interface)] IclResourceStateItem Item, [In] int BytesProceed);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateStatus([In, MarshalAs(UnmanagedType.Interface)] IclResourceStateItem Item, [In] EclProcessStatus Status);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] int threadCount, [In] int resourceSize);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclResourceStateItem Add();

        [DispId(6)]
        int BytesProceed { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This is the only settable property on the list, and its lower-case spelling is the name
        /// .NET code must use.
        /// </summary>
        [DispId(7)]
        int resourceSize { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(8)]
        EclProcessStatus LastStatus { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(9)]
        double Speed { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(10)]
        double ElapsedTime { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(11)]
        double RemainingTime { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns the entry as a VARIANT-wrapped object, unlike Add, which returns the typed
        /// interface, so callers have to cast the result.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] int Index);

        [DispId(13)]
        int Count { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Dispatch ID -4 is the standard ID for a new enumerator. The custom marshaler wraps the
        /// COM enumerator in an IEnumerator so foreach works, new hides IEnumerable.GetEnumerator,
        /// and FRestricted hides the method from macro languages.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Delete takes a plain integer, while the update calls take an item pointer.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In] int Value);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}

#pragma warning restore 1591
