// Stand-in for Android.Runtime.InputStreamInvoker (Mono.Android): a java.io.InputStream seen as a System.IO.Stream.
// With no Java VM there is no Java stream behind a handle: a zero handle reads as null.
using System;
using System.IO;

namespace Android.Runtime
{
    public class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }
}
