// Stand-in for Android.Content.Context (Mono.Android): the app's environment. Its data folder is the personal
// folder (as Xamarin maps it) unless ANDROID_APP_DATA names another; preferences live in shared_prefs/ inside it,
// assets in Assets/ beside the program.
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string PackageName => Environment.GetEnvironmentVariable("ANDROID_PACKAGE_NAME") ?? "app";
        public virtual PackageManager PackageManager => new PackageManager(this);
        public virtual Resources Resources => Resources.System;
        public virtual AssetManager Assets => AssetManager.Instance;
        public virtual Looper MainLooper => Looper.MainLooper;
        public virtual Context ApplicationContext => Android.App.Application.Context;

        /// <summary>The app's private data folder.</summary>
        internal static string DataDirectory
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("ANDROID_APP_DATA");
                return string.IsNullOrEmpty(dir) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : dir;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
            SharedPreferencesFile.Open(System.IO.Path.Combine(DataDirectory, "shared_prefs", name + ".xml"));

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    if (name == InputMethodService) service = new Android.Views.InputMethods.InputMethodManager();
                    if (service != null) services[name] = service;
                }
                return service;
            }
        }
    }
}
