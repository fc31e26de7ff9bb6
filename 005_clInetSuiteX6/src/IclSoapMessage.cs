/*
 * Binds the SOAP message object for managed callers as a list of request items plus operations on
 * the whole message. Item, GetEnumerator, Delete, Clear and Move work on the list by integer
 * index. The Add methods append an item and return its interface. The three BuildFormPostRequest
 * methods return text. BuildSoapMessage, Sign and Verify act on the message itself. Every member
 * is an InternalCall stub, so the work runs in the COM object, and a failing HRESULT from it
 * reaches the caller as an exception.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("775E8B81-6E49-410D-B816-FD57FE8FE233")]
    [ComImport()]
    public interface IclSoapMessage : IclHttpRequest {
        
        /// <summary>
        /// Item returns a VARIANT marshalled to object, so the caller has to cast the result to the
        /// item interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] int Index);
        
        /// <summary>
        /// DispId -4 marks the standard enumerator. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, which lets foreach walk the items. FRestricted hides
        /// this member from scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();
        
        /// <summary>
        /// Move takes the current index and the target index as plain ints, and no range check
        /// happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Move([In()] int CurIndex, [In()] int NewIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        IclTextRequestItem AddTextData([In()] [MarshalAs(UnmanagedType.BStr)] string TextData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        IclSubmitFileRequestItem AddSubmitFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        IclFormFieldRequestItem AddFormField([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        
        /// <summary>
        /// BeginUpdate and EndUpdate take no arguments, and nothing in this interface tracks
        /// whether calls to them are paired.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void BeginUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void EndUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(17)]
        IclFormFieldRequestItem FormFields([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// The three builders differ only in their input: a parser plus a form number, raw HTML
        /// text, or a URL. Each returns its result as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(23)]
        string BuildFormPostRequestByParser([In()] [MarshalAs(UnmanagedType.Interface)] IclHtmlParser AParser, [In()] int AFormNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(24)]
        string BuildFormPostRequestByHtml([In()] [MarshalAs(UnmanagedType.BStr)] string AHtml);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25)]
        string BuildFormPostRequestByUrl([In()] [MarshalAs(UnmanagedType.BStr)] string AUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void BuildSoapMessage([In()] [MarshalAs(UnmanagedType.BStr)] string AEnvelope, [In()] [MarshalAs(UnmanagedType.BStr)] string ASoapMethod);
        
        /// <summary>
        /// Sign and Verify take no arguments and return nothing, so their outcome reaches the
        /// caller only through the object's state or through an exception from a failing call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void Sign();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void Verify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(49)]
        IclXmlItem AddXmlData([In()] [MarshalAs(UnmanagedType.BStr)] string AXmlData);
        
        /// <summary>
        /// Unlike the other Add methods, AddAttachment takes no argument and only returns the new
        /// item's interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(52)]
        IclAttachmentItem AddAttachment();
    }
}
