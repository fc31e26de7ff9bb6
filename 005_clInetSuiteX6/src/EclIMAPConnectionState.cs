/*
 * IMAP session states in rising order: not authenticated (0), authenticated (1), selected (2).
 */
namespace clInetSuiteX6 {
    using System;
    using System.Runtime.InteropServices;
    
    
    
    [Guid("9632011C-EA4D-4224-8B0C-AF04EEF46E61")]
    public enum EclIMAPConnectionState {
        csNonAuthenticated = 0,
        csAuthenticated = 1,
        csSelected = 2,
    }
}
