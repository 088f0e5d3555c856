// Stand-in for Android.Widget.TextView (Mono.Android): a view that keeps its text (plain or styled), hint, error,
// colour, size (in pixels; a plain size is taken as sp), alignment and line settings, and reports text changes.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Keeps text and settings without drawing, and raises the three text events on every set, even
    /// an unchanged one, as Android's text watchers are.
    /// </summary>
    public class TextView : View
    {
        Java.Lang.ICharSequence text = new Java.Lang.String("");
        float textSizePx;
        int maxLines = int.MaxValue;

        public TextView(Context context) : base(context) { Init(); }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { Init(); }
        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { Init(); }
        /// <summary>
        /// Drops defStyleRes, which Android applies.
        /// </summary>
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr) { Init(); }
        public TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Init(); }

        void Init() { textSizePx = TypedValue.ApplyDimension(ComplexUnitType.Sp, 14f, Resources.DisplayMetrics); Paint.TextSize = textSizePx; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual string Text { get => text.ToString(); set => TextFormatted = new Java.Lang.String(value ?? ""); }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => text;
            set
            {
                var old = text.ToString();
                var now = value ?? new Java.Lang.String("");
                var s = now.ToString();
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, s.Length));
                text = now;
                TextChanged?.Invoke(this, new TextChangedEventArgs(s, 0, old.Length, s.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(s)));
            }
        }

        public string Hint { get; set; }
        public string Error { get; set; }
        public int Length() => text.Length();
        /// <summary>
        /// Starts at Top|Left, where Android starts at Top|Start.
        /// </summary>
        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Left;
        public Typeface Typeface { get; set; }
        public TypefaceStyle TypefaceStyle { get; private set; }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; TypefaceStyle = style; }
        public ITransformationMethod TransformationMethod { get; set; }
        public TextPaint Paint { get; } = new TextPaint();
        public int CurrentTextColor { get; private set; } = unchecked((int)0xFF000000);
        public bool IsSingleLine { get; private set; }

        readonly Android.Graphics.Drawables.Drawable[] compoundDrawables = new Android.Graphics.Drawables.Drawable[4];
        public Android.Views.InputMethods.ImeAction ImeOptions { get; set; }

        /// <summary>
        /// Only stores the four drawables; Android also sets each one's bounds to its intrinsic
        /// size.
        /// </summary>
        public void SetCompoundDrawablesWithIntrinsicBounds(Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom)
        {
            compoundDrawables[0] = left; compoundDrawables[1] = top; compoundDrawables[2] = right; compoundDrawables[3] = bottom;
        }

        public Android.Graphics.Drawables.Drawable[] GetCompoundDrawables() => (Android.Graphics.Drawables.Drawable[])compoundDrawables.Clone();

        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        private IOnEditorActionListener _editorActionListener;
        public event EventHandler<EditorActionEventArgs> EditorAction;
        public void SetOnEditorActionListener(IOnEditorActionListener listener) { _editorActionListener = listener; }

        /// <summary>The keyboard's action key (Done, Go, Search...) pressed in this field.</summary>
        public bool OnEditorAction(Android.Views.InputMethods.ImeAction actionCode)
        {
            // Only the event or the listener is asked, never both, and nothing follows a false
            // answer, unlike Android, which then acts on Next or Done itself.
            if (EditorAction != null)
            {
                var args = new EditorActionEventArgs(true, actionCode, null);
                EditorAction(this, args);
                return args.Handled;
            }
            return _editorActionListener != null && _editorActionListener.OnEditorAction(this, actionCode, null);
        }

        public interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public Android.Views.InputMethods.ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }

        public void SetText(string value) { Text = value; }
        public void SetText(int resId) { Text = Resources.GetString(resId); }
        public void SetHint(int resId) { Hint = Resources.GetString(resId); }

        /// <summary>In pixels. Setting it takes a value in scaled pixels (sp), as the platform does.</summary>
        public float TextSize { get => textSizePx; set => SetTextSize(ComplexUnitType.Sp, value); }

        public virtual void SetTextSize(ComplexUnitType unit, float size)
        {
            textSizePx = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);
            Paint.TextSize = textSizePx;
        }

        public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();

        /// <summary>
        /// Turning single line off leaves maxLines as it was, unlike Android, which resets it to no
        /// limit.
        /// </summary>
        public void SetSingleLine(bool singleLine) { IsSingleLine = singleLine; if (singleLine) maxLines = 1; }
        /// <summary>
        /// Sets only the maximum; Android's SetLines fixes the minimum too.
        /// </summary>
        public virtual void SetLines(int lines) => maxLines = lines;
        public virtual int MaxLines => maxLines;
        public virtual void SetMaxLines(int maxlines) => maxLines = maxlines;

        /// <summary>The number of laid-out lines; 0 before the view has a width.</summary>
        public int LineCount
        {
            get
            {
                int width = Width - PaddingLeft - PaddingRight;
                if (width <= 0) return 0;
                return Math.Min(new StaticLayout(Text, Paint, width, Android.Text.Layout.Alignment.AlignNormal, 1f, 0f, true).LineCount, maxLines);
            }
        }

        private class Editable : Java.Lang.Object, IEditable
        {
            private readonly string _s;
            public Editable(string s) { _s = s; }
            public int Length() => _s.Length;
            public override string ToString() => _s;
        }
    }
}
