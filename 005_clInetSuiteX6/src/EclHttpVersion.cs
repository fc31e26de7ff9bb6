/*
 * HTTP protocol version: 1.0 as 0 and 1.1 as 1.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("F5801838-77A8-40F7-AFE5-FEC8AAAC9E92")]
    public enum EclHttpVersion {
        hvHttp1_0 = 0,
        hvHttp1_1 = 1,
    }
}
