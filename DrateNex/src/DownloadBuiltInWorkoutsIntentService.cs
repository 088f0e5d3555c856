/*
 * Fetches a console's workout list from the network, stores it on external storage and broadcasts
 * progress and the outcome. An ACTION_DOWNLOAD intent starts GetMachineInfo, which either uses
 * cached machine info or registers for OnMachineInfoReceived; both paths lead to
 * GetBuiltInWorkouts. That method saves the type-to-ids map as JSON, requests each type's workouts
 * by id, deletes stale per-type files, then writes one JSON file per workout and queues any video
 * with DownloadManager. Image, marketing video and feature flag entries are handled apart from
 * workout types. Every step that reports progress shares the static counters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Java.Lang;
using xamarinvelrenia;
using File = Java.IO.File;
using Uri = Android.Net.Uri;

namespace DrateNex
{
    [Service]
    public class DownloadBuiltInWorkoutsIntentService : IntentService, IMachineInfoClient, IClient
    {
        /// <summary>
        /// ACTION_DOWNLOAD starts the work in OnHandleIntent; the other actions are broadcasts this
        /// service sends, with ACTION_DOWNLOAD_ITEM carrying an "itemName" string extra and
        /// ACTION_DOWNLOAD_PROGRESS a "progress" double extra.
        /// </summary>
        public const string ACTION_DOWNLOAD = "com.ifit.admin.service.action.DOWNLOAD";
        public const string ACTION_CONSOLE_JSON_UPDATED = "com.ifit.admin.service.action.CONSOLE_JSON_UPDATED";
        public const string ACTION_DOWNLOAD_SUCCESS = "com.ifit.admin.service.action.DOWNLOAD_SUCCESS";
        public const string ACTION_DOWNLOAD_FAILED = "com.ifit.admin.service.action.DOWNLOAD_FAILED";
        public const string ACTION_DOWNLOAD_ITEM = "com.ifit.admin.service.action.DOWNLOAD_ITEM";
        public const string ACTION_DOWNLOAD_PROGRESS = "com.ifit.admin.service.action.DOWNLOAD_PROGRESS";

        /// <summary>
        /// This path becomes absolute only once the external storage root is prefixed;
        /// SaveConsoleInfoToStorage overwrites this file on every successful console request.
        /// </summary>
        public const string CONSOLE_INFO_FILENAME = "/ifit/built-in-workouts/workouts/workouts.json";

        /// <summary>
        /// These are base folders under the external storage root; GetWorkoutsPath picks one by
        /// type and appends the type name, and IsWithinDirectory checks that built paths stay below
        /// them.
        /// </summary>
        private const string BUILT_IN_WORKOUTS_DIRECTORY = "/ifit/built-in-workouts/workouts/";
        private const string DEMO_WORKOUTS_DIRECTORY = "/ifit/demo-workouts/workouts/";
        private const string CONSOLE_INFO_DIRECTORY = "/ifit/built-in-workouts/workouts";
        private const string WORKOUT_VIDEOS_DOWNLOADED_DIRECTORY = "/ifit/built-in-workouts/workoutVideos/Downloaded";
        private const string CLIENT_ACCESS = "YOUR_CLIENT_ACCESS";
        private const string MARKETING_VIDEO_PATH = "/ifit/videos";

        private string TAG;

        /// <summary>
        /// These are response keys: "compete" and "wotd_ids" are stored under the demo folder,
        /// while "wotd_images", "feature_flags" and the marketing video key are never saved as
        /// workout types.
        /// </summary>
        private const string COMPETE_TYPE_NAME = "compete";
        private const string WOTD_TYPE_NAME = "wotd_ids";
        private const string WOTD_IMAGE_DIR = "/image";
        private const string WOTD_IMAGE_NAME = "wotd_images";
        private const string FEATURE_FLAGS_NAME = "feature_flags";

        /// <summary>
        /// Set in OnCreate and used for the running-download query and the workout video downloads,
        /// while the marketing video looks up the download service again.
        /// </summary>
        private DownloadManager _downloadManager;
        /// <summary>
        /// These counters are static, so they persist across service instances and runs;
        /// GetMachineInfo resets the position to 1 and GetBuiltInWorkouts sets the total.
        /// </summary>
        private static int _numOfThingsToDo;
        private static int _whereAtInThingsToDo;
        public const string MARKETING_VIDEO_NAME = "marketing_video";
        private const string MARKETING_VIDEO_TYPE = ".mp4";

        /// <summary>
        /// Suffix for saved WOTD image names; the download callbacks increment it and nothing here
        /// resets it, so numbering continues across runs.
        /// </summary>
        private static int _mWotdNumber;

        public DownloadBuiltInWorkoutsIntentService()
            : base("DownloadBuiltInWorkoutsIntentService")
        {
            TAG = "DownloadBuiltInWorkoutsIntentService";
        }

        /// <summary>
        /// This runs on the IntentService worker thread, so the synchronous requests made later
        /// block only that thread; intents with any other action are ignored.
        /// </summary>
        protected override void OnHandleIntent(Intent intent)
        {
            if (intent != null)
            {
                string action = intent.Action;
                if (ACTION_DOWNLOAD.Equals(action))
                {
                    GetMachineInfo();
                }
            }
        }

        public override void OnCreate()
        {
            base.OnCreate();
            _downloadManager = (DownloadManager)GetSystemService(DownloadService);
        }

        private void SendDownloadItemIntent(string item)
        {
            Intent dlItemIntent = new Intent();
            dlItemIntent.SetAction(ACTION_DOWNLOAD_ITEM);
            dlItemIntent.PutExtra("itemName", item);
            SendBroadcast(dlItemIntent);
        }

        /// <summary>
        /// Reports the position divided by the total as a fraction from 0 to 1. For example, with 5
        /// response entries, the first call (position 1) sends 0.2 and the next sends 0.4. The
        /// position is not advanced here, so callers increment it after each report.
        /// </summary>
        private void SendProgressIntent()
        {
            double progress = 0.0;
            if (_whereAtInThingsToDo > 0)
            {
                progress = (_whereAtInThingsToDo / (double)_numOfThingsToDo);
            }
            else if (_whereAtInThingsToDo > _numOfThingsToDo)
            {
                progress = 1.0;
            }
            Intent progressIntent = new Intent();
            progressIntent.SetAction(ACTION_DOWNLOAD_PROGRESS);
            progressIntent.PutExtra("progress", progress);
            SendBroadcast(progressIntent);
        }

        /// <summary>
        /// Position 1 marks the console lookup as the first step. If no machine info is cached, the
        /// service registers as a client and returns; the work then resumes in
        /// OnMachineInfoReceived.
        /// </summary>
        private void GetMachineInfo()
        {
            SendDownloadItemIntent(Resources.GetString(Resource.String.retrieving_console_information));
            _whereAtInThingsToDo = 1;

            MachineInfo machineInfo = PrefHelper.MachineInfo;
            if (machineInfo != null)
            {
                GetBuiltInWorkouts(machineInfo);
                return;
            }

            AbsConnectionService.Instance.AddClient(this);
        }

        public void OnMachineInfoReceived(MachineInfo info)
        {
            GetBuiltInWorkouts(info);
        }

        private void GetBuiltInWorkouts(MachineInfo info)
        {
            // A null info, whether cached or delivered, ends the run with only a failure
            // broadcast.
            if (info == null)
            {
                var notifyFailIntent = new Intent();
                notifyFailIntent.SetAction(ACTION_DOWNLOAD_FAILED);
                SendBroadcast(notifyFailIntent);
                return;
            }

            // This blocking request is keyed by the console part number; a missing response or a
            // missing workouts map is reported as a failure.
            var consolesResponse = NewConsoleGetRequest.GetConsoleSync(CLIENT_ACCESS, info.ConsoleInfo.PartNumber.ToString());

            if (consolesResponse == null || consolesResponse.workouts == null)
            {
                var notifyFailIntent = new Intent();
                notifyFailIntent.SetAction(ACTION_DOWNLOAD_FAILED);
                SendBroadcast(notifyFailIntent);
                return;
            }

            // The total counts every response entry, including image, video and flag entries that
            // never advance the position.
            _numOfThingsToDo = consolesResponse.workouts.Count;
            SendProgressIntent();
            _whereAtInThingsToDo++;

            // The console JSON is written before any workout request, so it is updated even when
            // no workout type returns data; success is still broadcast when the resulting map is
            // empty.
            SaveConsoleInfoToStorage(consolesResponse);
            var workouts = GetWorkoutsFromConsoleResponse(consolesResponse);

            if (workouts.Count != 0)
            {
                // Pruning runs before saving, so files for ids no longer listed are removed before
                // the current set is written.
                PruneWorkouts(workouts);
                SaveWorkoutsToStorage(workouts);
            }

            var notifyIntent = new Intent();
            notifyIntent.SetAction(ACTION_DOWNLOAD_SUCCESS);
            SendBroadcast(notifyIntent);
        }

        /// <summary>
        /// Builds a map from workout type to fetched workouts. A type is added only if it has at
        /// least one id and gets a non-empty response, and only types with ids advance the progress
        /// position.
        /// </summary>
        private Dictionary<string, List<NewWorkoutsResponse>> GetWorkoutsFromConsoleResponse(NewConsoleGetResponse consolesResponse)
        {
            Dictionary<string, List<NewWorkoutsResponse>> output = new Dictionary<string, List<NewWorkoutsResponse>>();

            foreach (var workoutTypeArr in consolesResponse.workouts)
            {
                if (workoutTypeArr.Key.Equals(WOTD_IMAGE_NAME))
                {
                    // list of images to display, save to /ifit/demo-workouts/workouts/wotd_ids/image
                    DownloadWotdImage(workoutTypeArr.Value);
                    continue;
                }

                // Only the first entry of the list is passed on as the video URL.
                if (workoutTypeArr.Key.Equals(MARKETING_VIDEO_NAME))
                {
                    // the url to download a marketing video
                    // save the video to external storage /ifit/videos/marketing_video.mp4
                    DownloadMarketingVideo(workoutTypeArr.Value[0]);
                    continue;
                }

                // Feature flags are skipped here; they reach storage only inside the console JSON.
                if (workoutTypeArr.Key.Equals(FEATURE_FLAGS_NAME))
                {
                    continue;
                }

                SendDownloadItemIntent(Resources.GetString(Resource.String.retrieving) + " \"" + workoutTypeArr.Key + "\" " + Resources.GetString(Resource.String.workouts));

                // arrange the list of ids in a single comma-delimited string
                if (workoutTypeArr.Value.Count != 0)
                {
                    // The ids are joined so each type needs only one request; for example [12, 34,
                    // 56] becomes "12,34,56".
                    var builder = new StringBuilder();
                    for (var i = 0; i < workoutTypeArr.Value.Count; i++)
                    {
                        if (i == 0)
                        {
                            builder.Append(workoutTypeArr.Value[i]);
                        }
                        else
                        {
                            builder.Append(",")
                                .Append(workoutTypeArr.Value[i]);
                        }
                    }

                    // request all the workouts for that type
                    var workoutsResponse = NewWorkoutsRequest.GetWorkoutByIdsSync(CLIENT_ACCESS, builder.ToString());

                    if (workoutsResponse != null && workoutsResponse.Count != 0)
                    {
                        output.Add(workoutTypeArr.Key, workoutsResponse);
                    }

                    SendProgressIntent();
                    _whereAtInThingsToDo++;
                }
            }
            return output;
        }

        /// <summary>
        /// For each type with a stored folder, deletes every file whose path is not that of a
        /// workout in the new list. Path strings are compared exactly, so they must match the form
        /// SaveWorkout writes: folder + "/" + id + ".json".
        /// </summary>
        private static void PruneWorkouts(Dictionary<string, List<NewWorkoutsResponse>> workouts)
        {
            foreach (var kvp in workouts)
            {
                // Types whose path resolves outside both base folders are skipped.
                if (!IsValidWorkoutType(kvp.Key))
                {
                    continue;
                }

                string path = GetWorkoutsPath(kvp.Key);
                if (!Directory.Exists(path))
                {
                    return;
                }

                List<string> workoutsToKeep = new List<string>();
                foreach (NewWorkoutsResponse workout in kvp.Value)
                {
                    workoutsToKeep.Add(GetWorkoutsPath(kvp.Key) + "/" + workout.id + ".json");
                }

                string[] files = Directory.GetFiles(path);
                if (files == null)
                {
                    return;
                }

                foreach (string file in files)
                {
                    if (!workoutsToKeep.Contains(file))
                    {
                        System.IO.File.Delete(file);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a DownloadManager download of the marketing video unless the URL equals the
        /// stored PrefHelper.MarketingVideoName or a matching download is already running.
        /// </summary>
        private void DownloadMarketingVideo(string uri)
        {
            if (PrefHelper.MarketingVideoName.Equals(uri))
            {
                // The video has not changed since the last download, we already have it locally, we are done.
                return;
            }

            if (IsDownloadingVideo())
            {
                // If we are already downloading the video, bail out
                return;
            }

            // The folder is created and any old file removed first, so the download can write to
            // the fixed name marketing_video.mp4 under /ifit/videos in public external storage.
            Directory.CreateDirectory(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + MARKETING_VIDEO_PATH);

            var marketingVideoPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/ifit/videos/marketing_video.mp4";
            if (System.IO.File.Exists(marketingVideoPath))
            {
                System.IO.File.Delete(marketingVideoPath);
            }

            // Java exceptions from parsing or enqueuing are caught and dropped, so the caller goes
            // on to the next response entry.
            try
            {
                var request = new DownloadManager.Request(Uri.Parse(uri));
                request.AllowScanningByMediaScanner();
                request.SetNotificationVisibility(DownloadVisibility.Hidden);
                request.SetDestinationInExternalPublicDir(MARKETING_VIDEO_PATH, "marketing_video.mp4");
                ((DownloadManager) GetSystemService(DownloadService)).Enqueue(request);
            }
            catch (Java.Lang.Exception)
            {
            }
        }

        /// <summary>
        /// Queries running downloads and inspects the first row only, returning true when its local
        /// URI contains "marketing_video".
        /// </summary>
        private bool IsDownloadingVideo()
        {
            var dlQuery = new DownloadManager.Query();
            dlQuery.SetFilterByStatus(DownloadStatus.Running);

            ICursor c = _downloadManager.InvokeQuery(dlQuery);
            if (c != null)
            {
                if (c.MoveToFirst())
                {
                    DownloadStatus status = (DownloadStatus)c.GetInt(c.GetColumnIndex(DownloadManager.ColumnStatus));
                    if (status == DownloadStatus.Running &&
                        c.GetString(c.GetColumnIndex(DownloadManager.ColumnLocalUri)).Contains(MARKETING_VIDEO_NAME))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes each valid type's workouts into that type's folder, creating the folder first. It
        /// then sends one last progress report without advancing the position.
        /// </summary>
        private void SaveWorkoutsToStorage(Dictionary<string, List<NewWorkoutsResponse>> workouts)
        {
            SendDownloadItemIntent(Resources.GetString(Resource.String.saving_workouts_to_storage));
            foreach (var workoutTypeList in workouts)
            {
                if (!IsValidWorkoutType(workoutTypeList.Key))
                {
                    continue;
                }

                VerifyOrCreateWorkoutsPath(workoutTypeList.Key);
                foreach (var workout in workoutTypeList.Value)
                {
                    SaveWorkout(workoutTypeList.Key, workout);
                }
            }

            SendProgressIntent();
        }

        private void SaveConsoleInfoToStorage(NewConsoleGetResponse consolesResponse)
        {
            Directory.CreateDirectory(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + CONSOLE_INFO_DIRECTORY);
            // Stores the raw type-to-ids map, not the fetched workouts, and overwrites any earlier
            // file; the broadcast comes after the write so receivers read the new contents.
            System.IO.File.WriteAllText(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + CONSOLE_INFO_FILENAME, JsonHelper.ToJson(consolesResponse.workouts));

            var intent = new Intent();
            intent.SetAction(ACTION_CONSOLE_JSON_UPDATED);
            SendBroadcast(intent);
        }

        private static void VerifyOrCreateWorkoutsPath(string workoutType)
        {
            Directory.CreateDirectory(GetWorkoutsPath(workoutType));
        }

        /// <summary>
        /// For example, "compete" gives &lt;root&gt;/ifit/demo-workouts/workouts/compete and
        /// "cardio" gives &lt;root&gt;/ifit/built-in-workouts/workouts/cardio. The type is appended
        /// as given, so a separator or ".." in it changes the resulting folder.
        /// </summary>
        private static string GetWorkoutsPath(string workoutType)
        {
            string workoutsDirectory;
            if (workoutType.Equals(COMPETE_TYPE_NAME) || workoutType.Equals(WOTD_TYPE_NAME))
            {
                workoutsDirectory = DEMO_WORKOUTS_DIRECTORY;
            }
            else
            {
                workoutsDirectory = BUILT_IN_WORKOUTS_DIRECTORY;
            }
            return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + workoutsDirectory + workoutType;
        }

        /// <summary>
        /// A type is valid only if its resolved path lies below either base folder; for example
        /// "../../other" resolves to &lt;root&gt;/ifit/other and is rejected.
        /// </summary>
        private static bool IsValidWorkoutType(string workoutType)
        {
            var root = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
            var path = GetWorkoutsPath(workoutType);
            return IsWithinDirectory(root + BUILT_IN_WORKOUTS_DIRECTORY, path) || IsWithinDirectory(root + DEMO_WORKOUTS_DIRECTORY, path);
        }

        /// <summary>
        /// Resolves both paths with GetFullPath, which collapses ".." segments, and gives the base
        /// exactly one trailing separator so that a sibling such as "workouts2" does not count as
        /// inside "workouts". The comparison is ordinal, so case must match.
        /// </summary>
        private static bool IsWithinDirectory(string directory, string path)
        {
            var separator = System.IO.Path.DirectorySeparatorChar;
            var root = System.IO.Path.GetFullPath(directory).TrimEnd(separator) + separator;
            return System.IO.Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }

        private static string GetDownloadedWorkoutVideosPath()
        {
            return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + WORKOUT_VIDEOS_DOWNLOADED_DIRECTORY;
        }

        /// <summary>
        /// Writes the workout as WorkoutModel JSON named by its id, then fetches its video if one
        /// is set. An id that resolves outside the type folder writes nothing and skips the video.
        /// </summary>
        private void SaveWorkout(string workoutType, NewWorkoutsResponse workout)
        {
            var workoutFilePath = GetWorkoutsPath(workoutType) + "/" + workout.id + ".json";
            if (!IsWithinDirectory(GetWorkoutsPath(workoutType), workoutFilePath))
            {
                return;
            }

            System.IO.File.WriteAllText(workoutFilePath, JsonHelper.ToJson(new WorkoutModel(workout)));

            if (!string.IsNullOrEmpty(workout.video_id))
            {
                DownloadWorkoutVideo(workout.video_id);
            }
        }

        /// <summary>
        /// Skips the request if any file path in the downloaded videos folder contains the id.
        /// Otherwise it fetches the video info and queues the first format named "Android" that has
        /// a non-empty URL, saved as &lt;id&gt;.mp4.
        /// </summary>
        private void DownloadWorkoutVideo(string vidId)
        {
            Directory.CreateDirectory(GetDownloadedWorkoutVideosPath());

            // don't download any files we have already downloaded
            var filesExisting = Directory.GetFiles(GetDownloadedWorkoutVideosPath());
            foreach (var file in filesExisting)
            {
                if (file.Contains(vidId))
                {
                    return;
                }
            }

            // get the video info so we can find a url to download
            var videoResponse = NewVideoWorkoutRequest.GetVideoWorkoutSync(IfitAccountManager.AccessToken, vidId);
            if (videoResponse != null)
            {
                foreach (var format in videoResponse.formats)
                {
                    if (format.name.Equals("Android") && !string.IsNullOrEmpty(format.url))
                    {
                        var mp4File = new File(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + WORKOUT_VIDEOS_DOWNLOADED_DIRECTORY, vidId + MARKETING_VIDEO_TYPE);
                        // Stops without downloading if the id makes the target file resolve
                        // outside the videos folder.
                        if (!IsWithinDirectory(GetDownloadedWorkoutVideosPath(), mp4File.AbsolutePath))
                        {
                            break;
                        }
                        var request = new DownloadManager.Request(Uri.Parse(format.url));
                        request.SetDestinationUri(Uri.FromFile(mp4File));
                        _downloadManager.Enqueue(request);
                        break;
                    }   
                }
            }
        }

        /// <summary>
        /// Clears the image folder, then starts one asynchronous download per URL; a null or empty
        /// list leaves the existing images untouched.
        /// </summary>
        private static void DownloadWotdImage(List<string> uri)
        {
            if (uri == null || uri.Count == 0)
            {
                return;
            }

            // delete any existing images
            Directory.CreateDirectory(GetWorkoutsPath(WOTD_TYPE_NAME) + WOTD_IMAGE_DIR);
            string[] files = Directory.GetFiles(GetWorkoutsPath(WOTD_TYPE_NAME) + WOTD_IMAGE_DIR);
            foreach (string file in files)
            {
                System.IO.File.Delete(file);
            }

            // download each image one at a time, naming them as we go along
            foreach (var str in uri)
            {
                // Each file is named from the shared counter when its callback runs, so names
                // follow callback order rather than list order, and failed downloads take no
                // number.
                new BitmapDownloaderTask(result =>
                {
                    if (result != null && result.Bitmap != null)
                    {
                        SaveWotdImageToFile(result.Bitmap, "wotd_image" + _mWotdNumber + ".jpg");
                        _mWotdNumber++;
                    }
                }).Execute(str);
            }
        }

        /// <summary>
        /// Writes the bitmap at quality 100 into the image folder, creating the folder if needed
        /// and replacing any file of the same name.
        /// </summary>
        private static void SaveWotdImageToFile(Bitmap bitmap, string name)
        {
            var path = GetWorkoutsPath(WOTD_TYPE_NAME) + WOTD_IMAGE_DIR;
            Directory.CreateDirectory(path);
            using (var fs = new System.IO.FileStream(path + "/" + name, System.IO.FileMode.Create))
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, fs);
            }
        }

    }
}
