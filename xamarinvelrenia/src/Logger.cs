/*
 * Routes log lines by tag to the console, to per-tag daily text files, or to both. A tag is
 * written to a destination when that destination's global switch is on or the tag is in its
 * whitelist. Caller-info tags, which start with "*", share one whitelist entry and one
 * UntaggedLogs file. File writes are serialized by a lock and appended with a local-time stamp,
 * and GetLogFiles lists files for a span of days by their date suffix.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace xamarinvelrenia
{
    public static class Logger
    {
        private const string UntaggedLogIdentifier = "*";
        /// <summary>
        /// File-name stem that every "*"-prefixed tag is written under.
        /// </summary>
        private const string untaggedLogs = "UntaggedLogs";

        //This path is used to override specifically the base path to output logs
        private static string _overriddenLogPath;

        private static Object LogLocker = new object();//if logging the app gets unstable so we lock and the threads wait 

        private static HashSet<string> _consoleWhiteList = new HashSet<string>();
        private static HashSet<string> _fileWhiteList = new HashSet<string>();     
        /// <summary>
        /// Maps each tag to its full file path, filled on the first write for that tag. The date in
        /// a path is fixed at that point and reused for the rest of the process.
        /// </summary>
        private static Dictionary<string, string> _cachedTagPaths = new Dictionary<string, string>();

        private static bool _shouldLogAllToConsole = false;
        public static bool ShouldLogAllToConsole
        {
            get
            {
                return _shouldLogAllToConsole;
            }
            set { _shouldLogAllToConsole = value; }
        }

        private static bool _shouldLogAllToFile = false;
        public static bool ShouldLogAllToFile {
            get
            {
                return _shouldLogAllToFile;
            }
            set {
                _shouldLogAllToFile = value;
            }
        }

        public static string BaseLogPath
        {
            get {
                // A null, empty or whitespace override falls back to
                // FilePathHelper.LogsDirectoryPath, so setting it to null restores the default.
                return !string.IsNullOrWhiteSpace (_overriddenLogPath) ? _overriddenLogPath : FilePathHelper.LogsDirectoryPath;
            }
            set {
                _overriddenLogPath = value;
            }
        }

        public const string LogFileDateFormat = "ddMMMyyyy";
        /// <summary>
        /// File names are the tag, an underscore and the day formatted with LogFileDateFormat, then
        /// ".txt".
        /// </summary>
        public const string LogFileFormatString = "{0}_{1}.txt";

        /// <summary>
        /// A negative daysPast returns every file in the folder. Otherwise day 0 is today and the
        /// loop runs to daysPast inclusive, so a value of 1 covers today and yesterday. Each day
        /// contributes its .txt and .zip files whose names end with that date, formatted in the
        /// invariant culture so month abbreviations match the names FilePathForTag writes.
        /// </summary>
        public static List<string> GetLogFiles(int daysPast)
        {
            if (daysPast < 0)
            {
                return new List<string> (Directory.GetFiles (BaseLogPath));
            }
            DateTime today = DateTime.Today;
            var pathList = new List<string>();
            for (int i = 0; i <= daysPast; i++)
            {
                DateTime pastDate = today.AddDays (i * -1);
                //Log out raw logs
                string[] files = Directory.GetFiles(BaseLogPath, string.Format("*{0}.txt", pastDate.ToString(LogFileDateFormat, CultureInfo.InvariantCulture)));
                //Log out zip logs
                string[] zipfiles = Directory.GetFiles(BaseLogPath, string.Format("*{0}.zip", pastDate.ToString(LogFileDateFormat, CultureInfo.InvariantCulture)));
                pathList.AddRange(files);
                pathList.AddRange(zipfiles);
            }
            return pathList;
        }

        public static void EnableUntaggedLogs(bool shouldLogToConsole = true, bool shouldLogToFile = false)
        {
            EnableLogs(UntaggedLogIdentifier, shouldLogToConsole, shouldLogToFile);
        }

        public static void DisableLogs(string tagName)
        {
            EnableLogs(tagName, false, false);
        }

        /// <summary>
        /// HashSet Add and Remove ignore duplicates and missing tags, so repeated calls are
        /// harmless. Passing false for both removes the tag from both lists.
        /// </summary>
        public static void EnableLogs(string tagName, bool shouldLogToConsole = true, bool shouldLogToFile = false)
        {
            if (shouldLogToConsole)
            {
                _consoleWhiteList.Add(tagName);
            }
            else
            {
                _consoleWhiteList.Remove(tagName);
            }

            if (shouldLogToFile)
            {
                _fileWhiteList.Add(tagName);
            }
            else
            {
                _fileWhiteList.Remove(tagName);
            }
        }

        private static bool ShouldLogToConsoleEnabledForTag(string tagName)
        {
            // Any "*"-prefixed tag carries caller details, so it is checked as the bare "*" entry
            // that EnableUntaggedLogs registers.
            if (tagName.StartsWith(UntaggedLogIdentifier, StringComparison.OrdinalIgnoreCase))
            {
                tagName = UntaggedLogIdentifier;
            }
            if (_shouldLogAllToConsole || _consoleWhiteList.Contains(tagName))
            {
                return true;
            }
            return false;
        }

        private static bool ShouldLogToFileEnabledForTag(string tagName)
        {
            if (tagName.StartsWith(UntaggedLogIdentifier, StringComparison.OrdinalIgnoreCase))
            {
                tagName = UntaggedLogIdentifier;
            }
            if (_shouldLogAllToFile || _fileWhiteList.Contains(tagName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A single argument picks this overload. Two strings pick L(tag, log) instead, since this
        /// one would need the line-number default. The tag becomes "*" plus the member name, a
        /// colon and the line, e.g. "*OnCreate:42".
        /// </summary>
        public static void L(string log, [CallerMemberName] string memberName = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            L(string.Format("{0}{1}:{2}", UntaggedLogIdentifier, memberName, sourceLineNumber), log);
        }

        public static void L(string tag, string log)
        {
            // The file check and write happen before the console line.
            if (ShouldLogToFileEnabledForTag(tag))
            {
                AppendLineToLog(tag, log);
            }
            if (ShouldLogToConsoleEnabledForTag(tag))
            {
                Console.WriteLine("[{0}] {1}", tag, log);
            }
        }

        private static string FilePathForTag(string tagName)
        {
            string path;
            if (!_cachedTagPaths.ContainsKey(tagName))
            {
                string currentFileName = string.Format(LogFileFormatString, tagName, DateTime.Today.ToString(LogFileDateFormat, CultureInfo.InvariantCulture));
                path = Path.Combine(BaseLogPath, currentFileName);

                _cachedTagPaths[tagName] = path;
            }
            else
            {
                path = _cachedTagPaths[tagName];
            }

            return path;
        }

        /// <summary>
        /// A null tag or text is dropped silently. An untagged line looks like "[time
        /// (OnCreate:42)] text", with Substring(1) stripping the "*"; a tagged line looks like
        /// "[time] text". A newline is added unless the text already ends with one.
        /// </summary>
        private static void AppendLineToLog(string tagName, string logText)
        {
            if (tagName == null || logText == null)
            {
                return;
            }

            lock (LogLocker)
            {
                string modifiedTagName = tagName;

                StringBuilder logTextBuilder = new StringBuilder();
                logTextBuilder.Append("[");
                logTextBuilder.Append(DateTime.Now.ToString());

                if (tagName.StartsWith(UntaggedLogIdentifier, StringComparison.OrdinalIgnoreCase))
                {
                    modifiedTagName = untaggedLogs;

                    logTextBuilder.Append(" (");
                    logTextBuilder.Append(tagName.Substring(1));
                    logTextBuilder.Append(")");
                }

                logTextBuilder.Append("] ");
                logTextBuilder.Append(logText);

                if (!logText.EndsWith("\n", StringComparison.OrdinalIgnoreCase))
                {
                    logTextBuilder.Append("\n");
                }

                string text = logTextBuilder.ToString();

                File.AppendAllText(FilePathForTag(modifiedTagName), text);
            }
        }
    }
}
