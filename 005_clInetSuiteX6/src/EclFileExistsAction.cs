/*
 * Choices for a file that already exists: replace, rename, skip or stop, numbered 0 to 3.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("ECE859B6-A7D9-4efd-9A32-43EF6AACE18B")]
    public enum EclFileExistsAction {
        faReplace = 0,
        faRename = 1,
        faSkip = 2,
        faStop = 3,
    }
}
