using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
namespace WindowsHotfixDownloader
{
    internal sealed class ServerLoader
    {
        internal static readonly byte[] data;
        internal readonly int reserved;
        /// <summary>
        /// The block is loaded once, on the first use of any member. A missing resource gives a
        /// null stream, so the BinaryReader throws and the type stays unusable for the life of the
        /// process.
        /// </summary>
        static ServerLoader()
        {
            if (data == null)
            {
                string @string = "V2luZG93c0hvdGZpeERvd25sb2FkZXIl";
                byte[] array = Convert.FromBase64String(@string);
                @string = Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(@string);
                // ReadBytes returns fewer bytes than asked if the resource is shorter, and reads
                // near the end of the block then fail.
                data = new BinaryReader(manifestResourceStream).ReadBytes(20645);
            }
        }
        /// <summary>
        /// Reads four bytes at the offset in the machine's byte order. It throws if fewer than four
        /// bytes remain in the loaded block. Every stored setting in the form is read this way, so
        /// changing an offset changes which value is used.
        /// </summary>
        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(data, offset);
        }
        internal static int ConnectPlugin(int offset)
        {
            return ReadInt32(offset);
        }
        internal static double vx(int offset)
        {
            return ReadDouble(offset);
        }
        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(data, offset);
        }
        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(data, offset);
        }
        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(data, offset);
        }
        internal static void ReadArray(Array target, int offset)
        {
            // The length prefix takes 1, 2 or 4 bytes. A clear top bit gives 0 to 127 in one byte.
            // A top pair of 10 gives 14 bits, so 0x81 0x02 means (1 << 8) | 2 = 258. A top pair of
            // 11 gives 30 bits.
            int num = 0;
            if (((int)ServerLoader.data[offset] & 128) == 0)
            {
                num = (int)ServerLoader.data[offset];
                offset++;
            }
            else if (((int)ServerLoader.data[offset] & 64) == 0)
            {
                num = ((int)ServerLoader.data[offset] & -129) << 8;
                num |= (int)ServerLoader.data[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((int)ServerLoader.data[offset] & -193) << 24;
                num |= (int)ServerLoader.data[offset + 1] << 16;
                num |= (int)ServerLoader.data[offset + 2] << 8;
                num |= (int)ServerLoader.data[offset + 3];
                offset += 4;
            }
            // A zero length leaves the target untouched. The count is in bytes, not elements, and
            // the target must be an array of primitive elements for BlockCopy.
            if (num < 1)
            {
                return;
            }
            Buffer.BlockCopy(ServerLoader.data, offset, target, 0, num);
        }
    }
    internal sealed class ActionCollection
    {
        internal static readonly byte[] data;
        static ActionCollection()
        {
            if (data == null)
            {
                string @string = "V2luZG93c0hvdGZpeERvd25sb2FkZXIk";
                byte[] array = Convert.FromBase64String(@string);
                @string = Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(@string);
                data = new BinaryReader(manifestResourceStream).ReadBytes(28114);
            }
        }
        internal static string ConnectPlugin(int offset)
        {
            return GetString(offset);
        }
        /// <summary>
        /// Uses the same 1-, 2- or 4-byte length prefix as ServerLoader.ReadArray, followed by that
        /// many UTF-8 bytes.
        /// </summary>
        internal static string GetString(int offset)
        {
            int num = 0;
            if (((int)ActionCollection.data[offset] & 128) == 0)
            {
                num = (int)ActionCollection.data[offset];
                offset++;
            }
            else if (((int)ActionCollection.data[offset] & 64) == 0)
            {
                num = ((int)ActionCollection.data[offset] & -129) << 8;
                num |= (int)ActionCollection.data[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((int)ActionCollection.data[offset] & -193) << 24;
                num |= (int)ActionCollection.data[offset + 1] << 16;
                num |= (int)ActionCollection.data[offset + 2] << 8;
                num |= (int)ActionCollection.data[offset + 3];
                offset += 4;
            }
            // A zero length yields string.Empty. Other results are interned, so repeated reads of
            // one offset return the same instance.
            if (num < 1)
            {
                return string.Empty;
            }
            string @string = Encoding.UTF8.GetString(ActionCollection.data, offset, num);
            return string.Intern(@string);
        }
    }
}
