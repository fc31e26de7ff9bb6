#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, TypeLibType((short) 4160), Guid("03CB53DF-ACAF-4E0A-8207-D5591944FB4D")]
    public interface IclPop3Control : IclPop3
    {
        /// <summary>
        /// Members are runtime-implemented COM stubs; each DispId must match the type library
        /// exactly, because IDispatch callers resolve by this number and a mismatch calls the wrong
        /// method without a compile error.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartTls();

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string ACommand);

        /// <summary>
        /// AOkResponses travels as a VARIANT, so it may hold a single value or an array; the method
        /// blocks until a reply arrives, unlike SendCommand.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendCommandSync([In, MarshalAs(UnmanagedType.BStr)] string ACommand, [In, MarshalAs(UnmanagedType.Struct)] object AOkResponses);

        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendMultipleLines([In, MarshalAs(UnmanagedType.BStr)] string ALines);

        /// <summary>
        /// ATotalBytes is an int, which caps the expected multi-line payload at int.MaxValue bytes.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitMultipleLines([In] int ATotalBytes);

        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Retrieve([In] int Index);

        /// <summary>
        /// The message object is supplied by the caller and filled in place, unlike Retrieve, which
        /// takes only the index.
        /// </summary>
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RetrieveTo([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IclMailMessage Message);

        [DispId(42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In] int Index);

        [DispId(43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclReadonlyStrings GetUIDList();

        [DispId(46), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RetrieveHeader([In] int Index);

        [DispId(47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RetrieveHeaderTo([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IclMailMessage Message);

        [DispId(48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();

        [DispId(49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSize([In] int Index);

        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUID([In] int Index);
    }

    /// <summary>
    /// InterfaceType(2) makes this a pure dispinterface, as event sinks require; the events arrive
    /// through IDispatch.Invoke, so only DispIds and parameter types matter here, not member order.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), InterfaceType(2), Guid("01439672-C3DA-4470-96E2-48BFA99729E7")]
    public interface IclPop3Events
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChanged();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnOpen();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClose();

        /// <summary>
        /// Both arguments are by reference so the handler can supply a certificate and set Handled
        /// to true; leaving Handled false lets the component fall back to its own certificate
        /// handling.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetCertificate([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);

        /// <summary>
        /// AVerified is in/out: the handler sees the component's own verdict together with
        /// AStatusText and AStatusCode and can override it before the connection continues.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnVerifyServer([In, MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AStatusText, [In] int AStatusCode, [In, Out] ref bool AVerified);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSendCommand([In, MarshalAs(UnmanagedType.BStr)] string AText);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnReceiveResponse([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings AList);

        /// <summary>
        /// Both counts are 32-bit ints, so progress for transfers past int.MaxValue bytes cannot be
        /// represented here.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress([In] int ABytesProceed, [In] int ATotalBytes);
    }

    /// <summary>
    /// Event delegates are hidden from COM and must keep the exact signatures of the matching
    /// IclPop3Events members, including ref and MarshalAs, so the generated sink can forward the
    /// arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IclPop3Events_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void IclPop3Events_OnCloseEventHandler();

    [ComVisible(false)]
    public delegate void IclPop3Events_OnGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);

    [ComVisible(false)]
    public delegate void IclPop3Events_OnOpenEventHandler();

    [ComVisible(false)]
    public delegate void IclPop3Events_OnProgressEventHandler([In] int ABytesProceed, [In] int ATotalBytes);

    [ComVisible(false)]
    public delegate void IclPop3Events_OnReceiveResponseEventHandler([In, MarshalAs(UnmanagedType.Interface)] IclReadonlyStrings AList);

    [ComVisible(false)]
    public delegate void IclPop3Events_OnSendCommandEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AText);

    [ComVisible(false)]
    public delegate void IclPop3Events_OnVerifyServerEventHandler([In, MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AStatusText, [In] int AStatusCode, [In, Out] ref bool AVerified);

    [ComImport, Guid("6F30570C-24CD-490D-91AF-A5E78E2118FD"), TypeLibType((short) 4160)]
    public interface IclPop3Server : IclTcpCommandServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
    }

    [ComImport, Guid("474A1120-938D-4505-823A-885AD56C403D"), TypeLibType((short) 4160)]
    public interface IclPop3ServerControl : IclPop3Server
    {
        /// <summary>
        /// Redeclared with the same DispIds as IclPop3Server; for late-bound dispatch the DispId,
        /// not the name, picks the call, so both copies must stay at 1 and 2 or the control would
        /// invoke a different member.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
    }

    [ComImport, InterfaceType(2), Guid("05AA92EA-D721-49B3-AC71-32A0026D248F"), TypeLibType((short) 4096)]
    public interface IclPop3ServerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetCertificate([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);
    }

    [ComVisible(false)]
    public delegate void IclPop3ServerEvents_OnGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IclCertificate ACertificate, [In, Out] ref bool Handled);

    /// <summary>
    /// DefaultMember("Item") together with DispId(0) on Item makes the list indexable as the
    /// default value in late-bound and VB-style callers.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 4160), Guid("DF3A0043-9DD8-4722-8281-871B3960116E")]
    public interface IclReadonlyStrings
    {
        /// <summary>
        /// Index is passed as a VARIANT, so the call accepts whatever the COM side accepts for that
        /// argument; the result also comes back as a VARIANT and needs a cast.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(3)]
        string Text { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IndexOf([In, MarshalAs(UnmanagedType.BStr)] string S);
    }

    [ComImport, Guid("6B16CE2A-A88D-4D5B-B431-363634D85752"), TypeLibType((short) 4160)]
    public interface IclResourceInfo
    {
        [DispId(1)]
        int Size { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(2)]
        string name { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// DateTime is marshaled from an OLE DATE, which carries no time zone, so the value has no
        /// Kind information about its offset.
        /// </summary>
        [DispId(3)]
        DateTime Date { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(4)]
        string ContentType { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(5)]
        int StatusCode { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(6)]
        bool AllowsRandomAccess { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(7)]
        string ContentDisposition { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(8)]
        bool Compressed { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Index, ResourcePos, BytesToProceed and BytesProceed are all 32-bit, which bounds the byte
    /// range one item can describe.
    /// </summary>
    [ComImport, Guid("6DEA6A0F-CA70-41FC-A7A3-3F1A6BE0004B"), TypeLibType((short) 4160)]
    public interface IclResourceStateItem
    {
        [DispId(1)]
        int Index { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(2)]
        IclResourceStateList ResourceState { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(3)]
        int ResourcePos { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(4)]
        int BytesToProceed { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(5)]
        int BytesProceed { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(6)]
        EclProcessStatus Status { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// Tracks several threads working on one resource; call Init with the thread count and total
    /// size before Add, so that Speed, ElapsedTime and RemainingTime have a total to work from.
    /// </summary>
    [ComImport, Guid("FE60DCE0-F24C-4CEC-ABAF-1E6D2C803553"), TypeLibType((short) 4160)]
    public interface IclResourceStateList : IEnumerable
    {
        /// <summary>
        /// Resets the timing base for Speed, ElapsedTime and RemainingTime; starting a transfer
        /// without it measures against a stale start point.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitStatistic();

        /// <summary>
        /// Updates go through the list rather than the item setter so the aggregate BytesProceed
        /// and the statistics stay consistent with the items.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateProceed([In, MarshalAs(UnmanagedType.Interface)] IclResourceStateItem Item, [In] int BytesProceed);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateStatus([In, MarshalAs(UnmanagedType.Interface)] IclResourceStateItem Item, [In] EclProcessStatus Status);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] int threadCount, [In] int resourceSize);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IclResourceStateItem Add();

        [DispId(6)]
        int BytesProceed { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// resourceSize is writable after Init, so statistics reflect the total as it stands when
        /// they are read.
        /// </summary>
        [DispId(7)]
        int resourceSize { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(8)]
        EclProcessStatus LastStatus { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(9)]
        double Speed { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(10)]
        double ElapsedTime { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(11)]
        double RemainingTime { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns a VARIANT; cast the result to IclResourceStateItem before use.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In] int Index);

        [DispId(13)]
        int Count { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Maps the COM _NewEnum member (DispId -4) so foreach works; the custom marshaler turns
        /// the returned IEnumVARIANT into a .NET IEnumerator, and the declaration must hide
        /// IEnumerable.GetEnumerator with new, or foreach would bind the inherited slot instead.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In] int Value);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}

#pragma warning restore 1591
