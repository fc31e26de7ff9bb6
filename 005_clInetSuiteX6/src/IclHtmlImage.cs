/*
 * Declares IclHtmlImage, an empty interface passed to image-parse handlers.
 */
namespace clInetSuiteX6
{
    public interface IclHtmlImage
    {
    }
}
