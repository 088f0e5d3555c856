// Stands in for Android.Gms.Plus.Model.People.IPersonName (Google Play services, Google+): a profile's name.
namespace Android.Gms.Plus.Model.People
{
    public interface IPersonName : Android.Runtime.IJavaObject
    {
        string GivenName { get; }
        string FamilyName { get; }
    }
}
