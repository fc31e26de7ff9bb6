/*
 * Signature style codes: .NET as 0 and Java as 1.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("9348189D-E7E4-405a-8949-0419FDA9276F")]
    public enum EclSignatureStyle {
        ssDotNet = 0,
        ssJava = 1,
    }
}
