using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Management;
using Microsoft.VisualBasic;
using WUApiLib;
using WindowsHotfixDownloader;
using Path = System.IO.Path;
namespace WindowsHotfixDownloader
{
    public sealed partial class ActivatorInfo : Form
    {
        private static bool DirectoryMatches(string path)
        {
            // True when the directory's existence, taken as 1 or 0, equals a stored value.
            return (Directory.Exists(path) ? 1 : 0) == ServerLoader.ReadInt32(10160);
        }

        private sealed class AspectToken : IComparer
        {
            public int ColumnIndex;
            private SortOrder order;

            public AspectToken()
            {
                ColumnIndex = ServerLoader.ReadInt32(10240);
                order = (SortOrder)ServerLoader.ReadInt32(10244);
            }
            public AspectToken(int column, SortOrder sortOrder)
            {
                ColumnIndex = column;
                order = sortOrder;
            }
            /// <summary>
            /// Both cells are first compared as dates. If either fails to parse, or any other error
            /// is raised, the pair is compared as text instead, so a mixed pair always sorts as
            /// text.
            /// </summary>
            public int Compare(object x, object y)
            {
                int result;
                try
                {
                    DateTime t = DateTime.Parse((x as ListViewItem).SubItems[ServerLoader.ReadInt32(10216)].Text);
                    DateTime t2 = DateTime.Parse((y as ListViewItem).SubItems[ServerLoader.ReadInt32(10220)].Text);
                    result = DateTime.Compare(t, t2);
                }
                catch
                {
                    // Both arguments must be ListViewItems. Otherwise this fallback cast throws,
                    // and it is outside the try.
                    result = string.Compare(((ListViewItem)x).SubItems[ServerLoader.ReadInt32(10224)].Text, ((ListViewItem)y).SubItems[ServerLoader.ReadInt32(10228)].Text);
                }
                // The result is negated or scaled only for the one stored sort order.
                if ((int)order == ServerLoader.ReadInt32(10232))
                {
                    result *= ServerLoader.ReadInt32(10236);
                }
                return result;
            }
        }

        public sealed class LineScope
        {
            private long _dataSize;
            private DateTime _time;

            public long DataSize
            {
                get
                {
                    return _dataSize;
                }
                set
                {
                    _dataSize = value;
                }
            }

            public DateTime Time
            {
                get
                {
                    return _time;
                }
                set
                {
                    _time = value;
                }
            }
        }

        public sealed class Outline : ISearchCompletedCallback
        {
            private ActivatorInfo owner;

            public Outline(ActivatorInfo form)
            {
                owner = form;
            }

            public void Invoke(ISearchJob job, ISearchCompletedCallbackArgs args)
            {
                owner.SearchCompleted(owner);
            }
        }

        public sealed class MemoryContext
        {
            private ActivatorInfo owner;

            public MemoryContext(ActivatorInfo form)
            {
                owner = form;
            }
        }

        public sealed class DiskEventArgs : IDownloadProgressChangedCallback
        {
            private ActivatorInfo owner;

            public DiskEventArgs(ActivatorInfo form)
            {
                owner = form;
            }

            public void Invoke(IDownloadJob job, IDownloadProgressChangedCallbackArgs args)
            {
                int num = args.Progress.PercentComplete;
                // A zero percentage is replaced by a stored value before it is shown.
                if (num == 0)
                {
                    num = ServerLoader.ReadInt32(10248);
                }
                // Byte counts are divided in decimal, so small counts do not truncate to zero.
                // With divisors of 1024 and 1024 and two decimal places, 3,670,016 bytes gives
                // 3.5.
                decimal num2 = args.Progress.CurrentUpdateBytesDownloaded / new decimal(ServerLoader.ReadInt32(10252)) / new decimal(ServerLoader.ReadInt32(10256));
                decimal num3 = args.Progress.TotalBytesToDownload / new decimal(ServerLoader.ReadInt32(10260)) / new decimal(ServerLoader.ReadInt32(10264));
                num2 = Math.Round(num2, ServerLoader.ReadInt32(10268));
                num3 = Math.Round(num3, ServerLoader.ReadInt32(10272));
                ActivatorInfo activatorInfo = owner;
                // The message alternates fixed text and values. The array must be large enough for
                // the highest slot index, and string.Concat treats an empty slot as empty text.
                object[] array = new object[ServerLoader.ReadInt32(10276)];
                array[ServerLoader.ReadInt32(10280)] = ActionCollection.GetString(31598);
                array[ServerLoader.ReadInt32(10284)] = num;
                array[ServerLoader.ReadInt32(10288)] = ActionCollection.GetString(1081);
                array[ServerLoader.ReadInt32(10292)] = owner.updates.Count.ToString();
                array[ServerLoader.ReadInt32(10296)] = ActionCollection.GetString(1722);
                array[ServerLoader.ReadInt32(10300)] = num2;
                array[ServerLoader.ReadInt32(10304)] = ActionCollection.GetString(31639);
                array[ServerLoader.ReadInt32(10308)] = num3;
                array[ServerLoader.ReadInt32(10312)] = ActionCollection.GetString(31650);
                activatorInfo.SetStatusText(string.Concat(array));
                // The index of the update being worked on is passed on for each progress report.
                owner.ShowProgress(args.Progress.CurrentUpdateIndex);
            }
        }

        public sealed class SelectionInfo : IDownloadCompletedCallback
        {
            private ActivatorInfo owner;

            public SelectionInfo(ActivatorInfo form)
            {
                owner = form;
            }

            public void Invoke(IDownloadJob job, IDownloadCompletedCallbackArgs args)
            {
                owner.DownloadCompleted();
            }
        }

        public sealed class ViewInvoker
        {
            private ActivatorInfo owner;

            public ViewInvoker(ActivatorInfo form)
            {
                owner = form;
            }
        }

        public sealed class DeploymentTable : IInstallationProgressChangedCallback
        {
            private ActivatorInfo owner;

            public DeploymentTable(ActivatorInfo form)
            {
                owner = form;
            }

            public void Invoke(IInstallationJob job, IInstallationProgressChangedCallbackArgs args)
            {
                // As in the download callback, a zero percentage is replaced by a stored value.
                int num = args.Progress.PercentComplete;
                if (num == 0)
                {
                    num = ServerLoader.ReadInt32(10316);
                }
                ActivatorInfo activatorInfo = owner;
                object[] array = new object[ServerLoader.ReadInt32(10320)];
                array[ServerLoader.ReadInt32(10324)] = ActionCollection.GetString(31655);
                array[ServerLoader.ReadInt32(10328)] = num;
                array[ServerLoader.ReadInt32(10332)] = ActionCollection.GetString(31694);
                array[ServerLoader.ReadInt32(10336)] = owner.updates.Count.ToString();
                array[ServerLoader.ReadInt32(10340)] = ActionCollection.GetString(1722);
                array[ServerLoader.ReadInt32(10344)] = args.Progress.CurrentUpdateIndex;
                array[ServerLoader.ReadInt32(10348)] = ActionCollection.GetString(31701);
                activatorInfo.SetStatusText(string.Concat(array));
                owner.ShowProgress(args.Progress.CurrentUpdateIndex);
            }
        }

        public sealed class PaneContext : IInstallationCompletedCallback
        {
            private ActivatorInfo owner;

            public PaneContext(ActivatorInfo form)
            {
                owner = form;
            }

            public void Invoke(IInstallationJob job, IInstallationCompletedCallbackArgs args)
            {
                owner.InstallationCompleted();
            }
        }

        public sealed class EditorEditor
        {
            private ActivatorInfo owner;

            public EditorEditor(ActivatorInfo form)
            {
                owner = form;
            }
        }

        public sealed class LineConverter : IDisposable
        {
            private readonly Dictionary<int, PackageConverter> columns;
            private Font font;
            private ListView listView;

            /// <summary>
            /// The column map is created before the argument checks, and the view is checked for
            /// null before its View is read. Only one stored View value is accepted.
            /// </summary>
            public LineConverter(ListView view)
            {
                columns = new Dictionary<int, PackageConverter>();
                if (view == null)
                {
                    throw new ArgumentNullException(ActionCollection.GetString(31735));
                }

                if ((int)view.View != ServerLoader.ReadInt32(10368))
                {
                    throw new ArgumentException(null, ActionCollection.GetString(31735));
                }

                ListView = view;
                ListView.OwnerDraw = ServerLoader.ReadInt32(10372) != 0;

                ListView.DrawItem += OnDrawItem;
                ListView.DrawSubItem += OnDrawSubItem;
                ListView.DrawColumnHeader += OnDrawColumnHeader;
                ListView.MouseMove += OnMouseMove;
                ListView.MouseDown += OnMouseDown;
                // This font is owned by this object and released in Dispose. The Font constructor
                // throws if the reduced size is not positive.
                Font = new Font(ListView.Font.FontFamily, ListView.Font.Size - ServerLoader.ReadSingle(10376));
            }

            public Font Font
            {
                get
                {
                    return font;
                }
                private set
                {
                    font = value;
                }
            }

            public ListView ListView
            {
                get
                {
                    return listView;
                }
                private set
                {
                    listView = value;
                }
            }

            protected void OnMouseDown(object sender, MouseEventArgs e)
            {
                ListViewItem listViewItem;
                ListViewItem.ListViewSubItem listViewSubItem;
                PackageConverter packageConverter = GetColumnAt(e.X, e.Y, out listViewItem, out listViewSubItem);
                if (packageConverter != null)
                {
                    packageConverter.OnClick(e, listViewItem, listViewSubItem);
                }
            }

            /// <summary>
            /// Finds the cell under the point, then searches the sub-items for it by reference to
            /// get its column index. The row is still returned through item when no cell or no
            /// column object matches, which is what lets the caller repaint the row.
            /// </summary>
            public PackageConverter GetColumnAt(int x, int y, out ListViewItem item, out ListViewItem.ListViewSubItem subItem)
            {
                subItem = null;
                item = ListView.GetItemAt(x, y);
                if (item == null)
                {
                    return null;
                }

                subItem = item.GetSubItemAt(x, y);
                if (subItem == null)
                {
                    return null;
                }

                int num = ServerLoader.ReadInt32(10352);
                // The start index and step come from stored settings. The loop ends when the index
                // passes the sub-item count.
                while (num < item.SubItems.Count)
                {
                    if (item.SubItems[num] == subItem)
                    {
                        return GetColumn(num);
                    }
                    num += ServerLoader.ReadInt32(10356);
                }

                return null;
            }

            /// <summary>
            /// Over a button column only that cell is repainted so it can show the hot state.
            /// Anywhere else on a row the whole row is repainted, so a button that was hot returns
            /// to normal.
            /// </summary>
            protected void OnMouseMove(object sender, MouseEventArgs e)
            {
                ListViewItem listViewItem;
                ListViewItem.ListViewSubItem listViewSubItem;
                PackageConverter packageConverter = GetColumnAt(e.X, e.Y, out listViewItem, out listViewSubItem);
                if (packageConverter != null)
                {
                    packageConverter.OnMouseMove(listViewItem, listViewSubItem);
                }
                else if (listViewItem != null)
                {
                    ListView.Invalidate(listViewItem.Bounds);
                }
            }

            protected void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
            {
                e.DrawDefault = ServerLoader.ReadInt32(10360) != 0;
            }

            /// <summary>
            /// Columns with no registered column object fall back to default drawing, depending on
            /// the stored flag.
            /// </summary>
            protected void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
            {
                PackageConverter packageConverter = GetColumn(e.ColumnIndex);
                if (packageConverter == null)
                {
                    e.DrawDefault = ServerLoader.ReadInt32(10364) != 0;
                    return;
                }

                packageConverter.DrawSubItem(e);
            }

            /// <summary>
            /// Item-level painting does nothing here; cells are painted by the sub-item handler.
            /// </summary>
            protected void OnDrawItem(object sender, DrawListViewItemEventArgs e)
            {
            }

            /// <summary>
            /// A later column object for the same column index replaces the earlier one in the map.
            /// The earlier one keeps its extender and its event subscriptions.
            /// </summary>
            public void AddColumn(PackageConverter packageConverter)
            {
                if (packageConverter == null)
                {
                    throw new ArgumentNullException(ActionCollection.GetString(31722));
                }

                // The extender is set before the column object is stored, because a DeviceLayout
                // subscribes to width changes in that setter.
                packageConverter.Extender = this;
                columns[packageConverter.ColumnIndex] = packageConverter;
            }

            public PackageConverter GetColumn(int column)
            {
                PackageConverter result;
                if (!columns.TryGetValue(column, out result))
                {
                    return null;
                }

                return result;
            }

            public IEnumerable<PackageConverter> GetColumns()
            {
                return columns.Values;
            }

            public void Dispose()
            {
                // After Dispose the font is null, and column objects then return a null font.
                if (Font != null)
                {
                    Font.Dispose();
                    Font = null;
                }
            }
        }

        public abstract class PackageConverter
        {
            private EventHandler<DatabaseType> clickHandler;
            private LineConverter extender;
            private int columnIndex;

            public abstract void DrawSubItem(DrawListViewSubItemEventArgs e);

            /// <summary>
            /// Column indexes below a stored minimum are rejected before anything is assigned.
            /// </summary>
            protected PackageConverter(int column)
            {
                if (column < ServerLoader.ReadInt32(10380))
                {
                    throw new ArgumentException(null, ActionCollection.GetString(31752));
                }

                ColumnIndex = column;
            }

            public event EventHandler<DatabaseType> Click
            {
                add
                {
                    // Lock-free subscribe. If another thread swapped the delegate between the read
                    // and the exchange, the loop retries with the new value, so concurrent
                    // subscribers are not lost.
                    EventHandler<DatabaseType> eventHandler = clickHandler;
                    while (true)
                    {
                        EventHandler<DatabaseType> eventHandler2 = eventHandler;
                        EventHandler<DatabaseType> combined = (EventHandler<DatabaseType>)Delegate.Combine(eventHandler2, value);
                        eventHandler = Interlocked.CompareExchange(ref clickHandler, combined, eventHandler2);
                        if (eventHandler == eventHandler2)
                        {
                            break;
                        }
                    }
                }
                remove
                {
                    // Unsubscribing uses the same compare-and-swap retry as subscribing.
                    EventHandler<DatabaseType> eventHandler = clickHandler;
                    while (true)
                    {
                        EventHandler<DatabaseType> eventHandler2 = eventHandler;
                        EventHandler<DatabaseType> reduced = (EventHandler<DatabaseType>)Delegate.Remove(eventHandler2, value);
                        eventHandler = Interlocked.CompareExchange(ref clickHandler, reduced, eventHandler2);
                        if (eventHandler == eventHandler2)
                        {
                            break;
                        }
                    }
                }
            }

            public virtual LineConverter Extender
            {
                get
                {
                    return extender;
                }
                protected internal set
                {
                    extender = value;
                }
            }

            public int ColumnIndex
            {
                get
                {
                    return columnIndex;
                }
                private set
                {
                    columnIndex = value;
                }
            }

            public virtual Font Font
            {
                get
                {
                    if (Extender != null)
                    {
                        return Extender.Font;
                    }

                    return null;
                }
            }

            public ListView GetListView()
            {
                if (Extender != null)
                {
                    return Extender.ListView;
                }

                return null;
            }

            public virtual void OnClick(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
            {
                if (clickHandler != null)
                {
                    clickHandler(this, new DatabaseType(e, item, subItem));
                }
            }

            public virtual void OnMouseMove(ListViewItem item, ListViewItem.ListViewSubItem subItem)
            {
                if (Extender != null)
                {
                    Extender.ListView.Invalidate(subItem.Bounds);
                }
            }
        }

        public sealed class DatabaseType : MouseEventArgs
        {
            private ListViewItem item;
            private ListViewItem.ListViewSubItem subItem;

            /// <summary>
            /// Copies button, click count, position and wheel delta from the original mouse event
            /// and adds the cell that was clicked.
            /// </summary>
            public DatabaseType(MouseEventArgs mouseArgs, ListViewItem listViewItem, ListViewItem.ListViewSubItem listViewSubItem) : base(mouseArgs.Button, mouseArgs.Clicks, mouseArgs.X, mouseArgs.Y, mouseArgs.Delta)
            {
                Item = listViewItem;
                SubItem = listViewSubItem;
            }

            public ListViewItem Item
            {
                get
                {
                    return item;
                }
                private set
                {
                    item = value;
                }
            }

            public ListViewItem.ListViewSubItem SubItem
            {
                get
                {
                    return subItem;
                }
                private set
                {
                    subItem = value;
                }
            }
        }

        public sealed class DeviceLayout : PackageConverter
        {
            private bool fixedWidth;
            private bool drawIfEmpty;
            private Rectangle hotBounds = Rectangle.Empty;

            public DeviceLayout(int columnIndex) : base(columnIndex)
            {
            }

            public bool FixedWidth
            {
                get
                {
                    return fixedWidth;
                }
                set
                {
                    fixedWidth = value;
                }
            }

            public bool DrawIfEmpty
            {
                get
                {
                    return drawIfEmpty;
                }
                set
                {
                    drawIfEmpty = value;
                }
            }

            public override LineConverter Extender
            {
                get
                {
                    return base.Extender;
                }
                // Each assignment of a non-null extender adds one more ColumnWidthChanging
                // subscription. Registering the same column object twice hooks it twice.
                protected internal set
                {
                    base.Extender = value;
                    if (base.Extender != null)
                    {
                        ListView listView = base.GetListView();
                        listView.ColumnWidthChanging += OnColumnWidthChanging;
                    }
                }
            }

            /// <summary>
            /// For this column the resize is cancelled and the width is kept at its current value,
            /// so dragging the header cannot change it.
            /// </summary>
            protected void OnColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
            {
                if (e.ColumnIndex == base.ColumnIndex)
                {
                    e.Cancel = ServerLoader.ReadInt32(10384) != 0;
                    e.NewWidth = base.GetListView().Columns[e.ColumnIndex].Width;
                }
            }

            public override void DrawSubItem(DrawListViewSubItemEventArgs e)
            {
                // A cell that was drawn hot is repainted when a different cell is drawn, so its
                // button goes back to the normal look once the pointer has left.
                if (hotBounds != Rectangle.Empty && hotBounds != e.Bounds)
                {
                    base.GetListView().Invalidate(hotBounds);
                    hotBounds = Rectangle.Empty;
                }
                // Empty cells get no button unless DrawIfEmpty is set. DrawDefault stays false, so
                // such a cell is left unpainted.
                if (!DrawIfEmpty && string.IsNullOrEmpty(e.SubItem.Text))
                {
                    return;
                }
                // The pointer position is read now rather than taken from a mouse event, because
                // painting happens outside mouse handling.
                Point point = e.Item.ListView.PointToClient(Control.MousePosition);
                if (base.GetListView().GetItemAt(point.X, point.Y) == e.Item && e.Item.GetSubItemAt(point.X, point.Y) == e.SubItem)
                {
                    ButtonRenderer.DrawButton(e.Graphics, e.Bounds, e.SubItem.Text, Font, ServerLoader.ReadInt32(10388) != 0, (PushButtonState)ServerLoader.ReadInt32(10392));
                    // Remembering the hot cell lets a later paint of another cell clear it.
                    hotBounds = e.Bounds;
                    return;
                }
                ButtonRenderer.DrawButton(e.Graphics, e.Bounds, e.SubItem.Text, Font, ServerLoader.ReadInt32(10396) != 0, (PushButtonState)ServerLoader.ReadInt32(10400));
            }
        }

        /// <summary>
        /// Fields keep sequential layout for marshalling, so their order and types define the
        /// native layout. Do not reorder them.
        /// </summary>
        private struct ComponentFactory
        {
            public int mask;
            public int item;
            public int subItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string text;
            public int textMax;
            public int image;
            public IntPtr param;
        }

        /// <summary>
        /// Flags for SetThreadExecutionState. With Continuous set, the state stays in force until
        /// the next call with Continuous. The call returns the previous state, or zero on failure.
        /// </summary>
        [Flags]
        public enum ConfigEditor : uint
        {
            SystemRequired = 1u,
            DisplayRequired = 2u,
            AwayModeRequired = 0x40u,
            Continuous = 0x80000000u
        }

        private delegate void ConnectionQueue(long BytesRead, long TotalBytes);

        public static class EditorFactory
        {
            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern ConfigEditor SetThreadExecutionState(ConfigEditor esFlags);
        }

        private enum NodeEditor : uint
        {
            HorizontalPositive = 1u,
            HorizontalNegative = 2u,
            VerticalPositive = 4u,
            VerticalNegative = 8u,
            Center = 0x10u,
            Blend = 0x80000u
        }

        private delegate void StreamLayout(int value);

        public delegate void TextFileOptions();
    }
}
