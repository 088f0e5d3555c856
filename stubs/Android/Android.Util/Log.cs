// Stands in for Android.Util.Log (Mono.Android): the platform log, written to standard error.
namespace Android.Util
{
    public static class Log
    {
        static int Write(string level, string tag, string msg)
        {
            System.Console.Error.WriteLine(level + "/" + tag + ": " + msg);
            return 0;
        }

        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}
