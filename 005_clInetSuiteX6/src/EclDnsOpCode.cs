/*
 * DNS operation codes as sequential integers: query 0, inverse query 1, status 2.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("7D273689-5A3C-44fe-813B-85EBEB82D6D5")]
    public enum EclDnsOpCode {
        ocQuery = 0,
        ocIQuery = 1,
        ocStatus = 2,
    }
}
