// Stands in for Java.Lang.Void (Mono.Android): the type of "no value" in generic Java calls.
namespace Java.Lang
{
    public sealed class Void : Object
    {
        Void() { }
    }
}
