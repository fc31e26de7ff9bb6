/*
 * Declares a COM dual collection of tags. Count and Item give indexed access, the enumerator
 * supports foreach, and two lookups return a single IclHtmlTag, either by name or by an
 * attribute's name and value.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

//
// This file contains COM interface definitions
//
namespace clInetSuiteX6
{
  [ComImport, Guid("6D9E7FF2-7649-44BA-8CA6-5211920D5290"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Reflection.DefaultMember("Item")]
  public interface IclHtmlTagList : IEnumerable
  {
    /// <summary>
    /// DispId 0 together with DefaultMember makes Item the default member, so late-bound callers
    /// can index the list directly.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Item(
        [In] int Index);

    [DispId(1)] int Count { [DispId(1)] get; }

    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
        "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();

    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlTag TagByName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    /// <summary>
    /// All three strings are input-only BSTRs, and the result comes back as an IclHtmlTag interface
    /// pointer.
    /// </summary>
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlTag TagByAttributeName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName,
        [In, MarshalAs(UnmanagedType.BStr)] string AttrName,
        [In, MarshalAs(UnmanagedType.BStr)] string AttrValue);
  }
}
