namespace WindowsHotfixDownloader
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;

    internal sealed class IconDesigner : GroupSettings
    {
        public ConnectionSettings keywordsPosition;
        public ushort kt;
        public byte ku;
        public ushort keywordsHandle;
        public ushort currentCancel;
        public ushort dataCache;
        public uint kv;

        public IconDesigner()
        {
        }

        public int ConnectPlugin
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Rejects the record if the first 16-bit field is zero. Otherwise it sums the bytes at
        /// offsets 2, 4, 8, 10 and 12. The byte cast wraps the sum mod 256, and the result must
        /// equal byte 14.
        /// </summary>
        public static bool AddAddin(byte[] data, int offset)
        {
            byte sum = 0;
            if (NetworkList.ConnectPlugin(data, offset + 0) == 0)
            {
                return false;
            }
            for (int i = 2; i < 6; i += 2)
            {
                sum = (byte)(sum + data[offset + i]);
            }
            for (int j = 8; j < 14; j += 2)
            {
                sum = (byte)(sum + data[offset + j]);
            }
            return (sum == data[offset + 14]);
        }

        public static bool AddAddin(Stream stream, out IconDesigner descriptor)
        {
            // The whole 0x14 (20) byte record is read before validation. On failure, descriptor is
            // null and false is returned.
            byte[] data = NetworkList.DisableSolution(stream, 0x14);
            if (!AddAddin(data, 0))
            {
                descriptor = null;
                return false;
            }
            IconDesigner handle = new IconDesigner();
            handle.DisableSolution(data, 0);
            descriptor = handle;
            return true;
        }

        /// <summary>
        /// Layout: 16-bit fields at 0 and 2, a byte at 4, 16-bit fields at 6, 8 and 10, and a
        /// 32-bit field at 12. The returned 20 matches ConnectPlugin.
        /// </summary>
        public int DisableSolution(byte[] data, int baseOffset)
        {
            this.keywordsPosition = (ConnectionSettings) NetworkList.ConnectPlugin(data, baseOffset);
            this.kt = NetworkList.ConnectPlugin(data, baseOffset + 0x2);
            this.ku = data[baseOffset + 4];
            this.keywordsHandle = NetworkList.ConnectPlugin(data, baseOffset + 6);
            this.currentCancel = NetworkList.ConnectPlugin(data, baseOffset + 8);
            this.dataCache = NetworkList.ConnectPlugin(data, baseOffset + 10);
            this.kv = NetworkList.xp(data, baseOffset + 12);
            return 20;
        }

        public void TestBitmap(byte[] data, int baseOffset)
        {
            throw new NotSupportedException();
        }
    }
}
