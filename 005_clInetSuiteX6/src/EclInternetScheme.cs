/*
 * URL scheme codes: -2 and -1 mark partial and unknown input, 0 is the default, and 1 to 7 are the
 * named schemes.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("344821C4-332E-40EC-9A2E-92A8763B389C")]
    public enum EclInternetScheme {
        clInternetSchemePartial = -2,
        clInternetSchemeUnknown = -1,
        clInternetSchemeDefault = 0,
        clInternetSchemeFtp = 1,
        clInternetSchemeGopher = 2,
        clInternetSchemeHttp = 3,
        clInternetSchemeHttps = 4,
        clInternetSchemeFile = 5,
        clInternetSchemeNews = 6,
        clInternetSchemeMailto = 7,
        /// <summary>
        /// First and Last are aliases of 1 and 7, the bounds of the named range, so they share
        /// their values with Ftp and Mailto.
        /// </summary>
        clInternetSchemeFirst = 1,
        clInternetSchemeLast = 7,
    }
}
