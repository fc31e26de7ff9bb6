/*
 * Declares IclHtmlForm, an empty interface passed to form-parse handlers.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlForm
    {
    }
}
