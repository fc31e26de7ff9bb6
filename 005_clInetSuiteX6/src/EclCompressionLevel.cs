/*
 * Sequential codes 0 to 3 name a compression level; clDefault is 0, so
 * default(EclCompressionLevel) selects it.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///    Specifies the compression level.
    /// </summary>
    [Guid("F6F10747-47E5-4b42-8811-D0010963B18B")]
    public enum EclCompressionLevel {
        clDefault = 0,
        clNoCompression = 1,
        clBestSpeed = 2,
        clBestCompression = 3,
    }
}
