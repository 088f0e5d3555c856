// Stand-in for Java.Util.Properties (Mono.Android): java.util.Properties.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Properties", DoNotGenerateAcw = true)]
    public class Properties : Java.Lang.Object
    {
    }
}
