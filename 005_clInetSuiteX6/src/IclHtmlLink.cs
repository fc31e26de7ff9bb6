/*
 * Declares IclHtmlLink, an empty interface passed to link-parse handlers.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlLink
    {
    }
}
