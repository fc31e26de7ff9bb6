/*
 * Three DNS record classes numbered 0 to 2, with rcInternet as the zero default.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("16D94E27-C830-4ad2-A240-2E3423369CA9")]
    public enum EclDnsRecordClass {
        rcInternet = 0,
        rcChaos = 1,
        rcHesiod = 2,
    }
}
