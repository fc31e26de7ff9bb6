/*
 * Declares a dual COM interface that adds two parameterless methods, Start and Stop, to
 * IclTcpCommandServer; the runtime forwards both to the underlying COM object under dispatch IDs 1
 * and 2.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, Guid("6F30570C-24CD-490D-91AF-A5E78E2118FD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclPop3Server : IclTcpCommandServer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
    }
}

#pragma warning restore 1591
