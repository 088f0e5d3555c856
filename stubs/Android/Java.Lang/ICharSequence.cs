// Stand-in for Java.Lang.ICharSequence (Mono.Android): a readable run of characters (String, spannable text).
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        int Length();
        string ToString();
    }
}
