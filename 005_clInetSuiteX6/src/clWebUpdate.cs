namespace clInetSuiteX6
{
    /// <summary>
    /// Coclass interface of clWebUpdateClass.
    /// </summary>
    public interface clWebUpdate
    {
    }
}
