// Stands in for Android.Gms.Plus.PlusClass (Google Play services, Google+): the Plus API and its account and
// people services. A client here never connects, so asking them for data throws as the platform does for a
// client that is not connected.
using Android.Gms.Common.Apis;
using Android.Gms.Plus.Model.People;

namespace Android.Gms.Plus
{
    public static class PlusClass
    {
        public static readonly Api API = new Api("Plus.API");
        public static readonly Scope ScopePlusLogin = new Scope("https://www.googleapis.com/auth/plus.login");
        public static readonly Scope ScopePlusProfile = new Scope("https://www.googleapis.com/auth/plus.me");

        public static readonly IAccount AccountApi = new NotConnected();
        public static readonly IPeople PeopleApi = new NotConnected();

        public interface IAccount
        {
            string GetAccountName(IGoogleApiClient client);
        }

        public interface IPeople
        {
            IPerson GetCurrentPerson(IGoogleApiClient client);
        }

        sealed class NotConnected : IAccount, IPeople
        {
            public string GetAccountName(IGoogleApiClient client) => throw new Java.Lang.IllegalStateException("GoogleApiClient is not connected yet.");
            public IPerson GetCurrentPerson(IGoogleApiClient client) => throw new Java.Lang.IllegalStateException("GoogleApiClient is not connected yet.");
        }
    }
}
