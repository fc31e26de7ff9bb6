/*
 * Declares a mail message interface that has no members.
 */
namespace clInetSuiteX6
{
    public interface IclMailMessage
    {
    }
}
