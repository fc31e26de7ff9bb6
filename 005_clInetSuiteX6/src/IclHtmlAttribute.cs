/*
 * Declares IclHtmlAttribute, an empty interface passed to attribute-parse handlers.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlAttribute
    {
    }
}
