namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal sealed class ActionDesigner
    {
        internal static System.DateTime ConnectPlugin(string text)
        {
            return System.DateTime.Parse(text);
        }
    }

    internal sealed class ActionList
    {
        internal static int ConnectPlugin(ref DateTime value)
        {
            return value.Hour;
        }
    }

    internal sealed class ActivatorFactory
    {
        internal static string ConnectPlugin(IFormatProvider provider, string format, object[] args)
        {
            return string.Format(provider, format, args);
        }
    }

    internal sealed class ActivatorQueue
    {
        internal static bool ConnectPlugin(string text, string value)
        {
            return string.Equals(text, value);
        }
    }

    internal sealed class ActivitySettings
    {
        // The expand tool written beside _7z's file; taken to be 7z.exe (resource 7z1), 7z.dll being the other.
        internal static byte[] ConnectPlugin()
        {
            return IconResolver._7z1;
        }
    }

    internal sealed class AddinQueue
    {
        internal static bool ConnectPlugin(System.DateTime value, System.DateTime other)
        {
            return value == other;
        }
    }

    internal sealed class AspectDictionary
    {
        internal static System.Collections.IEnumerator ConnectPlugin(System.Windows.Forms.ListViewGroupCollection groups)
        {
            return groups.GetEnumerator();
        }
    }

    internal sealed class AspectEventArgs
    {
        internal static void ConnectPlugin(System.Windows.Forms.Control control, bool value)
        {
            control.Enabled = value;
        }
    }

    internal sealed class AssemblySerializer
    {
        internal static int ConnectPlugin(ref DateTime value)
        {
            return value.Minute;
        }
    }

    internal sealed class AssistantLoader
    {
        internal static int ConnectPlugin(ref System.DateTime value)
        {
            return value.Month;
        }
    }

    internal sealed class BitmapDesigner
    {
        internal static System.Collections.IEnumerator ConnectPlugin(System.Windows.Forms.ListView.ListViewItemCollection items)
        {
            return items.GetEnumerator();
        }
    }

    internal sealed class BitmapDictionary
    {
        // Guess: a bool of the form reset with the controls when a run ends.
        internal static void ConnectPlugin(System.Windows.Forms.Form form, bool value)
        {
            form.UseWaitCursor = value;
        }
    }

    internal sealed class BookmarkInfo
    {
        internal static string ConnectPlugin(ref double value, string format)
        {
            return value.ToString(format);
        }
    }

    internal sealed class BookmarkQueue
    {
        internal static bool ConnectPlugin(System.Diagnostics.Process process)
        {
            return process.HasExited;
        }
    }

    internal sealed class BookmarkSite
    {
        // Visible rather than Enabled: also used on progressBar, and DirectoryHelper sets the
        // other flag on ec.
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripItem item, bool value)
        {
            item.Visible = value;
        }
    }

    internal sealed class ClientProvider
    {
        internal static string ConnectPlugin(System.Windows.Forms.ListViewGroup group)
        {
            return group.Header;
        }
    }

    internal sealed class CommandHelper
    {
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripItem item, string value)
        {
            item.Text = value;
        }
    }

    internal sealed class CommandList
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item, string value)
        {
            item.Text = value;
        }
    }

    internal sealed class CommandProvider
    {
        internal static System.Windows.Forms.ListViewItem ConnectPlugin()
        {
            return new System.Windows.Forms.ListViewItem();
        }
    }

    internal sealed class CommandSet
    {
        internal static ArgumentException ConnectPlugin(string message)
        {
            return new ArgumentException(message);
        }
    }

    internal sealed class CommandType
    {
        // Guess: the form's cursor restored when a run ends.
        internal static System.Windows.Forms.Cursor ConnectPlugin()
        {
            return System.Windows.Forms.Cursors.Default;
        }
    }

    internal sealed class ConditionFactory
    {
        internal static string[] ConnectPlugin(string path, string searchPattern)
        {
            return System.IO.Directory.GetFiles(path, searchPattern);
        }
    }

    internal sealed class ConditionHelper
    {
        internal static string ConnectPlugin(char[] value)
        {
            return new string(value);
        }
    }

    internal sealed class Config
    {
        internal static void ConnectPlugin(System.Windows.Forms.Timer timer)
        {
            timer.Stop();
        }
    }

    internal sealed class ConfigScope
    {
        internal static string ConnectPlugin(System.Windows.Forms.ToolStripItem item)
        {
            return item.Text;
        }
    }

    internal sealed class ConfigService
    {
        internal static object ConnectPlugin(System.Collections.IEnumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class ConfigSite
    {
        internal static string ConnectPlugin(object[] args)
        {
            return string.Concat(args);
        }
    }

    internal sealed class ConnectionHelper
    {
        internal static System.Windows.Forms.ListView.CheckedListViewItemCollection ConnectPlugin(System.Windows.Forms.ListView listView)
        {
            return listView.CheckedItems;
        }
    }

    internal sealed class ConnectionList
    {
        internal static double ConnectPlugin(double x, double y)
        {
            return Math.Pow(x, y);
        }
    }

    internal sealed class ConnectionSet
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item)
        {
            item.Remove();
        }
    }

    internal sealed class ContextProvider
    {
        internal static System.Windows.Forms.DialogResult ConnectPlugin(System.Windows.Forms.IWin32Window owner, string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    internal sealed class ContextScope
    {
        internal static int ConnectPlugin(System.Diagnostics.Process process)
        {
            return process.ExitCode;
        }
    }

    internal sealed class ContextSettings
    {
        internal static int ConnectPlugin(System.Text.Encoding encoding, string text)
        {
            return encoding.GetByteCount(text);
        }
    }

    internal sealed class ControlHelper
    {
        internal static string ConnectPlugin(ref System.DateTime value, string format, System.IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }
    }

    internal sealed class ControlLoader
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListView.ListViewItemCollection items)
        {
            items.Clear();
        }
    }

    internal sealed class ControlSerializer
    {
        internal static System.Diagnostics.Process ConnectPlugin()
        {
            return new System.Diagnostics.Process();
        }
    }

    internal sealed class DatabaseDesigner
    {
        internal static string ConnectPlugin(ref DateTime value, string format)
        {
            return value.ToString(format);
        }
    }

    internal sealed class DeploymentAttribute
    {
        internal static string ConnectPlugin(string first, string second)
        {
            return string.Concat(first, second);
        }
    }

    internal sealed class DeploymentStream
    {
        internal static void ConnectPlugin(byte[] buffer, int offset, int count)
        {
            Array.Clear(buffer, offset, count);
        }
    }

    internal sealed class DeviceInfo
    {
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripProgressBar bar, int value)
        {
            bar.Value = value;
        }
    }

    internal sealed class DeviceOptions
    {
        internal static void ConnectPlugin(System.Diagnostics.ProcessStartInfo startInfo, string arguments)
        {
            startInfo.Arguments = arguments;
        }
    }

    internal sealed class DeviceProvider
    {
        internal static string[] ConnectPlugin(string input, string pattern, System.Text.RegularExpressions.RegexOptions options)
        {
            return System.Text.RegularExpressions.Regex.Split(input, pattern, options);
        }
    }

    internal sealed class DialogInfo
    {
        internal static string ConnectPlugin(string text, char oldChar, char newChar)
        {
            return text.Replace(oldChar, newChar);
        }
    }

    internal sealed class DialogResolver
    {
        internal static string ConnectPlugin(object arg0, object arg1)
        {
            return string.Concat(arg0, arg1);
        }
    }

    internal sealed class DialogToken
    {
        internal static string ConnectPlugin(System.Windows.Forms.Form form)
        {
            return form.Text;
        }
    }

    internal sealed class DirectoryFactory
    {
        internal static bool ConnectPlugin(string text, ref ushort number)
        {
            return ushort.TryParse(text, out number);
        }
    }

    internal sealed class DirectoryHelper
    {
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripItem item, bool value)
        {
            item.Enabled = value;
        }
    }

    internal sealed class DirectorySite
    {
        internal static bool ConnectPlugin(string path)
        {
            return System.IO.Directory.Exists(path);
        }
    }

    internal sealed class DirectoryTree
    {
        internal static bool ConnectPlugin(System.Diagnostics.Process process)
        {
            return process.Start();
        }
    }

    internal sealed class DiskDesigner
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item, int value)
        {
            item.ImageIndex = value;
        }
    }

    internal sealed class DiskEditor
    {
        internal static System.Windows.Forms.ListViewGroup ConnectPlugin(System.Windows.Forms.ListViewItem item)
        {
            return item.Group;
        }
    }

    internal sealed class DiskManager
    {
        internal static string ConnectPlugin(System.Text.Encoding encoding, byte[] bytes, int index, int count)
        {
            return encoding.GetString(bytes, index, count);
        }
    }

    internal sealed class DiskScope
    {
        internal static void ConnectPlugin()
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

    internal sealed class DockingPane
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item, bool value)
        {
            item.Checked = value;
        }
    }

    internal sealed class DockingPaneManager
    {
        internal static bool ConnectPlugin(System.ComponentModel.BackgroundWorker worker)
        {
            return worker.CancellationPending;
        }
    }

    internal sealed class DockingPaneType
    {
        internal static string ConnectPlugin(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }
    }

    internal sealed class DomainEditor
    {
        internal static System.Windows.Forms.ListViewItem ConnectPlugin(System.Windows.Forms.ListView.ListViewItemCollection items, System.Windows.Forms.ListViewItem item)
        {
            return items.Add(item);
        }
    }

    internal sealed class DomainProvider
    {
        internal static int ConnectPlugin(string text, char value)
        {
            return text.IndexOf(value);
        }
    }

    internal sealed class DriveConverter
    {
        internal static void ConnectPlugin(System.Windows.Forms.ColumnHeader header, string text)
        {
            header.Text = text;
        }
    }

    internal sealed class DriveTable
    {
        internal static int ConnectPlugin(System.Windows.Forms.ListViewGroupCollection groups, System.Windows.Forms.ListViewGroup group)
        {
            return groups.Add(group);
        }
    }

    internal sealed class EditorLayout
    {
        internal static bool ConnectPlugin(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }

    internal sealed class EmulatorCollection
    {
        internal static int ConnectPlugin(System.Windows.Forms.ListView.ListViewItemCollection items)
        {
            return items.Count;
        }
    }

    internal sealed class FileFactory
    {
        internal static System.IO.IOException ConnectPlugin(string message)
        {
            return new System.IO.IOException(message);
        }
    }

    internal sealed class FileOptions
    {
        internal static System.Windows.Forms.ListViewItem.ListViewSubItem ConnectPlugin(System.Windows.Forms.ListViewItem.ListViewSubItemCollection items, string text)
        {
            return items.Add(text);
        }
    }

    internal sealed class FileSet
    {
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripItem item, System.Drawing.Image image)
        {
            item.Image = image;
        }
    }

    internal sealed class Form
    {
        internal static string ConnectPlugin(string text, int startIndex)
        {
            return text.Substring(startIndex);
        }
    }

    internal sealed class FormService
    {
        internal static int ConnectPlugin(ref System.DateTime value)
        {
            return value.Second;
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

    internal sealed class SelectionInvoker
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListView listView, System.Windows.Forms.ImageList imageList)
        {
            listView.SmallImageList = imageList;
        }
    }

    internal sealed class SelectionLayout
    {
        internal static void ConnectPlugin(System.Windows.Forms.Control control, bool value)
        {
            control.Visible = value;
        }
    }

    internal sealed class SelectionManager
    {
        internal static System.IO.DirectoryInfo ConnectPlugin(string path)
        {
            return System.IO.Directory.CreateDirectory(path);
        }
    }

    internal sealed class SelectionToken
    {
        internal static string ConnectPlugin(string text, int startIndex, int length)
        {
            return text.Substring(startIndex, length);
        }
    }

    internal sealed class ServerLayout
    {
        internal static int ConnectPlugin(System.Text.Decoder decoder, byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex, bool flush)
        {
            return decoder.GetChars(bytes, byteIndex, byteCount, chars, charIndex, flush);
        }
    }

    internal sealed class SolutionManager
    {
        internal static void ConnectPlugin(ref DateTime value, int year, int month, int day, int hour, int minute, int second, DateTimeKind kind)
        {
            value = new DateTime(year, month, day, hour, minute, second, kind);
        }
    }

    internal sealed class SolutionOptions
    {
        internal static void ConnectPlugin(string path, byte[] bytes)
        {
            System.IO.File.WriteAllBytes(path, bytes);
        }
    }

    internal sealed class SolutionQueue
    {
        internal static string ConnectPlugin(ref long value, string format)
        {
            return value.ToString(format);
        }
    }

    internal sealed class SolutionScope
    {
        internal static TimeSpan ConnectPlugin(double minutes)
        {
            return TimeSpan.FromMinutes(minutes);
        }
    }

    internal sealed class StoreOptions
    {
        internal static System.Windows.Forms.ListViewGroup ConnectPlugin(string header)
        {
            return new System.Windows.Forms.ListViewGroup(header);
        }
    }

    internal sealed class StoreType
    {
        internal static bool ConnectPlugin(System.ComponentModel.BackgroundWorker worker)
        {
            return worker.IsBusy;
        }
    }

    internal sealed class StreamAttribute
    {
        internal static void ConnectPlugin(System.Windows.Forms.ToolStripProgressBar bar, int value)
        {
            bar.Maximum = value;
        }
    }

    internal sealed class StreamContext
    {
        internal static System.DateTime ConnectPlugin(System.DateTime date, TimeSpan offset)
        {
            return date - offset;
        }
    }

    internal sealed class StreamHelper
    {
        internal static System.Windows.Forms.ListViewItem.ListViewSubItem ConnectPlugin(System.Windows.Forms.ListViewItem.ListViewSubItemCollection subItems, int index)
        {
            return subItems[index];
        }
    }

    internal sealed class StubInfo
    {
        // Guess: a bool of the form reset with the controls when a run ends.
        internal static void ConnectPlugin(System.Windows.Forms.Form form, bool value)
        {
            form.ControlBox = value;
        }
    }

    internal sealed class SymbolScope
    {
        internal static int ConnectPlugin(System.Windows.Forms.ListView.CheckedListViewItemCollection items)
        {
            return items.Count;
        }
    }

    internal sealed class Template
    {
        internal static string DisableSolution(string text, char[] trimChars)
        {
            return text.TrimEnd(trimChars);
        }
    }

    internal sealed class TemplateSettings
    {
        internal static System.Text.Encoding ConnectPlugin()
        {
            return System.Text.Encoding.ASCII;
        }
    }

    internal sealed class TextFileInvoker
    {
        internal static System.Windows.Forms.DialogResult ConnectPlugin(System.Windows.Forms.IWin32Window owner, string text, string caption)
        {
            return System.Windows.Forms.MessageBox.Show(owner, text, caption);
        }
    }

    internal sealed class TextFileProvider
    {
        internal static void ConnectPlugin(System.Diagnostics.ProcessStartInfo startInfo, System.Diagnostics.ProcessWindowStyle style)
        {
            startInfo.WindowStyle = style;
        }
    }

    internal sealed class ToolbarEditor
    {
        internal static bool ConnectPlugin(string text, string value)
        {
            return text.StartsWith(value);
        }
    }

    internal sealed class ToolbarResolver
    {
        internal static bool ConnectPlugin(System.Collections.IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal sealed class ToolbarStack
    {
        internal static bool ConnectPlugin(string text, ref int result)
        {
            return int.TryParse(text, out result);
        }
    }

    internal sealed class ToolboxProvider
    {
        internal static bool ConnectPlugin(string a, string b)
        {
            return string.Equals(a, b);
        }
    }

    internal sealed class ToolboxStack
    {
        internal static System.DateTime ConnectPlugin()
        {
            return System.DateTime.Now;
        }
    }

    internal sealed class ToolboxToken
    {
        internal static int ConnectPlugin(string text)
        {
            return text.Length;
        }
    }

    internal sealed class TreeNodeList
    {
        internal static int ConnectPlugin(string text, char value, int startIndex)
        {
            return text.IndexOf(value, startIndex);
        }
    }

    internal sealed class VectorConverter
    {
        internal static TimeSpan ConnectPlugin(ref DateTime value, DateTime other)
        {
            return value.Subtract(other);
        }
    }

    internal sealed class VectorDesigner
    {
        internal static System.Diagnostics.ProcessStartInfo ConnectPlugin(System.Diagnostics.Process process)
        {
            return process.StartInfo;
        }
    }

    internal sealed class VectorLayout
    {
        internal static NotImplementedException ConnectPlugin()
        {
            return new NotImplementedException();
        }
    }

    internal sealed class VectorList
    {
        internal static System.Text.Encoder ConnectPlugin(System.Text.Encoding encoding)
        {
            return encoding.GetEncoder();
        }
    }

    internal sealed class VectorOptions
    {
        internal static bool ConnectPlugin(string text, string value)
        {
            return text.Contains(value);
        }
    }

    internal sealed class ViewHelper
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem item, string value)
        {
            item.Name = value;
        }
    }

    internal sealed class Window
    {
        internal static void ConnectPlugin(System.Diagnostics.Process process)
        {
            process.Close();
        }
    }

    internal sealed class WindowInfo
    {
        internal static void ConnectPlugin(System.Windows.Forms.ListViewItem.ListViewSubItem subItem, string value)
        {
            subItem.Text = value;
        }
    }

    internal sealed class XmlFileSet
    {
        internal static void ConnectPlugin(string path)
        {
            System.IO.File.Delete(path);
        }
    }

    internal sealed class XmlFileSettings
    {
        // Image for selectButton after the uncheck-all branch (back to the check-all state).
        internal static System.Drawing.Bitmap ConnectPlugin()
        {
            return IconResolver.tick;
        }
    }
}
