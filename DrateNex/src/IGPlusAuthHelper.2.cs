using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using xamarinvelrenia;

namespace DrateNex {
    /// <summary>
    /// Sign-in helper. Setup takes the activity, and OnActivityResult passes sign-in results back
    /// to it.
    /// </summary>
    public interface IGPlusAuthHelper {
        void Setup(SupportActivity context);

        void OnActivityResult(int requestCode, Result responseCode, Intent intent);
        void ResolveSignInError();

        void Login();

        //logs user out locally
        void Logout();
       
        //logs user out locally and revokes token and revokes remote permission
        void Disconnect();
        //is logged in?
        bool IsConnected { get; }

        GPlusPerson Person { get; }
    }
}
