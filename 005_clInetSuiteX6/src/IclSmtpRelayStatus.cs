/*
 * Declares a public interface in the component namespace that has no members.
 */
namespace clInetSuiteX6
{
    public interface IclSmtpRelayStatus
    {
    }
}
