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
        private ListView ca;
        private ListView dc;
        private ListView dh;
        private ListView ef;
        private ListView ek;
        private ListView eq;
        private ColumnHeader cm;
        private ColumnHeader di;
        private ImageList cy;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripButton ds;
        private ToolStripButton fu;
        private ToolStripButton gc;
        private ToolStripButton dx;
        private ToolStripButton hd;
        private ToolStripComboBox ec;
        private ToolStripComboBox gt;
        private ToolStripTextBox cc;
        private ToolStripLabel fo;
        private ToolStripLabel hg;
        private ToolStripProgressBar hf;
        private Button bz;
        private Button dw;
        private Button he;
        private Button fa;
        private Button fq;
        private Button gw;
        private Timer ex;
        private BackgroundWorker bw;
        private BackgroundWorker dt;
        private string ay;
        private string az;
        private string lastLock;
        private string messageHandle;
        private string valuesList;
        private int ak;
        private int v;
        private int firstFilter;
        private int cancelSet;
        private int categoryDisposed;
        private bool ac;
        private bool ad;
        private bool j;
        private DateTime aa;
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
            this.ca = new ListView();
            this.dc = new ListView();
            this.dh = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true };
            this.ef = new ListView();
            this.ek = new ListView();
            this.eq = new ListView();
            this.cm = new ColumnHeader { Text = string.Empty, Width = 400 };
            this.di = new ColumnHeader { Text = string.Empty, Width = 400 };
            this.cy = new ImageList();
            this.ds = new ToolStripButton { Text = string.Empty, Image = IconResolver.ups };
            this.fu = new ToolStripButton { CheckOnClick = true };
            this.gc = new ToolStripButton { Image = IconResolver.upd };
            this.dx = new ToolStripButton { Image = IconResolver.tick };
            this.hd = new ToolStripButton { Image = IconResolver.DeleteRed };
            this.ec = new ToolStripComboBox();
            this.gt = new ToolStripComboBox();
            this.cc = new ToolStripTextBox();
            this.fo = new ToolStripLabel();
            this.hg = new ToolStripLabel();
            this.hf = new ToolStripProgressBar();
            this.bz = new Button();
            this.dw = new Button();
            this.he = new Button();
            this.fa = new Button();
            this.fq = new Button();
            this.gw = new Button();
            this.ex = new Timer();
            this.bw = new BackgroundWorker();
            this.dt = new BackgroundWorker();
            this.toolStrip = new ToolStrip(new ToolStripItem[] { this.ds, this.gc, this.dx, this.hd, this.fu, this.ec, this.gt, this.cc, this.fo });
            this.statusStrip = new StatusStrip();
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.hg, this.hf });
            this.cy.Images.Add("DeleteRed", IconResolver.DeleteRed);
            this.cy.Images.Add("tick", IconResolver.tick);
            this.cy.Images.Add("upd", IconResolver.upd);
            this.cy.Images.Add("ups", IconResolver.ups);
            this.dh.SmallImageList = this.cy;
            this.dh.Columns.AddRange(new ColumnHeader[] { this.di, new ColumnHeader { Text = string.Empty, Width = 100 } });
            this.ca.Columns.Add(this.cm);
            this.ca.Groups.AddRange(new ListViewGroup[] { new ListViewGroup(string.Empty), new ListViewGroup(string.Empty) });
            this.ca.ListViewItemSorter = new AspectToken();
            new LineConverter(this.ca).FreeStream(new DeviceLayout(6));
            TabControl lists = new TabControl { Dock = DockStyle.Fill };
            foreach (ListView list in new ListView[] { this.dh, this.ca, this.dc, this.ef, this.ek, this.eq })
            {
                list.Dock = DockStyle.Fill;
                TabPage page = new TabPage();
                page.Controls.Add(list);
                lists.TabPages.Add(page);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { this.bz, this.dw, this.he, this.fa, this.fq, this.gw });
            this.ds.Click += this.ResolveNode;
            this.hd.Click += this.EnableIcon;
            this.gc.Click += (sender, e) => this.dt.RunWorkerAsync();
            this.dx.Click += this.BeginDownload;
            this.bw.DoWork += this.ConnectPlugin;
            this.dt.DoWork += this.FreeStream;
            this.dt.RunWorkerCompleted += this.SaveOptions;
            this.Load += this.BeginListing;
            this.ClientSize = new Size(900, 600);
            this.Controls.AddRange(new Control[] { lists, buttons, this.toolStrip, this.statusStrip });
        }

        /// <summary>
        /// The first listing runs on bw, and the search for updates begins beside it.
        /// </summary>
        private void BeginListing(object sender, EventArgs e)
        {
            this.bw.RunWorkerAsync();
            this.session = new UpdateSession();
            this.searcher = this.session.CreateUpdateSearcher();
            this.searchJob = this.searcher.BeginSearch(string.Empty, new Outline(this), null);
        }

        /// <summary>
        /// Search completed: the updates found fill dh and are kept in updates. Each of the update
        /// callbacks arrives on another thread and hands its work to the form's thread.
        /// </summary>
        internal void ConnectPlugin(ActivatorInfo form)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                form.updates = this.searcher.EndSearch(this.searchJob).Updates;
                this.ShowUpdates();
                this.hf.Maximum = this.updates.Count;
            });
        }

        private void ShowUpdates()
        {
            this.dh.Items.Clear();
            foreach (IUpdate update in this.updates)
            {
                ListViewItem item = this.dh.Items.Add(update.Title, update.IsInstalled ? "tick" : "upd");
                item.SubItems.Add(update.IsInstalled.ToString());
                item.Checked = !update.IsInstalled;
            }
        }

        private void BeginDownload(object sender, EventArgs e)
        {
            this.dx.Enabled = false;
            this.hf.Value = 0;
            this.downloader = this.session.CreateUpdateDownloader();
            this.downloader.Updates = this.updates;
            this.downloadJob = this.downloader.BeginDownload(new DiskEventArgs(this), new SelectionInfo(this), null);
        }

        internal void SetStatusText(string text)
        {
            this.BeginInvoke((MethodInvoker)delegate { this.hg.Text = text; });
        }

        /// <summary>
        /// Progress on the update at index: the bar shows how many are under way.
        /// </summary>
        internal void DisableSolution(int index)
        {
            this.BeginInvoke((MethodInvoker)delegate { this.hf.Value = Math.Min(index + 1, this.hf.Maximum); });
        }

        /// <summary>
        /// Download completed: installation of the same updates begins.
        /// </summary>
        internal void AttachGroup()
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
        internal void EnableIcon()
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.installer.EndInstall(this.installationJob);
                this.ShowUpdates();
                this.hf.Value = this.hf.Maximum;
                this.dx.Enabled = true;
            });
        }

        /// <summary>
        /// The text of the listing at a, a path or an address.
        /// </summary>
        private string TestBitmap(string a)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(a);
            }
        }

        /// <summary>
        /// Extracts the entries of the archive whose names match pattern into folder.
        /// </summary>
        private void SaveOptions(string archive, string pattern, string folder)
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
        /// Sets the working folder az, under which each item gets its numbered folder.
        /// </summary>
        private void ConnectPlugin(string folder, string name)
        {
            this.az = Path.Combine(folder, name);
        }

        /// <summary>
        /// Removes a file that has been used up.
        /// </summary>
        private void ConnectPlugin(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Empties a working folder by removing it; the caller then creates it again.
        /// </summary>
        private string DisableSolution(string folder)
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            return folder;
        }
    }
}
