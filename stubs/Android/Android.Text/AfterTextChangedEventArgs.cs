// Stand-in for Android.Text.AfterTextChangedEventArgs: raised once a text view's text has changed.
using System;

namespace Android.Text
{
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; private set; }
    }
}
