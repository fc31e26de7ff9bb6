/*
 * Declares the base COM dual interface for HTML tags, which the table, row and cell interfaces
 * extend. It exposes a tag's name, source, text, owner, parser and next tag, plus indexed items
 * through Count and Item. Attributes are looked up by name, either as an IclHtmlAttribute or as a
 * plain string value.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

//
// This file contains COM interface definitions
//
namespace clInetSuiteX6
{
  [ComImport, Guid("00A69C1E-9D3C-4D5B-8682-309BF84CEA72"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclHtmlTag : IEnumerable
  {
    // Properties
    [DispId(1)] IclHtmlTag Owner { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(2)] string name { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(3)] string TagSource { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(4)] string Text { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(5)] bool IsText { [DispId(5)] get; }
    [DispId(6)] IclHtmlParser Parser { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(7)] IclHtmlTag NextTag { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(8)] int Count { [DispId(8)] get; }

    /// <summary>
    /// The UnmanagedType.Struct return marks a VARIANT, which the runtime turns into whatever
    /// managed type the variant holds.
    /// </summary>
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Item(
        [In] int Index);

    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the component's
    /// IEnumVARIANT as an IEnumerator so foreach works over a tag, and FRestricted hides the method
    /// from scripting clients.
    /// </summary>
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
        "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();

    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlAttribute AttributeByName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string AttributeValue(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    [DispId(12)] bool IsClosingTag { [DispId(12)] get; }
  }
}
