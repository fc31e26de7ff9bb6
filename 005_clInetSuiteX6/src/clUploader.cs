namespace clInetSuiteX6
{
    /// <summary>
    /// Coclass interface of clUploaderClass.
    /// </summary>
    public interface clUploader
    {
    }
}
