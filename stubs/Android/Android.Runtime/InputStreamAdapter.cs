// Stand-in for Android.Runtime.InputStreamAdapter (Mono.Android): a System.IO.Stream handed to Java as a java.io.InputStream.
// With no Java VM no stream gets a Java handle.
using System;
using System.IO;

namespace Android.Runtime
{
    public class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => IntPtr.Zero;
    }
}
