// Stands in for Android.App.DownloadManager (Mono.Android): downloads a URL to a file on a background thread (through
// System.Net, so the device's host mapping applies) and answers queries about its downloads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Android.Database;

namespace Android.App
{
    public class DownloadManager : Java.Lang.Object
    {
        public const string ColumnId = "_id";
        public const string ColumnStatus = "status";
        public const string ColumnLocalUri = "local_uri";
        public const string ColumnUri = "uri";
        public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
        public const string ExtraDownloadId = "extra_download_id";

        internal static readonly DownloadManager Instance = new DownloadManager();

        sealed class Download
        {
            public long Id;
            public string Uri;
            public string LocalPath;
            public DownloadStatus Status;
        }

        readonly List<Download> _downloads = new List<Download>();
        long _nextId = 1;

        DownloadManager() { }

        public long Enqueue(Request request)
        {
            var download = new Download { Uri = request.Uri.ToString(), LocalPath = request.LocalPath, Status = DownloadStatus.Pending };
            lock (_downloads) { download.Id = _nextId++; _downloads.Add(download); }
            new Thread(() => Run(download)) { IsBackground = true, Name = "DownloadManager" }.Start();
            return download.Id;
        }

        void Run(Download download)
        {
            lock (_downloads) download.Status = DownloadStatus.Running;
            try
            {
                var dir = System.IO.Path.GetDirectoryName(download.LocalPath);
                if (!string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
                using (var client = new WebClient()) client.DownloadFile(download.Uri, download.LocalPath);
                lock (_downloads) download.Status = DownloadStatus.Successful;
            }
            catch (System.Exception)
            {
                lock (_downloads) download.Status = DownloadStatus.Failed;
            }
            var done = new Android.Content.Intent(ActionDownloadComplete);
            done.PutExtra(ExtraDownloadId, download.Id);
            Application.Context.SendBroadcast(done);
        }

        public ICursor InvokeQuery(Query query)
        {
            var rows = new List<object[]>();
            lock (_downloads)
            {
                foreach (var d in _downloads.Where(d => query.Matches(d.Id, d.Status)))
                {
                    rows.Add(new object[] { d.Id, (int)d.Status, "file://" + d.LocalPath, d.Uri });
                }
            }
            // Only four columns are filled in this stub, unlike Android, whose download cursor
            // also has columns such as title, sizes and reason.
            return new MatrixCursor(new[] { ColumnId, ColumnStatus, ColumnLocalUri, ColumnUri }, rows);
        }

        public class Request : Java.Lang.Object
        {
            public Request(Android.Net.Uri uri) { Uri = uri; }

            internal Android.Net.Uri Uri { get; }
            internal string LocalPath { get; private set; }
            internal bool VisibleInDownloadsUi { get; private set; } = true;
            internal DownloadVisibility NotificationVisibility { get; private set; }

            public Request SetDestinationUri(Android.Net.Uri uri)
            {
                var s = uri.ToString();
                LocalPath = s.StartsWith("file://", StringComparison.Ordinal) ? s.Substring("file://".Length) : s;
                return this;
            }

            public Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                LocalPath = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/" + dirType.Trim('/'), subPath);
                return this;
            }

            public Request SetVisibleInDownloadsUi(bool isVisible) { VisibleInDownloadsUi = isVisible; return this; }
            /// <summary>
            /// Only stored in this stub; no notification is shown for a download, unlike on
            /// Android.
            /// </summary>
            public Request SetNotificationVisibility(DownloadVisibility visibility) { NotificationVisibility = visibility; return this; }
            /// <summary>
            /// Does nothing in this stub, unlike Android, which marks the finished file for the
            /// media scanner.
            /// </summary>
            public void AllowScanningByMediaScanner() { }
        }

        public class Query : Java.Lang.Object
        {
            DownloadStatus? _status;

            public Query SetFilterByStatus(DownloadStatus flags) { _status = flags; return this; }

            internal bool Matches(long id, DownloadStatus status) => _status == null || (_status.Value & status) != 0;
        }
    }
}
