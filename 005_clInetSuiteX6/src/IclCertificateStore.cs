/*
 * Declares the COM interface of a certificate collection. Certificates can be added from another
 * certificate or created self-signed. They can be removed by index or by reference, loaded from a
 * named system store, imported from or exported to PFX files, installed or uninstalled, and looked
 * up by e-mail or issued-to text. Every call is forwarded to the COM object. No method is marked
 * PreserveSig, so a failing HRESULT reaches the caller as an exception rather than a return value.
 */
namespace clInetSuiteX6
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("20389701-E051-4350-9B8D-38F5CCA780D0")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclCertificateStore : IEnumerable
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Close();

    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IclCertificate AddFrom([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// The serial number is a 32-bit int. Both validity dates are passed as OLE Automation DATE
    /// values, which hold no time-zone information.
    /// </summary>
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IclCertificate AddSelfSigned([In] [MarshalAs(UnmanagedType.BStr)] string ASubject, [In] int ASerialNumber, [In] DateTime AValidFrom, [In] DateTime AValidTo);

    /// <summary>
    /// Delete removes by position, while Remove at DispId 5 removes by reference. The COM object
    /// decides which Index values are valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Delete([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Remove([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadFromSystemStore([In] [MarshalAs(UnmanagedType.BStr)] string AStoreName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void ImportFromPFX([In] [MarshalAs(UnmanagedType.BStr)] string AFileName, [In] [MarshalAs(UnmanagedType.BStr)] string APassword);

    /// <summary>
    /// AExportPrivateKey is marshaled as a VARIANT_BOOL. The file name and password each cross as a
    /// BSTR.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExportToPFX([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate, [In] [MarshalAs(UnmanagedType.BStr)] string AFileName, [In] [MarshalAs(UnmanagedType.BStr)] string APassword, [In] bool AExportPrivateKey);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Install([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Uninstall([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// The result comes back as a VARIANT_BOOL and is converted to a managed bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    bool IsInstalled([In] [MarshalAs(UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// Looks up a certificate by a search string and returns its interface. What the COM object
    /// returns when nothing matches is not shown, so test the result before use.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclCertificate CertificateByEmail([In] [MarshalAs(UnmanagedType.BStr)] string AEmail);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IclCertificate CertificateByIssuedTo([In] [MarshalAs(UnmanagedType.BStr)] string AIssuedTo);

    /// <summary>
    /// The result is marshaled as a VARIANT and surfaces as object. Callers cast it themselves, and
    /// a wrong cast fails only at run time.
    /// </summary>
    [DispId(14)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object Item([In] int Index);

    /// <summary>
    /// DispId -4 is DISPID_NEWENUM and the member is restricted. The custom
    /// marshaler wraps the native IEnumVARIANT as an IEnumerator, which lets foreach work over the
    /// store.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
  }
}
