/*
 * Declares IclPop3Control, a dual ComImport interface with its own IID that derives from IclPop3.
 * It repeats all of IclPop3's members with the same DispIds, parameter types and marshalling. A
 * ComImport interface's vtable comes only from its own declarations, so this repetition is what
 * makes the inherited members callable early-bound. Reordering them would shift every slot after
 * the change. Warning 1591 is off so the public members need no XML comments.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    /// <summary>
    /// Its Guid differs from IclPop3's, so QueryInterface for this IID returns this interface even
    /// though it adds no members of its own.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("03CB53DF-ACAF-4E0A-8207-D5591944FB4D")]
    public interface IclPop3Control : IclPop3
    {
        /// <summary>
        /// MethodCodeType.Runtime together with InternalCall states that the runtime supplies the
        /// implementation, here by calling through to the COM object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartTls();

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string ACommand);

        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendCommandSync([In, MarshalAs(UnmanagedType.BStr)] string ACommand, [In, MarshalAs(UnmanagedType.Struct)] object AOkResponses);

        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendMultipleLines([In, MarshalAs(UnmanagedType.BStr)] string ALines);

        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitMultipleLines([In] int ATotalBytes);

        /// <summary>
        /// The message methods from here on keep IclPop3's DispIds, so a late-bound call by id
        /// reaches the same COM method through either interface.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Retrieve([In] int Index);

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

        /// <summary>
        /// The returned BSTR is converted into a managed string.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUID([In] int Index);
    }
}

#pragma warning restore 1591
