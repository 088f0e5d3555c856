// Stands in for Android.Content.IServiceConnection (Mono.Android): hears a bound service connect and disconnect.
using Android.OS;

namespace Android.Content
{
    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }
}
