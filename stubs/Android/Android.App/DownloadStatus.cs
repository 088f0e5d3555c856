// Stands in for Android.App.DownloadStatus (Mono.Android): a download's state.
using System;

namespace Android.App
{
    [Flags]
    public enum DownloadStatus
    {
        Pending = 1,
        Running = 2,
        Paused = 4,
        Successful = 8,
        Failed = 16
    }
}
