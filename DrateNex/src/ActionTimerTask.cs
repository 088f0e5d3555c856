/*
 * Wraps a delegate as a Java TimerTask so a Java timer can run it; Run calls the delegate unless
 * it is null.
 */
using System;
using Java.Util;

namespace DrateNex
{
    public class ActionTimerTask : TimerTask
    {
        private readonly Action _action;

        public ActionTimerTask(Action action)
        {
            _action = action;
        }

        public override void Run()
        {
            if (_action != null)
            {
                _action();
            }
        }
    }
}
