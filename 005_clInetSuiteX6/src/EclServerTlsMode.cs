/*
 * Server TLS modes 0 to 3: none, implicit, explicit allowed and explicit required.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("2536B57E-638B-415B-A68E-126428578C37")]
    public enum EclServerTlsMode {
        stNone = 0,
        stImplicit = 1,
        stExplicitAllow = 2,
        stExplicitRequire = 3,
    }
}
