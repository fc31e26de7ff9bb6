/*
 * Seven FTP proxy styles numbered 0 to 6, with ptNone as 0 and therefore the default value.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("1D66A8C6-75ED-41B7-9C5A-B2053F0BAE24")]
    public enum EclFtpProxyType {
        ptNone = 0,
        ptUserSite = 1,
        ptSite = 2,
        ptOpen = 3,
        ptUserPass = 4,
        ptTransparent = 5,
        ptCustomProxy = 6,
    }
}
