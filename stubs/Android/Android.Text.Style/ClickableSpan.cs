// Stand-in for Android.Text.Style.ClickableSpan (Mono.Android): a tappable stretch of text (a link).
using Android.Views;

namespace Android.Text.Style
{
    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(View widget);

        /// <summary>Links are underlined in the text colour unless a subclass says otherwise.</summary>
        public virtual void UpdateDrawState(TextPaint ds) { }
    }
}
