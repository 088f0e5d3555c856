/*
 * Queues workout activity logs as JSON files in an app-specific folder and uploads them from an
 * IntentService worker. GetIntent serializes a Log into an intent extra, and OnHandleIntent writes
 * that JSON to a timestamped file. It then reads back every log file in the folder, turns each
 * into an ActivityLogRequest and sends them one after another. A log with no workout id first gets
 * a manual workout created from its stats by ConvertActivityLogToManualWorkout. A file is deleted
 * only after its log request returns both ids, so failed uploads stay on disk for the next run.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using xamarinvelrenia;

namespace DrateNex
{
    /// <summary>
    /// IntentService runs OnHandleIntent on one worker thread and handles one intent at a time, so
    /// the file scan and synchronous network calls stay off the UI thread and do not overlap within
    /// the service.
    /// </summary>
    [Service]
    public class ActivityLogService : IntentService
    {
        private const string ExtraActivityLog = "ActivityLogService:ExtraActivityLog";

        /// <summary>
        /// Prefix of every saved log file; the upload scan picks only paths that contain it, which
        /// leaves out the flag file.
        /// </summary>
        public const string BaseFilename = "workout_log_";

        public static bool IsRunning { get; set; }

        /// <summary>
        /// When false, OnHandleIntent stops after the folder setup; it neither saves the intent's
        /// log nor uploads anything.
        /// </summary>
        public static bool ShouldUploadLogs = true;

        public const string Tag = "ActivityLogService";

        /// <summary>
        /// Payload carried in the intent and stored on disk as JSON. Its name hides
        /// Android.Util.Log inside this class, which is why the logging calls spell out the full
        /// name.
        /// </summary>
        public class Log
        {
            public WorkoutValues Values { get; set; }
            public string WorkoutId { get; set; }
            public string LogType { get; set; }
        }

        public ActivityLogService() 
            : base("ActivityLogService")
        {
            // Nothing to do here
        }

        protected override void OnHandleIntent(Intent intent)
        {
            IsRunning = true;
            var logDir = GetActivityLogDir();

            // The folder must exist before the flag check, because Directory.Delete below throws
            // when the folder is missing.
            if (!Directory.Exists(logDir))
                Directory.CreateDirectory(logDir);

            // Clear out the old logs once
            var flagFile = Path.Combine(logDir, ".oldWorkoutsGone");
            // Only a run that finds no flag file wipes the folder; creating the flag afterwards
            // makes later runs skip this, so logs queued from then on survive.
            if (!File.Exists(flagFile))
            {
                // Nuke the directory
                Directory.Delete(logDir, recursive: true);

                // Create the directory
                Directory.CreateDirectory(logDir);

                // Create the flag file
                File.Create(flagFile).Dispose();
            }

            if (!ShouldUploadLogs)
            {
                StopSelf();   
                return;        // Some activities needs to throttle back since other activities don't 
                              // know when their logs are uploaded. Therefore we need to not upload and 
                              // duplicate logs
            }
                
            // Save the incoming workout log
            if (intent != null && intent.Extras != null)
            {
                var extras = intent.Extras;
                // Intents without the extra, or with a null string, save nothing but still upload
                // the files already queued.
                if (extras.ContainsKey(ExtraActivityLog))
                {
                    var json = extras.GetString(ExtraActivityLog);
                    if(json != null)
                        SaveJsonToFile(json);
                }
            }

            // Look through folder and upload all logs to server, then delete logs
            var requests = new Dictionary<string, ActivityLogRequest>();
            // Lists the folder again, so the file just written is sent along with any left over
            // from earlier runs.
            var files = Directory.GetFiles(GetActivityLogDir());

            System.Console.WriteLine("Log service: logging");
            foreach (string file in files)
            {
                if (file.Contains(BaseFilename))
                {
                    using (StreamReader reader = new StreamReader(File.OpenRead(file)))
                    {
                        // Get the JSON file
                        var json = reader.ReadToEnd();

                        // Check for a log
                        if (!string.IsNullOrEmpty(json))
                        {
                            // Deserialize the log
                            ActivityLogService.Log log = null;
                            // A file that fails to parse is logged and left on disk; it gets no
                            // request and is read again on each later run.
                            try
                            {
                                log = JsonHelper.FromJson<ActivityLogService.Log>(json);
                            }
                            catch (Exception e)
                            {
                                Android.Util.Log.Error(Tag, e.Message);
                            }

                            // Add a request
                            if (log != null)
                                requests.Add(file, ActivityLogUtil.Create(log.Values, log.WorkoutId, log.LogType));
                        }
                    }
                }
            }

            System.Console.WriteLine("Log service: {0} requests", requests.Count);

            // One try covers the whole loop: any exception stops the remaining requests, and their
            // files stay for the next run.
            try
            {
                foreach (var request in requests)
                {
                    // A log without a workout id needs a workout created on the server first; if
                    // that call returns no id, the log is skipped and its file kept.
                    if (string.IsNullOrEmpty(request.Value.Body.workout_id))
                    {
                        var manWorkout = ConvertActivityLogToManualWorkout(request.Value);
                        var workoutResponse = manWorkout.AddWorkoutSynchronously();

                        System.Console.WriteLine("Log service: workout response {0}", workoutResponse);
                        if (workoutResponse != null && !string.IsNullOrEmpty(workoutResponse.id))
                        {
                            // Writing the new id into the body lets the log request below refer to
                            // the workout just created.
                            request.Value.Body.workout_id = workoutResponse.id;
                        }
                        else   
                        {
                            continue;
                        }
                    }

                    // Execute the request synchronously
                    var response = request.Value.ExecuteSynchronously();

                    // Only a response carrying both ids counts as success. The last successful ids
                    // go to preferences and the file is removed so it is not sent again.
                    if (response != null && response.workout_id != null && response.id != null)
                    {
                        // If it was successful then delete the log
                        PrefHelper.ActivityLogId = response.id;
                        PrefHelper.WorkoutId = response.workout_id;
                        System.IO.File.Delete(request.Key);
                    }
                }
            } 
            catch (Exception e)
            {
                Android.Util.Log.Error(Tag, e.StackTrace);
            } 
            finally
            {
                IsRunning = false;
            }
        }

        /// <summary>
        /// Incline and mps samples become controls, with millisecond offsets divided by 1000 into
        /// seconds. A missing or empty series is replaced by two points, at 0 and at the end: flat
        /// 0 for incline, and for mps a fixed start value chosen by PrefHelper.IsMetric that drops
        /// to 0. With no stats, the control list stays empty.
        /// </summary>
        static xamarinvelrenia.NewAddWorkoutRequest ConvertActivityLogToManualWorkout(ActivityLogRequest activityLog)
        {
            // A duration of 90000 ms gives 90, used for the end points and the request's duration
            // string.
            double durationSeconds = activityLog.Body.duration / 1000;
            var controlArray = new List<xamarinvelrenia.NewWorkoutsResponse.Control>();
            if (activityLog.Body.stats != null)
            {
                if ((activityLog.Body.stats.incline != null) && (activityLog.Body.stats.incline.Count > 0))
                {
                    foreach (var value in activityLog.Body.stats.incline)
                    {
                        controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "incline",
                            at = value.offset / 1000,
                            value = value.value
                        });
                    }
                }
                else 
                {
                    controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "incline",
                            at = 0,
                            value = 0
                        });
                    controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "incline",
                            at = durationSeconds,
                            value = 0
                        });
                }
                if ((activityLog.Body.stats.mps != null) && (activityLog.Body.stats.mps.Count > 0))
                {
                    foreach (var value in activityLog.Body.stats.mps)
                    {
                        controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "mps",
                            at = value.offset / 1000,
                            value = value.value
                        });
                    }
                }
                else
                {
                    controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "mps",
                            at = 0,
                            value = PrefHelper.IsMetric ? 0.555556 : 0.44704
                        });
                    controlArray.Add(new xamarinvelrenia.NewWorkoutsResponse.Control()
                        {
                            type = "mps",
                            at = durationSeconds,
                            value = 0
                        });
                }
            }

            // Sorting by time interleaves the two series: incline at 0 and 30 with mps at 0 and 15
            // come out as 0, 0, 15, 30. List.Sort is not stable, so controls with equal times may
            // come out in either order.
            controlArray.Sort((NewWorkoutsResponse.Control a, NewWorkoutsResponse.Control b) => a.at.CompareTo(b.at));

            return new xamarinvelrenia.NewAddWorkoutRequest(IfitAccountManager.AccessToken, "run", "Manual Workout",
                                                           "", "seconds", durationSeconds.ToString(), controlArray, null);
        }

        /// <summary>
        /// Saves JSON to a file with a current date and time.
        /// </summary>
        /// <param name="json">Json.</param>
        private void SaveJsonToFile(string json)
        {
            // Each file is named by the prefix plus the current time in milliseconds, so each save
            // gets its own name unless two happen in the same millisecond.
            using (StreamWriter writer = new StreamWriter(File.OpenWrite(GetActivityLogDir() + "/" + BaseFilename + Java.Lang.JavaSystem.CurrentTimeMillis())))
            {
                writer.Write(json);
            }
        }

        /// <summary>
        /// Gets the json from a file name
        /// </summary>
        /// <returns>The json from file.</returns>
        /// <param name="f">File name.</param>
        private static string GetJsonFromFile(string f)
        {
            using (StreamReader reader = new StreamReader(File.OpenRead(f)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets the activity log diretory.
        /// </summary>
        /// <returns>The activity log diretory.</returns>
        private string GetActivityLogDir()
        {
            try
            {
                return Path.Combine(GetExternalFilesDir(null).AbsolutePath, "activityLogs");
            }

            // This handles when a user disables data storage for an app
            catch (Exception)
            {
                // Fallback builds the path by hand from the external storage root and package name
                // when GetExternalFilesDir throws.
                string packageName = PackageName;
                return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Android/data/" + packageName + "/files/activityLogs";
            }
        }

        /// <summary>
        /// Puts the serialized log into the extra that OnHandleIntent reads; the caller still has
        /// to start the service with the returned intent.
        /// </summary>
        public static Intent GetIntent(Context activity, Log log)
        {
            var intent = new Intent(activity, typeof(ActivityLogService));
            intent.PutExtra(ExtraActivityLog, JsonHelper.ToJson(log));
            return intent;
        }
    }
}
