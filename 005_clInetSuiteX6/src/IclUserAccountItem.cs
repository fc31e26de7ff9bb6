/*
 * Declares the empty interface IclUserAccountItem, which has no members of its own.
 */
namespace clInetSuiteX6
{
    public interface IclUserAccountItem
    {
    }
}
