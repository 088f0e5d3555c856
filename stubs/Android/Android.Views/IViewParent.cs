// Stand-in for Android.Views.IViewParent (Mono.Android): what holds a view.
using Android.Runtime;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
    }
}
