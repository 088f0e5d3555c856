using System;
using System.Threading;
using System.Diagnostics;

using xamarinvelrenia;

namespace DrateNex {
    public class DrawTrackCtrl {
        #region Public Interface

        /// <summary>
        /// Total distance to animate from current position, in meters;
        /// </summary>
        public double GoalMeters { get; private set; }

        /// <summary>
        /// Amount of meters ready for display.
        /// </summary>
        public double DrawnMeters { get; private set; }

        public DrawTrackCtrl(Action<double> draw) {
            _render = draw;
        }

        /// <summary>
        /// Starts the rendering loop, will not draw until SetMeters has been issued.
        /// </summary>
        public void Resume() {
            // The clock restarts on each Resume, so any later SetMeters reads time from this new
            // clock.
            _clock = Stopwatch.StartNew();
            _lastUpdate = 0;
            _shouldLoop = true;
            _loopThread = new Thread(Loop);
            _loopThread.Start();
            // Distance events are subscribed only after the clock exists, because SetMeters reads
            // it.
            MessageManager.AddListener(this, OnDistanceUpdate, MessageTypes.Distance);
        }

        /// <summary>
        /// Pause's the rendering update thread.
        /// </summary>
        public void Pause() {
            MessageManager.RemoveListener(this, MessageTypes.Distance);
            _shouldLoop = false;
        }

        public void OnDistanceUpdate(object obj) {
            ConsoleValueManager.DistanceValueUpdateEvent dEvent = (ConsoleValueManager.DistanceValueUpdateEvent)obj;
            SetMeters(dEvent.Distance);
        }

        /// <summary>
        /// Updates where DrawTrackCtrl should animate to.
        /// </summary>
        /// <param name="meters">Meters.</param>
        public void SetMeters(double meters) {
            GoalMeters = meters;
            // Each new goal animates from the meters drawn so far, over a fresh one-second window.
            _updateDistance = GoalMeters - DrawnMeters;
            _remainingMillis = MsToAnimate; // take this much time to animate
            _lastUpdate = _clock.ElapsedMilliseconds;
        }

        #endregion

        // distance between lap.
        const double MetersInLap = 400;
        // wait 33 ms
        const int WaitMillis = 33;
        // animate over one second
        const double MsToAnimate = 1000;

        //update distance over this many meters.
        double _updateDistance;
        // ms left to animate
        double _remainingMillis;
        // ms since last update of distance
        double _lastUpdate;

        // Used to close thread;
        bool _shouldLoop;

        Stopwatch _clock;
        Thread _loopThread;
        readonly Action<double> _render;

        //Rendering Loop
        void Loop() {
            double elapsedTime;
            while (_shouldLoop) {
                long currentMillis = _clock.ElapsedMilliseconds;
                // Once the drawn value is within a millimeter of the goal the loop only sleeps, so
                // nothing is drawn while the value holds still.
                if (Math.Abs(DrawnMeters - GoalMeters) < .001f) {
                    // no tick necessary, wait.
                    Thread.Sleep(WaitMillis);
                    continue;
                }

                elapsedTime = GetElapsedTime(_clock.ElapsedMilliseconds);
                Update(elapsedTime);
                Render();
                // Each frame sleeps only for what is left of about 33 ms, about 30 frames a
                // second.
                long waitTime = _clock.ElapsedMilliseconds - currentMillis;
                if (waitTime < WaitMillis) {
                    // wait for remaining time if needed.
                    Thread.Sleep((int) (WaitMillis - waitTime));
                }
            }
        }

        // Calculates the remaining time
        double GetElapsedTime(double curretMillis) {
            // Returns the time since the last tick and resets the mark, so each frame subtracts
            // only its own share of time.
            var remainingMillis = curretMillis - _lastUpdate;
            _lastUpdate = curretMillis;
            return remainingMillis;
        }

        void Update(double elapsedMillis) {
            _remainingMillis -= elapsedMillis;
            if (_remainingMillis < 0) {
                // animation complete, lock to goal.
                DrawnMeters = GoalMeters;
                _remainingMillis = 0;
                _updateDistance = 0;
                return;
            }

            // maintain 1.0 to 0.0f scale of animation
            var ratioLeft = _remainingMillis / MsToAnimate;
            DrawnMeters = GoalMeters - (_updateDistance * ratioLeft);
        }

        void Render() {
            if (_render != null) {
                _render(DrawnMeters);
            }
        }

    }
}
