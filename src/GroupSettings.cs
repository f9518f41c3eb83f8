namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    internal sealed class FunctionTable
    {
        protected internal static readonly FunctionTable keywordsPosition;
    }

    internal sealed class FunctionTree
    {
        protected internal static readonly FunctionTree keywordsPosition;
    }

    internal sealed class FunctionType
    {
        protected internal static readonly FunctionType keywordsPosition;
    }

    internal sealed class Group
    {
        protected internal static readonly Group keywordsPosition;
    }

    internal sealed class GroupAttribute
    {
        protected internal static readonly GroupAttribute keywordsPosition;
    }

    internal sealed class GroupCollection
    {
        protected internal static readonly GroupCollection keywordsPosition;
    }

    internal sealed class GroupConverter
    {
        protected internal static readonly GroupConverter keywordsPosition;
    }

    internal sealed class GroupEditor
    {
        protected internal static readonly GroupEditor keywordsPosition;
    }

    internal sealed class GroupEventArgs
    {
        protected internal static readonly GroupEventArgs keywordsPosition;
    }

    internal sealed class GroupFactory
    {
        protected internal static readonly GroupFactory keywordsPosition;
    }

    internal sealed class GroupHelper
    {
        internal static readonly GroupHelper keywordsPosition;
    }

    internal sealed class GroupInvoker
    {
        protected internal static readonly GroupInvoker keywordsPosition;
    }

    internal sealed class GroupList
    {
        protected internal static readonly GroupList keywordsPosition;
    }

    internal sealed class GroupLoader
    {
        internal static readonly GroupLoader keywordsPosition;
    }

    internal sealed class GroupResolver
    {
        protected internal static readonly GroupResolver keywordsPosition;
    }

    internal sealed class GroupScope
    {
        protected internal static readonly GroupScope keywordsPosition;
    }

    internal sealed class GroupSet
    {
        internal static readonly GroupSet keywordsPosition;
    }

    internal interface GroupSettings
    {
        int ConnectPlugin { get; }

        int DisableSolution(byte[] buffer, int count);

        void TestBitmap(byte[] buffer, int count);
    }

    internal sealed class GroupTable
    {
        protected internal static readonly GroupTable keywordsPosition;
    }

    internal sealed class GroupToken
    {
        internal static readonly GroupToken keywordsPosition;
    }

    internal sealed class GroupTree
    {
        protected internal static readonly GroupTree keywordsPosition;
    }

    internal sealed class IconDictionary
    {
        internal static readonly IconDictionary keywordsPosition;
    }

    internal sealed class IconEventArgs
    {
        protected internal static readonly IconEventArgs keywordsPosition;
    }

    internal sealed class IconFactory
    {
        internal static readonly IconFactory keywordsPosition;
    }

    internal sealed class IconHelper
    {
        protected internal static readonly IconHelper keywordsPosition;

        internal static char ConnectPlugin(string text, int index)
        {
            return text[index];
        }
    }

    internal sealed class IconLayout
    {
        protected internal static readonly IconLayout keywordsPosition;
    }

    internal sealed class IconManager
    {
        internal static readonly IconManager keywordsPosition;
    }

    internal sealed class IconScope
    {
        protected internal static readonly IconScope keywordsPosition;
    }

    internal sealed class IconSite
    {
        protected internal static readonly IconSite keywordsPosition;
    }

    internal sealed class IconTable
    {
        internal static readonly IconTable keywordsPosition;
    }

    internal sealed class ImageDictionary
    {
        protected internal static readonly ImageDictionary keywordsPosition;
    }

    internal sealed class ImageEditor
    {
        protected internal static readonly ImageEditor keywordsPosition;
    }

    internal sealed class ImageFactory
    {
        internal static readonly ImageFactory keywordsPosition;
    }

    internal sealed class ImageLoader
    {
        protected internal static readonly ImageLoader keywordsPosition;
    }

    internal sealed class ImageProvider
    {
        internal static readonly ImageProvider keywordsPosition;

        protected internal static readonly ImageProvider keywordsHandle;
    }

    internal sealed class ImageQueue
    {
        protected internal static readonly ImageQueue keywordsPosition;
    }

    internal sealed class ImageScope
    {
        protected internal static readonly ImageScope keywordsPosition;
    }

    internal sealed class ImageSerializer
    {
        protected internal static readonly ImageSerializer keywordsPosition;
    }

    internal sealed class ImageService
    {
        protected internal static readonly ImageService keywordsPosition;
    }

    internal sealed class ImageSet
    {
        internal static readonly ImageSet keywordsPosition;
    }

    internal sealed class ImageStack
    {
        internal static readonly ImageStack keywordsPosition;
    }

    internal sealed class ImageStream
    {
        protected internal static readonly ImageStream keywordsPosition;
    }

    internal sealed class LineContext
    {
        protected internal static readonly LineContext keywordsPosition;

        internal static readonly LineContext keywordsHandle;
    }

    internal sealed class LineEventArgs
    {
        internal static readonly LineEventArgs keywordsPosition;
    }

    [Flags]
    internal enum LineHelper
    {
        keywordsPosition = 4,
        keywordsHandle = 8,
        currentCancel = 16,
        dataCache = 32,
        node = 64,
        keywordsCount = 128,
        firstLog = 256,
        windowToken = 512,
        firstTimer = 1024,
        firstFilter = 2048,
        cancelSet = 4096
    }

    internal sealed class LineInfo
    {
        internal static readonly LineInfo keywordsPosition;
    }

    internal sealed class LineSerializer
    {
        protected internal static readonly LineSerializer keywordsPosition;
    }

    internal sealed class LineSet
    {
        protected internal static readonly LineSet keywordsPosition;
    }

    internal sealed class LineSite
    {
        protected internal static readonly LineSite keywordsPosition;
    }

    internal sealed class LineTable
    {
        internal static readonly LineTable keywordsPosition;
    }

    internal sealed class LineToken
    {
        internal static readonly LineToken keywordsPosition;
    }

    internal sealed class LineType
    {
        protected internal static readonly LineType keywordsPosition;
    }

    internal sealed class MemoryConverter
    {
        internal static Dictionary<string, int> keywordsPosition;

        internal static Dictionary<string, int> keywordsHandle;
    }

    internal sealed class MemoryDesigner
    {
        internal static readonly MemoryDesigner keywordsPosition;
    }

    internal sealed class MemoryEventArgs
    {
        protected internal static readonly MemoryEventArgs keywordsPosition;
    }

    internal sealed class MemoryInfo
    {
        protected internal static readonly MemoryInfo keywordsPosition;
    }

    internal sealed class MemoryLoader
    {
        protected internal static readonly MemoryLoader keywordsPosition;
    }

    internal sealed class MemoryManager
    {
        internal static readonly MemoryManager keywordsPosition;
    }

    internal sealed class MemoryProvider
    {
        protected internal static readonly MemoryProvider keywordsPosition;
    }

    internal sealed class MemoryQueue
    {
        internal static readonly MemoryQueue keywordsPosition;
    }

    internal sealed class MemoryResolver
    {
        protected internal static readonly MemoryResolver keywordsPosition;
    }

    internal sealed class MemoryScope
    {
        protected internal static readonly MemoryScope keywordsPosition;
    }

    internal sealed class MemorySerializer
    {
        protected internal static readonly MemorySerializer keywordsPosition;
    }

    internal sealed class MemoryStack
    {
        internal static readonly MemoryStack keywordsPosition;

        protected internal static readonly MemoryStack keywordsHandle;
    }

    internal sealed class MemoryToken
    {
        internal static readonly MemoryToken keywordsPosition;
    }

    internal sealed class MemoryTree
    {
        internal static readonly MemoryTree keywordsPosition;
    }

    internal sealed class Menu
    {
        protected internal static readonly Menu keywordsPosition;
    }

    internal sealed class MenuAttribute
    {
        protected internal static readonly MenuAttribute keywordsPosition;
    }

    internal sealed class MenuInvoker
    {
        internal static readonly MenuInvoker keywordsPosition;
    }

    internal sealed class MenuItemAttribute
    {
        internal static readonly MenuItemAttribute keywordsPosition;
    }

    internal sealed class MenuItemContext
    {
        internal static readonly MenuItemContext keywordsPosition;
    }

    internal sealed class MenuItemDictionary
    {
        protected internal static readonly MenuItemDictionary keywordsPosition;
    }

    internal sealed class MenuItemEditor
    {
        protected internal static readonly MenuItemEditor keywordsPosition;
    }

    internal sealed class MenuItemEventArgs
    {
        protected internal static readonly MenuItemEventArgs keywordsPosition;
    }

    internal sealed class MenuItemInfo
    {
        protected internal static readonly MenuItemInfo keywordsPosition;
    }

    internal sealed class MenuItemList
    {
        protected internal static readonly MenuItemList keywordsPosition;
    }

    internal sealed class MenuItemProvider
    {
        internal static readonly MenuItemProvider keywordsPosition;
    }

    internal sealed class MenuItemQueue
    {
        protected internal static readonly MenuItemQueue keywordsPosition;
    }

    internal sealed class MenuItemResolver
    {
        protected internal static readonly MenuItemResolver keywordsPosition;
    }

    internal sealed class MenuItemScope
    {
        protected internal static readonly MenuItemScope keywordsPosition;
    }

    internal sealed class MenuItemSerializer
    {
        protected internal static readonly MenuItemSerializer keywordsPosition;
    }

    internal sealed class MenuItemService
    {
        protected internal static readonly MenuItemService keywordsPosition;
    }

    internal sealed class MenuItemSet
    {
        internal static readonly MenuItemSet keywordsPosition;
    }

    internal sealed class MenuItemSettings
    {
        protected internal static readonly MenuItemSettings keywordsPosition;
    }

    internal sealed class MenuItemToken
    {
        protected internal static readonly MenuItemToken keywordsPosition;
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("b4db1657-70d7-485e-8e3e-6fcb5a5c1802")]
    internal interface MenuItemType
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Show([In] nint parent);
    }

    internal sealed class MenuLayout
    {
        protected internal static readonly MenuLayout keywordsPosition;
    }

    internal sealed class MenuList
    {
        protected internal static readonly MenuList keywordsPosition;
    }

    internal sealed class MenuQueue
    {
        protected internal static readonly MenuQueue keywordsPosition;
    }

    internal sealed class MenuResolver
    {
        protected internal static readonly MenuResolver keywordsPosition;
    }

    internal sealed class MenuTree
    {
        protected internal static readonly MenuTree keywordsPosition;
    }

    internal sealed class Method
    {
        internal static readonly Method keywordsPosition;

        protected internal static readonly Method keywordsHandle;
    }

    internal sealed class MethodConverter
    {
        protected internal static readonly MethodConverter keywordsPosition;
    }

    internal sealed class MethodDesigner
    {
        protected internal static readonly MethodDesigner keywordsPosition;
    }

    internal sealed class MethodDictionary
    {
        protected internal static readonly MethodDictionary keywordsPosition;
    }

    internal sealed class MethodHelper
    {
        internal static readonly MethodHelper keywordsPosition;
    }

    internal sealed class MethodInfo
    {
        protected internal static readonly MethodInfo keywordsPosition;
    }

    internal sealed class MethodLayout
    {
        protected internal static readonly MethodLayout keywordsPosition;
    }

    internal sealed class MethodList
    {
        protected internal static readonly MethodList keywordsPosition;
    }

    internal sealed class MethodOptions
    {
        internal static readonly MethodOptions keywordsPosition;
    }

    internal sealed class MethodSite
    {
        protected internal static readonly MethodSite keywordsPosition;
    }

    internal sealed class MethodStack
    {
        internal static readonly MethodStack keywordsPosition;
    }

    internal sealed class MethodToken
    {
        internal static readonly MethodToken keywordsPosition;
    }

    internal sealed class MethodType
    {
        internal static readonly MethodType keywordsPosition;
    }

    internal sealed class NetworkAttribute
    {
        internal static readonly NetworkAttribute keywordsPosition;
    }

    internal sealed class NetworkCollection
    {
        internal static readonly NetworkCollection keywordsPosition;
    }

    internal sealed class NetworkContext
    {
        protected internal static readonly NetworkContext keywordsPosition;
    }

    internal sealed class NetworkConverter
    {
        protected internal static readonly NetworkConverter keywordsPosition;
    }

    internal sealed class NetworkDesigner
    {
        protected internal static readonly NetworkDesigner keywordsPosition;
    }

    internal sealed class NetworkDictionary
    {
        protected internal static readonly NetworkDictionary keywordsPosition;
    }

    internal sealed class NetworkFactory
    {
        protected internal static readonly NetworkFactory keywordsPosition;
    }

    internal sealed class NetworkHelper
    {
        protected internal static readonly NetworkHelper keywordsPosition;
    }

    internal sealed class NetworkInfo
    {
        protected internal static readonly NetworkInfo keywordsPosition;
    }

    internal sealed class NetworkLoader
    {
        internal static readonly NetworkLoader keywordsPosition;
    }

    internal sealed class NetworkOptions
    {
        protected internal static readonly NetworkOptions keywordsPosition;
    }

    internal sealed class NetworkQueue
    {
        internal static readonly NetworkQueue keywordsPosition;
    }

    internal sealed class NetworkScope
    {
        internal static readonly NetworkScope keywordsPosition;
    }

    internal sealed class NetworkSerializer
    {
        internal static readonly NetworkSerializer keywordsPosition;
    }

    internal sealed class NetworkSettings
    {
        internal static readonly NetworkSettings keywordsPosition;
    }

    public interface NetworkStream<TDevice, TOptions> : DirectoryOptions where TDevice : DeviceManager where TOptions : DirectoryOptions
    {
        ICollection<TDevice> UpdateSelection { get; }

        TDevice EnableXmlFile { get; }

        TDevice ListStream(string name);

        TDevice AttachGroup(string name);
    }

    internal sealed class NodeAttribute
    {
        internal static readonly NodeAttribute keywordsPosition;
    }

    internal sealed class NodeContext
    {
        protected internal static readonly NodeContext keywordsPosition;
    }

    internal sealed class NodeHelper
    {
        protected internal static readonly NodeHelper keywordsPosition;
    }

    internal sealed class NodeInfo
    {
        internal static readonly NodeInfo keywordsPosition;
    }

    internal sealed class NodeInvoker
    {
        protected internal static readonly NodeInvoker keywordsPosition;
    }

    internal sealed class NodeList
    {
        protected internal static readonly NodeList keywordsPosition;
    }

    internal sealed class NodeManager
    {
        internal static readonly NodeManager keywordsPosition;
    }

    internal sealed class NodeOptions
    {
        protected internal static readonly NodeOptions keywordsPosition;
    }

    internal sealed class NodeQueue
    {
        protected internal static readonly NodeQueue keywordsPosition;
    }

    internal sealed class NodeResolver
    {
        protected internal static readonly NodeResolver keywordsPosition;
    }

    internal sealed class NodeSite
    {
        protected internal static readonly NodeSite keywordsPosition;
    }

    internal sealed class NodeTree
    {
        protected internal static readonly NodeTree keywordsPosition;
    }

    internal sealed class OptionsConverter
    {
        internal static readonly OptionsConverter keywordsPosition;
    }

    internal sealed class OptionsDictionary
    {
        internal static readonly OptionsDictionary keywordsPosition;
    }

    internal sealed class OptionsInvoker
    {
        protected internal static readonly OptionsInvoker keywordsPosition;
    }

    internal sealed class OptionsList
    {
        protected internal static readonly OptionsList keywordsPosition;
    }

    internal sealed class OptionsManager
    {
        internal static readonly OptionsManager keywordsPosition;
    }

    internal sealed class OptionsOptions
    {
        protected internal static readonly OptionsOptions keywordsPosition;

        internal static string ConnectPlugin(System.Windows.Forms.ListViewItem.ListViewSubItem subItem)
        {
            return subItem.Text;
        }
    }

    internal sealed class OptionsProvider
    {
        internal static readonly OptionsProvider keywordsPosition;
    }

    internal sealed class OptionsResolver
    {
        protected internal static readonly OptionsResolver keywordsPosition;
    }

    internal sealed class OptionsSet
    {
        internal static readonly OptionsSet keywordsPosition;
    }

    internal sealed class OptionsSettings
    {
        protected internal static readonly OptionsSettings keywordsPosition;
    }

    internal sealed class OptionsSite
    {
        protected internal static readonly OptionsSite keywordsPosition;
    }

    internal sealed class OptionsType
    {
        internal static readonly OptionsType keywordsPosition;
    }

    internal sealed class OutlineConverter
    {
        internal static readonly OutlineConverter keywordsPosition;
    }

    internal sealed class OutlineDictionary
    {
        protected internal static readonly OutlineDictionary keywordsPosition;
    }

    internal sealed class OutlineEditor
    {
        protected internal static readonly OutlineEditor keywordsPosition;
    }

    internal sealed class OutlineFactory
    {
        protected internal static readonly OutlineFactory keywordsPosition;
    }

    internal sealed class OutlineInfo
    {
        protected internal static readonly OutlineInfo keywordsPosition;
    }

    internal enum OutlineInvoker : ushort
    {
        keywordsPosition = 256,
        keywordsHandle = 512,
        currentCancel = 768,
        dataCache = 769,
        node = 1024,
        keywordsCount = 1025,
        firstLog = 1026,
        windowToken = 1027,
        firstTimer = 1028,
        firstFilter = 1029,
        cancelSet = 1030,
        categoryDisposed = 1031,
        containerAvailable = 1032,
        dataList = 1280,
        previousKeywords = 1536,
        syncObjectPosition = 1792,
        lockMap = 2048,
        categoryMap = 2304
    }

    internal sealed class OutlineManager
    {
        internal static readonly OutlineManager keywordsPosition;
    }

    internal sealed class OutlineOptions
    {
        protected internal static readonly OutlineOptions keywordsPosition;
    }

    internal sealed class OutlineSerializer
    {
        internal static readonly OutlineSerializer keywordsPosition;
    }

    internal sealed class OutlineService
    {
        protected internal static readonly OutlineService keywordsPosition;
    }

    internal sealed class OutlineStream
    {
        protected internal static readonly OutlineStream keywordsPosition;
    }

    internal sealed class OutlineTable
    {
        protected internal static readonly OutlineTable keywordsPosition;
    }

    internal sealed class OutlineTree
    {
        protected internal static readonly OutlineTree keywordsPosition;
    }

    internal sealed class PackageEventArgs
    {
        protected internal static readonly PackageEventArgs keywordsPosition;
    }

    internal sealed class PackageInvoker
    {
        protected internal static readonly PackageInvoker keywordsPosition;

        internal static readonly PackageInvoker keywordsHandle;
    }

    internal sealed class PackageLayout
    {
        internal static readonly PackageLayout keywordsPosition;
    }

    internal sealed class PackageList
    {
        protected internal static readonly PackageList keywordsPosition;
    }

    internal sealed class PackageProvider
    {
        protected internal static readonly PackageProvider keywordsPosition;

        internal static System.Windows.Forms.ListViewItem.ListViewSubItemCollection ConnectPlugin(System.Windows.Forms.ListViewItem item)
        {
            return item.SubItems;
        }
    }

    internal sealed class PackageResolver
    {
        internal static readonly PackageResolver keywordsPosition;
    }

    internal sealed class PackageService
    {
        protected internal static readonly PackageService keywordsPosition;
    }

    internal sealed class PackageStack
    {
        internal static readonly PackageStack keywordsPosition;
    }

    internal sealed class PackageStream
    {
        protected internal static readonly PackageStream keywordsPosition;
    }

    internal sealed class PackageTable
    {
        protected internal static readonly PackageTable keywordsPosition;
    }

    internal sealed class PackageType
    {
        protected internal static readonly PackageType keywordsPosition;
    }

    internal sealed class Page
    {
        internal static readonly Page keywordsPosition;
    }

    internal sealed class PageConverter
    {
        protected internal static readonly PageConverter keywordsPosition;
    }

    internal sealed class PageDesigner
    {
        protected internal static readonly PageDesigner keywordsPosition;
    }

    internal sealed class PageDictionary
    {
        internal static readonly PageDictionary keywordsPosition;
    }

    internal sealed class PageHelper
    {
        protected internal static readonly PageHelper keywordsPosition;
    }

    internal sealed class PageInvoker
    {
        protected internal static readonly PageInvoker keywordsPosition;
    }

    public enum PageLoader
    {
        keywordsPosition,
        keywordsHandle,
        currentCancel = 2,
        dataCache = 4,
        node = 8
    }

    internal sealed class PageProvider
    {
        protected internal static readonly PageProvider keywordsPosition;
    }

    internal sealed class PageResolver
    {
        protected internal static readonly PageResolver keywordsPosition;
    }

    internal sealed class PageScope
    {
        protected internal static readonly PageScope keywordsPosition;
    }

    internal sealed class PageService
    {
        protected internal static readonly PageService keywordsPosition;
    }

    internal sealed class PageSettings
    {
        internal static readonly PageSettings keywordsPosition;
    }

    internal sealed class PageStack
    {
        protected internal static readonly PageStack keywordsPosition;
    }

    internal sealed class PageStream
    {
        internal static readonly PageStream keywordsPosition;
    }

    internal sealed class PageTable
    {
        internal static readonly PageTable keywordsPosition;
    }

    internal sealed class PageTree
    {
        internal static readonly PageTree keywordsPosition;
    }

    internal sealed class PageType
    {
        protected internal static readonly PageType keywordsPosition;
    }

    internal sealed class PaneAttribute
    {
        internal static readonly PaneAttribute keywordsPosition;
    }

    internal sealed class PaneEditor
    {
        internal static readonly PaneEditor keywordsPosition;
    }

    internal sealed class PaneFactory
    {
        protected internal static readonly PaneFactory keywordsPosition;
    }

    public enum PaneHelper
    {
        keywordsPosition,
        keywordsHandle
    }

    internal sealed class PaneLayout
    {
        internal static readonly PaneLayout keywordsPosition;
    }

    internal sealed class PaneLoader
    {
        internal static readonly PaneLoader keywordsPosition;
    }

    internal sealed class PaneManager
    {
        protected internal static readonly PaneManager keywordsPosition;
    }

    internal sealed class PaneProvider
    {
        internal static readonly PaneProvider keywordsPosition;
    }

    internal sealed class PaneQueue
    {
        protected internal static readonly PaneQueue keywordsPosition;
    }

    internal sealed class PaneSite
    {
        internal static readonly PaneSite keywordsPosition;
    }

    internal sealed class PaneStream
    {
        protected internal static readonly PaneStream keywordsPosition;
    }

    internal sealed class PaneTable
    {
        internal static readonly PaneTable keywordsPosition;
    }

    internal sealed class PaneToken
    {
        internal static readonly PaneToken keywordsPosition;
    }

    internal sealed class PartitionConverter
    {
        protected internal static readonly PartitionConverter keywordsPosition;
    }

    internal sealed class PartitionDictionary
    {
        protected internal static readonly PartitionDictionary keywordsPosition;
    }

    internal sealed class PartitionEventArgs
    {
        protected internal static readonly PartitionEventArgs keywordsPosition;
    }

    internal sealed class PartitionHelper
    {
        internal static readonly PartitionHelper keywordsPosition;
    }

    internal sealed class PartitionInfo
    {
        protected internal static readonly PartitionInfo keywordsPosition;
    }

    internal sealed class PartitionLayout
    {
        internal static readonly PartitionLayout keywordsPosition;
    }

    internal sealed class PartitionList
    {
        protected internal static readonly PartitionList keywordsPosition;
    }

    internal sealed class PartitionLoader
    {
        protected internal static readonly PartitionLoader keywordsPosition;
    }

    internal sealed class PartitionManager
    {
        protected internal static readonly PartitionManager keywordsPosition;
    }

    internal sealed class PartitionQueue
    {
        internal static readonly PartitionQueue keywordsPosition;
    }

    internal sealed class PartitionStack
    {
        protected internal static readonly PartitionStack keywordsPosition;

        internal static readonly PartitionStack keywordsHandle;
    }

    internal sealed class PartitionStream
    {
        protected internal static readonly PartitionStream keywordsPosition;
    }

    internal sealed class PartitionType
    {
        internal static readonly PartitionType keywordsPosition;
    }

    internal sealed class PathAttribute
    {
        protected internal static readonly PathAttribute keywordsPosition;
    }

    internal sealed class PathCollection
    {
        protected internal static readonly PathCollection keywordsPosition;
    }

    internal sealed class PathContext
    {
        protected internal static readonly PathContext keywordsPosition;
    }

    internal sealed class PathConverter
    {
        internal static readonly PathConverter keywordsPosition;
    }

    internal sealed class PathDesigner
    {
        internal static readonly PathDesigner keywordsPosition;
    }

    internal sealed class PathEventArgs
    {
        internal static readonly PathEventArgs keywordsPosition;
    }

    internal sealed class PathFactory
    {
        protected internal static readonly PathFactory keywordsPosition;
    }

    internal sealed class PathInvoker
    {
        protected internal static readonly PathInvoker keywordsPosition;

        internal static readonly PathInvoker keywordsHandle;
    }

    internal sealed class PathList
    {
        protected internal static readonly PathList keywordsPosition;
    }

    internal sealed class PathLoader
    {
        protected internal static readonly PathLoader keywordsPosition;
    }

    internal sealed class PathManager
    {
        internal static readonly PathManager keywordsPosition;
    }

    internal sealed class PathOptions
    {
        protected internal static readonly PathOptions keywordsPosition;
    }

    internal sealed class PathResolver
    {
        internal static readonly PathResolver keywordsPosition;
    }

    internal sealed class PathSerializer
    {
        internal static readonly PathSerializer keywordsPosition;
    }

    internal sealed class PathService
    {
        protected internal static readonly PathService keywordsPosition;
    }

    internal sealed class PathSettings
    {
        protected internal static readonly PathSettings keywordsPosition;
    }

    internal sealed class PathSite
    {
        protected internal static readonly PathSite keywordsPosition;
    }

    internal sealed class PathStack
    {
        protected internal static readonly PathStack keywordsPosition;
    }

    internal sealed class PathToken
    {
        internal static readonly PathToken keywordsPosition;
    }

    internal sealed class PcitureAttribute
    {
        protected internal static readonly PcitureAttribute keywordsPosition;
    }

    internal sealed class PcitureContext
    {
        internal static readonly PcitureContext keywordsPosition;
    }

    internal sealed class PcitureDictionary
    {
        protected internal static readonly PcitureDictionary keywordsPosition;

        internal static string ConnectPlugin(string text)
        {
            return text.ToLower();
        }
    }

    internal enum PcitureEventArgs : byte
    {
        keywordsPosition,
        keywordsHandle,
        currentCancel,
        dataCache,
        node,
        keywordsCount,
        firstLog,
        windowToken,
        firstTimer
    }

    internal sealed class PcitureInvoker
    {
        internal static readonly PcitureInvoker keywordsPosition;
    }

    internal sealed class PcitureLoader
    {
        protected internal static readonly PcitureLoader keywordsPosition;
    }

    internal sealed class PcitureOptions
    {
        protected internal static readonly PcitureOptions keywordsPosition;
    }

    internal sealed class PcitureScope
    {
        protected internal static readonly PcitureScope keywordsPosition;
    }

    internal sealed class PcitureSet
    {
        protected internal static readonly PcitureSet keywordsPosition;
    }

    internal sealed class Plugin
    {
        protected internal static readonly Plugin keywordsPosition;
    }

    internal sealed class PluginAttribute
    {
        protected internal static readonly PluginAttribute keywordsPosition;
    }

    internal sealed class PluginCollection
    {
        internal static readonly PluginCollection keywordsPosition;
    }

    internal sealed class PluginDesigner
    {
        protected internal static readonly PluginDesigner keywordsPosition;
    }

    internal sealed class PluginDictionary
    {
        internal static readonly PluginDictionary keywordsPosition;
    }

    internal sealed class PluginEventArgs
    {
        internal static readonly PluginEventArgs keywordsPosition;
    }
}
