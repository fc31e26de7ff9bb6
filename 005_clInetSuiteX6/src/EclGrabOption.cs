/*
 * Bit flags for a page grab; values are powers of two from 1 to 64, so any set of them combines
 * with OR.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("57BFAF9C-F584-4205-B6BA-074992583B82")]
    public enum EclGrabOption {
        gaGrabAll = 1,
        gaGrabImages = 2,
        gaGrabData = 4,
        gaGrabAudioVideo = 8,
        gaMakeBrowsable = 16,
        gaGrabFrames = 32,
        gaReplaceExisting = 64,
    }
}
