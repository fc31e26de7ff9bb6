/*
 * Declares the COM dual interface of a TCP client that sends text commands, either single or
 * multi-line, and waits for multi-line replies. These sit on top of the open, close and TLS calls.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("E6DE1137-4A1E-44AB-9B03-23250E0614C6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclTcpCommandClient : IclTcpClient
    {
        /// <summary>
        /// Open, Close and StartTls are repeated first, with DispIds 1 to 3 as in IclTcpClient,
        /// because this interface's own COM layout does not include the base members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Open();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void StartTls();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string ACommand);
        /// <summary>
        /// AOkResponses is passed as a VARIANT, so the form it takes is up to the COM object.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        void SendCommandSync([In, MarshalAs(UnmanagedType.BStr)] string ACommand, [In, MarshalAs(UnmanagedType.Struct)] object AOkResponses);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void SendMultipleLines([MarshalAs(UnmanagedType.BStr), In] string ALines);
        /// <summary>
        /// 0x17 is 23, which follows SendMultipleLines at 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void WaitMultipleLines([In] int ATotalBytes);
    }
}
