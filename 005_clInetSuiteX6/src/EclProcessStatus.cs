/*
 * Process status codes 0 to 5, with psUnknown as 0, so a status never assigned reads as unknown.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("2B648B6C-1739-4535-9EFB-BA002D4AE85F")]
    public enum EclProcessStatus {
        psUnknown = 0,
        psSuccess = 1,
        psFailed = 2,
        psErrors = 3,
        psProcess = 4,
        psTerminated = 5,
    }
}
