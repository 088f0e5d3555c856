// Stand-in for Java.Lang.NumberFormatException (Mono.Android): text that is not a number.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }
}
