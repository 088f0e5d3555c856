// Stands in for Android.Content.Bind (Mono.Android): flags for Context.BindService.
using System;

namespace Android.Content
{
    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1
    }
}
