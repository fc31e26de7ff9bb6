/*
 * Maps the COM dual interface of an HTML table row into .NET. After the inherited tag members,
 * restated in base order, it exposes Cells as an IclHtmlTagList. Height, width and span values use
 * the same DispIds 22 to 25 as IclHtmlTableCell.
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
  /// InterfaceIsDual makes the interface callable through the vtable and through IDispatch. The
  /// DispId values are used only on the dispatch path; the vtable path depends on declaration
  /// order.
  /// </summary>
  [ComImport, Guid("E2A6120B-6F47-451D-91CD-BAB7119DF27D"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclHtmlTableRow : IclHtmlTag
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
    /// Item comes back as a VARIANT unpacked to object, so a caller must test or cast its type
    /// before using it.
    /// </summary>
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
    /// Cells returns a separate IclHtmlTagList. Its own Item sits at DispId 0, not at this tag's
    /// DispId 9.
    /// </summary>
    [DispId(21)] IclHtmlTagList Cells { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    [DispId(24)] int ColSpan { [DispId(24)] get; }
    [DispId(25)] int RowSpan { [DispId(25)] get; }
  }
}
