// Stand-in for Java.Lang.ClassLoader: names where parcelable classes load from (nothing to do here).
namespace Java.Lang
{
    public class ClassLoader : Object
    {
    }
}
