// Stand-in for Android.Runtime.PreserveAttribute (Mono.Android): keeps a member from the linker; no effect here.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }
}
