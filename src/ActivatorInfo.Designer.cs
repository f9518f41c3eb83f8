namespace WindowsHotfixDownloader
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using WUApiLib;

    public sealed partial class ActivatorInfo
    {
        private ListView hotfixList;
        private ListView dc;
        private ListView updateList;
        private ListView ef;
        private ListView ek;
        private ListView eq;
        private ColumnHeader hotfixHeader;
        private ColumnHeader updateHeader;
        private ImageList images;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripButton selectButton;
        private ToolStripButton extractButton;
        private ToolStripButton installButton;
        private ToolStripButton downloadButton;
        private ToolStripButton resetButton;
        private ToolStripComboBox ec;
        private ToolStripComboBox priorityBox;
        private ToolStripTextBox folderBox;
        private ToolStripLabel fo;
        private ToolStripLabel statusLabel;
        private ToolStripProgressBar progressBar;
        private Button bz;
        private Button dw;
        private Button he;
        private Button fa;
        private Button fq;
        private Button gw;
        private Timer timer;
        private BackgroundWorker listingWorker;
        private BackgroundWorker installWorker;
        private string programFolder;
        private string workFolder;
        private string lastLock;
        private string listingStart;
        private string listingRoot;
        private int exitCode;
        private int v;
        private int firstFilter;
        private int cancelSet;
        private int categoryDisposed;
        private bool ac;
        private bool ad;
        private bool j;
        internal UpdateCollection updates;
        private UpdateSession session;
        private IUpdateSearcher searcher;
        private ISearchJob searchJob;
        private UpdateDownloader downloader;
        private IDownloadJob downloadJob;
        private UpdateInstaller installer;
        private IInstallationJob installationJob;

        public ActivatorInfo()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.hotfixList = new ListView();
            this.dc = new ListView();
            this.updateList = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true };
            this.ef = new ListView();
            this.ek = new ListView();
            this.eq = new ListView();
            this.hotfixHeader = new ColumnHeader { Text = string.Empty, Width = 400 };
            this.updateHeader = new ColumnHeader { Text = string.Empty, Width = 400 };
            this.images = new ImageList();
            this.selectButton = new ToolStripButton { Text = string.Empty, Image = IconResolver.ups };
            this.extractButton = new ToolStripButton { CheckOnClick = true };
            this.installButton = new ToolStripButton { Image = IconResolver.upd };
            this.downloadButton = new ToolStripButton { Image = IconResolver.tick };
            this.resetButton = new ToolStripButton { Image = IconResolver.DeleteRed };
            this.ec = new ToolStripComboBox();
            this.priorityBox = new ToolStripComboBox();
            this.folderBox = new ToolStripTextBox();
            this.fo = new ToolStripLabel();
            this.statusLabel = new ToolStripLabel();
            this.progressBar = new ToolStripProgressBar();
            this.bz = new Button();
            this.dw = new Button();
            this.he = new Button();
            this.fa = new Button();
            this.fq = new Button();
            this.gw = new Button();
            this.timer = new Timer();
            this.listingWorker = new BackgroundWorker();
            this.installWorker = new BackgroundWorker();
            this.toolStrip = new ToolStrip(new ToolStripItem[] { this.selectButton, this.installButton, this.downloadButton, this.resetButton, this.extractButton, this.ec, this.priorityBox, this.folderBox, this.fo });
            this.statusStrip = new StatusStrip();
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel, this.progressBar });
            this.images.Images.Add("DeleteRed", IconResolver.DeleteRed);
            this.images.Images.Add("tick", IconResolver.tick);
            this.images.Images.Add("upd", IconResolver.upd);
            this.images.Images.Add("ups", IconResolver.ups);
            this.updateList.SmallImageList = this.images;
            this.updateList.Columns.AddRange(new ColumnHeader[] { this.updateHeader, new ColumnHeader { Text = string.Empty, Width = 100 } });
            this.hotfixList.Columns.Add(this.hotfixHeader);
            this.hotfixList.Groups.AddRange(new ListViewGroup[] { new ListViewGroup(string.Empty), new ListViewGroup(string.Empty) });
            this.hotfixList.ListViewItemSorter = new AspectToken();
            new LineConverter(this.hotfixList).AddColumn(new DeviceLayout(6));
            TabControl lists = new TabControl { Dock = DockStyle.Fill };
            foreach (ListView list in new ListView[] { this.updateList, this.hotfixList, this.dc, this.ef, this.ek, this.eq })
            {
                list.Dock = DockStyle.Fill;
                TabPage page = new TabPage();
                page.Controls.Add(list);
                lists.TabPages.Add(page);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { this.bz, this.dw, this.he, this.fa, this.fq, this.gw });
            this.selectButton.Click += this.ToggleSelection;
            this.resetButton.Click += this.ResetForm;
            this.installButton.Click += (sender, e) => this.installWorker.RunWorkerAsync();
            this.downloadButton.Click += this.BeginDownload;
            this.listingWorker.DoWork += this.ListHotfixes;
            this.installWorker.DoWork += this.InstallHotfixes;
            this.installWorker.RunWorkerCompleted += this.InstallCompleted;
            this.Load += this.BeginListing;
            this.ClientSize = new Size(900, 600);
            this.Controls.AddRange(new Control[] { lists, buttons, this.toolStrip, this.statusStrip });
        }

        /// <summary>
        /// The first listing runs on listingWorker, and the search for updates begins beside it.
        /// </summary>
        private void BeginListing(object sender, EventArgs e)
        {
            this.listingWorker.RunWorkerAsync();
            this.session = new UpdateSession();
            this.searcher = this.session.CreateUpdateSearcher();
            this.searchJob = this.searcher.BeginSearch(string.Empty, new Outline(this), null);
        }

        /// <summary>
        /// Search completed: the updates found fill updateList and are kept in updates. Each of the update
        /// callbacks arrives on another thread and hands its work to the form's thread.
        /// </summary>
        internal void SearchCompleted(ActivatorInfo form)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                form.updates = this.searcher.EndSearch(this.searchJob).Updates;
                this.ShowUpdates();
                this.progressBar.Maximum = this.updates.Count;
            });
        }

        private void ShowUpdates()
        {
            this.updateList.Items.Clear();
            foreach (IUpdate update in this.updates)
            {
                ListViewItem item = this.updateList.Items.Add(update.Title, update.IsInstalled ? "tick" : "upd");
                item.SubItems.Add(update.IsInstalled.ToString());
                item.Checked = !update.IsInstalled;
            }
        }

        private void BeginDownload(object sender, EventArgs e)
        {
            this.downloadButton.Enabled = false;
            this.progressBar.Value = 0;
            this.downloader = this.session.CreateUpdateDownloader();
            this.downloader.Updates = this.updates;
            this.downloadJob = this.downloader.BeginDownload(new DiskEventArgs(this), new SelectionInfo(this), null);
        }

        internal void SetStatusText(string text)
        {
            this.BeginInvoke((MethodInvoker)delegate { this.statusLabel.Text = text; });
        }

        /// <summary>
        /// Progress on the update at index: the bar shows how many are under way.
        /// </summary>
        internal void ShowProgress(int index)
        {
            this.BeginInvoke((MethodInvoker)delegate { this.progressBar.Value = Math.Min(index + 1, this.progressBar.Maximum); });
        }

        /// <summary>
        /// Download completed: installation of the same updates begins.
        /// </summary>
        internal void DownloadCompleted()
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.downloader.EndDownload(this.downloadJob);
                this.installer = this.session.CreateUpdateInstaller();
                this.installer.Updates = this.updates;
                this.installationJob = this.installer.BeginInstall(new DeploymentTable(this), new PaneContext(this), null);
            });
        }

        /// <summary>
        /// Installation completed: the list shows each update's state and the form is usable again.
        /// </summary>
        internal void InstallationCompleted()
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.installer.EndInstall(this.installationJob);
                this.ShowUpdates();
                this.progressBar.Value = this.progressBar.Maximum;
                this.downloadButton.Enabled = true;
            });
        }

        /// <summary>
        /// The text of the listing at a, a path or an address.
        /// </summary>
        private string ReadListing(string a)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(a);
            }
        }

        /// <summary>
        /// Extracts the entries of the archive whose names match pattern into folder.
        /// </summary>
        private void ExtractMatching(string archive, string pattern, string folder)
        {
            using (ZipArchive zip = ZipFile.OpenRead(archive))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (LikeOperator.LikeString(entry.Name, pattern, CompareMethod.Text))
                    {
                        entry.ExtractToFile(Path.Combine(folder, entry.Name), true);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the working folder workFolder, under which each item gets its numbered folder.
        /// </summary>
        private void SetWorkFolder(string folder, string name)
        {
            this.workFolder = Path.Combine(folder, name);
        }

        /// <summary>
        /// Removes a file that has been used up.
        /// </summary>
        private void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Empties a working folder by removing it; the caller then creates it again.
        /// </summary>
        private string EmptyFolder(string folder)
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            return folder;
        }
    }
}
