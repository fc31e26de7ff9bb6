/*
 * FTP transfer structures file, record and page, numbered 0 to 2.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("F8491BCA-5A3F-487d-BCEF-2E7472AAB3FE")]
    public enum EclFtpTransferStructure {
        tsFile = 0,
        tsRecord = 1,
        tsPage = 2,
    }
}
