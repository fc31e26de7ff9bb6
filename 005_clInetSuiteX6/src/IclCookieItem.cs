/*
 * Declares the COM interface for a cookie entry. Its name, value, expiry, domain, path, secure
 * flag and cookie data are each read and written through property calls forwarded to the COM
 * object, and strings cross as BSTRs.
 */
namespace clInetSuiteX6
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("9F58D00F-13AB-4A15-A083-1A5F66891234")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclCookieItem
  {
    /// <summary>
    /// The COM object matches members by DispId for late-bound calls and by slot position for
    /// vtable calls. The lowercase names name and path therefore matter only to managed callers.
    /// </summary>
    [DispId(1)]
    string name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(2)]
    string Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Expires is a string, not a DateTime, so no date conversion happens during marshaling, and
    /// parsing or formatting is left to code on either side.
    /// </summary>
    [DispId(3)]
    string Expires { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(4)]
    string Domain { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(5)]
    string path { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Marshals as a VARIANT_BOOL, which is -1 for true and 0 for false.
    /// </summary>
    [DispId(6)]
    bool Secure { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

    /// <summary>
    /// This is the last slot. Any new member has to be added after it so that DispIds 1 to 7 and
    /// the existing vtable positions stay where the COM object expects them.
    /// </summary>
    [DispId(7)]
    string CookieData { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
  }
}
