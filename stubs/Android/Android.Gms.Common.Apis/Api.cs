// Stands in for Android.Gms.Common.Apis.Api (Google Play services): names a service a client asks for.
namespace Android.Gms.Common.Apis
{
    public sealed class Api : Java.Lang.Object
    {
        public Api(string name) { Name = name; }

        public string Name { get; }
    }
}
