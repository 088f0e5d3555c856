// Stands in for Android.App.IntentService (Mono.Android): a service that handles its start intents one at a time on
// its own worker thread, and stops itself when none are left.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public abstract class IntentService : Service
    {
        readonly Queue<KeyValuePair<Intent, int>> _intents = new Queue<KeyValuePair<Intent, int>>();
        bool _working;

        protected IntentService() { }
        protected IntentService(string name) { Name = name; }
        protected IntentService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Name { get; }

        protected abstract void OnHandleIntent(Intent intent);

        public override IBinder OnBind(Intent intent) => null;

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            lock (_intents)
            {
                _intents.Enqueue(new KeyValuePair<Intent, int>(intent, startId));
                if (_working) return StartCommandResult.NotSticky;
                _working = true;
            }
            new Thread(Work) { IsBackground = true, Name = "IntentService[" + Name + "]" }.Start();
            return StartCommandResult.NotSticky;
        }

        void Work()
        {
            while (true)
            {
                KeyValuePair<Intent, int> next;
                lock (_intents)
                {
                    if (_intents.Count == 0) { _working = false; return; }
                    next = _intents.Dequeue();
                }
                // An exception from OnHandleIntent is logged and the next intent is handled; on
                // Android it goes uncaught on the worker thread and ends the app's process.
                try
                {
                    OnHandleIntent(next.Key);
                }
                catch (System.Exception e)
                {
                    ActivityThread.Log("IntentService[" + Name + "]: " + e);
                }
                var startId = next.Value;
                new Handler(Looper.MainLooper).Post(() => StopSelf(startId));
            }
        }
    }
}
