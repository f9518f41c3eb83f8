namespace WindowsHotfixDownloader {
    using System;
    
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("8016b7b3-3d49-4504-a0aa-2a37494e606f")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    internal interface PluginFactory {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableOpenDropDown([global::System.Runtime.InteropServices.In()] int dwIDCtl);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddMenu(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPushButton(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddComboBox([global::System.Runtime.InteropServices.In()] int dwIDCtl);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRadioButtonList([global::System.Runtime.InteropServices.In()] int dwIDCtl);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCheckButton(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel, 
                    [global::System.Runtime.InteropServices.In()] bool bChecked);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEditBox(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszText);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddSeparator([global::System.Runtime.InteropServices.In()] int dwIDCtl);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddText(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszText);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControlLabel(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetControlState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    out WindowLoader.PartitionToken pdwState);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControlState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] WindowLoader.PartitionToken dwState);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEditBoxText(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.Out()] System.IntPtr ppszText);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEditBoxText(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszText);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCheckButtonState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    out bool pbChecked);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCheckButtonState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] bool bChecked);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddControlItem(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] int dwIDItem, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveControlItem(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] int dwIDItem);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllControlItems([global::System.Runtime.InteropServices.In()] int dwIDCtl);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetControlItemState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] int dwIDItem, 
                    out WindowLoader.PartitionToken pdwState);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControlItemState(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] int dwIDItem, 
                    [global::System.Runtime.InteropServices.In()] WindowLoader.PartitionToken dwState);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSelectedControlItem(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    out int pdwIDItem);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSelectedControlItem(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] int dwIDItem);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartVisualGroup(
                    [global::System.Runtime.InteropServices.In()] int dwIDCtl, 
                    [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszLabel);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndVisualGroup();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakeProminent([global::System.Runtime.InteropServices.In()] int dwIDCtl);
    }
    
    internal sealed class PluginHelper {
        
        internal static readonly PluginHelper keywordsPosition;
    }
    
    internal sealed class PluginList {
        
        protected internal static readonly PluginList keywordsPosition;
    }
    
    internal sealed class PluginManager {
        
        protected internal static readonly PluginManager keywordsPosition;
    }
    
    internal sealed class PluginOptions {
        
        protected internal static readonly PluginOptions keywordsPosition;
    }
    
    internal sealed class PluginQueue {
        
        internal static readonly PluginQueue keywordsPosition;
    }
    
    internal sealed class PluginResolver {
        
        protected internal static readonly PluginResolver keywordsPosition;
    }
    
    internal sealed class PluginSerializer {
        
        protected internal static readonly PluginSerializer keywordsPosition;
    }
    
    internal sealed class PluginService {
        
        internal static readonly PluginService keywordsPosition;
    }
    
    internal sealed class PluginStream {
        
        internal static readonly PluginStream keywordsPosition;
    }
    
    internal sealed class PluginTable {
        
        protected internal static readonly PluginTable keywordsPosition;
    }
    
    internal sealed class PluginToken {
        
        internal static readonly PluginToken keywordsPosition;
    }
    
    internal sealed class PluginTree {
        
        protected internal static readonly PluginTree keywordsPosition;
    }
    
    internal sealed class PluginType {
        
        internal static readonly PluginType keywordsPosition;
    }
    
    internal sealed class Process {
        
        protected internal static readonly Process keywordsPosition;
    }
    
    internal sealed class ProcessAttribute {
        
        protected internal static readonly ProcessAttribute keywordsPosition;
    }
    
    internal sealed class ProcessContext {
        
        internal static readonly ProcessContext keywordsPosition;
    }
    
    internal sealed class ProcessDesigner {
        
        protected internal static readonly ProcessDesigner keywordsPosition;
    }
    
    internal sealed class ProcessHelper {
        
        internal static readonly ProcessHelper keywordsPosition;
    }
    
    internal sealed class ProcessInvoker {
        
        protected internal static readonly ProcessInvoker keywordsPosition;
    }
    
    internal sealed class ProcessLoader {
        
        protected internal static readonly ProcessLoader keywordsPosition;
    }
    
    internal sealed class ProcessManager {
        
        internal static readonly ProcessManager keywordsPosition;
    }
    
    internal sealed class ProcessQueue {
        
        protected internal static readonly ProcessQueue keywordsPosition;
    }
    
    internal sealed class ProcessScope {
        
        protected internal static readonly ProcessScope keywordsPosition;
    }
    
    internal sealed class ProcessSettings {
        
        protected internal static readonly ProcessSettings keywordsPosition;
    }
    
    internal sealed class ProcessSite {
        
        internal static readonly ProcessSite keywordsPosition;
    }
    
    internal sealed class ProcessTable {
        
        internal static readonly ProcessTable keywordsPosition;
    }
    
    internal sealed class ProcessType {
        
        protected internal static readonly ProcessType keywordsPosition;
    }
    
    internal sealed class ProjectConverter {
        
        internal static readonly ProjectConverter keywordsPosition;
    }
    
    internal sealed class ProjectDictionary {
        
        protected internal static readonly ProjectDictionary keywordsPosition;
    }
    
    internal sealed class ProjectFactory {
        
        internal static readonly ProjectFactory keywordsPosition;
    }
    
    internal sealed class ProjectHelper {
        
        internal static readonly ProjectHelper keywordsPosition;
    }
    
    internal sealed class ProjectInvoker {
        
        protected internal static readonly ProjectInvoker keywordsPosition;
    }

    public interface ProjectManager<A, T1> : DirectoryOptions
        where A : DeviceManager
        where T1 : DirectoryOptions {

        string ViewActivator { get; }
    }
    
    [global::System.FlagsAttribute()]
    internal enum ProjectQueue : byte {
        
        keywordsPosition = 1,
        
        keywordsHandle = 2,
        
        currentCancel = 4,
        
        dataCache = 8,
        
        node = 16,
    }
    
    internal sealed class ProjectService {
        
        internal static readonly ProjectService keywordsPosition;
    }
    
    internal sealed class ProjectSet {
        
        protected internal static readonly ProjectSet keywordsPosition;
    }
    
    internal sealed class ProjectStream {
        
        internal static readonly ProjectStream keywordsPosition;
    }
    
    internal sealed class ProjectTable {
        
        internal static readonly ProjectTable keywordsPosition;
    }
    
    internal sealed class ProjectTree {
        
        internal static readonly ProjectTree keywordsPosition;
    }
    
    internal sealed class ProjectType {
        
        protected internal static readonly ProjectType keywordsPosition;
    }
    
    internal sealed class Queue {
        
        protected internal static readonly Queue keywordsPosition;
    }
    
    internal sealed class QueueAttribute {
        
        protected internal static readonly QueueAttribute keywordsPosition;
    }
    
    internal sealed class QueueCollection {
        
        internal static readonly QueueCollection keywordsPosition;
    }
    
    internal sealed class QueueContext {
        
        protected internal static readonly QueueContext keywordsPosition;
    }
    
    internal sealed class QueueDesigner {
        
        protected internal static readonly QueueDesigner keywordsPosition;
    }
    
    internal sealed class QueueDictionary {
        
        internal static readonly QueueDictionary keywordsPosition;
    }
    
    internal sealed class QueueFactory {
        
        protected internal static readonly QueueFactory keywordsPosition;
    }
    
    internal sealed class QueueInvoker {
        
        protected internal static readonly QueueInvoker keywordsPosition;
    }
    
    internal sealed class QueueProvider {
        
        protected internal static readonly QueueProvider keywordsPosition;
    }
    
    internal sealed class QueueQueue {
        
        protected internal static readonly QueueQueue keywordsPosition;
    }
    
    internal sealed class QueueResolver {
        
        protected internal static readonly QueueResolver keywordsPosition;
    }
    
    internal sealed class QueueScope {
        
        internal static readonly QueueScope keywordsPosition;
    }
    
    internal sealed class QueueSerializer {
        
        internal static readonly QueueSerializer keywordsPosition;
    }
    
    internal sealed class QueueSet {
        
        protected internal static readonly QueueSet keywordsPosition;
    }
    
    internal sealed class QueueSite {
        
        internal static readonly QueueSite keywordsPosition;
    }
    
    internal sealed class QueueTable {
        
        internal static readonly QueueTable keywordsPosition;
    }
    
    internal sealed class QueueTree {
        
        protected internal static readonly QueueTree keywordsPosition;
    }
    
    internal sealed class ReferenceAttribute {
        
        protected internal static readonly ReferenceAttribute keywordsPosition;
    }
    
    internal sealed class ReferenceCollection {
        
        internal static readonly ReferenceCollection keywordsPosition;
    }
    
    internal sealed class ReferenceLoader {
        
        internal static readonly ReferenceLoader keywordsPosition;
    }
    
    internal sealed class ReferenceOptions {
        
        protected internal static readonly ReferenceOptions keywordsPosition;
    }
    
    internal sealed class ReferenceProvider {
        
        internal static readonly ReferenceProvider keywordsPosition;
    }
    
    internal sealed class ReferenceStack {
        
        internal static readonly ReferenceStack keywordsPosition;
    }
    
    internal sealed class ReferenceStream {
        
        internal static readonly ReferenceStream keywordsPosition;
    }
    
    internal sealed class ReferenceToken {
        
        protected internal static readonly ReferenceToken keywordsPosition;
    }
    
    internal sealed class Registry {
        
        internal static readonly Registry keywordsPosition;
    }
    
    internal sealed class RegistryAttribute {
        
        protected internal static readonly RegistryAttribute keywordsPosition;
    }
    
    internal sealed class RegistryContext {
        
        internal static readonly RegistryContext keywordsPosition;
    }
    
    internal sealed class RegistryConverter {
        
        protected internal static readonly RegistryConverter keywordsPosition;
    }
    
    internal sealed class RegistryDictionary {
        
        protected internal static readonly RegistryDictionary keywordsPosition;
    }
    
    internal sealed class RegistryEditor {
        
        internal static readonly RegistryEditor keywordsPosition;
    }
    
    internal sealed class RegistryEventArgs {
        
        internal static readonly RegistryEventArgs keywordsPosition;
    }
    
    internal sealed class RegistryHelper {
        
        protected internal static readonly RegistryHelper keywordsPosition;
    }
    
    internal sealed class RegistryInfo {
        
        internal static readonly RegistryInfo keywordsPosition;
    }
    
    internal sealed class RegistryLayout {
        
        internal static readonly RegistryLayout keywordsPosition;
    }
    
    internal sealed class RegistryLoader {
        
        internal static readonly RegistryLoader keywordsPosition;
    }
    
    internal sealed class RegistryManager {
        
        internal static readonly RegistryManager keywordsPosition;
    }
    
    internal sealed class RegistryQueue {
        
        protected internal static readonly RegistryQueue keywordsPosition;
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    internal interface RegistrySet {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void ConnectPlugin();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DisableSolution(nint p0);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void TestBitmap(nint p0);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void SaveOptions(nint p0);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void RegisterMethod(nint p0);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void FreeStream(
                    nint p0, 
                    [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool p1);
        
        void UpdateSelection(nint p0, ulong p1, ulong p2);
        
        void EnableXmlFile(
                    nint p0, 
                    PageLoader p1);
    }
    
    internal sealed class RegistryTable {
        
        internal static readonly RegistryTable keywordsPosition;
    }
    
    internal sealed class ResourceAttribute {
        
        internal static readonly ResourceAttribute keywordsPosition;
    }
    
    internal sealed class ResourceCollection {
        
        protected internal static readonly ResourceCollection keywordsPosition;
    }
    
    internal sealed class ResourceContext {
        
        protected internal static readonly ResourceContext keywordsPosition;
    }
    
    internal sealed class ResourceDesigner {
        
        internal static readonly ResourceDesigner keywordsPosition;
    }
    
    internal sealed class ResourceDictionary {
        
        internal static readonly ResourceDictionary keywordsPosition;
    }
    
    internal sealed class ResourceLayout {
        
        internal static readonly ResourceLayout keywordsPosition;
    }
    
    internal sealed class ResourceLoader {
        
        internal static readonly ResourceLoader keywordsPosition;
    }
    
    internal sealed class ResourceResolver {
        
        protected internal static readonly ResourceResolver keywordsPosition;
    }
    
    internal sealed class ResourceScope {
        
        protected internal static readonly ResourceScope keywordsPosition;
    }
    
    internal sealed class ResourceService {
        
        internal static readonly ResourceService keywordsPosition;
    }
    
    internal sealed class ResourceSet {
        
        internal static readonly ResourceSet keywordsPosition;
    }
    
    internal enum ResourceTree : long {
        
        keywordsPosition = 1,
        
        keywordsHandle = 0,
        
        currentCancel = 2147942487,
        
        dataCache = 2147942414,
    }
    
    internal sealed class ResourceType {
        
        internal static readonly ResourceType keywordsPosition;
    }
}
