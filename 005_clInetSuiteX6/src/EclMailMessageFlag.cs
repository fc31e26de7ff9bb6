/*
 * Message flags are powers of two from 1 to 32, so all of a message's flags fit in one value
 * combined with OR.
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("18398455-BF79-4516-8733-AF61963B5458")]
    public enum EclMailMessageFlag {
        mfAnswered = 1,
        mfFlagged = 2,
        mfDeleted = 4,
        mfSeen = 8,
        mfDraft = 16,
        mfRecent = 32,
    }
}
