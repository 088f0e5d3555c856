// Stands in for Java.Util.Observable (Mono.Android): the object an observer hears a change from.
namespace Java.Util
{
    public class Observable : Java.Lang.Object
    {
    }
}
