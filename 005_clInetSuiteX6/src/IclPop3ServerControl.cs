/*
 * Declares a dual COM interface that extends IclPop3Server and declares Start and Stop again, with
 * the same dispatch IDs 1 and 2, so calls through either interface reach members with matching
 * IDs.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace clInetSuiteX6
{
    [ComImport, Guid("474A1120-938D-4505-823A-885AD56C403D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IclPop3ServerControl : IclPop3Server
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
    }
}

#pragma warning restore 1591
