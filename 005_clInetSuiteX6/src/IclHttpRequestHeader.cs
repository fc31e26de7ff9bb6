/*
 * Declares IclHttpRequestHeader as an interface with no members of its own.
 */
namespace clInetSuiteX6
{
    public interface IclHttpRequestHeader
    {
    }
}
