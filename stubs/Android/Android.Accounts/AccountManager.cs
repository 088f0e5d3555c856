// Stands in for Android.Accounts.AccountManager (Mono.Android): the device's accounts. This device holds none; a
// listener added with updateImmediately hears the (empty) list on the handler's looper or the main one.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Accounts
{
    public class AccountManager : Java.Lang.Object
    {
        static readonly AccountManager instance = new AccountManager();
        readonly List<IOnAccountsUpdateListener> _listeners = new List<IOnAccountsUpdateListener>();

        AccountManager() { }

        public static AccountManager Get(Context context) => instance;

        public Account[] GetAccounts() => new Account[0];

        public void AddOnAccountsUpdatedListener(IOnAccountsUpdateListener listener, Handler handler, bool updateImmediately)
        {
            lock (_listeners)
            {
                if (_listeners.Contains(listener)) throw new Java.Lang.IllegalStateException("this listener is already added");
                _listeners.Add(listener);
            }
            if (updateImmediately) (handler ?? new Handler(Looper.MainLooper)).Post(() => listener.OnAccountsUpdated(GetAccounts()));
        }

        public void RemoveOnAccountsUpdatedListener(IOnAccountsUpdateListener listener)
        {
            lock (_listeners)
            {
                if (!_listeners.Remove(listener)) throw new Java.Lang.IllegalArgumentException("listener was not previously added");
            }
        }
    }
}
