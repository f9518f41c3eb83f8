namespace WindowsHotfixDownloader
{
    using System;

    /// <summary>
    /// Always uses ASCII, both when reading and when
    /// writing, so an entry written here reads back with the same encoding.
    /// </summary>
    internal sealed class DirectoryLoader : FileStack
    {
        public DirectoryLoader(byte[] data, int baseOffset) : base(data, baseOffset, System.Text.Encoding.ASCII)
        {
        }

        public DirectoryLoader(uint firstChunk, uint chunkCount, uint metadata, uint metaSize, uint uncompressed, uint created, DateTime lastModified) : base(StreamSite.File, 0, firstChunk, chunkCount, metadata, metaSize, uncompressed, created, lastModified, System.Text.Encoding.ASCII)
        {
        }

        /// <summary>
        /// The base writes the kind, the string and subKind first. This method then fills the
        /// remaining fields at the same offsets FileStack reads them from, so both offset lists
        /// must change together.
        /// </summary>
        internal override void ConnectPlugin(byte[] data, int baseOffset)
        {
            base.ConnectPlugin(data, baseOffset);
            IconStack.ConnectPlugin(data, baseOffset + 0x2005, 20, this.ky);
            IconStack.ConnectPlugin(data, baseOffset + 0x2019, 20, false, this.keywordsHandle, System.Text.Encoding.ASCII, false);
            IconStack.ConnectPlugin(data, baseOffset + 0x202d, this.kz);
            IconStack.ConnectPlugin(data, baseOffset + 0x2031, this.la);
            IconStack.ConnectPlugin(data, baseOffset + 0x2033, this.lb);
            IconStack.ConnectPlugin(data, baseOffset + 0x2035, this.currentCancel);
            IconStack.ConnectPlugin(data, baseOffset + 0x2037, this.lc);
            IconStack.DisableSolution(data, baseOffset + 0x203b, this.ld);
            IconStack.DisableSolution(data, baseOffset + 0x203f, this.dataCache);
            // Goes back through NetworkList.TestBitmap to mirror the read in FileStack.
            IconStack.DisableSolution(data, baseOffset + 0x2043, NetworkList.TestBitmap(this.node));
            IconStack.DisableSolution(data, baseOffset + 0x2047, NetworkList.TestBitmap(this.keywordsCount));
            // The Deployment section is written at 0x204b with the same encoding used elsewhere in
            // this class.
            this.le.TestBitmap(data, baseOffset + 0x204b, System.Text.Encoding.ASCII);
            IconStack.DisableSolution(data, baseOffset + 16460, 0x20, this.lf);
            IconStack.ConnectPlugin(data, baseOffset + 0x207c, 0x20, this.lg);
            IconStack.ConnectPlugin(data, baseOffset + 0x2091, 0x20, this.lh);
            IconStack.ConnectPlugin(data, baseOffset + 0x20a6, 0x20, this.li);
            IconStack.DisableSolution(data, baseOffset + 0x20bb, 0x20, this.firstLog);
            IconStack.DisableSolution(data, baseOffset + 0x20d0, 0x20, this.windowToken);
            IconStack.DisableSolution(data, baseOffset + 0x20e5, 0x20, this.firstTimer);
            IconStack.DisableSolution(data, baseOffset + 0x20fa, this.lj);
            IconStack.DisableSolution(data, baseOffset + 0x2102, this.lk);
            IconStack.DisableSolution(data, baseOffset + 0x210a, this.ll);
            IconStack.DisableSolution(data, baseOffset + 0x2112, this.lm);
            data[baseOffset + 0x211a] = this.ln;
        }
    }
}
