namespace WindowsHotfixDownloader
{
    using System;
    using System.Text;

    internal class FileStack : XmlFileDictionary
    {
        public Encoding keywordsPosition;
        public string ky;
        public string keywordsHandle;
        public uint kz;
        public ushort la;
        public ushort lb;
        public ushort currentCancel;
        public uint lc;
        public uint ld;
        public uint dataCache;
        public uint node;
        public uint keywordsCount;
        public Deployment le;
        public string lf;
        public string lg;
        public string lh;
        public string li;
        public string firstLog;
        public string windowToken;
        public string firstTimer;
        public DateTime lj;
        public DateTime lk;
        public DateTime ll;
        public DateTime lm;
        public byte ln;

        /// <summary>
        /// Reads the fields that follow the base record, at fixed offsets. Any offset changed here
        /// must also change in DirectoryLoader.ConnectPlugin, which writes the same positions.
        /// </summary>
        public FileStack(byte[] data, int baseOffset, Encoding encoding) : base(data, baseOffset)
        {
            this.keywordsPosition = encoding;
            this.ky = IconStack.ConnectPlugin(data, baseOffset + 0x2005, 20, this.keywordsPosition);
            this.keywordsHandle = IconStack.ConnectPlugin(data, baseOffset + 0x2019, 20, this.keywordsPosition);
            this.kz = IconStack.ConnectPlugin(data, baseOffset + 0x202d);
            this.la = IconStack.yc(data, baseOffset + 0x2031);
            this.lb = IconStack.yc(data, baseOffset + 0x2033);
            this.currentCancel = IconStack.yc(data, baseOffset + 0x2035);
            this.lc = IconStack.ConnectPlugin(data, baseOffset + 0x2037);
            this.ld = NetworkList.xp(data, baseOffset + 0x203b);
            this.dataCache = NetworkList.xp(data, baseOffset + 0x203f);
            // node and keywordsCount pass through NetworkList.TestBitmap when read. The writer
            // applies it again, so the two stay symmetric.
            this.node = NetworkList.TestBitmap(NetworkList.xp(data, baseOffset + 0x2043));
            this.keywordsCount = NetworkList.TestBitmap(NetworkList.xp(data, baseOffset + 0x2047));
            // Deployment parses its own section, starting at 0x204b.
            Deployment.DisableSolution(data, baseOffset + 0x204b, this.keywordsPosition, out this.le);
            this.lf = IconStack.ConnectPlugin(data, baseOffset + 16460, 0x20, this.keywordsPosition);
            this.lg = IconStack.ConnectPlugin(data, baseOffset + 0x207c, 0x20, this.keywordsPosition);
            this.lh = IconStack.ConnectPlugin(data, baseOffset + 0x2091, 0x20, this.keywordsPosition);
            this.li = IconStack.ConnectPlugin(data, baseOffset + 0x20a6, 0x20, this.keywordsPosition);
            this.firstLog = IconStack.ConnectPlugin(data, baseOffset + 0x20bb, 0x20, this.keywordsPosition);
            this.windowToken = IconStack.ConnectPlugin(data, baseOffset + 0x20d0, 0x20, this.keywordsPosition);
            this.firstTimer = IconStack.ConnectPlugin(data, baseOffset + 0x20e5, 0x20, this.keywordsPosition);
            // The four timestamps are spaced 8 bytes apart. The final byte, ln, sits at 0x211a.
            this.lj = IconStack.DisableSolution(data, baseOffset + 0x20fa);
            this.lk = IconStack.DisableSolution(data, baseOffset + 0x2102);
            this.ll = IconStack.DisableSolution(data, baseOffset + 0x210a);
            this.lm = IconStack.DisableSolution(data, baseOffset + 0x2112);
            this.ln = data[baseOffset + 0x211a];
        }

        /// <summary>
        /// Builds a fresh entry instead of parsing one. All strings are empty. Three timestamps
        /// take modified, while ll is DateTime.MinValue. dataCache and keywordsCount keep their
        /// default of 0.
        /// </summary>
        public FileStack(StreamSite kind, byte subKind, uint firstChunk, uint chunkCount, uint metadata, uint metaSize, uint uncompressed, uint created, DateTime modified, Encoding encoding) : base(kind, subKind)
        {
            this.keywordsPosition = encoding;
            this.ky = string.Empty;
            this.keywordsHandle = string.Empty;
            this.kz = firstChunk;
            this.la = 0;
            this.lb = 0;
            this.currentCancel = 0;
            this.lc = chunkCount;
            this.ld = metadata;
            this.node = metaSize;
            this.le = new Deployment { keywordsPosition = 0, qd = uncompressed, keywordsHandle = created, qe = modified, qf = Emulator.NotSet };
            this.lf = string.Empty;
            this.lg = string.Empty;
            this.lh = string.Empty;
            this.li = string.Empty;
            this.firstLog = string.Empty;
            this.windowToken = string.Empty;
            this.firstTimer = string.Empty;
            this.lj = modified;
            this.lk = modified;
            this.ll = DateTime.MinValue;
            this.lm = modified;
            this.ln = 0;
            // These Deployment fields are zeroed after the initializer, and qi gets fixed text.
            this.le.qg = 0;
            this.le.currentCancel = 0;
            this.le.qh = 0;
            this.le.qi = "fd.ConnectedPlugin";
        }
    }
}
