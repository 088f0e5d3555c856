// Stands in for Java.Util.Date (Mono.Android): an instant, in milliseconds since 1970 (UTC).
using System;

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public Date() : this((long)(DateTime.UtcNow - Epoch).TotalMilliseconds) { }
        public Date(long milliseconds) { Time = milliseconds; }

        public long Time { get; set; }

        internal DateTime ToLocalDateTime() => Epoch.AddMilliseconds(Time).ToLocalTime();
    }
}
