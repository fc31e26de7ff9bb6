/*
 * COM-visible enum choosing basic authentication (0) or automatic detection (1).
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;

    [Guid("7530EDD4-3CF9-42b0-9082-28FE3F696B42")]
    public enum EclAuthenticationType {
        atBasic = 0,
        atAutoDetect = 1,
    }
}
