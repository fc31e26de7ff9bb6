/*
 * Sequential codes 0 to 4 name a compression strategy; csDefault is 0, which is also what
 * default(EclCompressionStrategy) yields.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///    Specifies the compression strategy.
    /// </summary>
    [Guid("DC503685-7157-435d-9C99-E890A686E232")]
    public enum EclCompressionStrategy {
        csDefault = 0,
        csFiltered = 1,
        csHuffman = 2,
        csRLE = 3,
        csFixed = 4,
    }
}
