/*
 * Declares IclHttpRequestItem as an interface with no members of its own.
 */
namespace clInetSuiteX6
{
    public interface IclHttpRequestItem
    {
    }
}
