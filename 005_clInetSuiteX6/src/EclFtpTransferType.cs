/*
 * FTP transfer type: ASCII as 0 and binary as 1.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("80817971-8291-434c-89E8-1A28C99411A5")]
    public enum EclFtpTransferType {
        ttAscii = 0,
        ttBinary = 1,
    }
}
