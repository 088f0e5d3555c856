// Stand-in for Android.Content.ContextWrapper (Mono.Android): a context handing its calls on to a base context
// (the platform's own context when there is none).
using System;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        Context baseContext;

        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { this.baseContext = baseContext; }
        protected ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public override string PackageName => baseContext?.PackageName ?? base.PackageName;
        public override Android.Content.Res.Resources Resources => baseContext?.Resources ?? base.Resources;
        public override Android.Content.Res.AssetManager Assets => baseContext?.Assets ?? base.Assets;
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
            baseContext?.GetSharedPreferences(name, mode) ?? base.GetSharedPreferences(name, mode);
        public override Java.Lang.Object GetSystemService(string name) => baseContext?.GetSystemService(name) ?? base.GetSystemService(name);
    }
}
