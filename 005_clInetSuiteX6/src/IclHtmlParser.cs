/*
 * Declares IclHtmlParser, a public interface with no members in this namespace.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlParser
    {
    }
}
