/*
 * Update states numbered 0 to 3: download, ready, success and failed.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("E5EF2E6C-6E50-4e80-817E-633CB8ACEC00")]
    public enum EclUpdateStatus {
        usDownload = 0,
        usReady = 1,
        usSuccess = 2,
        usFailed = 3,
    }
}
