/*
 * Bit flags, each a distinct power of two, so several certificate checks can be skipped at once by
 * OR-ing them together.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("4F3F7238-6A01-48ef-AB2C-942066C5C5D2")]
    public enum EclCertificateFlag {
        cfIgnoreCommonNameInvalid = 1,
        cfIgnoreDateInvalid = 2,
        cfIgnoreUnknownAuthority = 4,
        cfIgnoreRevocation = 8,
        cfIgnoreWrongUsage = 16,
    }
}
