using System;
using Android.App;
using Android.Runtime;
using Android.OS;
using xamarinvelrenia;

namespace DrateNex
{
    public abstract class BaseApplication : Application
    {
        public static string IntentFilterPrefix { get; protected set; }

        public BaseApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            EnableLogs();
        }

        protected virtual void EnableLogs()
        {
            var logDir = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "logs");
            if (!System.IO.Directory.Exists(logDir))
            {
                System.IO.Directory.CreateDirectory(logDir);
            }

            Logger.BaseLogPath = logDir;
            // The API debug log is enabled to its file only, not the console; every known log tag
            // then gets its own log, with a newline marking each app start.
            Logger.EnableLogs("ApiDebugLog", shouldLogToConsole: false, shouldLogToFile: true);

            foreach (var logTag in LogTagsHolder.GetLogTags(LogTagsFilter.All))
            {
                Logger.EnableLogs(logTag);
                Logger.L(logTag, "\n");
            }
            // Log files older than four days are removed on every start.
            LogUtil.CleanLogs(logDir, maxDays: 4);
        }
    }
}
