// Stand-in for Android.Content.ContextWrapper: a context that hands its calls on to a base context.
using System;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }
        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context BaseContext { get; protected set; }
        /// <summary>
        /// Android throws IllegalStateException when a base context is already set; this stub
        /// replaces it.
        /// </summary>
        protected virtual void AttachBaseContext(Context @base) { BaseContext = @base; }

        public override string PackageName => BaseContext?.PackageName ?? base.PackageName;
        public override Android.Content.Res.Resources Resources => BaseContext?.Resources ?? base.Resources;
        public override Android.Content.Res.AssetManager Assets => BaseContext?.Assets ?? base.Assets;
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
            BaseContext?.GetSharedPreferences(name, mode) ?? base.GetSharedPreferences(name, mode);
        public override Java.Lang.Object GetSystemService(string name) => BaseContext?.GetSystemService(name) ?? base.GetSystemService(name);
    }
}
