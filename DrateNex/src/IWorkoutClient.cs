using System;
using System.Collections.Generic;

using xamarinvelrenia;

namespace DrateNex {
    #region WorkoutClient

    /// <summary>
    /// Callbacks from the workout service to the UI, plus SendValue for user input. In SendValue, a
    /// null argument leaves that value out.
    /// </summary>
    public interface IWorkoutClient : IMachineInfoClient, IClient {

        /// <summary>
        /// Send user input changes (not from incline/mps) to the service.
        /// </summary>
        /// <param name="kph">Kph.</param>
        /// <param name="incline">Incline.</param>
        /// <param name="resistance">Resistance.</param>
        /// <param name="strapPulse">Strap pulse.</param>
        /// <param name="mode">Mode.</param>
        void SendValue(double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, Equipment.ConsoleState? mode = null);

        /// <summary>
        /// Use this interface to know the console state at anytime in the workout, to override, target time, target laps, the workout ready to warmup, or to change the ready to warmup button.
        /// </summary>
        void OnWorkoutWarmUp();
        /// <summary>
        /// Console state callbacks, one for each workout phase.
        /// </summary>
        void OnWorkoutRunning();
        void OnWorkoutCoolDown();
        void OnWorkoutSafetyKey();

        /// <summary>
        /// Use this interface to notify user that the workout has paused.
        /// You may want to open a pause dialog at this point.
        /// </summary>
        void OnWorkoutPaused(object reason = null);

        /// <summary>
        /// Use this interface to notify user that the workout is complete, or that it has been stopped.  You may want to open a new screen at this point.
        /// </summary>
        /// <param name="values">Values for this workout, you may want to pass this on to the next activity to show the user the state of the workout.</param>
        void OnWorkoutStopped(WorkoutValues values);

        /// <summary>
        /// Called when the Mph has changed
        /// </summary>
        /// <param name="mph">Miles per hour.</param>
        /// <param name="isOverridden">If set to <c>true</c> is overridden.</param>
        void OnMpsChanged(double mps, bool isOverridden);

        /// <summary>
        /// Called when the incline has changed
        /// </summary>
        /// <param name="incline">Incline.</param>
        /// <param name="isOverridden">If set to <c>true</c> is overridden.</param>
        void OnInclineChanged(double incline, bool isOverridden);

        /// <summary>
        /// Called when the resistance has changed
        /// NOTE: Resistance is overriden by default, estimated_resistance is what you should use.
        /// </summary>
        /// <param name="resistance">Resistance.</param>
        /// <param name="isOverridden">If set to <c>true</c> is overridden.</param>
        void OnResistanceChanged(double resistance, bool isOverridden);

        /// <summary>
        /// Called when any value has changed.  Overriden notifies the console to change, it does not override the machine.
        /// </summary>
        /// <param name="values">Dictionary of values, with notifications on wether it was overriden.</param>
        void OnValuesReceived(Dictionary<WorkoutValueType, double> values);

        /// <summary>
        /// Passes the current heart monitor connectivity state to the app.
        /// You can use this to change the UI, but may also want to pass it to your local notifications.
        /// </summary>
        /// <param name="isConnected">If set to <c>true</c> is connected.</param>
        void OnHeartRateMonitorConnectionChanged(bool isConnected);

        /// <summary>
        /// Passes the current heart rate to the app.
        /// You can use this to change the UI.
        /// </summary>
        /// <param name="bpm">The beats per minute.</param>
        void OnHeartRateBpmChanged(int bpm);

        /// <summary>
        /// Passes the current heart monitor MAC Address to the app.
        /// You can use this in your debug builds to compare against APIs, or for providing extra data during crash reporting.
        /// </summary>
        /// <param name="macAddress">Mac address.</param>
        void OnHeartRateAddressChanged(string macAddress);

        /// <summary>
        /// Gets the wpl interface.
        /// You can use this to pass WPL data to the localized prompts.
        /// </summary>
        /// <value>The wpl interface.</value>
        Wpl Wpl { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="DrateNex.IWorkoutClient"/> was being restored.
        /// You can use to turn off unnecessary animations/transitions and quickly restore the user to the workout.
        /// </summary>
        /// <value><c>true</c> if this instance is being restored; otherwise, <c>false</c>.</value>
        bool IsBeingRestored { get; }
    }

    #endregion

    #region WorkoutServiceClient

    /// <summary>
    /// Service-side workout control. The pause, resume and stop methods take a callback to run on
    /// error.
    /// </summary>
    public interface IWorkoutServiceClient : IReadServiceClient, IServiceClient {

        /// <summary>
        /// Gets the values for graphing, this includes laps, incline, mph, heart rate, etc.
        /// Each list is about 8000 of the latest values, it is probably downsampled for phone applications,
        /// our Shoreline device has a larger memory pool and more RAM.
        /// </summary>
        /// <returns>The values for graphing.</returns>
        Dictionary<WorkoutValueType, ValueList<double>> GetValuesForGraphing();

        void SendAllValues();

        void SendPreWorkoutInfo();

        void OnWorkoutReady();

        void StartWorkout();

        void PauseWorkout(Action OnErrorCb);

        void ResumeWorkout(Action OnErrorCb);

        void StopWorkout(Action OnErrorCb);

        /// <summary>
        /// Hands control of a single overridden value back to the workout.
        /// </summary>
        void ResumeWorkoutValue(WorkoutValueType type);

        void ChangeProgressType(ProgressType type);

        /// <summary>
        /// Called when the heart monitor passes a heart rate value to the application, used to debug the actual dailog end.
        /// </summary>
        /// <param name="heartRate">Heart rate.</param>
        void OnBleHeartRateChanged(int heartRate);

        /// <summary>
        /// Called when the Heart Monitor is connected.
        /// </summary>
        void OnBleHeartRateReceived();

        /// <summary>
        /// Called when the heart monitor connects, passes it's mac address.
        /// </summary>
        /// <param name="mac">Mac.</param>
        void OnBleHeartRateAddressReceived(string mac);
    }

    #endregion
}
