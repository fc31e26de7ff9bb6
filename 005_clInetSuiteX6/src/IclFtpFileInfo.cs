/*
 * Declares IclFtpFileInfo, an empty interface passed to directory-listing handlers.
 */
namespace clInetSuiteX6
{
    public interface IclFtpFileInfo
    {
    }
}
