// Stand-in for Android.Views.IViewParent: what holds a view (a view group).
namespace Android.Views
{
    public interface IViewParent : Android.Runtime.IJavaObject
    {
        IViewParent Parent { get; }
    }
}
