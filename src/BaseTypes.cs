namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Control states passed through PluginFactory.
    /// </summary>
    internal sealed class WindowLoader
    {
        internal enum PartitionToken
        {
        }
    }

    public interface DirectoryOptions
    {
    }

    /// <summary>
    /// One entry of a directory listing; Deployment fills it from a directory record.
    /// </summary>
    public abstract class DeviceManager
    {
        public abstract bool RegisterMethod { get; }
        public abstract bool FreeStream { get; }
        public abstract string UpdateSelection { get; }
        public abstract bool EnableXmlFile { get; }
        public abstract DateTime ListStream { get; }
        public abstract DateTime AttachGroup { get; }
        public abstract DateTime ResolveNode { get; }
        public abstract bool EnableIcon { get; }
        public abstract FileAttributes ViewActivator { get; }
        public abstract long CopyVector { get; }
    }

    /// <summary>
    /// The kind byte at the start of an XmlFileDictionary record.
    /// </summary>
    internal enum StreamSite : byte
    {
        File
    }

    /// <summary>
    /// The flag byte of a Deployment record.
    /// </summary>
    [Flags]
    internal enum Emulator : byte
    {
        NotSet
    }

    /// <summary>
    /// The 16-bit kind at the start of an IconDesigner record.
    /// </summary>
    internal enum ConnectionSettings : ushort
    {
    }

    /// <summary>
    /// A fixed-size record read from bytes. Subclasses give the size and read their fields in
    /// SaveOptions; NetworkList.ConnectPlugin&lt;T&gt; builds one through Read.
    /// </summary>
    internal abstract class NetworkEventArgs
    {
        public abstract int ConnectPlugin { get; }

        protected abstract int SaveOptions(byte[] stream, int offset);

        internal int Read(byte[] stream, int offset)
        {
            return this.SaveOptions(stream, offset);
        }
    }

    /// <summary>
    /// A short extent: a 32-bit length whose top two bits are its type (nh), then a 32-bit block.
    /// </summary>
    internal sealed class MenuItemStack : NetworkEventArgs
    {
        public uint keywordsPosition;
        public uint nh;
        public uint keywordsHandle;

        public override int ConnectPlugin
        {
            get { return 8; }
        }

        protected override int SaveOptions(byte[] stream, int offset)
        {
            uint length = NetworkList.xp(stream, offset);
            this.keywordsPosition = length & 0x3FFFFFFF;
            this.nh = length >> 30;
            this.keywordsHandle = NetworkList.xp(stream, offset + 4);
            return 8;
        }
    }

    /// <summary>
    /// A long extent: a 32-bit length (top two bits are its type), the block and partition (sw),
    /// then six bytes left unread.
    /// </summary>
    internal sealed class MemoryList : NetworkEventArgs
    {
        public uint keywordsPosition;
        public DomainLoader.BlockAddress sw;

        public override int ConnectPlugin
        {
            get { return 16; }
        }

        protected override int SaveOptions(byte[] stream, int offset)
        {
            this.keywordsPosition = NetworkList.xp(stream, offset) & 0x3FFFFFFF;
            this.sw = new DomainLoader.BlockAddress { keywordsPosition = NetworkList.xp(stream, offset + 4), ie = NetworkList.ConnectPlugin(stream, offset + 8) };
            return 16;
        }
    }

    /// <summary>
    /// How a record's extents are stored: short extents, inside the record itself, or long extents.
    /// </summary>
    internal enum ConfigStack
    {
        None,
        Default,
        Aes
    }

    /// <summary>
    /// A file record: its length (im), its extent bytes (iz) and the control block that says how
    /// they are stored (ig).
    /// </summary>
    internal sealed class DomainLoader
    {
        public ulong im;
        public byte[] iz;
        public ControlBlock ig;

        internal sealed class ControlBlock
        {
            public ConfigStack oj;
        }

        internal sealed class BlockAddress
        {
            public uint keywordsPosition;
            public ushort ie;
        }
    }

    /// <summary>
    /// Something bytes can be read from at a position.
    /// </summary>
    internal interface ToolboxResolver
    {
        int RegisterMethod(long position, byte[] buffer, int offset, int count);
    }

    /// <summary>
    /// An open file and the content it reads through.
    /// </summary>
    internal sealed class MenuItem
    {
        public ToolboxResolver ConnectPlugin;
    }

    /// <summary>
    /// The partitions of a volume, by index; index 0 is never looked up here.
    /// </summary>
    internal sealed class ServerSerializer
    {
        public List<MenuItem> su = new List<MenuItem>();
    }

    internal sealed class AddinService
    {
    }

    /// <summary>
    /// A file system that FormStream, ResourceStack and ImageCollection view by path.
    /// </summary>
    internal abstract class ViewSite
    {
        internal abstract bool EnableXmlFile(ViewSite site);
        internal abstract void RegisterMethod(ViewSite site);
        internal abstract void FreeStream(ViewSite site, bool includeLastWrite);
        internal abstract void CopyVector(ViewSite site, string localPath);
        internal abstract IEnumerable<string> ResolveNode(ViewSite site);
        internal abstract IEnumerable<string> ResolveNode(ViewSite site, string pattern, SearchOption searchOption);
        internal abstract IEnumerable<string> EnableIcon(ViewSite site);
        internal abstract IEnumerable<string> EnableIcon(ViewSite site, string pattern, SearchOption searchOption);
        internal abstract IEnumerable<string> ViewActivator(ViewSite site);
        internal abstract IEnumerable<string> ViewActivator(ViewSite site, string pattern);
    }

    /// <summary>
    /// One path on a ViewSite.
    /// </summary>
    public class ImageCollection
    {
        private readonly ViewSite system;
        private readonly string path;

        internal ImageCollection(ViewSite system, string filePath)
        {
            this.system = system;
            this.path = filePath;
        }

        internal ViewSite CopyVector
        {
            get { return this.system; }
        }

        public virtual bool FreeStream
        {
            get { return this.system.EnableXmlFile(this.system); }
        }

        public virtual string DisableSolution
        {
            get { return this.path; }
        }

        public virtual void ViewActivator()
        {
            this.system.FreeStream(this.system, false);
        }
    }

    public sealed class ResourceStack : ImageCollection
    {
        internal ResourceStack(ViewSite system, string filePath)
            : base(system, filePath)
        {
        }
    }
}
