// Stand-in for the Windows Update Agent API (WUApiLib), a Windows service these machines lack.
// It has only the members the program calls. The updates are the files named, one a line, in
// updates.txt in the folder that the WUAPI_UPDATES environment variable names (else ./updates).
// Downloading copies each file into the folder's Download subfolder, reporting progress as bytes
// go; installing adds its title to installed.txt there. Jobs run on a thread of their own, and a
// callback that throws does not stop the job, as with the real agent; a job that fails ends early.
namespace WUApiLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;

    public interface ISearchJob { }
    public interface IDownloadJob { }
    public interface IInstallationJob { }
    public interface ISearchCompletedCallbackArgs { }
    public interface IDownloadCompletedCallbackArgs { }
    public interface IInstallationCompletedCallbackArgs { }
    public interface IDownloadProgressChangedCallbackArgs { IDownloadProgress Progress { get; } }
    public interface IInstallationProgressChangedCallbackArgs { IInstallationProgress Progress { get; } }
    public interface ISearchCompletedCallback { void Invoke(ISearchJob job, ISearchCompletedCallbackArgs args); }
    public interface IDownloadProgressChangedCallback { void Invoke(IDownloadJob job, IDownloadProgressChangedCallbackArgs args); }
    public interface IDownloadCompletedCallback { void Invoke(IDownloadJob job, IDownloadCompletedCallbackArgs args); }
    public interface IInstallationProgressChangedCallback { void Invoke(IInstallationJob job, IInstallationProgressChangedCallbackArgs args); }
    public interface IInstallationCompletedCallback { void Invoke(IInstallationJob job, IInstallationCompletedCallbackArgs args); }

    public interface IInstallationProgress
    {
        int PercentComplete { get; }
        int CurrentUpdateIndex { get; }
    }

    public interface IDownloadProgress : IInstallationProgress
    {
        decimal CurrentUpdateBytesDownloaded { get; }
        decimal TotalBytesToDownload { get; }
    }

    public sealed class IUpdate
    {
        internal string Path;
        public string Title { get; internal set; }
        public bool IsInstalled { get; internal set; }
    }

    public class UpdateCollection : List<IUpdate> { }

    public sealed class ISearchResult
    {
        public UpdateCollection Updates { get; internal set; }
    }

    /// <summary>One running job; it is all the job and callback argument types at once.</summary>
    internal sealed class Job : ISearchJob, IDownloadJob, IInstallationJob, ISearchCompletedCallbackArgs, IDownloadCompletedCallbackArgs,
        IInstallationCompletedCallbackArgs, IDownloadProgressChangedCallbackArgs, IInstallationProgressChangedCallbackArgs, IDownloadProgress
    {
        internal readonly ManualResetEvent Done = new ManualResetEvent(false);
        internal object Result;
        public int PercentComplete { get; internal set; }
        public int CurrentUpdateIndex { get; internal set; }
        public decimal CurrentUpdateBytesDownloaded { get; internal set; }
        public decimal TotalBytesToDownload { get; internal set; }
        public IDownloadProgress Progress { get { return this; } }
        IInstallationProgress IInstallationProgressChangedCallbackArgs.Progress { get { return this; } }

        internal static Job Start(Action<Job> work, Action<Job> completed)
        {
            Job job = new Job();
            new Thread(() => { Call(() => work(job)); job.Done.Set(); Call(() => completed(job)); }) { IsBackground = true }.Start();
            return job;
        }

        internal static void Call(Action callback)
        {
            try { callback(); } catch (Exception) { }
        }

        internal object End(object job)
        {
            Done.WaitOne();
            return Result;
        }
    }

    public sealed class UpdateSession
    {
        internal readonly string Folder = Environment.GetEnvironmentVariable("WUAPI_UPDATES") ?? "updates";

        public IUpdateSearcher CreateUpdateSearcher() { return new IUpdateSearcher { Session = this }; }
        public UpdateDownloader CreateUpdateDownloader() { return new UpdateDownloader { Session = this }; }
        public UpdateInstaller CreateUpdateInstaller() { return new UpdateInstaller { Session = this }; }

        internal string Installed { get { return Path.Combine(Folder, "installed.txt"); } }
    }

    public sealed class IUpdateSearcher
    {
        internal UpdateSession Session;

        public ISearchJob BeginSearch(string criteria, ISearchCompletedCallback onCompleted, object state)
        {
            return Job.Start(job =>
            {
                UpdateCollection updates = new UpdateCollection();
                string list = Path.Combine(Session.Folder, "updates.txt");
                List<string> installed = new List<string>(File.Exists(Session.Installed) ? File.ReadAllLines(Session.Installed) : new string[0]);
                foreach (string line in File.Exists(list) ? File.ReadAllLines(list) : new string[0])
                {
                    if (line.Trim().Length == 0) continue;
                    string title = Path.GetFileNameWithoutExtension(line.Trim());
                    updates.Add(new IUpdate { Path = Path.Combine(Session.Folder, line.Trim()), Title = title, IsInstalled = installed.Contains(title) });
                }
                job.Result = new ISearchResult { Updates = updates };
            }, job => onCompleted.Invoke(job, job));
        }

        public ISearchResult EndSearch(ISearchJob job) { return (ISearchResult)((Job)job).End(job); }
    }

    public sealed class UpdateDownloader
    {
        internal UpdateSession Session;
        public UpdateCollection Updates { get; set; }

        public IDownloadJob BeginDownload(IDownloadProgressChangedCallback onProgressChanged, IDownloadCompletedCallback onCompleted, object state)
        {
            return Job.Start(job =>
            {
                string target = Directory.CreateDirectory(Path.Combine(Session.Folder, "Download")).FullName;
                for (int i = 0; i < Updates.Count; i++)
                {
                    job.CurrentUpdateIndex = i;
                    job.CurrentUpdateBytesDownloaded = 0;
                    using (FileStream source = File.OpenRead(Updates[i].Path))
                    using (FileStream copy = File.Create(Path.Combine(target, Path.GetFileName(Updates[i].Path))))
                    {
                        job.TotalBytesToDownload = source.Length;
                        byte[] buffer = new byte[65536];
                        int read;
                        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            copy.Write(buffer, 0, read);
                            job.CurrentUpdateBytesDownloaded += read;
                            job.PercentComplete = (int)((i * 100 + 100 * job.CurrentUpdateBytesDownloaded / Math.Max(1, source.Length)) / Updates.Count);
                            Job.Call(() => onProgressChanged.Invoke(job, job));
                        }
                    }
                }
            }, job => onCompleted.Invoke(job, job));
        }

        public void EndDownload(IDownloadJob job) { ((Job)job).End(job); }
    }

    public sealed class UpdateInstaller
    {
        internal UpdateSession Session;
        public UpdateCollection Updates { get; set; }

        public IInstallationJob BeginInstall(IInstallationProgressChangedCallback onProgressChanged, IInstallationCompletedCallback onCompleted, object state)
        {
            return Job.Start(job =>
            {
                for (int i = 0; i < Updates.Count; i++)
                {
                    job.CurrentUpdateIndex = i;
                    File.AppendAllText(Session.Installed, Updates[i].Title + Environment.NewLine);
                    Updates[i].IsInstalled = true;
                    job.PercentComplete = (i + 1) * 100 / Updates.Count;
                    Job.Call(() => onProgressChanged.Invoke(job, job));
                }
            }, job => onCompleted.Invoke(job, job));
        }

        public void EndInstall(IInstallationJob job) { ((Job)job).End(job); }
    }
}
