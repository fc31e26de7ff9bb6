/*
 * Declares the COM interface through which managed code reads and writes an attachment's content
 * type, character set, content ID, location and transfer encoding on a COM object. Each property
 * call is forwarded to that object, either through the vtable or, for late-bound callers, by
 * DispId through IDispatch. String values cross the boundary as BSTRs, and the Owner and
 * ExtraFields getters return further COM interfaces.
 */
namespace clInetSuiteX6
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Attachment part of a SOAP message, exposed by the native library as a dual and
  /// dispatchable interface. The order of members fixes the vtable slots, so reordering or
  /// inserting members misroutes calls.
  /// </summary>
  [Guid("E08018F6-DF98-4395-B3BE-818A88110792")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IclAttachmentItem : IclSoapMessageItem
  {
    /// <summary>
    /// Redeclared with new, so calls through IclAttachmentItem use this declaration and get the
    /// owner typed as IclHttpRequest. It is read-only here.
    /// </summary>
    [DispId(4)]
    new IclHttpRequest Owner { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(5)]
    int Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }

    /// <summary>
    /// A bool in a COM interface method marshals as a VARIANT_BOOL, which is -1 for true and 0 for
    /// false.
    /// </summary>
    [DispId(6)]
    bool Canonicalized { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

    /// <summary>
    /// The DispIds jump from 6 to 20. Late-bound callers send these numbers, so they must match the
    /// type library and not the order of declaration.
    /// </summary>
    [DispId(20)]
    string ContentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(21)]
    string CharSet { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    
    [DispId(22)]
    string ContentID { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    
    [DispId(23)]
    string ContentLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    
    [DispId(24)]
    string ContentTransferEncoding { [MethodImpl(MethodImplOptions.InternalCall), DispId(24)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(24)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    
    /// <summary>
    /// There is no setter. Extra fields are changed through the returned IclStrings interface, not
    /// by assigning a new collection.
    /// </summary>
    [DispId(25)]
    IclStrings ExtraFields { [MethodImpl(MethodImplOptions.InternalCall), DispId(25)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }
}
