/*
 * Two directory listing formats: MS-DOS style as 0 and Unix style as 1.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("75AF6424-33FD-421a-ABF5-6A523635F03F")]
    public enum EclDirListingStyle {
        lsMsDos = 0,
        lsUnix = 1,
    }
}
