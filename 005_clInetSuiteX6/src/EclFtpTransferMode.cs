/*
 * FTP transfer modes numbered 0 to 3; tmBlock is 0, so it, not tmStream, is the default.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("7D466957-6DAD-4833-BD21-5AD2BDB07C7C")]
    public enum EclFtpTransferMode {
        tmBlock = 0,
        tmCompressed = 1,
        tmStream = 2,
        tmDeflate = 3,
    }
}
