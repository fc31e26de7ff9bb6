/*
 * Message formats: none (0), MIME (1) or UUencode (2).
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("3B6A7818-AD93-4ace-AB05-61A237D00FC3")]
    public enum EclMessageFormat {
        mfNone = 0,
        mfMIME = 1,
        mfUUencode = 2,
    }
}
