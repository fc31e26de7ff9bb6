/*
 * Declares a dual COM interface whose five integer and status properties have both getters and
 * setters, while ResourceState only returns an IclResourceStateList. The runtime forwards every
 * get and set to the COM object, and the declaration order fixes the vtable slots those calls use.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, Guid("6DEA6A0F-CA70-41FC-A7A3-3F1A6BE0004B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclResourceStateItem
    {
        [DispId(1)]
        int Index { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The only read-only property here, returned as a COM interface pointer wrapped for .NET.
        /// </summary>
        [DispId(2)]
        IclResourceStateList ResourceState { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(3)]
        int ResourcePos { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// BytesToProceed and BytesProceed are separate settable integers; nothing in this
        /// declaration ties either one to the other or to ResourcePos.
        /// </summary>
        [DispId(4)]
        int BytesToProceed { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(5)]
        int BytesProceed { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// EclProcessStatus is an enum, which interop passes as its underlying integer.
        /// </summary>
        [DispId(6)]
        EclProcessStatus Status { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}

#pragma warning restore 1591
