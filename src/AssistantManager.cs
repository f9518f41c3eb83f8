namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This is a read-only view over one record's content. Writing, resizing, seeking and
    /// AttachGroup all throw NotSupportedException.
    /// </summary>
    internal sealed class AssistantManager : ToolboxResolver
    {
        private ServerSerializer keywordsPosition;
        private MenuItem baseFile;
        private DomainLoader record;
        private uint blockSize;
        private List<MenuCollection> extents;

        public AssistantManager(ServerSerializer decoder, MenuItem file, DomainLoader entry, uint pixelCount)
        {
            this.keywordsPosition = decoder;
            this.baseFile = file;
            this.record = entry;
            this.blockSize = pixelCount;
            this.ResolveNode();
        }

        public bool ConnectPlugin
        {
            get
            {
                return true;
            }
        }

        public bool DisableSolution
        {
            get
            {
                return false;
            }
        }

        public long TestBitmap
        {
            get
            {
                return (long)this.record.im;
            }
        }

        public IEnumerable<AddinService> SaveOptions
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public int RegisterMethod(long position, byte[] buffer, int offset, int count)
        {
            // With Default, the bytes come straight from record.iz and no extents are used. A
            // position at or past the end returns 0. For example, with 100 bytes, position 90 and
            // count 50, 10 bytes are copied.
            if (this.record.ig.oj == ConfigStack.Default)
            {
                byte[] data = this.record.iz;
                if (position >= ((long)data.Length))
                {
                    return 0;
                }
                int toCopy = (int)Math.Min(data.Length - position, (long)count);
                Array.Copy(data, (int)position, buffer, offset, toCopy);
                return toCopy;
            }
            return this.ResolveNode(position, buffer, offset, count);
        }

        public void FreeStream(long position, byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public void UpdateSelection(long newLength, int options)
        {
            throw new NotSupportedException();
        }

        public void EnableXmlFile()
        {
        }

        public void ListStream(long position)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<AddinService> AttachGroup(long selectionOffSet, long selectionLength)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds the extent list from record.iz. Extents are appended in ascending file order,
        /// because filePos accumulates each length. The lookup below relies on that order.
        /// </summary>
        private void ResolveNode()
        {
            this.extents = new List<MenuCollection>();
            byte[] data = this.record.iz;
            int longPos = 0;
            switch (this.record.ig.oj)
            {
                case ConfigStack.None:
                {
                    long filePos = 0L;
                    int shortPos = 0;
                    while (shortPos < data.Length)
                    {
                        MenuItemStack shortExtent = NetworkList.ConnectPlugin<MenuItemStack>(data, shortPos);
                        // A zero length marks the end of the list. Entries after it are ignored.
                        if (shortExtent.keywordsPosition == 0)
                        {
                            return;
                        }
                        if (shortExtent.nh != 0)
                        {
                            throw new ArgumentException("tf.ConnectedPlugin");
                        }
                        MenuCollection item = new MenuCollection {
                            keywordsPosition = filePos,
                            partition = 0,
                            keywordsHandle = (long)shortExtent.keywordsHandle * this.blockSize,
                            currentCancel = shortExtent.keywordsPosition
                        };
                        this.extents.Add(item);
                        filePos += shortExtent.keywordsPosition;
                        shortPos += (int)shortExtent.ConnectPlugin;
                    }
                    return;
                }
                // No extents are built here, because RegisterMethod reads iz directly in this
                // mode.
                case ConfigStack.Default:
                {
                    return;
                }
                case ConfigStack.Aes:
                {
                    long filePos = 0L;
                    while (longPos < data.Length)
                    {
                        MemoryList longExtent = NetworkList.ConnectPlugin<MemoryList>(data, longPos);
                        if (longExtent.keywordsPosition == 0)
                        {
                            return;
                        }
                        MenuCollection item = new MenuCollection {
                            keywordsPosition = filePos,
                            partition = longExtent.sw.ie,
                            keywordsHandle = (long)longExtent.sw.keywordsPosition * this.blockSize,
                            currentCancel = longExtent.keywordsPosition
                        };
                        this.extents.Add(item);
                        filePos += longExtent.keywordsPosition;
                        longPos += (int)longExtent.ConnectPlugin;
                    }
                    return;
                }
            }
            // Any other value of oj is rejected.
            throw new ArgumentException(string.Format("tf.ConnectedPlugin={0}", this.record.ig.oj));
        }

        private int ResolveNode(long position, byte[] buffer, int offset, int count)
        {
            // The read is clipped to the record length. If position is past the end, total is
            // negative, the loop never runs, and 0 is returned.
            int total = (int)Math.Min(this.TestBitmap - position, (long)count);
            int totalRead = 0;
            while (totalRead < total)
            {
                MenuCollection extent = this.ResolveNode(position + totalRead);
                long leftdistance = (position + totalRead) - extent.keywordsPosition;
                // leftdistance is the offset inside the extent, and toRead stops at the extent's
                // end. For example, an extent starting at 1000 with length 500, read at 1200,
                // gives leftdistance 200 and at most 300 bytes.
                int toRead = (int)Math.Min((long)(total - totalRead), extent.currentCancel - leftdistance);
                // Partition 0 always reads from baseFile. Any other partition reads from su on the
                // decoder.
                MenuItem keyChain = (extent.partition == 0) ? this.baseFile : this.keywordsPosition.su[extent.partition];
                int numRead = keyChain.ConnectPlugin.RegisterMethod(extent.keywordsHandle + leftdistance, buffer, offset + totalRead, toRead);
                // A zero-byte read stops early and returns the partial count.
                if (numRead == 0)
                {
                    return totalRead;
                }
                totalRead += numRead;
            }
            return totalRead;
        }

        /// <summary>
        /// This is a linear scan. It returns the first extent whose end lies past writepos, or null
        /// when writepos is past the last extent.
        /// </summary>
        private MenuCollection ResolveNode(long writepos)
        {
            using (List<MenuCollection>.Enumerator enumerator = this.extents.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    MenuCollection current = enumerator.Current;
                    if ((current.keywordsPosition + current.currentCancel) > writepos)
                    {
                        return current;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Holds one extent: its start within the file, a partition index, a byte offset in the
        /// source, and a length.
        /// </summary>
        private sealed class MenuCollection
        {
            public long keywordsPosition;
            public int partition;
            public long keywordsHandle;
            public long currentCancel;

            public MenuCollection()
            {
            }
        }
    }
}
