/*
 * Holds two unsigned 32-bit values taken from a byte buffer. DisableSolution reads both through
 * NetworkList.xp and returns a size looked up from ServerLoader.ConnectPlugin, and ToString prints
 * keywordsHandle, a separator string, then keywordsPosition.
 */
namespace WindowsHotfixDownloader
{
    internal sealed class ContextResolver : GroupSettings
    {
        public uint keywordsPosition;
        public uint keywordsHandle;

        public ContextResolver()
        {
        }

        public int ConnectPlugin
        {
            get
            {
                return ServerLoader.ConnectPlugin(16512);
            }
        }

        public int DisableSolution(byte[] buffer, int offset)
        {
            this.keywordsPosition = NetworkList.xp(buffer, offset);
            // The second value sits a fixed distance after the first, so both fields come from the
            // one record start passed as offset.
            this.keywordsHandle = NetworkList.xp(buffer, offset + ServerLoader.ConnectPlugin(16516));

            return ServerLoader.ConnectPlugin(16520);
        }

        public void TestBitmap(byte[] buffer, int offset)
        {
            throw new System.NotImplementedException();
        }

        public override string ToString()
        {
            return string.Concat(this.keywordsHandle, ActionCollection.ConnectPlugin(34679), this.keywordsPosition);
        }
    }
}
