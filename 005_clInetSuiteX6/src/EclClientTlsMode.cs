/*
 * COM-visible enum with four client TLS modes, from none (0) through automatic, implicit and
 * explicit.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("AC1801D5-C593-4159-AD06-2D255F4926BE")]
    public enum EclClientTlsMode {
        ctNone = 0,
        ctAutomatic = 1,
        ctImplicit = 2,
        ctExplicit = 3,
    }
}
