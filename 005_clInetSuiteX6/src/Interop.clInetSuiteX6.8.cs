using System;
using System.Runtime.InteropServices;
using System.Collections;

//
// This file contains COM interface definitions
//
namespace clInetSuiteX6
{
  /// <summary>
  /// The dispatch ids 1 through 12 repeat those of IclHtmlTag because a COM interface carries its
  /// base's members in its own vtable; keep them in the same order and with the same ids here, or
  /// early-bound calls will land on the wrong slot.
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

    /// <summary>
    /// The Struct marshaling returns a VARIANT, so the element arrives as object and must be cast
    /// by the caller, for example to IclHtmlTag.
    /// </summary>
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Item(
        [In] int Index);

    /// <summary>
    /// The FRestricted flag hides this from scripting clients while still letting .NET enumerate
    /// the children through IEnumerable.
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

    /// <summary>
    /// Table-specific members start at id 21, leaving 13 to 20 clear of the shared tag members; the
    /// same numbering is used by the row and cell interfaces.
    /// </summary>
    [DispId(21)] IclHtmlTagList Rows { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    [DispId(24)] int CellSpacing { [DispId(24)] get; }
    [DispId(25)] int CellPadding { [DispId(25)] get; }
    [DispId(26)] int Border { [DispId(26)] get; }
  }

  /// <summary>
  /// Declares the shared tag members again so that their vtable slots stay in place before the cell
  /// members Tags, Height, Width, ColSpan and RowSpan.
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
    /// A cell exposes its contents as Tags, where a table exposes Rows and a row exposes Cells; all
    /// of them use dispatch id 21.
    /// </summary>
    [DispId(21)] IclHtmlTagList Tags { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    [DispId(24)] int ColSpan { [DispId(24)] get; }
    [DispId(25)] int RowSpan { [DispId(25)] get; }
  }

  /// <summary>
  /// The row repeats the shared tag members ahead of Cells and its size and span members, in the
  /// same order as the cell interface.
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

    [DispId(21)] IclHtmlTagList Cells { [DispId(21)][return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(22)] int Height { [DispId(22)] get; }
    [DispId(23)] int Width { [DispId(23)] get; }
    [DispId(24)] int ColSpan { [DispId(24)] get; }
    [DispId(25)] int RowSpan { [DispId(25)] get; }
  }

  /// <summary>
  /// This is the base tag interface; members are declared in vtable order, so new members may only
  /// be added at the end.
  /// </summary>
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
    /// Index is passed as a 32-bit int and the result comes back as a VARIANT.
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

    /// <summary>
    /// The name goes over as a BSTR; the attribute comes back as an interface pointer.
    /// </summary>
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlAttribute AttributeByName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    /// <summary>
    /// This returns the value as a BSTR string, rather than the attribute object that
    /// AttributeByName returns.
    /// </summary>
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string AttributeValue(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    [DispId(12)] bool IsClosingTag { [DispId(12)] get; }
  }

  /// <summary>
  /// DefaultMember("Item") together with dispatch id 0 on Item makes Item the default member, so
  /// late-bound callers can index the list directly.
  /// </summary>
  [ComImport, Guid("6D9E7FF2-7649-44BA-8CA6-5211920D5290"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), System.Reflection.DefaultMember("Item")]
  public interface IclHtmlTagList : IEnumerable
  {
    /// <summary>
    /// Id 0 is the COM default-value id; changing it breaks indexed access from late-bound clients.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Item(
        [In] int Index);

    [DispId(1)] int Count { [DispId(1)] get; }

    /// <summary>
    /// Dispatch id -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT so
    /// that foreach works over the list from .NET.
    /// </summary>
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType=
        "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Searches this list by tag name and returns the result as an IclHtmlTag interface.
    /// </summary>
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlTag TagByName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName);

    /// <summary>
    /// Searches by tag name plus the name and value of an attribute; all three arguments are passed
    /// as BSTRs.
    /// </summary>
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclHtmlTag TagByAttributeName(
        [In, MarshalAs(UnmanagedType.BStr)] string AName,
        [In, MarshalAs(UnmanagedType.BStr)] string AttrName,
        [In, MarshalAs(UnmanagedType.BStr)] string AttrValue);
  }
}
