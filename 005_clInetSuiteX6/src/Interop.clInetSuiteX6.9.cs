namespace clInetSuiteX6 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// SMTP account details kept by the component; each property goes to the component as a BSTR
    /// through its DispId.
    /// </summary>
    [Guid("D773BEA4-9AB2-4CB3-95CD-B0C94B5B6A16")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IclSmtpUserAccountItem : IclUserAccountItem {
        
        [DispId(1)]
        string UserName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        string Password {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string DisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Email sits at DispId 10 while the other properties use 1 to 3; callers that bind late
        /// must use these exact ids.
        /// </summary>
        [DispId(10)]
        string Email {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// COM view of a SOAP message that is also an HTTP request; items added through the Add methods
    /// are held in one ordered list reached by Item, Delete and Move.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("775E8B81-6E49-410D-B816-FD57FE8FE233")]
    [ComImport()]
    public interface IclSoapMessage : IclHttpRequest {
        
        /// <summary>
        /// The item comes back as a VARIANT, so callers get a plain object and must cast it to the
        /// matching item interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] int Index);
        
        /// <summary>
        /// The custom marshaler turns the component's IEnumVARIANT into a .NET IEnumerator, so
        /// foreach over the message walks its items; DispId -4 is the standard COM enumerator id
        /// the marshaler looks for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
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
        /// Moves the item at CurIndex to NewIndex, which changes the order of items in the built
        /// message.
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
        /// Pair with EndUpdate around a batch of changes; the two calls should always come in
        /// matched pairs.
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
        /// AFormNumber picks which form on the parsed page the post request is built from.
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
        
        /// <summary>
        /// AEnvelope and ASoapMethod are the inputs for the message body; build the message before
        /// calling Sign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void BuildSoapMessage([In()] [MarshalAs(UnmanagedType.BStr)] string AEnvelope, [In()] [MarshalAs(UnmanagedType.BStr)] string ASoapMethod);
        
        /// <summary>
        /// Signing may raise OnGetCertificate to ask the host for the certificate to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void Sign();
        
        /// <summary>
        /// Checks a signature already in the message and may also raise OnGetCertificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void Verify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(49)]
        IclXmlItem AddXmlData([In()] [MarshalAs(UnmanagedType.BStr)] string AXmlData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(52)]
        IclAttachmentItem AddAttachment();
    }
    
    /// <summary>
    /// Redeclares every member of IclSoapMessage with the same DispIds so calls through this
    /// interface bind to the same dispatch slots; the new modifier only hides the inherited
    /// declaration.
    /// </summary>
    [Guid("3530BDE0-15B4-41B4-82CF-0B2A2682F89A")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IclSoapMessageControl : IclSoapMessage {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(52)]
        new IclAttachmentItem AddAttachment();
    }
    
    /// <summary>
    /// Source event interface, dispatched only through IDispatch, so the component finds each
    /// handler by its DispId alone; these ids must stay as they are.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("E3EDB512-EC4A-4EFA-8A7E-629BF1487420")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IclSoapMessageEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnChanged();
        
        /// <summary>
        /// Set Handled to true and fill FileName to supply the file name for the item yourself;
        /// FileName is passed in and out, so its incoming value is what the component already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnGetFileNameForItem([In()] [MarshalAs(UnmanagedType.Interface)] IclHttpRequestItem AItem, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In()] [Out()] ref bool Handled);

        /// <summary>
        /// ACertificate is by reference: a handler may replace it with the certificate Sign or
        /// Verify should use and set Handled so the component takes that value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnGetCertificate([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In()] [Out()] ref bool Handled);

        /// <summary>
        /// ATemplate comes in and goes back out; a handler that rewrites it for the given Algorithm
        /// sets Handled to true so the component uses the returned template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnTransformData([In()] [MarshalAs(UnmanagedType.BStr)] string Algorithm, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ATemplate, [In()] [Out()] ref bool Handled);
    }

    /// <summary>
    /// The event delegates below match the event interface signatures one for one, and ref
    /// parameters keep the same in and out marshaling so handler changes reach the component.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnChangedEventHandler();
    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnGetFileNameForItemEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IclHttpRequestItem AItem, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FileName, [In] [Out] ref bool Handled);
    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnGetCertificateEventHandler([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In] [Out] ref bool Handled);
    [ComVisible(false)]
    public delegate void IclSoapMessageEvents_OnTransformDataEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string Algorithm, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ATemplate, [In] [Out] ref bool Handled);
}
