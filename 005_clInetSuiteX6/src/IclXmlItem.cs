/*
 * Declares an interface with no members, so it only names a type.
 */
namespace clInetSuiteX6
{
    public interface IclXmlItem
    {
    }
}
