/*
 * Outcome of an update run: success (0), error (1) or cancel (2); the default is success.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("AEF41CD1-1159-4afd-A618-61E4AAECE4A4")]
    public enum EclRunUpdateResult {
        urSuccess = 0,
        urError = 1,
        urCancel = 2,
    }
}
