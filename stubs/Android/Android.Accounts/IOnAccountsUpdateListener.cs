// Stands in for Android.Accounts.IOnAccountsUpdateListener (Mono.Android): hears the device's accounts change.
namespace Android.Accounts
{
    public interface IOnAccountsUpdateListener : Android.Runtime.IJavaObject
    {
        void OnAccountsUpdated(Account[] accounts);
    }
}
