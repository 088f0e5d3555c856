// Stand-in for Android.Content.Context (Mono.Android): the app's environment. Its data folder is the personal
// folder (as Xamarin maps it) unless ANDROID_APP_DATA names another; preferences live in shared_prefs/ inside it,
// assets in Assets/ beside the program.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";
        public const string ConnectivityService = "connectivity";
        public const string BluetoothService = "bluetooth";
        public const string NotificationService = "notification";
        public const string WindowService = "window";
        public const string LocationService = "location";
        public const string AudioService = "audio";
        public const string AlarmService = "alarm";
        public const string VibratorService = "vibrator";
        public const string WifiService = "wifi";
        public const string PowerService = "power";
        public const string AccountService = "account";
        public const string ActivityService = "activity";
        public const string DownloadService = "download";

        /// <summary>Factories for GetSystemService, by service name; stand-ins register theirs.</summary>
        public static readonly Dictionary<string, Func<Context, object>> SystemServices = new Dictionary<string, Func<Context, object>>();

        private static Android.Views.InputMethods.InputMethodManager _inputMethodManager;
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> _receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();
        private static readonly Dictionary<string, ISharedPreferences> _prefs = new Dictionary<string, ISharedPreferences>();

        public Context() { }
        public Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;
        public virtual string PackageName => Android.Runtime.ResourceIdManager.PackageName;
        public virtual Looper MainLooper => Looper.MainLooper;
        public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager(this);
        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;

        /// <summary>The app's private data folder (the shared preference files live below it): ANDROID_APP_DATA if set, else the personal folder.</summary>
        public static string DataDir
        {
            get
            {
                var dir = DataDirectory;
                System.IO.Directory.CreateDirectory(dir);
                return dir;
            }
        }

        internal static string DataDirectory
        {
            get
            {
                string dir = System.Environment.GetEnvironmentVariable("ANDROID_APP_DATA");
                return string.IsNullOrEmpty(dir) ? System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) : dir;
            }
        }


        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        /// <summary>The app's private files: files/ in its data folder.</summary>
        public virtual Java.IO.File FilesDir { get { var d = System.IO.Path.Combine(DataDir, "files"); System.IO.Directory.CreateDirectory(d); return new Java.IO.File(d); } }
        public virtual Java.IO.File CacheDir { get { var d = System.IO.Path.Combine(DataDir, "cache"); System.IO.Directory.CreateDirectory(d); return new Java.IO.File(d); } }

        /// <summary>The app's folder in shared storage: Android/data/PACKAGE/files[/type].</summary>
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var d = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "data", string.IsNullOrEmpty(Android.Runtime.ResourceIdManager.PackageName) ? "app" : Android.Runtime.ResourceIdManager.PackageName, "files");
            if (!string.IsNullOrEmpty(type)) d = System.IO.Path.Combine(d, type);
            System.IO.Directory.CreateDirectory(d);
            return new Java.IO.File(d);
        }

        public virtual System.IO.Stream OpenFileOutput(string name, FileCreationMode mode)
        {
            if (name.Contains("/")) throw new Java.Lang.IllegalArgumentException("File " + name + " contains a path separator");
            var path = System.IO.Path.Combine(FilesDir.Path, name);
            return new System.IO.FileStream(path, (mode & FileCreationMode.Append) != 0 ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write);
        }

        public virtual System.IO.Stream OpenFileInput(string name)
        {
            // Unlike OpenFileOutput and Android, which throw IllegalArgumentException for a name
            // holding a path separator, this stub joins such a name onto the files folder.
            var path = System.IO.Path.Combine(FilesDir.Path, name);
            if (!System.IO.File.Exists(path)) throw new Java.IO.FileNotFoundException(path + ": open failed: ENOENT (No such file or directory)");
            return System.IO.File.OpenRead(path);
        }

        public virtual string[] FileList() => System.IO.Directory.GetFiles(FilesDir.Path).Select(System.IO.Path.GetFileName).ToArray();

        /// <summary>
        /// A name with a separator is joined into a path here too, where Android throws
        /// IllegalArgumentException; a missing file gives false in both.
        /// </summary>
        public virtual bool DeleteFile(string name)
        {
            var path = System.IO.Path.Combine(FilesDir.Path, name);
            if (!System.IO.File.Exists(path)) return false;
            System.IO.File.Delete(path);
            return true;
        }

        public Android.Content.Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) => new Android.Content.Res.TypedArray(Resources, set, attrs);

        /// <summary>The theme's values for the attributes; the stand-in has no theme, so none is set.</summary>
        public Android.Content.Res.TypedArray ObtainStyledAttributes(int[] attrs) => new Android.Content.Res.TypedArray(Resources, null, attrs);

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            if (name == LayoutInflaterService) return Android.Views.LayoutInflater.From(this);
            if (name == LocationService) return new Android.Locations.LocationManager();
            if (name == DownloadService) return Android.App.DownloadManager.Instance;
            if (name == NotificationService) return Android.App.NotificationManager.Instance;
            if (name == ConnectivityService) return Android.Net.ConnectivityManager.Instance;
            if (name == InputMethodService)
            {
                lock (SystemServices) return _inputMethodManager ?? (_inputMethodManager = new Android.Views.InputMethods.InputMethodManager());
            }
            Func<Context, object> factory;
            lock (SystemServices)
            {
                if (!SystemServices.TryGetValue(name, out factory)) return null;
            }
            return factory(this) as Java.Lang.Object;
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (_prefs)
            {
                ISharedPreferences prefs;
                if (!_prefs.TryGetValue(name, out prefs))
                {
                    prefs = new SharedPreferencesFile(System.IO.Path.Combine(DataDir, "shared_prefs", name + ".xml"));
                    _prefs[name] = prefs;
                }
                return prefs;
            }
        }

        public virtual ComponentName StartService(Intent service) => Android.App.Service.Start(service);
        public virtual bool StopService(Intent service) => Android.App.Service.Stop(service);
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => Android.App.Service.BindTo(service, conn, flags);
        public virtual void UnbindService(IServiceConnection conn) => Android.App.Service.Unbind(conn);

        public virtual void StartActivity(Intent intent) => Android.App.ActivityThread.StartActivity(this, intent, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            if (receiver != null)
            {
                lock (_receivers) _receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            }
            return Android.App.ActivityThread.StickyBroadcast(filter);
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // A receiver that was never registered is silently ignored here; Android throws
            // IllegalArgumentException for it.
            lock (_receivers) _receivers.RemoveAll(p => p.Key == receiver);
        }

        /// <summary>Delivers the intent, on the main looper, to every registered receiver whose filter matches its action, and
        /// reports it to the device.</summary>
        public virtual void SendBroadcast(Intent intent)
        {
            List<KeyValuePair<BroadcastReceiver, IntentFilter>> matches;
            // Only the action is compared; Android's filter matching also checks the intent's
            // categories, data and type, so a receiver can get intents here that Android would
            // withhold.
            lock (_receivers) matches = _receivers.FindAll(p => p.Value != null && p.Value.HasAction(intent.Action));
            var context = ApplicationContext ?? this;
            Android.App.ActivityThread.Log("Broadcast " + intent.Action + " to " + matches.Count + " receivers");
            foreach (var m in matches)
            {
                var receiver = m.Key;
                new Handler(Looper.MainLooper).Post(() => receiver.OnReceive(context, intent));
            }
        }
    }
}
