// Stands in for Android.OS.AsyncTask<TParams, TProgress, TResult> (Mono.Android): RunInBackground on a worker
// thread; OnPreExecute, OnProgressUpdate and OnPostExecute (or OnCancelled) on the main looper.
using System;
using System.Threading;

namespace Android.OS
{
    /// <summary>
    /// Unlike Android, each Execute starts its own thread and may repeat, Cancel ignores
    /// mayInterruptIfRunning, and a throwing RunInBackground is logged, then OnPostExecute gets
    /// default(TResult).
    /// </summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        int _cancelled;

        public bool IsCancelled => _cancelled != 0;

        protected virtual void OnPreExecute() { }
        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual void OnProgressUpdate(params TProgress[] values) { }
        protected virtual void OnPostExecute(TResult result) { }
        protected virtual void OnCancelled() { }

        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            OnPreExecute();
            new Thread(() =>
            {
                TResult result = default(TResult);
                try { result = RunInBackground(@params); }
                catch (System.Exception e) { Android.App.ActivityThread.Log("AsyncTask: " + e); }
                new Handler(Looper.MainLooper).Post(() =>
                {
                    if (IsCancelled) OnCancelled(); else OnPostExecute(result);
                });
            }) { IsBackground = true, Name = "AsyncTask" }.Start();
            return this;
        }

        public bool Cancel(bool mayInterruptIfRunning) => Interlocked.Exchange(ref _cancelled, 1) == 0;

        protected void PublishProgress(params TProgress[] values)
        {
            new Handler(Looper.MainLooper).Post(() => OnProgressUpdate(values));
        }
    }
}
