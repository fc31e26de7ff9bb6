/*
 * Declares the COM dual interface of a TCP command server whose only calls are Start and Stop.
 * They are repeated from IclTcpServer with the same DispIds 1 and 2 so they keep their slots in
 * this interface's own COM layout.
 */
namespace clInetSuiteX6
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D5D4D0C4-47F2-4309-8F7B-4440802990D4")]
    public interface IclTcpCommandServer : IclTcpServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }
}
