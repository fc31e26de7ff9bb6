/*
 * Declares the managed view of the component's COM dual interface for an HTML table tag, so .NET
 * code can call it through the vtable or through IDispatch. The twelve IclHtmlTag members are
 * repeated with the same DispIds and in the same order. Table values follow from DispId 21: a Rows
 * tag list and integer height, width, cell spacing, cell padding and border. Callers read Rows and
 * index the IclHtmlTagList it returns.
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
  /// A ComImport interface does not take vtable slots from its base interface, so the base members
  /// are restated here in declaration order. Moving, dropping or inserting a member before Rows
  /// shifts every later slot, and early-bound calls then reach the wrong method.
  /// </summary>
  [ComImport, Guid("4261DF74-E587-43B4-AD30-7D84ECB2C357"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclHtmlTable : IclHtmlTag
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
    /// Only Rows returns a collection; the other table values are plain ints that come straight
    /// from the component.
    /// </summary>
    [DispId(21)] IclHtmlTagList Rows { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    [DispId(24)] int CellSpacing { [DispId(24)] get; }
    [DispId(25)] int CellPadding { [DispId(25)] get; }
    [DispId(26)] int Border { [DispId(26)] get; }
  }
}
