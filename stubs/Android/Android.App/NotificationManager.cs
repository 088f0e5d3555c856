// Stands in for Android.App.NotificationManager (Mono.Android): the notifications the app shows, by id.
using System.Collections.Generic;

namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();
        readonly HashSet<int> _shown = new HashSet<int>();

        NotificationManager() { }

        public bool IsShown(int id) { lock (_shown) return _shown.Contains(id); }
        public void Cancel(int id) { lock (_shown) _shown.Remove(id); }
    }
}
