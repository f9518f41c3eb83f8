namespace WindowsHotfixDownloader
{
    using System.Runtime.CompilerServices;

    internal sealed class AssemblyHelper : NetworkEventArgs
    {
        public ushort keywordsPosition;
        public ushort keywordsHandle;

        public AssemblyHelper()
        {
        }

        /// <summary>
        /// The record is always 4 bytes: two 16-bit fields, at offsets 0 and 2. SaveOptions returns
        /// the same size.
        /// </summary>
        public override int ConnectPlugin
        {
            get
            {
                return 4;
            }
        }

        protected override int SaveOptions(byte[] stream, int offset)
        {
            this.keywordsPosition = NetworkList.ConnectPlugin(stream, offset + 0);
            this.keywordsHandle = NetworkList.ConnectPlugin(stream, offset + 2);
            return 4;
        }
    }
}
