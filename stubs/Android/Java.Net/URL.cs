// Stand-in for Java.Net.URL (Mono.Android): java.net.URL. Files import Java.Net; none calls a member.
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
    }
}
