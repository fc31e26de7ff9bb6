/*
 * Describes a creatable COM web-update object whose Start and Stop are extern calls passed to the
 * COM object, with IclWebUpdateEvents as its event source. IclWebUpdateEvents_SinkHelper
 * implements that interface and forwards each event to a delegate.
 */
namespace clInetSuiteX6
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("clInetSuiteX6.IclWebUpdateEvents\x0\x0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("499E3DDA-2C2D-40AD-A62E-2E68077CA308")]
    public class clWebUpdateClass : clInetSuiteX6.IclWebUpdateControl, clInetSuiteX6.clWebUpdate, IclWebUpdateEvents_Event 
    {
        
        /// <summary>
        /// Neither call takes arguments or returns a value, so what Start works on comes from the
        /// COM object's own state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}
