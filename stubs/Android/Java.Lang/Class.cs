// Stand-in for Java.Lang.Class (Mono.Android): java.lang.Class, here the managed type it was made from.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        readonly Type type;

        Class(Type type) { this.type = type; }

        public static Class FromType(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            return new Class(type);
        }

        public ClassLoader ClassLoader => ClassLoader.SystemClassLoader;
    }
}
