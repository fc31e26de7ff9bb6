/*
 * Protocol flags as powers of two (1, 2, 4), so any mix of them combines with OR.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("0284242D-6026-488f-8693-B1F19B3C2794")]
    public enum EclTlsFlag {
        tfUseSSL2 = 1,
        tfUseSSL3 = 2,
        tfUseTLS = 4,
    }
}
