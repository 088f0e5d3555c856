// Stand-in for Android.App.AlertDialog (Mono.Android): a dialog with a title, a message and up to three buttons;
// Click(which) is what a tap on a button does.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;
        public const int ButtonNeutral = -3;
        public const int ThemeDeviceDefaultLight = 5;

        readonly Dictionary<int, Tuple<string, IDialogInterfaceOnClickListener>> buttons = new Dictionary<int, Tuple<string, IDialogInterfaceOnClickListener>>();

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public bool Cancelable { get; private set; } = true;

        public virtual void SetMessage(string message) { Message = message; }

        /// <summary>The text of button ButtonPositive/Negative/Neutral, or null when the dialog has none.</summary>
        public string ButtonText(int which) => buttons.TryGetValue(which, out var b) ? b.Item1 : null;

        /// <summary>Taps a button: the dialog closes and the button's listener hears of it.</summary>
        public void Click(int which)
        {
            Dismiss();
            if (buttons.TryGetValue(which, out var b)) b.Item2?.OnClick(this, which);
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) { dialog.buttons[ButtonPositive] = Tuple.Create(text, listener); return this; }
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) { dialog.buttons[ButtonNegative] = Tuple.Create(text, listener); return this; }
            public Builder SetNeutralButton(string text, IDialogInterfaceOnClickListener listener) { dialog.buttons[ButtonNeutral] = Tuple.Create(text, listener); return this; }
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}
