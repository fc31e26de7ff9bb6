/*
 * Declares an empty interface, used as the argument type of the URL-parsing event.
 */
namespace clInetSuiteX6
{
    public interface IclUrlComponents
    {
    }
}
