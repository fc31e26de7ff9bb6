/*
 * Declares the COM dual interface through which managed code drives a native HTTP request
 * collection. Items are added as text, submitted files or form fields, read back by index, moved,
 * deleted or cleared, and form-post request strings are built from a parser, an HTML string or a
 * URL. Every call crosses into the COM object the runtime binds to this interface, with strings
 * sent as BSTRs and items returned as interface pointers.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and dual flag must match the native type library, because the runtime queries the
    /// object for this GUID and lays out the vtable in declaration order.
    /// </summary>
    [Guid("28886351-4D71-4C03-B351-CB60B8613CEE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IclHttpRequest : IEnumerable
    {
        /// <summary>
        /// Returns the item at Index wrapped in a VARIANT, so the caller gets a plain object to
        /// cast to the matching item interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] int Index);
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enumerator slot. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator so foreach can walk the collection, and the
        /// restricted flag hides the member from script browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Delete([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Move([In] int CurIndex, [In] int NewIndex);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclTextRequestItem AddTextData([In, MarshalAs(UnmanagedType.BStr)] string TextData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclSubmitFileRequestItem AddSubmitFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclFormFieldRequestItem AddFormField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string FieldValue);
        /// <summary>
        /// Late-bound IDispatch callers reach members by these dispatch IDs, so changing one breaks
        /// them even while early-bound vtable calls keep working.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void EndUpdate();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclFormFieldRequestItem FormFields([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        string BuildFormPostRequestByParser([In, MarshalAs(UnmanagedType.Interface)] IclHtmlParser AParser, [In] int AFormNumber);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildFormPostRequestByHtml([In, MarshalAs(UnmanagedType.BStr)] string AHtml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildFormPostRequestByUrl([In, MarshalAs(UnmanagedType.BStr)] string AUrl);
    }
}
