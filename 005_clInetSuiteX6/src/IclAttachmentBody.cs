/*
 * COM interface, implemented by an unmanaged object, for one attachment part of a message; it
 * extends IclMessageBody, so an attachment can be passed wherever a message body is expected. It
 * is dual and dispatchable, so each member is reachable both through the vtable and through
 * IDispatch by its DispId. No member has a managed body: the runtime forwards every call to the
 * COM object and marshals strings as BSTRs.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// For a ComImport interface, the order in which members are declared sets their vtable slots,
    /// so members must not be reordered, added or removed unless the COM interface changes to
    /// match.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A7FC493B-D830-4E72-970F-1A23A7D8515F")]
    public interface IclAttachmentBody : clInetSuiteX6.IclMessageBody {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();

        /// <summary>
        /// Read-only: only a getter is declared, and the string collection comes back as a COM
        /// interface pointer.
        /// </summary>
        [DispId(2)]
        clInetSuiteX6.IclStrings ExtraFields {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Getter and setter share DispId 3, so a late-bound client reads and writes the property
        /// through that single id.
        /// </summary>
        [DispId(3)]
        string ContentType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum crosses the COM boundary as its integer code, so the numbering in
        /// EclEncodeMethod must stay as declared.
        /// </summary>
        [DispId(4)]
        clInetSuiteX6.EclEncodeMethod Encoding {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Read-only here; no member of this interface sets it.
        /// </summary>
        [DispId(5)]
        int Index {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            get;
        }

        [DispId(6)]
        string ContentDisposition {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispIds jump from 6 to 20; ids are fixed by the COM type library, not by declaration
        /// order, so they must not be renumbered.
        /// </summary>
        [DispId(20)]
        string FileName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(20)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(21)]
        string ContentID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(21)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
