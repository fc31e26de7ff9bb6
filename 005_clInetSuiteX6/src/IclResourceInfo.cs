/*
 * Declares a dual COM interface with eight getter-only properties under dispatch IDs 1 to 8, so
 * .NET code can read these values but never set them. Calls go through the interface's vtable, so
 * the order of members here must match the COM interface.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, Guid("6B16CE2A-A88D-4D5B-B431-363634D85752"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclResourceInfo
    {
        [DispId(1)]
        int Size { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The lower-case spelling is the name .NET code has to use for this property.
        /// </summary>
        [DispId(2)]
        string name { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// There is no MarshalAs attribute, so interop applies its default conversion from the COM
        /// DATE type to DateTime.
        /// </summary>
        [DispId(3)]
        DateTime Date { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(4)]
        string ContentType { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(5)]
        int StatusCode { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Both boolean properties use default interop marshalling, with no MarshalAs attribute.
        /// </summary>
        [DispId(6)]
        bool AllowsRandomAccess { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(7)]
        string ContentDisposition { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(8)]
        bool Compressed { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}

#pragma warning restore 1591
