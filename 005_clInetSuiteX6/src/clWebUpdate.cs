namespace clInetSuiteX6
{
    /// <summary>
    /// Coclass interface of clWebUpdateClass. No code calls through it.
    /// </summary>
    public interface clWebUpdate
    {
    }
}
