/*
 * Declares a dual COM interface with no setters. Item is marked as the default member and given
 * dispatch ID 0, and it takes and returns a VARIANT; Count, Text, SaveToFile and IndexOf use plain
 * integers and BSTR strings.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DF3A0043-9DD8-4722-8281-871B3960116E")]
    public interface IclReadonlyStrings
    {
        /// <summary>
        /// The index travels as a VARIANT, so the declaration accepts any boxed value; the result
        /// arrives as object and needs a cast by the caller.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(3)]
        string Text { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Both string parameters here are marshalled as BSTR and passed in only.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IndexOf([In, MarshalAs(UnmanagedType.BStr)] string S);
    }
}

#pragma warning restore 1591
