/*
 * Declares IclUploaderControl, an interface without any members, in the library's namespace.
 */
namespace clInetSuiteX6
{
    public interface IclUploaderControl
    {
    }
}
