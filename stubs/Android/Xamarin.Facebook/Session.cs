// Stands in for Xamarin.Facebook.Session (Facebook SDK 3.x binding): the user's Facebook session. There is no
// Facebook app or account on this device, so the active session is a closed one and never opens.
namespace Xamarin.Facebook
{
    public class Session : Java.Lang.Object
    {
        static Session _activeSession = new Session();

        public static Session ActiveSession
        {
            get => _activeSession;
            set => _activeSession = value;
        }

        public bool IsOpened { get; private set; }
        public bool IsClosed => !IsOpened;
        public string AccessToken { get; private set; }

        public void CloseAndClearTokenInformation()
        {
            IsOpened = false;
            AccessToken = null;
        }

        public interface IStatusCallback : Android.Runtime.IJavaObject
        {
        }
    }
}
