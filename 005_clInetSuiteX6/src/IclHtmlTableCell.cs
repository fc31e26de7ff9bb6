/*
 * Describes the COM dual interface of an HTML table cell as .NET sees it. The IclHtmlTag members
 * are restated first so the vtable layout matches the base. DispIds 21 to 25 then add a Tags list,
 * height, width, and the column and row spans.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

//
// This file contains COM interface definitions
//
namespace clInetSuiteX6
{
  /// <summary>
  /// The Guid has to match the interface ID the component exposes, because casts and QueryInterface
  /// calls ask for this ID. The cell, row and table declarations each carry their own ID, so the
  /// attribute can't be shared among them.
  /// </summary>
  [ComImport, Guid("134F2ABD-16A3-457A-95E1-E9FFABFC57A6"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclHtmlTableCell : IclHtmlTag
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

    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Item(
        [In] int Index);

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

    /// <summary>
    /// Tags uses DispId 21, the same ID as Rows on IclHtmlTable and Cells on IclHtmlTableRow. A
    /// late-bound caller can therefore fetch the child list of any of the three through one ID.
    /// </summary>
    [DispId(21)] IclHtmlTagList Tags { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    /// <summary>
    /// The declaration puts no range on ColSpan or RowSpan; the caller gets whatever int the
    /// component returns.
    /// </summary>
    [DispId(24)] int ColSpan { [DispId(24)] get; }
    [DispId(25)] int RowSpan { [DispId(25)] get; }
  }
}
