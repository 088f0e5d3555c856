using System;
using System.Threading;
using System.Threading.Tasks;

namespace DranoVo
{
    // Class for running a timer
    public sealed class FitProTimer : CancellationTokenSource
    {
        /// <summary>
        /// Fires callback after dueTime ms, then about every period ms until Cancel is called;
        /// Dispose also stops it.
        /// </summary>
        public FitProTimer(TimerCallback callback, object state, int dueTime, int period)
        {
            // Cancelling before dueTime skips the loop, because OnlyOnRanToCompletion drops the
            // cancelled delay.
            Task.Delay(dueTime, Token).ContinueWith(
                async (t, s) =>
                {
                    var tuple = (Tuple<TimerCallback, object>)s;

                    while (true)
                    {
                        if (IsCancellationRequested)
                            break;

                        // Not awaited, so a slow callback can overlap the next tick and its
                        // exceptions are not observed here.
                        Task.Run(() => { tuple.Item1(tuple.Item2); });
                        // This delay ignores the token, so after Cancel one more period can pass
                        // before the loop exits.
                        await Task.Delay(period);
                    }

                }, Tuple.Create(callback, state),
                    CancellationToken.None,
                    TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously,
                    TaskScheduler.Default);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsCancellationRequested)
                Cancel();
            base.Dispose(disposing);
        }
    }
}
