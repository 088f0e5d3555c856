// Stand-in for Android.Content.ActivityFlags: intent flags that shape the activity back stack.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        None = 0,
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        ForwardResult = 0x02000000,
        NoAnimation = 0x00010000,
        ReorderToFront = 0x00020000,
        ClearTask = 0x00008000,
        ExcludeFromRecents = 0x00800000,
        BroughtToFront = 0x00400000,
        ClearWhenTaskReset = 0x00080000,
        NewDocument = 0x00080000,
        NoUserAction = 0x00040000,
    }
}
