// Stand-in for Android.Util.IAttributeSet (Mono.Android): the attributes a layout file gives a view.
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }
}
