/*
 * Declares the COM dual interface of a TCP client with three calls, Open, Close and StartTls,
 * which are forwarded to the COM object under DispIds 1 to 3.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("05AF2A1F-8282-46D3-9E9F-629EF9045487")]
    public interface IclTcpClient
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Open();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void StartTls();
    }
}
