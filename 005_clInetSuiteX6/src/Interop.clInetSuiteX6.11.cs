namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid must match the native type library's interface ID, and the DispIds must match its
    /// dispatch IDs; calls are bound by these values, not by member names or declaration order.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("59CE2EC9-9014-498B-99B7-6E3A0D1FAFC3")]
    public interface IclSubmitFileRequestItem : IclHttpRequestItem
    {
        /// <summary>
        /// Owner, Tag and Canonicalized repeat the base item's members with DispIds 4 to 6 so that
        /// the vtable keeps those slots. The fields for this request part begin at DispId 10.
        /// </summary>
        [DispId(4)]
        IclHttpRequest Owner { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(10)]
        string FieldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(12)]
        string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("05AF2A1F-8282-46D3-9E9F-629EF9045487")]
    public interface IclTcpClient
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Open();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void StartTls();
    }

    /// <summary>
    /// Open, Close and StartTls are declared again here with the same DispIds as in IclTcpClient,
    /// because COM interop lays out the vtable of a ComImport interface only from the members it
    /// declares itself. Removing or reordering them would shift SendCommand and the later slots.
    /// </summary>
    [ComImport, Guid("E6DE1137-4A1E-44AB-9B03-23250E0614C6"), TypeLibType((short) 0x1040)]
    public interface IclTcpCommandClient : IclTcpClient
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Open();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void StartTls();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string ACommand);
        /// <summary>
        /// AOkResponses is marshalled as a VARIANT, so the native side decides which response
        /// shapes it accepts; a change to the managed type alters what is passed across.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        void SendCommandSync([In, MarshalAs(UnmanagedType.BStr)] string ACommand, [In, MarshalAs(UnmanagedType.Struct)] object AOkResponses);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void SendMultipleLines([MarshalAs(UnmanagedType.BStr), In] string ALines);
        /// <summary>
        /// 0x17 is DispId 23, which continues the 20, 21, 22 sequence used by the members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void WaitMultipleLines([In] int ATotalBytes);
    }

    /// <summary>
    /// Start and Stop repeat the members of IclTcpServer for the same vtable reason given for
    /// IclTcpCommandClient.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("D5D4D0C4-47F2-4309-8F7B-4440802990D4")]
    public interface IclTcpCommandServer : IclTcpServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    [ComImport, Guid("F34ACCCA-4D68-4B10-93D9-5C11F8EA5CAA"), TypeLibType((short) 0x1040)]
    public interface IclTcpServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    [ComImport, Guid("8D2B1AAE-4ED9-4B44-A23A-7EAB48E76949"), TypeLibType((short) 0x1040)]
    public interface IclTextBody : IclMessageBody
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(2)]
        IclStrings ExtraFields { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(4)]
        EclEncodeMethod Encoding { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        [DispId(6)]
        string ContentDisposition { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(20)]
        IclStrings Strings { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// 0x15 is DispId 21 and follows Strings at 20.
        /// </summary>
        [DispId(0x15)]
        string CharSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// This interface repeats the base members at DispIds 4 to 6, as IclSubmitFileRequestItem does.
    /// TextData takes DispId 10, the same number FieldName uses there, and that is allowed because
    /// each interface has its own dispatch table.
    /// </summary>
    [ComImport, Guid("7DAFE84B-5B74-48F5-883F-793C17628758"), TypeLibType((short) 0x1040)]
    public interface IclTextRequestItem : IclHttpRequestItem
    {
        [DispId(4)]
        IclHttpRequest Owner { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(10)]
        string TextData { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("FA44AFD9-D5D8-4FBD-86E8-E4A957490C62"), TypeLibType((short) 0x1040)]
    public interface IclUpdateInfoItem
    {
        [DispId(1)]
        IclStrings UpdateScript { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string url { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        string LocalFile { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Size and UpdateDate are carried as BSTR strings rather than as numbers or dates, so
        /// callers must parse them and handle text that does not parse.
        /// </summary>
        [DispId(4)]
        string Size { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        string Version { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string UpdateDate { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        EclUpdateStatus Status { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(8)]
        bool NeedTerminate { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(9)]
        IclResourceStateList ResourceState { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        /// <summary>
        /// UpdateStatus is a method with its own DispId, separate from the Status property setter
        /// at DispId 7, so the two are distinct calls into the native object.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateStatus([In] EclUpdateStatus ANewStatus);
    }

    /// <summary>
    /// DefaultMember("Item") and DispId 0 make Item the default member, so list[i] in languages
    /// with indexer syntax calls Item. The result is a VARIANT and must be cast to
    /// IclUpdateInfoItem.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 0x1040), Guid("5DC485DB-24EE-4A89-9CED-9B47C728FD69")]
    public interface IclUpdateInfoList : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        object Item([In] int Index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the native IEnumVARIANT into an
        /// IEnumerator, which lets foreach work over the list, and TypeLibFunc 1 marks the member
        /// as restricted. The marshaler is named by its full assembly identity, so that string must
        /// stay exactly as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add returns the new item, which is already part of the list. It is filled in through the
        /// returned interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        IclUpdateInfoItem Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Delete([In] int Value);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// AFileName is a path on disk passed to the native side, and the XML is read and written
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void LoadFromXml([In, MarshalAs(UnmanagedType.BStr)] string AFileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToXml([In, MarshalAs(UnmanagedType.BStr)] string AFileName);
        [DispId(7)]
        bool HasDownloads { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        [DispId(8)]
        bool HasUpdates { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [DispId(9)]
        string LastVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
