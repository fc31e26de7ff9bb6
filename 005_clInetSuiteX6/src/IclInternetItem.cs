/*
 * Declares an internet item with a settable url, a read-only local file and a request flag.
 */
namespace clInetSuiteX6
{
    public interface IclInternetItem
    {
        string url { get; set; }

        string LocalFile { get; }

        bool UseHttpRequest { get; set; }
    }
}
