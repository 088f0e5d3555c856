/*
 * Deletes files in a log folder last written at least maxDays ago, on a new thread, so CleanLogs
 * returns before any deletion.
 */
using System;
using System.Threading;
using System.IO;

namespace DrateNex {
    public static class LogUtil {
        public static void CleanLogs(string path, int maxDays = 4) {
            new Thread(new ThreadStart(() => {
                    if (!Directory.Exists(path)) {
                        return;
                    }

                    // Both times are UTC, so local time zone changes do not shift file ages.
                    DateTime curTime = DateTime.UtcNow;
                    long totalDeleted = 0;

                    // foreach file in deletes dir
                    foreach (var file in Directory.EnumerateFiles(path)) {
                        // get the full file name
                        FileInfo finfo = new FileInfo(file);
                        DateTime lastEdited = finfo.LastWriteTimeUtc;
                        double deltaDays = (curTime - lastEdited).TotalDays;
                        // With maxDays 4, a file written 3.9 days ago is kept and one written 4.0
                        // days ago is deleted.
                        if (deltaDays < maxDays) {
                            continue;
                        }
                        xamarinvelrenia.Logger.L(LogTags.File, string.Format("Deleting log file \"{0}\".", file));
                        // get file length, and then delete it and increment the totalDeleted bytes deleted
                        try {
                            // Length is read before the delete and added only after it succeeds,
                            // so files that fail to delete are skipped and not counted.
                            long length = finfo.Length;
                            File.Delete(file);
                            totalDeleted += length;
                        } catch (IOException) {
                        } catch (UnauthorizedAccessException) {
                        }
                    }
                    xamarinvelrenia.Logger.L(LogTags.File, string.Format("Cleaned {0} bytes in deletion of logs!", totalDeleted));
                }
                )).Start();

        }
    }
}
