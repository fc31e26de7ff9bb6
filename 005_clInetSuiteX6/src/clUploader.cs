namespace clInetSuiteX6
{
    /// <summary>
    /// Coclass interface of clUploaderClass. No code calls through it.
    /// </summary>
    public interface clUploader
    {
    }
}
