/*
 * Declares the empty interface IclWebUpdateControl, which defines no members.
 */
namespace clInetSuiteX6
{
    public interface IclWebUpdateControl
    {
    }
}
