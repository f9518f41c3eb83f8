namespace WindowsHotfixDownloader
{
    using System;

    internal class XmlFileDictionary
    {
        public StreamSite keywordsPosition;
        public string kw;
        public byte kx;

        public XmlFileDictionary(StreamSite kind, byte subKind)
        {
            this.keywordsPosition = kind;
            this.kw = string.Empty;
            this.kx = subKind;
        }

        /// <summary>
        /// Layout: the kind byte at 0, a string starting at 4 and read over 0x2000 bytes, then
        /// subKind at 0x2004. FileStack fields begin right after, at 0x2005.
        /// </summary>
        public XmlFileDictionary(byte[] data, int baseOffset)
        {
            this.keywordsPosition = (StreamSite) data[baseOffset];
            this.kw = System.Text.Encoding.ASCII.GetString(data, baseOffset + 4, 0x2000);
            this.kx = data[baseOffset + 0x2004];
        }

        internal virtual void ConnectPlugin(byte[] data, int baseOffset)
        {
            // Bytes 0–7 are zeroed first, so the padding after the kind byte is always written as
            // zero.
            Array.Clear(data, baseOffset, 8);
            data[baseOffset] = (byte) this.keywordsPosition;
            IconStack.ConnectPlugin(data, baseOffset + 4, 8196, this.kw);
            data[baseOffset + 0x2004] = this.kx;
        }
    }
}
