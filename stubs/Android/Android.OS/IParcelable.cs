// Stand-in for Android.OS.IParcelable: an object that can travel in a bundle or intent (kept as the same object here).
namespace Android.OS
{
    public interface IParcelable : Android.Runtime.IJavaObject
    {
    }
}
