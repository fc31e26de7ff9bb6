/*
 * Declares an empty public interface with no members to implement.
 */
namespace clInetSuiteX6
{
    public interface IclCustomMail
    {
    }
}
