/*
 * Declares a second COM interface for the certificate store that repeats every member of
 * IclCertificateStore under a different GUID, with the same DispIds and in the same order. COM
 * interop builds a ComImport interface's vtable only from the members that interface declares
 * itself. A derived interface therefore has to restate the inherited methods for its slots to line
 * up with the COM object's vtable, and each one is marked new to hide the base declaration. Calls
 * through this interface reach the COM object just as they do through the base, and a failing
 * HRESULT comes back as an exception.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
  /// <summary>
  /// When an object is cast to this type, the runtime asks QueryInterface for this GUID. If the COM
  /// object does not implement it, the cast throws InvalidCastException.
  /// </summary>
  [System.Runtime.InteropServices.Guid("193B167E-3EBA-40E8-AA7B-07240A45F053")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  public interface IclCertificateStoreControl : IclCertificateStore
  {
    /// <summary>
    /// The slot order starts here. Close must stay first and the rest must follow in the base
    /// order, because position, not name, selects the vtable entry for early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void Close();

    /// <summary>
    /// The signature and marshaling match the base AddFrom. Changing any MarshalAs here would
    /// change how the argument crosses the boundary, but only for calls made through this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new IclCertificate AddFrom([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// The parameter list must match the COM method exactly: a BSTR subject, an int serial and two
    /// DateTime values marshaled as DATE. With a vtable call, a mismatch garbles the arguments
    /// instead of failing cleanly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new IclCertificate AddSelfSigned([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ASubject, [System.Runtime.InteropServices.In] int ASerialNumber, [System.Runtime.InteropServices.In] DateTime AValidFrom, [System.Runtime.InteropServices.In] DateTime AValidTo);

    /// <summary>
    /// Delete by index and Remove by reference keep DispIds 4 and 5, so late-bound callers reach
    /// the same members as through the base interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void Delete([System.Runtime.InteropServices.In] int Index);

    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void Remove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// The store name crosses as a BSTR. The COM object decides which names it accepts and how it
    /// reports an unknown one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void LoadFromSystemStore([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AStoreName);

    /// <summary>
    /// ImportFromPFX and ExportToPFX keep adjacent slots and DispIds 7 and 8, as in the base. Their
    /// password and file-name strings are all BSTRs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void ImportFromPFX([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFileName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APassword);

    /// <summary>
    /// The trailing bool is marshaled as a VARIANT_BOOL. If it is dropped or reordered, the
    /// private-key flag lands in the wrong argument.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void ExportToPFX([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFileName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APassword, [System.Runtime.InteropServices.In] bool AExportPrivateKey);

    [System.Runtime.InteropServices.DispId(9)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void Install([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate);

    [System.Runtime.InteropServices.DispId(10)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void Uninstall([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// Returns a VARIANT_BOOL converted to a managed bool, just as the base declaration does.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new bool IsInstalled([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IclCertificate ACertificate);

    /// <summary>
    /// Both lookups return a certificate interface or whatever the COM object yields on no match.
    /// Test the result before use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new IclCertificate CertificateByEmail([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AEmail);

    [System.Runtime.InteropServices.DispId(13)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new IclCertificate CertificateByIssuedTo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AIssuedTo);

    /// <summary>
    /// Returns a VARIANT as object, so the caller must cast the value. Keeping the Struct
    /// marshaling is what makes the result a VARIANT rather than an interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new object Item([System.Runtime.InteropServices.In] int Index);

    /// <summary>
    /// The marshaler string must stay exactly as written, including version and key token, because
    /// the runtime loads the custom marshaler by this name. Because of new, foreach on this
    /// interface binds to this declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
  }
}
