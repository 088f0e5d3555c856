// Stand-in for Android.Views.InputMethods.ShowFlags (Mono.Android).
namespace Android.Views.InputMethods
{
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }
}
