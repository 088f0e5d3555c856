// Stands in for Android.OS.Environment (Mono.Android): the device's shared ("external") storage, a folder beside the
// app's data folder (or the one EXTERNAL_STORAGE names).
namespace Android.OS
{
    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var dir = System.Environment.GetEnvironmentVariable("EXTERNAL_STORAGE");
                if (string.IsNullOrEmpty(dir)) dir = System.IO.Path.Combine(Android.Content.Context.DataDir, "sdcard");
                System.IO.Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }
    }
}
