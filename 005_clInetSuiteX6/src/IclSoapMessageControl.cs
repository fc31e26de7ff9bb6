/*
 * Binds the control form of the SOAP message for managed callers. COM interop does not lay out a
 * base interface's members in the vtable of a derived ComImport interface. For that reason every
 * IclSoapMessage member is declared again here, in the same order and with the same signatures and
 * DispIds. The new keyword only hides the inherited declaration on the managed side. Removing or
 * reordering these copies would send early-bound calls to the wrong native slot.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("3530BDE0-15B4-41B4-82CF-0B2A2682F89A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IclSoapMessageControl : IclSoapMessage {
        
        /// <summary>
        /// Item, Delete, Clear and Move carry no new keyword, but they still hide the
        /// IclSoapMessage members with the same signatures. Calls made through this interface
        /// therefore bind to these slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] int Index);
        
        /// <summary>
        /// DispId -4 and the custom marshaler are repeated here, so foreach over this interface
        /// also gets an IEnumerator built from the native enumerator.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Move([In()] int CurIndex, [In()] int NewIndex);
        
        /// <summary>
        /// From here on, each member is marked new and copies its IclSoapMessage declaration
        /// exactly, attributes included. Its MarshalAs settings therefore match on both interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        new IclTextRequestItem AddTextData([In()] [MarshalAs(UnmanagedType.BStr)] string TextData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        new IclSubmitFileRequestItem AddSubmitFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        new IclFormFieldRequestItem AddFormField([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        new void BeginUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        new void EndUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(17)]
        new IclFormFieldRequestItem FormFields([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// As in the base interface, this method takes the parser as an interface plus an int form
        /// number and returns a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(23)]
        new string BuildFormPostRequestByParser([In()] [MarshalAs(UnmanagedType.Interface)] IclHtmlParser AParser, [In()] int AFormNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(24)]
        new string BuildFormPostRequestByHtml([In()] [MarshalAs(UnmanagedType.BStr)] string AHtml);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25)]
        new string BuildFormPostRequestByUrl([In()] [MarshalAs(UnmanagedType.BStr)] string AUrl);
        
        /// <summary>
        /// BuildSoapMessage, Sign and Verify keep DispIds 41 to 43, so late-bound callers reach the
        /// same members through either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        new void BuildSoapMessage([In()] [MarshalAs(UnmanagedType.BStr)] string AEnvelope, [In()] [MarshalAs(UnmanagedType.BStr)] string ASoapMethod);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        new void Sign();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        new void Verify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(49)]
        new IclXmlItem AddXmlData([In()] [MarshalAs(UnmanagedType.BStr)] string AXmlData);
        
        /// <summary>
        /// AddAttachment is the last declared slot, so a member declared below it would not move
        /// any slot above it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(52)]
        new IclAttachmentItem AddAttachment();
    }
}
