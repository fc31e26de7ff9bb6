namespace clInetSuiteX6
{
    /// <summary>
    /// Declares no members, so it can only be held and passed along.
    /// </summary>
    public interface IclDownloadItem
    {
    }
}
