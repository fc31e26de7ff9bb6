/*
 * Declares the control-level dual interface for the same HTTP request collection. It inherits
 * IclHttpRequest and redeclares each of its members with the same dispatch IDs and marshaling.
 * Calls through a reference typed as this interface bind to vtable slots laid out from these
 * declarations alone.
 */
namespace clInetSuiteX6
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Its flags make this a dual, dispatchable interface; it repeats every base member because
    /// COM interop reads the vtable only from the interface itself.
    /// </summary>
    [Guid("19DD4285-4F42-4D57-AAD1-DFED96F7E23A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IclHttpRequestControl : IclHttpRequest, IEnumerable
    {
        /// <summary>
        /// These members hide the inherited ones, and their declaration order fixes the vtable
        /// slots. Inserting, removing or reordering a member shifts every later slot away from the
        /// native layout.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] int Index);
        /// <summary>
        /// This is the same new-enumerator slot as the base. The restricted flag keeps it out of
        /// script browsers while foreach still reaches it through the custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In] int Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] int CurIndex, [In] int NewIndex);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclTextRequestItem AddTextData([In, MarshalAs(UnmanagedType.BStr)] string TextData);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IclSubmitFileRequestItem AddSubmitFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Both the field name and the value travel as BSTRs, and the result comes back as a COM
        /// interface pointer typed as the form-field item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IclFormFieldRequestItem AddFormField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr), In] string FieldValue);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void EndUpdate();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IclFormFieldRequestItem FormFields([MarshalAs(UnmanagedType.BStr), In] string FieldName);
        /// <summary>
        /// AParser crosses as a COM interface pointer and AFormNumber as a plain integer. The
        /// returned BSTR is converted to a managed string.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildFormPostRequestByParser([In, MarshalAs(UnmanagedType.Interface)] IclHtmlParser AParser, [In] int AFormNumber);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildFormPostRequestByHtml([In, MarshalAs(UnmanagedType.BStr)] string AHtml);
        /// <summary>
        /// Dispatch IDs 0x17 to 0x19 are 23 to 25. They repeat the base interface's numbers so a
        /// late-bound call reaches the same member through either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildFormPostRequestByUrl([In, MarshalAs(UnmanagedType.BStr)] string AUrl);
    }
}
