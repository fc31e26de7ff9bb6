/*
 * Describes a COM class that managed code can create and call. Every method is extern with
 * InternalCall, so no body runs in managed code and the runtime passes each call to the COM object
 * identified by the GUID. Strings cross as BSTRs, while cookie lists, directory lists and resource
 * details come back as COM interface pointers wrapped as IclReadonlyStrings or IclResourceInfo.
 * Events arrive through IclUploaderEvents via the IclUploaderEvents_Event interface the class
 * implements. Any state shared between calls lives in the COM object.
 */
namespace clInetSuiteX6
{
    /// <summary>
    /// ComImport makes instances COM objects created from the class GUID, and FCanCreate marks the
    /// class creatable. ClassInterfaceType.None limits COM clients to the declared interfaces, and
    /// ComSourceInterfaces names the event interface the object fires.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("clInetSuiteX6.IclUploaderEvents\x0\x0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("F619656A-3554-4078-ADB4-794F359A9B9C")]
    public class clUploaderClass : clInetSuiteX6.IclUploaderControl, clInetSuiteX6.clUploader, IclUploaderEvents_Event 
    {
        
        /// <summary>
        /// Each DispId must equal the number the COM type gives the member, because callers that
        /// bind through IDispatch look members up by it. Renumbering one here breaks those calls
        /// even though managed calls still compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadRegistry([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// In with BStr sends path as a BSTR that the callee only reads; nothing is copied back
        /// into the managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteRegistry([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// Takes three in-only BSTR strings and returns nothing, so a failure reported by the COM
        /// object surfaces as an exception, not a result value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCookie([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native BSTR is freed by the
        /// runtime, so the caller holds only the managed copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCookie([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// Returns an interface pointer wrapped in a runtime callable wrapper typed as
        /// IclReadonlyStrings; a null pointer from the COM object arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IclReadonlyStrings GetAllCookies([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// Takes three in-only BSTRs plus ADetails. A bool on a COM method marshals by default as
        /// VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IclReadonlyStrings GetFtpDirList([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ADir, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AUser, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APassword, [global::System.Runtime.InteropServices.InAttribute()] bool ADetails);
        
        /// <summary>
        /// DispIds jump from 23 to 39 here; the gap follows the COM type's numbering and must be
        /// kept as it is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([global::System.Runtime.InteropServices.InAttribute()] bool IsAsynch);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Takes the same IsAsynch flag as Start and returns the COM object's IclResourceInfo
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IclResourceInfo GetResourceInfo([global::System.Runtime.InteropServices.InAttribute()] bool IsAsynch);
        
        /// <summary>
        /// Like DeleteRemoteFile below, it takes no arguments, so what it acts on must already be
        /// held in the COM object's state from earlier calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseConnection();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRemoteFile();
    }
}
