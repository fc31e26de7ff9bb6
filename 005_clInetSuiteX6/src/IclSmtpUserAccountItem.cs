/*
 * Binds the user account item of the SMTP component for managed callers through four BSTR string
 * properties. Each property has a getter and a setter. These are InternalCall stubs, so every read
 * and write runs on the COM object rather than in managed code. The interface is dual: early-bound
 * calls use vtable slots in declaration order, and late-bound calls use the DispIds.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("D773BEA4-9AB2-4CB3-95CD-B0C94B5B6A16")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IclSmtpUserAccountItem : IclUserAccountItem {
        
        /// <summary>
        /// The getter and setter share one DispId. IDispatch tells them apart by whether the call
        /// is a property get or a property put.
        /// </summary>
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
        /// Email jumps from DispId 3 to DispId 10, so late-bound callers must use 10. Its vtable
        /// slot still comes directly after DisplayName.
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
}
