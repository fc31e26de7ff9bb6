/*
 * Version text format: vfStandard as 0 and vfNumber as 1.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("CB8180B2-1A15-4aa1-9B4A-757C8065D8C1")]
    public enum EclVersionFormat {
        vfStandard = 0,
        vfNumber = 1,
    }
}
