/*
 * Declares a message body interface that has no members.
 */
namespace clInetSuiteX6
{
    public interface IclMessageBody
    {
    }
}
