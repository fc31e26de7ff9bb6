namespace clInetSuiteX6
{
    /// <summary>
    /// Only the members that code in this project calls through this interface are declared.
    /// </summary>
    public interface IclHtmlFrame
    {
    }
}
