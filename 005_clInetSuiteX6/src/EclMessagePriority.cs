/*
 * Values rise from low 0 to high 2; default(EclMessagePriority) is mpLow, not mpNormal.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///    Specifies email message priority.
    /// </summary>
    [Guid("D2CFA35F-EF57-47da-889F-01E6527C2ECB")]
    public enum EclMessagePriority {
        mpLow = 0,
        mpNormal = 1,
        mpHigh = 2,
    }
}
