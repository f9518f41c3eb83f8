namespace WindowsHotfixDownloader
{
    /// <summary>
    /// This is an empty base. The protected constructor means only derived types can create
    /// instances.
    /// </summary>
    public abstract class ConnectionLoader
    {
        protected ConnectionLoader()
        {
        }
    }
}
