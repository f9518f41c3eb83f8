namespace WindowsHotfixDownloader.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Runs every static method of this class as a test and prints one line for each. Lookup values
    /// that a test needs are written into the blank blocks for that test only.
    /// </summary>
    internal static class Tests
    {
        [STAThread]
        private static int Main(string[] only)
        {
            int passed = 0, failed = 0;
            foreach (MethodInfo test in typeof(Tests).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!test.Name.Contains("_") || (only.Length > 0 && !test.Name.StartsWith(only[0])))
                {
                    continue;
                }
                try
                {
                    test.Invoke(null, null);
                    Console.WriteLine("PASS " + test.Name);
                    passed++;
                }
                catch (TargetInvocationException e)
                {
                    Console.WriteLine("FAIL " + test.Name + ": " + e.InnerException);
                    failed++;
                }
                Array.Clear(ServerLoader.data, 0, ServerLoader.data.Length);
                Array.Clear(ActionCollection.data, 0, ActionCollection.data.Length);
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }

        private static void Check(bool condition, string what)
        {
            if (!condition)
            {
                throw new Exception("expected " + what);
            }
        }

        private static Type Throws(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                return e.GetType();
            }
            return null;
        }

        private static void SetLookup(int offset, int value)
        {
            BitConverter.GetBytes(value).CopyTo(ServerLoader.data, offset);
        }

        private static void SetText(int offset, string text)
        {
            ActionCollection.data[offset] = (byte)text.Length;
            Encoding.UTF8.GetBytes(text).CopyTo(ActionCollection.data, offset + 1);
        }

        private static FieldInfo FormField(string name)
        {
            return typeof(ActivatorInfo).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)FormField(name).GetValue(form);
        }

        private static object Call(object form, string name, params object[] args)
        {
            foreach (MethodInfo method in typeof(ActivatorInfo).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    return method.Invoke(form, args);
                }
            }
            throw new MissingMethodException(name);
        }

        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void SetLookups(int first, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                SetLookup(first + 4 * i, values[i]);
            }
        }

        private static void SetRecordLookups()
        {
            // Field offsets of the record for this test: flags 1, both-endian extent 2 and size 10,
            // date 18, flag bytes 25-27, both-endian volume 28, name length 32, name 33.
            SetLookups(15588, 4, 2);
            SetLookups(15984, 1900, 1, 2, 3, 4, 5, 1, 15, 6);
            SetLookups(16024, 1900, 1900, 1, 2, 3, 4, 5, 6, 0);
            SetLookups(16368, 1, 2, 10, 18, 25, 26, 27, 28, 32, 33);
            SetLookups(16408, 1, 0, 1, 1, 33, 1, 0, 1, 1, 2, 10, 18, 25, 26, 27, 28, 1, 0, 1, 33, 0, 1, 33, 33, 0, 32);
            SetLookups(15636, 1, 0, 32);
        }

        private static void Deployment_WritesAndReadsADirectoryRecord()
        {
            SetRecordLookups();
            Deployment entry = new Deployment { keywordsPosition = 7, qd = 0x01020304, keywordsHandle = 4096, qe = new DateTime(2020, 5, 6, 7, 8, 9, DateTimeKind.Utc), qf = (Emulator)2, qg = 3, currentCancel = 4, qh = 1, qi = "FILE.TXT;1" };
            byte[] buffer = new byte[64];
            Check(entry.TestBitmap(buffer, 0, Encoding.ASCII) == 44 && buffer[0] == 44 && buffer[32] == 10, "the record and name lengths");
            Check(buffer[2] == 4 && buffer[9] == 4 && buffer[6] == 1, "the extent in both byte orders");
            Deployment read;
            Check(Deployment.DisableSolution(buffer, 0, Encoding.ASCII, out read) == 44, "the stored length back");
            Check(read.keywordsPosition == 7 && read.qd == 0x01020304 && read.keywordsHandle == 4096 && read.qg == 3 && read.currentCancel == 4 && read.qh == 1, "the numbers back");
            Check(read.qe == entry.qe && read.qf == entry.qf && read.qi == "FILE.TXT;1" && read.UpdateSelection == "FILE.TXT;1", "the date, flags and name back");
        }

        private static void IconStack_TextTimestampAndEncodingMarker()
        {
            byte[] buffer = new byte[32];
            SetLookups(16224, 48, 1, 16, 16, 0);
            IconStack.DisableSolution(buffer, 0, DateTime.MinValue);
            SetLookups(16060, 1, 0, 48, 0, 1, 16);
            Check(IconStack.DisableSolution(buffer, 0) == DateTime.MinValue, "a filled field to read as no date");
            SetLookups(16280, 0x25, 1, 0x2F, 2, 0x40, 2, 0x43, 2, 0x45);
            SetLookups(16256, 32, 0x25, 1, 0x2F, 2, 0x45);
            IconStack.ConnectPlugin(Encoding.BigEndianUnicode, buffer, 0);
            Check(IconStack.ye(buffer, 0) == Encoding.BigEndianUnicode, "the wide encoding marker back");
            IconStack.ConnectPlugin(Encoding.ASCII, buffer, 0);
            Check(IconStack.ye(buffer, 0) == Encoding.ASCII && buffer[0] == 0, "the default encoding as a blank field");
            Check(Throws(() => IconStack.ConnectPlugin(Encoding.UTF8, buffer, 0)) != null, "another encoding refused");
        }

        private static void XmlFileDictionary_KindTextAndSubKind()
        {
            SetLookups(15664, 0, 'A', 'Z', 'A', 'Z', 'A', 'Z', 'A', 'Z', 'A', 'Z', '_', 0, 1, 1);
            SetLookups(15596, 1);
            SetLookups(15652, ' ');
            XmlFileDictionary record = new XmlFileDictionary(StreamSite.File, 9) { kw = "CDROM" };
            byte[] data = new byte[0x2008];
            data[1] = 0xFF;
            record.ConnectPlugin(data, 0);
            XmlFileDictionary read = new XmlFileDictionary(data, 0);
            Check(data[1] == 0 && data[0x2004] == 9 && read.kx == 9 && read.keywordsPosition == StreamSite.File, "kind, padding and subKind");
            Check(read.kw.StartsWith("CDROM  "), "the text padded with the fill character");
            record.kw = "cdrom";
            Check(Throws(() => record.ConnectPlugin(data, 0)) != null, "a name outside the character set refused");
        }

        private static void DirectoryLoader_WritesWhatFileStackReads()
        {
            SetRecordLookups();
            SetLookups(15596, 1, 1);
            SetLookups(15652, ' ');
            SetLookups(15664, 0, 'A', 'Z', 'A', 'Z', 'A', 'Z', 'A', 'Z', 'A', 'Z', '_', 0, 1, 1);
            SetLookup(15736, 1);
            SetLookups(16224, 48, 1, 16, 16, 0);
            SetLookups(16060, 1, 0, 48, 0, 1, 16);
            byte[] data = new byte[0x4100];
            DirectoryLoader written = new DirectoryLoader(1234, 5, 6, 7, 8, 9, DateTime.MinValue) { ky = "SYSTEM", ln = 3 };
            written.le.qi = "ROOT";
            written.ConnectPlugin(data, 0);
            DirectoryLoader entry = new DirectoryLoader(data, 0);
            Check(((XmlFileDictionary)entry).keywordsPosition == StreamSite.File && entry.ky == "SYSTEM" && entry.kz == 1234 && entry.lc == 5 && entry.ld == 6 && entry.node == 7 && entry.ln == 3, "the fields back");
            Check(entry.le.qd == 8 && entry.le.keywordsHandle == 9 && entry.le.qi == "ROOT" && entry.lj == DateTime.MinValue && entry.lf == string.Empty, "the directory record, dates and texts back");
        }

        private static void IconDesigner_ChecksumAndFields()
        {
            byte[] data = new byte[20];
            data[0] = 2;
            data[2] = 3;
            data[4] = 100;
            data[8] = 1;
            data[10] = 2;
            data[12] = 0x10;
            data[14] = 3 + 100 + 1 + 2 + 0x10;
            IconDesigner descriptor;
            Check(IconDesigner.AddAddin(new MemoryStream(data), out descriptor), "a valid record");
            Check((ushort)descriptor.keywordsPosition == 2 && descriptor.kt == 3 && descriptor.ku == 100 && descriptor.currentCancel == 1 && descriptor.dataCache == 2 && descriptor.kv == BitConverter.ToUInt32(data, 12), "its fields");
            data[14]++;
            Check(!IconDesigner.AddAddin(new MemoryStream(data), out descriptor) && descriptor == null, "a bad checksum refused");
            Check(Throws(() => IconDesigner.AddAddin(new MemoryStream(new byte[5]), out descriptor)) == typeof(EndOfStreamException), "a short record refused");
        }

        private static void AssemblyHelper_AndContextResolver_ReadTheirFields()
        {
            byte[] data = { 9, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            AssemblyHelper pair = NetworkList.ConnectPlugin<AssemblyHelper>(data, 2);
            Check(pair.keywordsPosition == 0x0201 && pair.keywordsHandle == 0x0403, "two 16-bit fields");
            SetLookups(16512, 8, 4, 8);
            ContextResolver resolver = new ContextResolver();
            Check(resolver.DisableSolution(data, 2) == 8 && resolver.keywordsPosition == 0x04030201 && resolver.keywordsHandle == 0x08070605, "two 32-bit fields");
        }

        private static ActivatorInfo OpenForm(string updates)
        {
            Environment.SetEnvironmentVariable("WUAPI_UPDATES", updates);
            ActivatorInfo form = new ActivatorInfo();
            form.Show();
            Pump(() => form.updates != null);
            return form;
        }

        private static string UpdateFolder(params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                File.WriteAllBytes(Path.Combine(folder, file), new byte[100000]);
            }
            File.WriteAllLines(Path.Combine(folder, "updates.txt"), files);
            return folder;
        }

        private static void MainWindow_SelectNoneAndReset()
        {
            using (ActivatorInfo form = OpenForm(UpdateFolder()))
            {
                ListView list = Field<ListView>(form, "updateList");
                list.Items.Add("a").Checked = true;
                list.Items.Add("b").Checked = true;
                Field<ToolStripButton>(form, "selectButton").PerformClick();
                Check(list.CheckedItems.Count == 0 && list.Items.Count == 2, "select none to clear every check");
                Field<ToolStripButton>(form, "resetButton").PerformClick();
                Check(list.Items.Count == 0, "reset to empty the lists");
            }
        }

        private static void Updates_SearchDownloadAndInstall()
        {
            string folder = UpdateFolder("KB1.msu", "KB2.msu");
            using (ActivatorInfo form = OpenForm(folder))
            {
                ListView list = Field<ListView>(form, "updateList");
                Check(list.Items.Count == 2 && list.Items[0].Text == "KB1" && list.Items[1].SubItems[1].Text == "False", "both updates listed, not installed");
                ToolStripProgressBar bar = Field<ToolStripProgressBar>(form, "progressBar");
                Field<ToolStripButton>(form, "downloadButton").PerformClick();
                Pump(() => Field<ToolStripButton>(form, "downloadButton").Enabled);
                Check(list.Items[0].ImageKey == "tick" && list.Items[1].SubItems[1].Text == "True" && bar.Value == bar.Maximum && bar.Maximum == 2, "both marked installed and the bar full");
                Check(File.ReadAllLines(Path.Combine(folder, "installed.txt")).Length == 2 && Directory.GetFiles(Path.Combine(folder, "Download")).Length == 2, "both downloaded and recorded");
            }
            using (ActivatorInfo form = OpenForm(UpdateFolder()))
            {
                Check(form.updates.Count == 0 && Field<ListView>(form, "updateList").Items.Count == 0, "an empty folder to give an empty list");
            }
        }

        private static void InstallPass_SkipsAMissingPackage()
        {
            using (ActivatorInfo form = OpenForm(UpdateFolder()))
            {
                ListView list = Field<ListView>(form, "updateList");
                list.Items.Add("no-such-package").Checked = true;
                // Off the form's thread, as the worker runs it, with cross-thread access refused.
                Control.CheckForIllegalCrossThreadCalls = true;
                Exception error = null;
                System.Threading.Thread worker = new System.Threading.Thread(() => { try { Call(form, "InstallHotfixes", null, null); } catch (Exception e) { error = e; } });
                worker.Start();
                Pump(() => !worker.IsAlive);
                Control.CheckForIllegalCrossThreadCalls = false;
                Check(error == null, "the controls changed on the form's thread");
                Check(Field<string>(form, "workFolder") == Path.GetTempPath() && Field<ToolStripProgressBar>(form, "progressBar").Maximum == 1, "the working folder and the bar's range");
                Check(list.Items.Count == 0, "the handled item taken off the list");
            }
        }

        private static void Listing_FetchesAndWalksAListing()
        {
            string listing = Path.GetTempFileName();
            File.WriteAllText(listing, "<a href=\"x\">x</a>");
            using (ActivatorInfo form = OpenForm(UpdateFolder()))
            {
                Check((string)Call(form, "ReadListing", listing) == "<a href=\"x\">x</a>", "the listing's text");
                SetLookup(664, 1);
                Call(form, "WalkListing", listing);
                Check(Field<ListView>(form, "hotfixList").Items.Count == 0, "blank texts to add no row");
                // Texts and steps that cut "KB1.msu" and the date "2020-01-01" out of the line.
                File.WriteAllText(listing, "KB1.msu>2020-01-01>5M");
                FormField("listingRoot").SetValue(form, string.Empty);
                foreach (int offset in new[] { 935, 958, 983, 1038, 1084, 1095, 1114, 1120 })
                {
                    SetText(offset, "#");
                }
                SetText(906, "\n");
                SetText(1035, ">");
                SetText(1043, ".");
                SetText(1046, ">");
                SetText(1051, ">");
                SetLookups(336, 1, 0, 1, 0, 1, 1, 0, 1, 0, 1, 1);
                SetLookups(392, 1, 1);
                SetLookups(416, 4, 3);
                // Walked twice on the listing's worker, as the form starts it, with cross-thread
                // access refused.
                FormField("listingStart").SetValue(form, listing);
                BackgroundWorker worker = Field<BackgroundWorker>(form, "listingWorker");
                ListView rows = Field<ListView>(form, "hotfixList");
                ((TabControl)rows.Parent.Parent).SelectedTab = (TabPage)rows.Parent;
                // The status text has four parts.
                SetLookups(644, 4, 0, 1, 2, 3);
                Control.CheckForIllegalCrossThreadCalls = true;
                for (int walk = 0; walk < 2; walk++)
                {
                    Pump(() => !worker.IsBusy);
                    worker.RunWorkerAsync();
                    Pump(() => !worker.IsBusy);
                }
                Control.CheckForIllegalCrossThreadCalls = false;
                Check(rows.Items.Count == 1 && rows.Items[0].Name == listing + "KB1.msu", "one row for an entry walked twice");
            }
        }

        private static void Resources_ImagesAndHelperFiles()
        {
            Check(IconResolver.tick != null && IconResolver.DeleteRed != null && IconResolver.upd != null && IconResolver.ups != null, "the images");
            string helper = Path.GetTempFileName();
            File.WriteAllBytes(helper, IconResolver._7z);
            File.WriteAllBytes(helper + "1", IconResolver._7z1);
            Check(File.Exists(helper) && File.Exists(helper + "1") && IconResolver.imagex != null, "the helper files written");
        }

        private static void Lookups_ReadThroughExistingReaders()
        {
            Check(ServerLoader.data.Length == 20645 && ActionCollection.data.Length == 28114, "blocks of the sizes the constructors read");
            Check(ServerLoader.ConnectPlugin(16) == 0 && ServerLoader.vx(16) == 0.0 && ActionCollection.ConnectPlugin(16) == string.Empty, "blank values");
            SetLookup(16, 1234);
            BitConverter.GetBytes(2.5).CopyTo(ServerLoader.data, 24);
            Check(ServerLoader.ConnectPlugin(16) == 1234 && ServerLoader.vx(24) == 2.5, "values read from the block");
            SetText(40, "ok");
            Check(ActionCollection.ConnectPlugin(40) == "ok", "a string with a one-byte length");
            Check(Throws(() => ServerLoader.ConnectPlugin(20643)) == Throws(() => ServerLoader.ReadInt32(20643)) && Throws(() => ServerLoader.ReadInt32(20643)) != null, "the reader's failure near the end");
            Check(Throws(() => ServerLoader.vx(20645)) == Throws(() => ServerLoader.ReadDouble(20645)) && Throws(() => ServerLoader.ReadDouble(20645)) != null, "the reader's failure past the end");
            Check(Throws(() => ActionCollection.ConnectPlugin(28114)) == Throws(() => ActionCollection.GetString(28114)) && Throws(() => ActionCollection.GetString(28114)) != null, "the string reader's failure past the end");
        }

        private static void Lookups_TwoAndFourByteLengthPrefixes()
        {
            ActionCollection.data[100] = 0x80;
            ActionCollection.data[101] = 0x03;
            Encoding.UTF8.GetBytes("abc").CopyTo(ActionCollection.data, 102);
            Check(ActionCollection.ConnectPlugin(100) == "abc", "a two-byte length");
            ActionCollection.data[200] = 0xC0;
            ActionCollection.data[203] = 0x02;
            Encoding.UTF8.GetBytes("xy").CopyTo(ActionCollection.data, 204);
            Check(ActionCollection.ConnectPlugin(200) == "xy", "a four-byte length");
        }
    }
}
