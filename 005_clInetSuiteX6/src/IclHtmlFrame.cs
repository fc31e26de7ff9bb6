/*
 * Declares IclHtmlFrame, an empty interface passed to frame-parse handlers.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlFrame
    {
    }
}
