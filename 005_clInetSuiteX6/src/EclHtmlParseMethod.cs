/*
 * Three HTML parse scopes: everything (0), tags only (1) or text only (2).
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("F3AE13EE-0B6A-46cb-A41F-63D4FB5ED96B")]
    public enum EclHtmlParseMethod {
        pmAll = 0,
        pmTagsOnly = 1,
        pmTextOnly = 2,
    }
}
