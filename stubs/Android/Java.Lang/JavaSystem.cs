// Stands in for Java.Lang.JavaSystem (Mono.Android): java.lang.System.
using System;

namespace Java.Lang
{
    public static class JavaSystem
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long CurrentTimeMillis() => (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
    }
}
