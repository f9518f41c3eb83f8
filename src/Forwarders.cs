namespace WindowsHotfixDownloader
{
    using System;

    internal sealed class DiskDesigner
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item, int value)
        {
            item.ImageIndex = value;
        }
    }

    internal sealed class NetworkList
    {
        internal static uint xp(byte[] buffer, int offset)
        {
            return BitConverter.ToUInt32(buffer, offset);
        }

        internal static ushort ConnectPlugin(byte[] buffer, int offset)
        {
            return BitConverter.ToUInt16(buffer, offset);
        }

        internal static void ConnectPlugin(uint value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
            buffer[offset + 2] = (byte)(value >> 16);
            buffer[offset + 3] = (byte)(value >> 24);
        }

        internal static void ConnectPlugin(ushort value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
        }

        internal static void DisableSolution(uint value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }

        internal static void DisableSolution(ushort value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)(value >> 8);
            buffer[offset + 1] = (byte)value;
        }

        internal static uint TestBitmap(uint value)
        {
            return (value >> 24) | ((value >> 8) & 0x0000FF00) | ((value << 8) & 0x00FF0000) | (value << 24);
        }

        internal static byte[] DisableSolution(System.IO.Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new System.IO.EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        internal static void ConnectPlugin(string value, byte[] buffer, int offset, int count)
        {
            System.Text.Encoding.ASCII.GetBytes(value, 0, count, buffer, offset);
        }

        internal static T ConnectPlugin<T>(byte[] buffer, int offset) where T : NetworkEventArgs, new()
        {
            T result = new T();
            result.Read(buffer, offset);
            return result;
        }

        internal static TOut[] ConnectPlugin<TIn, TOut>(System.Collections.Generic.IEnumerable<TIn> source, Func<TIn, TOut> func)
        {
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(source, func));
        }
    }

    internal sealed class SelectionToken
    {
        internal static string ConnectPlugin(string text, int startIndex, int length)
        {
            return text.Substring(startIndex, length);
        }
    }

    internal sealed class StreamHelper
    {
        internal static System.Windows.Forms.ListViewItem.ListViewSubItem ConnectPlugin(System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems, int index)
        {
            return subItems[index];
        }
    }

    internal sealed class ToolboxProvider
    {
        internal static bool ConnectPlugin(string a, string b)
        {
            return string.Equals(a, b);
        }
    }

    internal sealed class VectorOptions
    {
        internal static bool ConnectPlugin(string text, string value)
        {
            return text.Contains(value);
        }
    }

}
