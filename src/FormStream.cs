using System.IO;
namespace WindowsHotfixDownloader
{
    /// <summary>
    /// Wraps base.CopyVector and forwards every call to it, passing that same object as the first
    /// argument. Each child wrapper built in the methods below is constructed with this same
    /// object, so all results share it.
    /// </summary>
    public sealed class FormStream : ImageCollection
    {
        internal FormStream(ViewSite system, string filePath)
            : base(system, filePath)
        {
        }
        public override bool FreeStream
        {
            get { return base.CopyVector.EnableXmlFile(base.CopyVector); }
        }
        public override string DisableSolution
        {
            get { return base.DisableSolution + Path.DirectorySeparatorChar; }
        }
        public void CopyVector()
        {
            base.CopyVector.RegisterMethod(base.CopyVector);
        }
        /// <summary>
        /// The parameterless form always passes false for includeLastWrite. Use the overload below
        /// to pass true.
        /// </summary>
        public override void ViewActivator()
        {
            base.CopyVector.FreeStream(base.CopyVector, false);
        }
        public void ViewActivator(bool includeLastWrite)
        {
            base.CopyVector.FreeStream(base.CopyVector, includeLastWrite);
        }
        public void CopyVector(string localPath)
        {
            base.CopyVector.CopyVector(base.CopyVector, localPath);
        }
        public FormStream[] wm()
        {
            // Each path returned by ResolveNode is wrapped in a new FormStream. An empty result
            // gives an empty array.
            return NetworkList.ConnectPlugin<string, FormStream>(base.CopyVector.ResolveNode(base.CopyVector), path => new FormStream(base.CopyVector, path));
        }
        public FormStream[] wp(string relativePath)
        {
            // This is shorthand for the pattern overload, limited to
            // SearchOption.TopDirectoryOnly.
            return this.CopyVector(relativePath, SearchOption.TopDirectoryOnly);
        }
        public FormStream[] CopyVector(string pattern, SearchOption searchOption)
        {
            return NetworkList.ConnectPlugin<string, FormStream>(base.CopyVector.ResolveNode(base.CopyVector, pattern, searchOption), path => new FormStream(base.CopyVector, path));
        }
        public ResourceStack[] wn()
        {
            return NetworkList.ConnectPlugin<string, ResourceStack>(base.CopyVector.EnableIcon(base.CopyVector), path => new ResourceStack(base.CopyVector, path));
        }
        public ResourceStack[] wq(string relativePath)
        {
            // This is shorthand for wv, limited to SearchOption.TopDirectoryOnly.
            return this.wv(relativePath, SearchOption.TopDirectoryOnly);
        }
        public ResourceStack[] wv(string pattern, SearchOption searchOption)
        {
            return NetworkList.ConnectPlugin<string, ResourceStack>(base.CopyVector.EnableIcon(base.CopyVector, pattern, searchOption), path => new ResourceStack(base.CopyVector, path));
        }
        public ImageCollection[] wo()
        {
            return NetworkList.ConnectPlugin<string, ImageCollection>(base.CopyVector.ViewActivator(base.CopyVector), path => new ImageCollection(base.CopyVector, path));
        }
        public ImageCollection[] wr(string relativePath)
        {
            // Unlike wp and wq, relativePath goes straight to ViewActivator, with no SearchOption.
            return NetworkList.ConnectPlugin<string, ImageCollection>(base.CopyVector.ViewActivator(base.CopyVector, relativePath), path => new ImageCollection(base.CopyVector, path));
        }
    }
}
