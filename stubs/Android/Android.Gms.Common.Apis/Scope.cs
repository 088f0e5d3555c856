// Stands in for Android.Gms.Common.Apis.Scope (Google Play services): an OAuth scope a client asks for.
namespace Android.Gms.Common.Apis
{
    public sealed class Scope : Java.Lang.Object
    {
        public Scope(string scopeUri) { ScopeUri = scopeUri; }

        public string ScopeUri { get; }
    }
}
