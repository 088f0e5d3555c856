/*
 * Trims the streetview image cache on a background thread. If the directory holds more than 200
 * MB, the oldest files by creation time are deleted one at a time until the remaining total falls
 * to the limit or below. Sizes are in decimal megabytes, and any failure is only logged.
 */
using System;
using System.IO;

using Android.Util;

using Math = System.Math;
using Thread = System.Threading.Thread;

using Android.OS;
using Android.App;

namespace DrateNex
{
    public static class StreetCleaner
    {
        // Size Limt for the streetview directory in Mega Bytes
        const double WorkoutLimitSizeMB = 200;

        /// <summary>
        /// Returns at once; all the work runs on a new thread that is started and not awaited.
        /// </summary>
        public static void CleanStreets(Activity activity)
        {
            new Thread((() =>
                {
                    String externalCachePath;
                    try
                    {
                        // If the app-specific external directory cannot be obtained, the same path
                        // is built by hand from the external storage root and the package name.
                        externalCachePath = activity.GetExternalFilesDir(null).AbsolutePath;
                    }
                    catch (Exception)
                    {
                        externalCachePath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath +
                            "/Android/data/" + activity.PackageName + "/files";
                    }

                    externalCachePath += "/streetview";
                    try
                    {
                        if (!Directory.Exists(externalCachePath))
                        {
                            return;
                        }
                        // Bytes times 10 to the power minus 6 gives megabytes, so 250,000,000
                        // bytes becomes 250.
                        double streetCachesize = DirectorySize(new DirectoryInfo(externalCachePath)) * Math.Pow(10, -6);
                        // If the directory is too big, clean up some files..
                        if (streetCachesize > WorkoutLimitSizeMB)
                        {
                            // Only top-level files are deleted, although the size above includes
                            // subdirectories; if they alone exceed the limit, cleaning stops when
                            // the files run out.
                            FileInfo[] files = new DirectoryInfo(externalCachePath).GetFiles();
                            // sort the files by oldest first oldest..
                            Array.Sort(files, (file1, file2) => file1.CreationTime.CompareTo(file2.CreationTime));
                            double talliedFileSize = 0;
                            // Example with 250 MB in total and 20 MB files: two deletions leave
                            // 210, which is still over 200, and a third leaves 190, which ends the
                            // loop.
                            for (int i = 0; (streetCachesize - talliedFileSize) > WorkoutLimitSizeMB && i < files.Length && files[i] != null; i++)
                            {
                                talliedFileSize += DeleteFile(files[i]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions during sizing or deleting are logged and the remaining
                        // cleanup is skipped.
                        Log.Debug("StreetCleaner", e.StackTrace);
                    }
                })).Start();
        }

        /// <summary>
        /// Returns the file's size in megabytes, read before the file is deleted, so the caller can
        /// tally how much was freed.
        /// </summary>
        public static double DeleteFile(FileInfo fileInfo)
        {
            double folderSizeBytes = fileInfo.Length * Math.Pow(10, -6);
            fileInfo.Delete();
            return folderSizeBytes;
        }

        /// <summary>
        /// Adds up the byte lengths of every file in the directory and, recursively, in all of its
        /// subdirectories.
        /// </summary>
        public static long DirectorySize(DirectoryInfo d)
        {
            long sizeInBytes = 0;

            foreach (FileInfo info in d.GetFiles())
            {
                sizeInBytes += info.Length;
            }

            foreach (DirectoryInfo foldersInDir in d.GetDirectories())
            {
                sizeInBytes += DirectorySize(foldersInDir);                
            }
            return sizeInBytes;
        }
    }
}
