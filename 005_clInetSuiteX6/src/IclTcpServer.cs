/*
 * Declares the COM dual interface of a TCP server with two calls, Start and Stop, which are
 * forwarded to the COM object under DispIds 1 and 2.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("F34ACCCA-4D68-4B10-93D9-5C11F8EA5CAA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclTcpServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }
}
