/*
 * Declares a read-only COM view of a certificate: identity strings, a serial number and validity
 * dates, each fetched by a property call into the COM object.
 */
namespace clInetSuiteX6
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("0C78B183-B113-4919-88DC-FD53FC4028EF")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclCertificate
  {
    [DispId(3)]
    string IssuedTo { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(4)]
    string IssuedBy { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(5)]
    string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(6)]
    string Email { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// DateTime marshals here as an OLE Automation DATE, so the value comes back with Kind
    /// Unspecified and carries no time zone.
    /// </summary>
    [DispId(7)]
    DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }

    [DispId(8)]
    DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }

    /// <summary>
    /// The serial number is read back as a string, while AddSelfSigned on the store takes it as an
    /// int.
    /// </summary>
    [DispId(9)]
    string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }
}
