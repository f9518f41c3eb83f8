/*
 * Handles the update list's selection button, launches external programs at a chosen priority, and
 * processes checked updates on a background worker. InstallHotfixes runs as DoWork. For each
 * checked item it resolves a file path, runs programs through RunProgram, can expand packages into
 * numbered working folders under workFolder, and then removes the item. InstallCompleted runs
 * afterwards to restore the controls and reset the run fields. RunProgram is shared by all these
 * steps: it stores the exit code in exitCode and handles its own exceptions, so a failed launch
 * does not stop the item loop. ResetForm returns the controls and lists to their starting state.
 */
namespace WindowsHotfixDownloader
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public sealed partial class ActivatorInfo : Form
    {
        /// <summary>
        /// Handles selectButton in two states. The first branch runs when selectButton matches string 0x87, the second
        /// when it matches 110. Each branch writes to selectButton.Text the id the other
        /// branch tests for. Any exception ends the handler silently, and items already changed
        /// stay changed.
        /// </summary>
        private void ToggleSelection(object sender, EventArgs e)
        {
            try
            {
                // string.Equals on two strings is an ordinal, case-sensitive comparison, so the
                // button text must match exactly. Text that matches neither id makes the handler
                // do nothing.
                if (string.Equals(this.selectButton.Text, ActionCollection.ConnectPlugin(0x87)))
                {
                    IEnumerator enumerator = default(IEnumerator);
                    try
                    {
                        // This walks every item, not just the checked ones. The button's tooltip,
                        // text and image are set inside the loop, so with an empty list they stay
                        // as they were and the next click takes this branch again.
                        enumerator = this.updateList.Items.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ListViewItem current = (ListViewItem) enumerator.Current;
                            // Changing Text here does not switch branches partway through, because
                            // the branch was chosen once before the loop started.
                            this.selectButton.ToolTipText = ActionCollection.ConnectPlugin(0x9c);
                            this.selectButton.Text = ActionCollection.ConnectPlugin(110);
                            this.selectButton.Image = IconResolver.ups;
                            // The ConnectPlugin result compared with zero gives a single bool, and
                            // every item receives that same value.
                            current.Checked = ServerLoader.ConnectPlugin(2476) != 0;
                        }
                    }
                    finally
                    {
                        // This finally is the expanded form of a foreach. The as-cast disposes the
                        // enumerator only if it implements IDisposable and does nothing otherwise.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
                else if (string.Equals(this.selectButton.Text, ActionCollection.ConnectPlugin(110)))
                {
                    IEnumerator enumerator2 = default(IEnumerator);
                    try
                    {
                        // Only the items checked at this moment are visited. With nothing checked,
                        // the button's text, tooltip and image stay unchanged, so the button stays
                        // in this state.
                        enumerator2 = this.updateList.CheckedItems.GetEnumerator();
                        while (enumerator2.MoveNext())
                        {
                            ListViewItem item = (ListViewItem) enumerator2.Current;
                            this.selectButton.ToolTipText = ActionCollection.ConnectPlugin(0xc5);
                            this.selectButton.Text = ActionCollection.ConnectPlugin(0x87);
                            this.selectButton.Image = IconResolver.tick;
                            // Every visited item receives the same bool, derived from the
                            // ConnectPlugin result compared with zero.
                            item.Checked = ServerLoader.ConnectPlugin(2480) != 0;
                        }
                    }
                    finally
                    {
                        IDisposable disposable2 = enumerator2 as IDisposable;
                        if (disposable2 != null)
                        {
                            disposable2.Dispose();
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
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = FileName;
                // A null or empty Arguments leaves StartInfo.Arguments at its default, so the
                // program starts with no command line beyond its file name.
                if (!string.IsNullOrEmpty(Arguments))
                {
                    process.StartInfo.Arguments = Arguments;
                }
                // WindowStyle is read only when the process starts, so it has to be set before
                // Start.
                process.StartInfo.WindowStyle = WindowStyle;
                // PriorityClass needs a running process, so it is set after Start. If the program
                // has already exited, that assignment can throw, and control goes to the catch
                // without waiting or reading ExitCode.
                process.Start();
                // The chain is tested in order and the first match wins. Any value of this.priorityBox that
                // matches none of the entries falls through to the final else.
                if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(0x1a7)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2488);
                }
                else if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(0x1b0)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2492);
                }
                else if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(0x1c7)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2496);
                }
                else if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(0x1d4)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2500);
                }
                else if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(0x1eb)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2504);
                }
                else if (string.Equals(this.priorityBox.Text, ActionCollection.ConnectPlugin(500)))
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2508);
                }
                else
                {
                    process.PriorityClass = (ProcessPriorityClass) ServerLoader.ConnectPlugin(2512);
                }
                // Instead of WaitForExit, this polls HasExited and calls Application.DoEvents
                // between sleeps, so the calling thread's message queue keeps being pumped. The
                // sleep length comes from ServerLoader.
                if (WaitUntilComplete)
                {
                    if (!process.HasExited)
                    {
                        while (!process.HasExited)
                        {
                            Application.DoEvents();
                            Thread.Sleep(ServerLoader.ConnectPlugin(2516));
                        }
                    }
                }
                // When WaitUntilComplete is false and the program is still running, reading
                // ExitCode throws. The catch then shows that message to the user.
                exitCode = process.ExitCode;
                // Close frees the Process object's resources but does not end the program it
                // started.
                process.Close();
            }
            catch (Exception exception)
            {
                // Invoke runs the message box on the form's thread, because InstallHotfixes calls
                // this method from a worker thread. Invoke blocks until the box is dismissed, so
                // the worker waits for the user.
                this.Invoke((Func<DialogResult>) (() => MessageBox.Show(this, exception.Message, ActionCollection.ConnectPlugin(895))));
            }
        }

        /// <summary>
        /// DoWork handler for a BackgroundWorker, so it runs on a thread-pool thread rather than
        /// the UI thread, and hands each change to the controls to the form's thread with Invoke.
        /// Items are processed strictly one at a time, in enumeration order.
        /// </summary>
        private void InstallHotfixes(object sender, DoWorkEventArgs e)
        {
            // SetWorkFolder is called with the system temp path before any path below is built
            // from workFolder.
            this.SetWorkFolder(Path.GetTempPath(), ActionCollection.ConnectPlugin(3046));
            // The non-short-circuit | evaluates both checks on this.installWorker every time. The install
            // pass is skipped only when neither check matches its constant.
            if (((this.installWorker.IsBusy ? 1 : 0) == ServerLoader.ConnectPlugin(2520)) | ((this.installWorker.CancellationPending ? 1 : 0) == ServerLoader.ConnectPlugin(2524)))
            {
                // Each change to a control goes through Invoke, because this handler is not on the
                // form's thread.
                this.Invoke((MethodInvoker) delegate { this.progressBar.Value = ServerLoader.ConnectPlugin(2528); });
                // num sits before the separator string in the status text and num2 after it. num
                // is also the suffix of each item's working folder under workFolder, so the text and the
                // folder name move together.
                int num = ServerLoader.ConnectPlugin(2532);
                // Maximum is the number of checked items at the start. Each item that reaches the
                // removal block adds the ServerLoader step to Value.
                this.Invoke((MethodInvoker) delegate { this.progressBar.Maximum = this.updateList.CheckedItems.Count; });
                // num2 is read once, so it stays the starting total in every status and header
                // text, even as items are removed.
                int num2 = this.updateList.CheckedItems.Count;
                IEnumerator enumerator = default(IEnumerator);
                try
                {
                    enumerator = this.updateList.CheckedItems.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ListViewItem item = (ListViewItem) enumerator.Current;
                        // str2 is the item's package file path, derived from the item by the
                        // PackageProvider, StreamHelper and OptionsOptions calls. When the file is
                        // missing, every step up to the removal block is skipped, but the item is
                        // still removed and counted.
                        string str2 = OptionsOptions.ConnectPlugin(StreamHelper.ConnectPlugin(PackageProvider.ConnectPlugin(item), ServerLoader.ConnectPlugin(2536)));
                        if (File.Exists(str2))
                        {
                            // The label and the parts array are copied into locals on the worker
                            // thread. Only the assignment to Text is run on the form's thread.
                            ToolStripLabel lbl = this.statusLabel;
                            object[] expressions = new object[] { ActionCollection.ConnectPlugin(7017), num, ActionCollection.ConnectPlugin(0x6b1), num2, string.Concat(ActionCollection.ConnectPlugin(0x2c), item.Text) };
                            this.Invoke((MethodInvoker) delegate { lbl.Text = string.Concat(expressions); });
                            try
                            {
                                this.Invoke((MethodInvoker) delegate { item.BackColor = Color.LightGreen; });
                                // The same test on str2 comes back at the expansion step. The two
                                // launch forms differ in the program taken from programFolder and in the
                                // prefix put before str2.
                                if (!PcitureDictionary.ConnectPlugin(str2).EndsWith(ActionCollection.ConnectPlugin(4508)))
                                {
                                    // Both launch forms wrap the programFolder path and str2 in
                                    // ActionCollection.ConnectPlugin strings. Which form runs
                                    // depends only on the suffix test above.
                                    this.RunProgram(string.Concat(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7042)), string.Concat(ActionCollection.ConnectPlugin(1035), str2, ActionCollection.ConnectPlugin(7063)), ServerLoader.ConnectPlugin(2564) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2568));
                                }
                                else
                                {
                                    this.RunProgram(string.Concat(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7102)), string.Concat(ActionCollection.ConnectPlugin(7127), str2, ActionCollection.ConnectPlugin(7063)), ServerLoader.ConnectPlugin(2572) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2576));
                                }
                            }
                            catch
                            {
                                // RunProgram handles its own exceptions, so this catch sees only
                                // failures from Invoke or from building the strings. The continue
                                // skips the removal block, so a failing item stays in the list,
                                // the progress bar does not advance, and num is not incremented.
                                continue;
                            }
                            try
                            {
                                // Expansion and install only run when the check on this.extractButton passes.
                                // Otherwise the item goes straight to the status update and folder
                                // handling below.
                                if (this.extractButton.Checked)
                                {
                                    // Both branches end with the same call on the folder. When the
                                    // folder already exists, its two prefixed forms first go
                                    // through EmptyFolder.
                                    if (Directory.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7144))))
                                    {
                                        // EmptyFolder is given two differently prefixed forms of
                                        // the same folder path, built from workFolder and the same
                                        // suffix.
                                        this.EmptyFolder(string.Concat(ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7176)));
                                        this.EmptyFolder(string.Concat(ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7176)));
                                        // CreateDirectory creates the folder again after it has
                                        // been emptied. On an existing folder it does nothing.
                                        Directory.CreateDirectory(string.Concat(workFolder, ActionCollection.ConnectPlugin(7144)));
                                    }
                                    else
                                    {
                                        Directory.CreateDirectory(string.Concat(workFolder, ActionCollection.ConnectPlugin(7144)));
                                    }
                                    // The two tool files are written from IconResolver byte
                                    // resources only when missing. They are then reused by every
                                    // later item and deleted once after the loop.
                                    if (!File.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7210))))
                                    {
                                        File.WriteAllBytes(string.Concat(workFolder, ActionCollection.ConnectPlugin(7210)), IconResolver._7z);
                                    }
                                    if (!File.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7223))))
                                    {
                                        File.WriteAllBytes(string.Concat(workFolder, ActionCollection.ConnectPlugin(7223)), IconResolver._7z1);
                                    }
                                    // Packages ending in the 4517 suffix take this branch and
                                    // those ending in 4508 take the next one. A file matching
                                    // neither is not expanded, but the install check at the folder
                                    // test below still runs.
                                    if (PcitureDictionary.ConnectPlugin(str2).EndsWith(ActionCollection.ConnectPlugin(4517)))
                                    {
                                        ToolStripLabel lbl2 = this.statusLabel;
                                        object[] values = new object[] { string.Concat(ActionCollection.ConnectPlugin(7236), Path.GetFileName(str2), ActionCollection.ConnectPlugin(7275)) };
                                        this.Invoke((MethodInvoker) delegate { lbl2.Text = string.Concat(values); });
                                        // The same pattern string is used to extract matching
                                        // files into a subfolder of workFolder and, two steps
                                        // later, to list the files to expand.
                                        ExtractMatching(str2, ActionCollection.ConnectPlugin(7300), string.Concat(workFolder, ActionCollection.ConnectPlugin(7311)));
                                        this.DeleteFile(string.Concat(workFolder, ActionCollection.ConnectPlugin(7320)));
                                        string[] ProductCabs = Directory.GetFiles(string.Concat(workFolder, ActionCollection.ConnectPlugin(7144)), ActionCollection.ConnectPlugin(7300));
                                        // Each file in ProductCabs is expanded into the same
                                        // numbered folder, workFolder plus the 7400 string plus
                                        // num. That folder is emptied and recreated before each
                                        // file, so when the install check runs the folder holds
                                        // only the last file's output.
                                        for (int j = ServerLoader.ConnectPlugin(2588); j < ProductCabs.Length; j += ServerLoader.ConnectPlugin(2688))
                                        {
                                            string ProductCab = ProductCabs[j];
                                            ToolStripLabel label3 = this.statusLabel;
                                            object[] objArray3 = new object[] { string.Concat(ActionCollection.ConnectPlugin(7353), workFolder, ActionCollection.ConnectPlugin(7144)) };
                                            this.Invoke((MethodInvoker) delegate { label3.Text = string.Concat(objArray3); });
                                            if (Directory.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7400), num)))
                                            {
                                                object[] hotfixFolderParts = new object[] { ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                                this.EmptyFolder(string.Concat(hotfixFolderParts));
                                                object[] tempFolderParts = new object[] { ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                                this.EmptyFolder(string.Concat(tempFolderParts));
                                                Directory.CreateDirectory(string.Concat(workFolder, ActionCollection.ConnectPlugin(7400), num));
                                            }
                                            else
                                            {
                                                Directory.CreateDirectory(string.Concat(workFolder, ActionCollection.ConnectPlugin(7400), num));
                                            }
                                            string expandTool = string.Concat(workFolder, ActionCollection.ConnectPlugin(7223));
                                            // string.Concat on an object array turns num into its
                                            // decimal text, so the destination matches the folder
                                            // just created.
                                            object[] expandArgs = new object[] { ActionCollection.ConnectPlugin(4429), ProductCab, ActionCollection.ConnectPlugin(4442), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                            this.RunProgram(expandTool, string.Concat(expandArgs), ServerLoader.ConnectPlugin(2680) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2684));
                                            // Each source file is deleted right after its
                                            // expansion, whether or not the expansion succeeded.
                                            this.DeleteFile(ProductCab);
                                        }
                                    }
                                    else if (PcitureDictionary.ConnectPlugin(str2).EndsWith(ActionCollection.ConnectPlugin(4508)))
                                    {
                                        ToolStripLabel label4 = this.statusLabel;
                                        object[] objArray4 = new object[] { string.Concat(ActionCollection.ConnectPlugin(7353), Path.GetFileName(str2)) };
                                        this.Invoke((MethodInvoker) delegate { label4.Text = string.Concat(objArray4); });
                                        string expandTool = string.Concat(workFolder, ActionCollection.ConnectPlugin(7223));
                                        object[] expandArgs = new object[] { ActionCollection.ConnectPlugin(4429), str2, ActionCollection.ConnectPlugin(4442), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                        // Whether the call waits and which window style it uses
                                        // both come from ServerLoader values.
                                        this.RunProgram(expandTool, string.Concat(expandArgs), ServerLoader.ConnectPlugin(2732) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2736));
                                    }
                                    // The install step runs only when the expansion left this
                                    // particular file in the item's numbered folder.
                                    object[] checkParts = new object[] { workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(7409) };
                                    if (File.Exists(string.Concat(checkParts)))
                                    {
                                        ToolStripLabel label5 = this.statusLabel;
                                        // The status text repeats the layout used before the
                                        // launch, with num and num2 in the same places, plus a
                                        // trailing string.
                                        object[] objArray5 = new object[] { ActionCollection.ConnectPlugin(7017), num, ActionCollection.ConnectPlugin(0x6b1), num2, ActionCollection.ConnectPlugin(0x2c), item.Text, ActionCollection.ConnectPlugin(7438) };
                                        this.Invoke((MethodInvoker) delegate { label5.Text = string.Concat(objArray5); });
                                        string installTool = string.Concat(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(7459));
                                        object[] installArgs = new object[] { ActionCollection.ConnectPlugin(7127), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(7484) };
                                        this.RunProgram(installTool, string.Concat(installArgs), ServerLoader.ConnectPlugin(2816) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2820));
                                    }
                                }
                                // This cleanup runs for every item that gets this far, whether or
                                // not extractButton was checked.
                                ToolStripLabel label6 = this.statusLabel;
                                object[] objArray7 = new object[] { ActionCollection.ConnectPlugin(7551) };
                                this.Invoke((MethodInvoker) delegate { label6.Text = string.Concat(objArray7); });
                                // This empties the same folders as the preparation step, but does
                                // not create them again.
                                if (Directory.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7144))))
                                {
                                    this.EmptyFolder(string.Concat(ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7176)));
                                    this.EmptyFolder(string.Concat(ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7176)));
                                }
                                if (Directory.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7400), num)))
                                {
                                    object[] hotfixFolderParts = new object[] { ActionCollection.ConnectPlugin(7151), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                    this.EmptyFolder(string.Concat(hotfixFolderParts));
                                    object[] tempFolderParts = new object[] { ActionCollection.ConnectPlugin(7185), workFolder, ActionCollection.ConnectPlugin(7400), num, ActionCollection.ConnectPlugin(1035) };
                                    this.EmptyFolder(string.Concat(tempFolderParts));
                                }
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        // The removal block runs for items whose file was missing and for items
                        // whose two try blocks completed. An exception here is swallowed, and the
                        // loop goes on to the next item.
                        try
                        {
                            // Once Remove has run on the form's thread, updateList.Items.Count is
                            // one lower, and the header text built next uses that new count.
                            this.Invoke((MethodInvoker) delegate { item.Remove(); });
                            ColumnHeader header = this.updateHeader;
                            object[] objArray6 = new object[] { ActionCollection.ConnectPlugin(7594), this.updateList.Items.Count, ActionCollection.ConnectPlugin(0x6b1), num2 };
                            this.Invoke((MethodInvoker) delegate { header.Text = string.Concat(objArray6); });
                            ToolStripProgressBar bar = this.progressBar;
                            // The read and the write of bar.Value both happen inside the delegate,
                            // so the increment is done entirely on the form's thread.
                            this.Invoke((MethodInvoker) delegate { bar.Value = bar.Value + ServerLoader.ConnectPlugin(2900); });
                            // num advances only here, so every processed item gets a new numbered
                            // folder. An item that failed and was skipped leaves its number for
                            // the next item.
                            num += ServerLoader.ConnectPlugin(2904);
                        }
                        catch
                        {
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // The two tool files written during the loop are deleted once, after every item
                // has been handled.
                if (File.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7210))))
                {
                    File.Delete(string.Concat(workFolder, ActionCollection.ConnectPlugin(7210)));
                }
                if (File.Exists(string.Concat(workFolder, ActionCollection.ConnectPlugin(7223))))
                {
                    File.Delete(string.Concat(workFolder, ActionCollection.ConnectPlugin(7223)));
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
            // This handler touches the controls directly, without Invoke, so it relies on
            // RunWorkerCompleted being raised on the form's thread.
            this.statusLabel.Text = ActionCollection.ConnectPlugin(0x11be);
            this.installButton.Enabled = ServerLoader.ConnectPlugin(2908) != 0;
            this.ControlBox = ServerLoader.ConnectPlugin(2912) != 0;
            this.UseWaitCursor = ServerLoader.ConnectPlugin(2916) != 0;
            this.updateList.Enabled = ServerLoader.ConnectPlugin(2920) != 0;
            this.bz.Enabled = ServerLoader.ConnectPlugin(2924) != 0;
            this.downloadButton.Enabled = ServerLoader.ConnectPlugin(2928) != 0;
            this.progressBar.Visible = ServerLoader.ConnectPlugin(2932) != 0;
            // The header shows the count of items still listed. When none remain, it is replaced
            // with the same text that ResetForm puts in hotfixHeader.
            this.updateHeader.Text = string.Concat(ActionCollection.ConnectPlugin(4179), this.updateList.Items.Count);
            if (this.updateList.Items.Count == 0)
            {
                this.updateHeader.Text = ActionCollection.ConnectPlugin(1729);
            }
            // sNoStrLocalFolder has to be taken from the window title before the next line
            // replaces it. It is the title with the two ActionCollection substrings removed, and
            // it appears in the question shown below.
            string sNoStrLocalFolder = this.Text.Replace(ActionCollection.ConnectPlugin(7633), "").Replace(ActionCollection.ConnectPlugin(4620), "");
            this.Text = ActionCollection.ConnectPlugin(7678);
            this.timer.Stop();
            v = ServerLoader.ConnectPlugin(2936);
            this.firstFilter = ServerLoader.ConnectPlugin(2940);
            this.cancelSet = ServerLoader.ConnectPlugin(2944);
            this.categoryDisposed = ServerLoader.ConnectPlugin(2948);
            this.Cursor = Cursors.Default;
            string[] messageParts = new string[] { ActionCollection.ConnectPlugin(7729), Environment.NewLine, ActionCollection.ConnectPlugin(7790), sNoStrLocalFolder, Environment.NewLine, ActionCollection.ConnectPlugin(7827) };
            // The dialog result is cast to int and compared with a ServerLoader constant. The
            // buttons and icon come from ServerLoader values too.
            if ((int) MessageBox.Show(this, string.Concat(messageParts), ActionCollection.ConnectPlugin(7971), (MessageBoxButtons) ServerLoader.ConnectPlugin(2980), (MessageBoxIcon) ServerLoader.ConnectPlugin(2984)) == ServerLoader.ConnectPlugin(2988))
            {
                try
                {
                    // RunProgram shows its own errors. This catch receives only exceptions thrown
                    // while its arguments are being built.
                    this.RunProgram(string.Concat(ActionCollection.ConnectPlugin(1035), programFolder, ActionCollection.ConnectPlugin(8006)), ActionCollection.ConnectPlugin(8035), ServerLoader.ConnectPlugin(2992) != 0, (ProcessWindowStyle) ServerLoader.ConnectPlugin(2996));
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, string.Concat(ActionCollection.ConnectPlugin(8050), Environment.NewLine, exception.Message), ActionCollection.ConnectPlugin(895));
                }
            }
        }

        /// <summary>
        /// Returns the form to its starting layout. It sets the listed controls' visibility,
        /// enabled state and text, the flags ac and ad, and the progress bar, and empties six
        /// lists. It does not touch workFolder, exitCode or the fields reset in InstallCompleted.
        /// </summary>
        private void ResetForm(object sender, EventArgs e)
        {
            this.ControlBox = ServerLoader.ConnectPlugin(3000) != 0;
            this.UseWaitCursor = ServerLoader.ConnectPlugin(3004) != 0;
            this.resetButton.Enabled = ServerLoader.ConnectPlugin(3008) != 0;
            this.downloadButton.Text = ActionCollection.ConnectPlugin(8109);
            this.ac = ServerLoader.ConnectPlugin(3012) != 0;
            this.ad = ServerLoader.ConnectPlugin(3016) != 0;
            this.fo.Text = ActionCollection.ConnectPlugin(0x8d0);
            this.progressBar.Visible = ServerLoader.ConnectPlugin(3020) != 0;
            this.progressBar.Value = ServerLoader.ConnectPlugin(3024);
            this.statusLabel.Text = ActionCollection.ConnectPlugin(0x8f3);
            this.dw.Enabled = ServerLoader.ConnectPlugin(3028) != 0;
            this.he.Visible = ServerLoader.ConnectPlugin(3032) != 0;
            this.fa.Visible = ServerLoader.ConnectPlugin(3036) != 0;
            this.fq.Visible = ServerLoader.ConnectPlugin(3040) != 0;
            // The lists are emptied before their visibility is set, so any list shown again starts
            // with no items.
            this.ef.Items.Clear();
            this.dc.Items.Clear();
            this.updateList.Items.Clear();
            this.hotfixList.Items.Clear();
            this.ec.Visible = ServerLoader.ConnectPlugin(3044) != 0;
            this.ec.Enabled = ServerLoader.ConnectPlugin(3048) != 0;
            this.ef.Visible = ServerLoader.ConnectPlugin(3052) != 0;
            this.updateList.Visible = ServerLoader.ConnectPlugin(3056) != 0;
            this.dc.Visible = ServerLoader.ConnectPlugin(3060) != 0;
            this.hotfixHeader.Text = ActionCollection.ConnectPlugin(1729);
            this.hotfixList.Visible = ServerLoader.ConnectPlugin(3064) != 0;
            this.ek.Visible = ServerLoader.ConnectPlugin(3068) != 0;
            this.gw.Visible = ServerLoader.ConnectPlugin(3072) != 0;
            this.eq.Visible = ServerLoader.ConnectPlugin(3076) != 0;
            this.ek.Items.Clear();
            this.eq.Items.Clear();
        }
    }
}
