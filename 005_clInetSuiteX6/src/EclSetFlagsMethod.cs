/*
 * How flags are applied: replace (0), add (1) or remove (2).
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("25E796E7-417A-4d1d-A4DC-1607F441BD83")]
    public enum EclSetFlagsMethod {
        fmReplace = 0,
        fmAdd = 1,
        fmRemove = 2,
    }
}
