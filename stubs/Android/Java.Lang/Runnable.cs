// Stand-in for Java.Lang.Runnable (Mono.Android): a java.lang.Runnable that runs a managed action.
using System;

namespace Java.Lang
{
    public sealed class Runnable : Object, IRunnable
    {
        readonly Action handler;

        public Runnable(Action handler)
        {
            if (handler == null)
                throw new ArgumentNullException(nameof(handler));
            this.handler = handler;
        }

        public void Run() { handler(); }
    }
}
