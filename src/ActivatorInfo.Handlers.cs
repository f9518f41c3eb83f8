namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public sealed partial class ActivatorInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles selectButton in two states. The first branch runs when selectButton matches string 0x87, the second
        /// when it matches 110. Each branch writes to selectButton, through CommandHelper, the id the other
        /// branch tests for. Any exception ends the handler silently, and items already changed
        /// stay changed.
        /// </summary>
        private void ToggleSelection(object sender, EventArgs e)
        {
            try
            {
                if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.selectButton), ActionCollection.ConnectPlugin(0x87)))
                {
                    IEnumerator enumerator = default(IEnumerator);
                    try
                    {
                        enumerator = BitmapDesigner.ConnectPlugin(NetworkHelper.ConnectPlugin(this.updateList));
                        while (ToolbarResolver.ConnectPlugin(enumerator))
                        {
                            ListViewItem current = (ListViewItem) ConfigService.ConnectPlugin(enumerator);
                            PartitionManager.ConnectPlugin(this.selectButton, ActionCollection.ConnectPlugin(0x9c));
                            CommandHelper.ConnectPlugin(this.selectButton, ActionCollection.ConnectPlugin(110));
                            FileSet.ConnectPlugin(this.selectButton, MethodType.ConnectPlugin());
                            DockingPane.ConnectPlugin(current, ServerLoader.ConnectPlugin(2476) != 0);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed in finally, as foreach does, so this also
                        // happens when the loop throws.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            PartitionLoader.ConnectPlugin(disposable);
                        }
                    }
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.selectButton), ActionCollection.ConnectPlugin(110)))
                {
                    IEnumerator enumerator2 = default(IEnumerator);
                    try
                    {
                        enumerator2 = PartitionInfo.ConnectPlugin(ConnectionHelper.ConnectPlugin(this.updateList));
                        while (ToolbarResolver.ConnectPlugin(enumerator2))
                        {
                            ListViewItem item = (ListViewItem) ConfigService.ConnectPlugin(enumerator2);
                            PartitionManager.ConnectPlugin(this.selectButton, ActionCollection.ConnectPlugin(0xc5));
                            CommandHelper.ConnectPlugin(this.selectButton, ActionCollection.ConnectPlugin(0x87));
                            FileSet.ConnectPlugin(this.selectButton, XmlFileSettings.ConnectPlugin());
                            DockingPane.ConnectPlugin(item, ServerLoader.ConnectPlugin(2480) != 0);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed here even when the loop throws.
                        IDisposable disposable2 = enumerator2 as IDisposable;
                        if (disposable2 != null)
                        {
                            PartitionLoader.ConnectPlugin(disposable2);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts FileName with optional Arguments and a window style, applies a priority class
        /// chosen by this.priorityBox, and waits if asked. Any exception is shown in a message box and never
        /// rethrown, so callers carry on with their next step.
        /// </summary>
        public void RunProgram(string FileName, string Arguments, bool WaitUntilComplete, ProcessWindowStyle WindowStyle)
        {
            try
            {
                // exitCode is assigned before the launch. If anything below throws, exitCode keeps this value,
                // because the later assignment is never reached.
                exitCode = ServerLoader.ConnectPlugin(2484);
                System.Diagnostics.Process process = ControlSerializer.ConnectPlugin();
                OptionsInvoker.ConnectPlugin(VectorDesigner.ConnectPlugin(process), FileName);
                // Arguments are applied only when this check fails. Otherwise the process keeps
                // its default.
                if (!EditorLayout.ConnectPlugin(Arguments))
                {
                    DeviceOptions.ConnectPlugin(VectorDesigner.ConnectPlugin(process), Arguments);
                }
                TextFileProvider.ConnectPlugin(VectorDesigner.ConnectPlugin(process), WindowStyle);
                bool flag = DirectoryTree.ConnectPlugin(process);
                // The chain is tested in order and the first match wins. Any value of this.priorityBox that
                // matches none of the entries falls through to the final else.
                if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(0x1a7)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2488));
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(0x1b0)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2492));
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(0x1c7)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2496));
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(0x1d4)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2500));
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(0x1eb)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2504));
                }
                else if (ActivatorQueue.ConnectPlugin(ConfigScope.ConnectPlugin(this.priorityBox), ActionCollection.ConnectPlugin(500)))
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2508));
                }
                else
                {
                    PaneQueue.ConnectPlugin(process, (ProcessPriorityClass) ServerLoader.ConnectPlugin(2512));
                }
                if (WaitUntilComplete)
                {
                    // This polls rather than blocking in one call. If the process has already
                    // exited, the loop is skipped. Otherwise the two calls run between each
                    // re-check.
                    if (!BookmarkQueue.ConnectPlugin(process))
                    {
                        while (!BookmarkQueue.ConnectPlugin(process))
                        {
                            DiskScope.ConnectPlugin();
                            MemoryDesigner.ConnectPlugin(ServerLoader.ConnectPlugin(2516));
                        }
                    }
                }
                exitCode = ContextScope.ConnectPlugin(process);
                Window.ConnectPlugin(process);
            }
            catch (Exception exception)
            {
                DialogResult res = (DialogResult) this.Invoke((Func<DialogResult>) (() => TextFileInvoker.ConnectPlugin(this, IconEventArgs.ConnectPlugin(exception), ActionCollection.ConnectPlugin(895))));
            }
        }

        /// <summary>
        /// DoWork handler for a BackgroundWorker, so it runs on a thread-pool thread rather than
        /// the UI thread, and hands each change to the controls to the form's thread with Invoke.
        /// Items are processed strictly one at a time, in enumeration order.
        /// </summary>
        private void InstallHotfixes(object sender, DoWorkEventArgs e)
        {
            this.SetWorkFolder(PaneProvider.ConnectPlugin(), ActionCollection.ConnectPlugin(3046));
            // The non-short-circuit | evaluates both checks on this.installWorker every time. The install
            // pass is skipped only when neither check matches its constant.
            if (((StoreType.ConnectPlugin(this.installWorker) ? 1 : 0) == ServerLoader.ConnectPlugin(2520)) | ((DockingPaneManager.ConnectPlugin(this.installWorker) ? 1 : 0) == ServerLoader.ConnectPlugin(2524)))
            {
                this.Invoke((MethodInvoker) delegate { DeviceInfo.ConnectPlugin(this.progressBar, ServerLoader.ConnectPlugin(2528)); });
                // num sits before the separator string in the status text and num2 after it. num
                // is also the suffix of each item's working folder under workFolder, so the text and the
                // folder name move together.
                int num = ServerLoader.ConnectPlugin(2532);
                // The progress bar's range and num2 come from the same collection count, read once
                // before the loop. Nothing inside the loop recomputes them.
                this.Invoke((MethodInvoker) delegate { StreamAttribute.ConnectPlugin(this.progressBar, SymbolScope.ConnectPlugin(ConnectionHelper.ConnectPlugin(this.updateList))); });
                int num2 = SymbolScope.ConnectPlugin(ConnectionHelper.ConnectPlugin(this.updateList));
                IEnumerator enumerator = default(IEnumerator);
                try
                {
                    enumerator = PartitionInfo.ConnectPlugin(ConnectionHelper.ConnectPlugin(this.updateList));
                    while (ToolbarResolver.ConnectPlugin(enumerator))
                    {
                        ListViewItem item = (ListViewItem) ConfigService.ConnectPlugin(enumerator);
                        // str2 is derived from the item. If str2 fails the check below, the item
                        // skips installation but still reaches the counter block, so progress
                        // stays in step with the list.
                        string str2 = OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(item), ServerLoader.ConnectPlugin(2536)));
                        if (RegistryTable.ConnectPlugin(str2))
                        {
                            ToolStripLabel lbl = this.statusLabel;
                            object[] expressions = new object[] { ActionCollection.ConnectPlugin(7017), num, ActionCollection.ConnectPlugin(0x6b1), num2, DeploymentAttribute.ConnectPlugin(ActionCollection.ConnectPlugin(0x2c), ResourceContext.ConnectPlugin(item)) };
                            this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(lbl, ConfigSite.ConnectPlugin(expressions)); });
                            // The launch helper catches its own exceptions and shows them without
                            // rethrowing. This catch therefore only sees failures while building
                            // the arguments, and its continue then skips the counter block too.
                            try
                            {
                                this.Invoke((MethodInvoker) delegate { ProcessDesigner.ConnectPlugin(item, PluginEventArgs.ConnectPlugin()); });
                                // The same test on str2 comes back at the expansion step. The two
                                // launch forms differ in the program taken from programFolder and in the
                                // prefix put before str2.
                                if (!QueueSet.ConnectPlugin(PcitureDictionary.ConnectPlugin(str2), ActionCollection.ConnectPlugin(4508)))
                                {
                                    this.RunProgram(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7042)), ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(1035), str2, ActionCollection.ConnectPlugin(7063)), ServerLoader.ConnectPlugin(2564) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2568));
                                }
                                else
                                {
                                    this.RunProgram(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7102)), ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7127), str2, ActionCollection.ConnectPlugin(7063)), ServerLoader.ConnectPlugin(2572) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2576));
                                }
                            }
                            catch
                            {
                                continue;
                            }
                            try
                            {
                                // Expansion and install only run when the check on this.extractButton passes.
                                // Otherwise the item goes straight to the status update and folder
                                // handling below.
                                if (PartitionStream.ConnectPlugin(this.extractButton))
                                {
                                    // Both branches end with the same call on the folder. When the
                                    // folder already exists, its two prefixed forms first go
                                    // through EmptyFolder.
                                    if (DirectorySite.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7144))))
                                    {
                                        string TempFolder = this.EmptyFolder(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7176)));
                                        string HotfixFiles = this.EmptyFolder(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7176)));
                                        SelectionManager.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7144)));
                                    }
                                    else
                                    {
                                        SelectionManager.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7144)));
                                    }
                                    // Each helper file is written only when absent, so one copy
                                    // serves every item. Both are removed once, after the whole
                                    // loop.
                                    if (!RegistryTable.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7210))))
                                    {
                                        SolutionOptions.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7210)), PageStream.ConnectPlugin());
                                    }
                                    if (!RegistryTable.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223))))
                                    {
                                        SolutionOptions.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223)), ActivitySettings.ConnectPlugin());
                                    }
                                    // Packages matching string 4517 are expanded one cabinet at a
                                    // time. Those matching 4508 are expanded in a single call. Any
                                    // other package skips expansion but still reaches the install
                                    // check.
                                    if (QueueSet.ConnectPlugin(PcitureDictionary.ConnectPlugin(str2), ActionCollection.ConnectPlugin(4517)))
                                    {
                                        ToolStripLabel lbl2 = this.statusLabel;
                                        object[] values = new object[] { ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7236), PluginQueue.ConnectPlugin(str2), ActionCollection.ConnectPlugin(7275)) };
                                        this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(lbl2, ConfigSite.ConnectPlugin(values)); });
                                        ExtractMatching(str2, ActionCollection.ConnectPlugin(7300), DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7311)));
                                        this.DeleteFile(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7320)));
                                        string[] ProductCabs = ConditionFactory.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7144)), ActionCollection.ConnectPlugin(7300));
                                        // The start index and step are constants. If ProductCabs
                                        // is empty, the body never runs.
                                        for (int j = ServerLoader.ConnectPlugin(2588); j < ProductCabs.Length; j += ServerLoader.ConnectPlugin(2688))
                                        {
                                            string ProductCab = ProductCabs[j];
                                            ToolStripLabel label3 = this.statusLabel;
                                            object[] objArray3 = new object[] { ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7353), workFolder, ActionCollection.ConnectPlugin(7144)) };
                                            this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(label3, ConfigSite.ConnectPlugin(objArray3)); });
                                            // The numbered folder gets the same exists-or-not
                                            // handling as above, and it gets it once per cabinet
                                            // rather than once per item.
                                            if (DirectorySite.ConnectPlugin(ResourceLayout.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7400), num)))
                                            {
                                                object[] hotfixFolderParts = new object[] { ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                                string HotfixFolder = this.EmptyFolder(ConfigSite.ConnectPlugin(hotfixFolderParts));
                                                object[] tempFolderParts = new object[] { ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                                string TempFolder = this.EmptyFolder(ConfigSite.ConnectPlugin(tempFolderParts));
                                                SelectionManager.ConnectPlugin(ResourceLayout.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7400), num));
                                            }
                                            else
                                            {
                                                SelectionManager.ConnectPlugin(ResourceLayout.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7400), num));
                                            }
                                            string expandTool = DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223));
                                            object[] expandArgs = new object[] { ActionCollection.ConnectPlugin(4429), ProductCab, ActionCollection.ConnectPlugin(4442), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                            // The expand tool is the helper file written above.
                                            // Its arguments name the cabinet and the numbered
                                            // folder as the target.
                                            this.RunProgram(expandTool, ConfigSite.ConnectPlugin(expandArgs), ServerLoader.ConnectPlugin(2680) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2684));
                                            this.DeleteFile(ProductCab);
                                        }
                                    }
                                    else if (QueueSet.ConnectPlugin(PcitureDictionary.ConnectPlugin(str2), ActionCollection.ConnectPlugin(4508)))
                                    {
                                        ToolStripLabel label4 = this.statusLabel;
                                        object[] objArray4 = new object[] { DeploymentAttribute.ConnectPlugin(ActionCollection.ConnectPlugin(7353), PluginQueue.ConnectPlugin(str2)) };
                                        this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(label4, ConfigSite.ConnectPlugin(objArray4)); });
                                        string expandTool = DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223));
                                        object[] expandArgs = new object[] { ActionCollection.ConnectPlugin(4429), str2, ActionCollection.ConnectPlugin(4442), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                        this.RunProgram(expandTool, ConfigSite.ConnectPlugin(expandArgs), ServerLoader.ConnectPlugin(2732) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2736));
                                    }
                                    object[] checkParts = new object[] { workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(7409) };
                                    // The install tool only runs if the expected file is present
                                    // in the numbered folder after expansion. If the file is
                                    // absent, the item still counts as done.
                                    if (RegistryTable.ConnectPlugin(ConfigSite.ConnectPlugin(checkParts)))
                                    {
                                        ToolStripLabel label5 = this.statusLabel;
                                        object[] objArray5 = new object[] { ActionCollection.ConnectPlugin(7017), num, ActionCollection.ConnectPlugin(0x6b1), num2, ActionCollection.ConnectPlugin(0x2c), ResourceContext.ConnectPlugin(item), ActionCollection.ConnectPlugin(7438) };
                                        this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(label5, ConfigSite.ConnectPlugin(objArray5)); });
                                        string installTool = ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7459));
                                        object[] installArgs = new object[] { ActionCollection.ConnectPlugin(7127), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(7484) };
                                        this.RunProgram(installTool, ConfigSite.ConnectPlugin(installArgs), ServerLoader.ConnectPlugin(2816) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2820));
                                    }
                                }
                                // The folder handling below runs for every item that reached this
                                // stage, whether or not expansion or install took place, so both
                                // folders are processed again before the next item.
                                ToolStripLabel label6 = this.statusLabel;
                                object[] objArray7 = new object[] { ActionCollection.ConnectPlugin(7551) };
                                this.Invoke((MethodInvoker) delegate { CommandHelper.ConnectPlugin(label6, ConfigSite.ConnectPlugin(objArray7)); });
                                if (DirectorySite.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7144))))
                                {
                                    string HotfixFolder = this.EmptyFolder(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7176)));
                                    string TempFolder = this.EmptyFolder(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7176)));
                                }
                                if (DirectorySite.ConnectPlugin(ResourceLayout.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7400), num)))
                                {
                                    object[] hotfixFolderParts = new object[] { ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                    string str3 = this.EmptyFolder(ConfigSite.ConnectPlugin(hotfixFolderParts));
                                    object[] tempFolderParts = new object[] { ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                    string str4 = this.EmptyFolder(ConfigSite.ConnectPlugin(tempFolderParts));
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        try
                        {
                            this.Invoke((MethodInvoker) delegate { ConnectionSet.ConnectPlugin(item); });
                            ColumnHeader header = this.updateHeader;
                            object[] objArray6 = new object[] { ActionCollection.ConnectPlugin(7594), EmulatorCollection.ConnectPlugin(NetworkHelper.ConnectPlugin(this.updateList)), ActionCollection.ConnectPlugin(0x6b1), num2 };
                            this.Invoke((MethodInvoker) delegate { DriveConverter.ConnectPlugin(header, ConfigSite.ConnectPlugin(objArray6)); });
                            ToolStripProgressBar bar = this.progressBar;
                            this.Invoke((MethodInvoker) delegate { DeviceInfo.ConnectPlugin(bar, MethodDesigner.ConnectPlugin(bar) + ServerLoader.ConnectPlugin(2900)); });
                            // The counter only advances here, after an item's work. A continue
                            // from either catch above skips this block, so for that item neither
                            // num nor the progress bar moves, and the next item gets the same
                            // number in its folder name.
                            num += ServerLoader.ConnectPlugin(2904);
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed even when an item's handling throws.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        PartitionLoader.ConnectPlugin(disposable);
                    }
                }
                // The helper files are removed only after every item has been handled and the
                // enumerator disposed.
                if (RegistryTable.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7210))))
                {
                    XmlFileSet.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7210)));
                }
                if (RegistryTable.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223))))
                {
                    XmlFileSet.ConnectPlugin(DeploymentAttribute.ConnectPlugin(workFolder, ActionCollection.ConnectPlugin(7223)));
                }
            }
        }

        /// <summary>
        /// RunWorkerCompleted handler. It restores the controls, shows the item count in the column
        /// header, resets the run fields, and asks the user a question. If the answer matches the
        /// constant, it launches the follow-up program under programFolder.
        /// </summary>
        private void InstallCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CommandHelper.ConnectPlugin(this.statusLabel, ActionCollection.ConnectPlugin(0x11be));
            DirectoryHelper.ConnectPlugin(this.installButton, ServerLoader.ConnectPlugin(2908) != 0);
            StubInfo.ConnectPlugin(this, ServerLoader.ConnectPlugin(2912) != 0);
            BitmapDictionary.ConnectPlugin(this, ServerLoader.ConnectPlugin(2916) != 0);
            AspectEventArgs.ConnectPlugin(this.updateList, ServerLoader.ConnectPlugin(2920) != 0);
            AspectEventArgs.ConnectPlugin(this.bz, ServerLoader.ConnectPlugin(2924) != 0);
            DirectoryHelper.ConnectPlugin(this.downloadButton, ServerLoader.ConnectPlugin(2928) != 0);
            BookmarkSite.ConnectPlugin(this.progressBar, ServerLoader.ConnectPlugin(2932) != 0);
            DriveConverter.ConnectPlugin(this.updateHeader, DialogResolver.ConnectPlugin(ActionCollection.ConnectPlugin(4179), EmulatorCollection.ConnectPlugin(NetworkHelper.ConnectPlugin(this.updateList))));
            // With an empty list, the header text set just above is replaced by string 1729.
            if (EmulatorCollection.ConnectPlugin(NetworkHelper.ConnectPlugin(this.updateList)) == 0)
            {
                DriveConverter.ConnectPlugin(this.updateHeader, ActionCollection.ConnectPlugin(1729));
            }
            string sNoStrLocalFolder = DockingPaneType.ConnectPlugin(DockingPaneType.ConnectPlugin(DialogToken.ConnectPlugin(this), ActionCollection.ConnectPlugin(7633), ""), ActionCollection.ConnectPlugin(4620), "");
            PluginOptions.ConnectPlugin(this, ActionCollection.ConnectPlugin(7678));
            Config.ConnectPlugin(this.timer);
            // These fields go back to constant values so the next run starts from the same state.
            v = ServerLoader.ConnectPlugin(2936);
            this.firstFilter = ServerLoader.ConnectPlugin(2940);
            this.cancelSet = ServerLoader.ConnectPlugin(2944);
            this.categoryDisposed = ServerLoader.ConnectPlugin(2948);
            QueueProvider.ConnectPlugin(this, CommandType.ConnectPlugin());
            DateTime time2 = ToolboxStack.ConnectPlugin();
            TimeSpan span = VectorConverter.ConnectPlugin(ref time2, this.startTime);
            string[] messageParts = new string[] { ActionCollection.ConnectPlugin(7729), NetworkSettings.ConnectPlugin(), ActionCollection.ConnectPlugin(7790), sNoStrLocalFolder, NetworkSettings.ConnectPlugin(), ActionCollection.ConnectPlugin(7827) };
            if ((int) ContextProvider.ConnectPlugin(this, NetworkSerializer.ConnectPlugin(messageParts), ActionCollection.ConnectPlugin(7971), (MessageBoxButtons) ServerLoader.ConnectPlugin(2980), (MessageBoxIcon) ServerLoader.ConnectPlugin(2984)) == ServerLoader.ConnectPlugin(2988))
            {
                try
                {
                    this.RunProgram(ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(8006)), ActionCollection.ConnectPlugin(8035), ServerLoader.ConnectPlugin(2992) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2996));
                }
                catch (Exception exception)
                {
                    // The launch helper normally reports its own errors, so this only shows
                    // failures raised while building its arguments.
                    DialogResult res = TextFileInvoker.ConnectPlugin(this, ProcessTable.ConnectPlugin(ActionCollection.ConnectPlugin(8050), NetworkSettings.ConnectPlugin(), IconEventArgs.ConnectPlugin(exception)), ActionCollection.ConnectPlugin(895));
                }
            }
        }

        /// <summary>
        /// Returns the form to its starting state before a run. Controls, progress bar, status
        /// labels and the item collections are reset in a fixed order.
        /// </summary>
        private void ResetForm(object sender, EventArgs e)
        {
            StubInfo.ConnectPlugin(this, ServerLoader.ConnectPlugin(3000) != 0);
            BitmapDictionary.ConnectPlugin(this, ServerLoader.ConnectPlugin(3004) != 0);
            DirectoryHelper.ConnectPlugin(this.resetButton, ServerLoader.ConnectPlugin(3008) != 0);
            CommandHelper.ConnectPlugin(this.downloadButton, ActionCollection.ConnectPlugin(8109));
            this.ac = ServerLoader.ConnectPlugin(3012) != 0;
            this.ad = ServerLoader.ConnectPlugin(3016) != 0;
            CommandHelper.ConnectPlugin(this.fo, ActionCollection.ConnectPlugin(0x8d0));
            BookmarkSite.ConnectPlugin(this.progressBar, ServerLoader.ConnectPlugin(3020) != 0);
            DeviceInfo.ConnectPlugin(this.progressBar, ServerLoader.ConnectPlugin(3024));
            CommandHelper.ConnectPlugin(this.statusLabel, ActionCollection.ConnectPlugin(0x8f3));
            AspectEventArgs.ConnectPlugin(this.dw, ServerLoader.ConnectPlugin(3028) != 0);
            SelectionLayout.ConnectPlugin(this.he, ServerLoader.ConnectPlugin(3032) != 0);
            SelectionLayout.ConnectPlugin(this.fa, ServerLoader.ConnectPlugin(3036) != 0);
            SelectionLayout.ConnectPlugin(this.fq, ServerLoader.ConnectPlugin(3040) != 0);
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.ef));
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.dc));
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.updateList));
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.hotfixList));
            BookmarkSite.ConnectPlugin(this.ec, ServerLoader.ConnectPlugin(3044) != 0);
            DirectoryHelper.ConnectPlugin(this.ec, ServerLoader.ConnectPlugin(3048) != 0);
            SelectionLayout.ConnectPlugin(this.ef, ServerLoader.ConnectPlugin(3052) != 0);
            SelectionLayout.ConnectPlugin(this.updateList, ServerLoader.ConnectPlugin(3056) != 0);
            SelectionLayout.ConnectPlugin(this.dc, ServerLoader.ConnectPlugin(3060) != 0);
            DriveConverter.ConnectPlugin(this.hotfixHeader, ActionCollection.ConnectPlugin(1729));
            SelectionLayout.ConnectPlugin(this.hotfixList, ServerLoader.ConnectPlugin(3064) != 0);
            SelectionLayout.ConnectPlugin(this.ek, ServerLoader.ConnectPlugin(3068) != 0);
            SelectionLayout.ConnectPlugin(this.gw, ServerLoader.ConnectPlugin(3072) != 0);
            SelectionLayout.ConnectPlugin(this.eq, ServerLoader.ConnectPlugin(3076) != 0);
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.ek));
            ControlLoader.ConnectPlugin(NetworkHelper.ConnectPlugin(this.eq));
        }
    }
}
