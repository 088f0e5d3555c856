// Stand-in for Java.Lang.ClassLoader (Mono.Android): java.lang.ClassLoader. There is one loader, for every class.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/ClassLoader", DoNotGenerateAcw = true)]
    public abstract class ClassLoader : Object
    {
        sealed class SystemLoader : ClassLoader { }

        public static ClassLoader SystemClassLoader { get; } = new SystemLoader();

        protected ClassLoader() { }
    }
}
