/*
 * NNTP modes numbered 0 to 2: reader, stream and IHave.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("D7AC302C-8403-4256-9F05-95A6ABB286B6")]
    public enum EclNntpModeType {
        cmReader = 0,
        cmStream = 1,
        cmIHave = 2,
    }
}
