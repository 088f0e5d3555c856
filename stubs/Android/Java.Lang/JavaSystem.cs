// Stand-in for Java.Lang.JavaSystem (Mono.Android): java.lang.System, here the wall clock.
using System;

namespace Java.Lang
{
    public sealed class JavaSystem : Object
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Milliseconds since 1970-01-01 UTC.
        public static long CurrentTimeMillis() => (long) (DateTime.UtcNow - epoch).TotalMilliseconds;
    }
}
