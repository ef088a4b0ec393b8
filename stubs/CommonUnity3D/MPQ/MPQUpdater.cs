// Stand-in for the maker's MPQ resource updater (MPQ.Updater): reads a version file, downloads the listed archives that are missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;

namespace MPQ.Updater
{
    public interface MPQUpdaterListener
    {
        void onEvent(MPQUpdater updater, MPQUpdaterEvent e);
    }

    public class MPQUpdaterEvent
    {
        public int EventType { get; private set; }
        public string Message { get; private set; }
        public MPQUpdaterEvent(int type, string message) { EventType = type; Message = message; }
    }

    /// <summary>
    /// The version file: its first line names the resource version (NAME_STAMP.EXT, e.g. res_201701011200.mpq),
    /// each further line "name size [userdata]" names an archive under the update URL. An archive counts as
    /// present when bundle_root holds a file of that name and size. Start downloads the missing ones on a
    /// worker, then saves the version's name in save_root; Update, called each frame, hands the outcome to
    /// the listener on the caller's thread.
    /// </summary>
    public class MPQUpdater : IDisposable
    {
        public const int MPQUpdaterEvent_Complete = 1;
        public const int MPQUpdaterEvent_Fail = 2;
        public const int MPQUpdaterEvent_NoSpace = 3;
        public const int MPQUpdaterEvent_UpdateSelf = 4;
        public const int MPQUpdaterEvent_UpdateSelfFailed = 5;
        public const int MPQUpdaterEvent_UpdateSelfComplete = 6;

        public static string ZIP_EXT = ".z";

        public class RemoteFileInfo
        {
            public string name;
            public long size;
            public string userdata;
        }

        public class UpdateInfo
        {
            public string Version;
            public List<RemoteFileInfo> Missing = new List<RemoteFileInfo>();
            public long NeedDownload;
        }

        private readonly Uri versionUri;
        private readonly string[] remotes;
        private readonly string fileName;
        private readonly DirectoryInfo saveRoot, bundleRoot;
        private readonly Func<RemoteFileInfo, bool> filter;
        private readonly MPQUpdaterListener listener;
        private Thread worker;
        private volatile int result;
        private volatile bool disposed;
        private long current, total;

        public bool DoNotUnzip { get; set; }
        public long CurrentDownloadBytes { get { return Interlocked.Read(ref current); } }
        public long TotalDownloadBytes { get { return Interlocked.Read(ref total); } }

        public MPQUpdater(Uri versionUri, string[] remotes, string fileName, DirectoryInfo saveRoot, DirectoryInfo bundleRoot,
            Func<RemoteFileInfo, bool> filter, MPQUpdaterListener listener)
        {
            this.versionUri = versionUri;
            this.remotes = remotes;
            this.fileName = fileName;
            this.saveRoot = saveRoot;
            this.bundleRoot = bundleRoot;
            this.filter = filter;
            this.listener = listener;
        }

        private static string Fetch(Uri uri)
        {
            if (uri.IsFile) return File.ReadAllText(uri.LocalPath);
            using (HttpClient http = new HttpClient()) return http.GetStringAsync(uri).GetAwaiter().GetResult();
        }

        private static UpdateInfo Read(string text, DirectoryInfo bundleRoot, Action<List<RemoteFileInfo>> onRemotes, Func<RemoteFileInfo, bool> filter)
        {
            UpdateInfo info = new UpdateInfo();
            List<RemoteFileInfo> all = new List<RemoteFileInfo>();
            string[] lines = text.Replace("\r", "").Split('\n');
            info.Version = lines.Length > 0 ? lines[0].Trim() : "";
            for (int i = 1; i < lines.Length; i++)
            {
                string[] f = lines[i].Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 2) continue;
                all.Add(new RemoteFileInfo { name = f[0], size = long.Parse(f[1]), userdata = f.Length > 2 ? f[2] : "" });
            }
            onRemotes?.Invoke(all);
            foreach (RemoteFileInfo r in all)
            {
                if (filter != null && !filter(r)) continue;
                FileInfo local = new FileInfo(Path.Combine(bundleRoot.FullName, r.name));
                if (local.Exists && local.Length == r.size) continue;
                info.Missing.Add(r);
                info.NeedDownload += r.size;
            }
            return info;
        }

        public static UpdateInfo CheckNeedUpdate(Uri versionUri, string fileName, DirectoryInfo saveRoot, DirectoryInfo bundleRoot,
            Action<List<RemoteFileInfo>> onRemotes, Func<RemoteFileInfo, bool> filter)
        {
            return Read(Fetch(versionUri), bundleRoot, onRemotes, filter);
        }

        public void Start()
        {
            worker = new Thread(Run) { IsBackground = true, Name = "MPQUpdater" };
            worker.Start();
        }

        private void Run()
        {
            try
            {
                UpdateInfo info = Read(Fetch(versionUri), bundleRoot, null, filter);
                Interlocked.Exchange(ref total, info.NeedDownload);
                bundleRoot.Create();
                foreach (RemoteFileInfo r in info.Missing)
                {
                    if (disposed) return;
                    Uri from = new Uri(new Uri(remotes[0].EndsWith("/") ? remotes[0] : remotes[0] + "/"), r.name);
                    byte[] data;
                    if (from.IsFile) data = File.ReadAllBytes(from.LocalPath);
                    else using (HttpClient http = new HttpClient()) data = http.GetByteArrayAsync(from).GetAwaiter().GetResult();
                    File.WriteAllBytes(Path.Combine(bundleRoot.FullName, r.name), data);
                    Interlocked.Add(ref current, data.Length);
                }
                saveRoot.Create();
                File.WriteAllText(Path.Combine(saveRoot.FullName, fileName), info.Version);
                result = MPQUpdaterEvent_Complete;
            }
            catch (IOException e) when ((e.HResult & 0xFFFF) == 0x70 || (e.HResult & 0xFFFF) == 28)
            {
                result = MPQUpdaterEvent_NoSpace;
            }
            catch (Exception)
            {
                result = MPQUpdaterEvent_Fail;
            }
        }

        /// <summary>Called each frame: tells the listener once the download has ended.</summary>
        public void Update()
        {
            int r = result;
            if (r == 0 || disposed) return;
            result = 0;
            listener?.onEvent(this, new MPQUpdaterEvent(r, null));
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
