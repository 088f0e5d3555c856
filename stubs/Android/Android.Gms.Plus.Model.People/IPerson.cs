// Stands in for Android.Gms.Plus.Model.People.IPerson (Google Play services, Google+): a Google+ profile.
namespace Android.Gms.Plus.Model.People
{
    public interface IPerson : Android.Runtime.IJavaObject
    {
        IPersonName Name { get; }
    }
}
