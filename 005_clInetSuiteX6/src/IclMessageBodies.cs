/*
 * Declares a message bodies interface that has no members.
 */
namespace clInetSuiteX6
{
    public interface IclMessageBodies
    {
    }
}
