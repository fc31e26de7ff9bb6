/*
 * Three process priorities: lower (0), normal (1) and higher (2); the default is lower.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("504636C8-DB16-45B3-92F6-98150CD8C11D")]
    public enum EclProcessPriority {
        ppLower = 0,
        ppNormal = 1,
        ppHigher = 2,
    }
}
