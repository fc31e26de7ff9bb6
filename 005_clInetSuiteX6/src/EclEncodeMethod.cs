/*
 * Five content encodings numbered 0 to 4; cmNone is 0, so default(EclEncodeMethod) selects it.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("035147A7-4DDC-4351-A3C0-DB100530AFC6")]
    public enum EclEncodeMethod {
        cmNone = 0,
        cmMIMEQuotedPrintable = 1,
        cmMIMEBase64 = 2,
        cmUUEncode = 3,
        cm8Bit = 4,
    }
}
