/*
 * Declares IclFormFieldRequestItem, a public interface with no members here.
 */
namespace clInetSuiteX6
{
    public interface IclFormFieldRequestItem
    {
    }
}
