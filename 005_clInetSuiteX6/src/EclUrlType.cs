/*
 * URL types 0 to 7; codes 1 to 7 carry the same numbers as the named schemes in EclInternetScheme,
 * and 0 here is unknown rather than default.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("A6DBFE37-DAD0-4F19-B867-9E693BCD416A")]
    public enum EclUrlType {
        utUnknown = 0,
        utFTP = 1,
        utGOPHER = 2,
        utHTTP = 3,
        utHTTPS = 4,
        utFILE = 5,
        utNEWS = 6,
        utMAILTO = 7,
    }
}
