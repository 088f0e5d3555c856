/*
 * Declares the callbacks for a band connection: one for each band file or value read, plus errors,
 * raw accelerometer bytes and read progress.
 */
using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Receives what a band connection reads or writes, its errors, the accelerometer stream and
    /// the packet progress of a read.
    /// </summary>
    public interface IWearableListener
    {
        void OnIndexReceived(WearableIndex index);
        void OnTimeReceived(WearableTime time);
        void OnUserReceived(WearableUser user);
        void OnGoalReceived(WearableGoal goal);
        void OnSystemReceived(WearableSystem system);
        void OnWatchCalibrationReceived(WearableWatchCalibrate calibration);
        void OnCurrentTotalsReceived(WearableCurrentTotals currentTotals);
        void OnOffsetTotalsReceived(WearableOffsetTotals offsetTotals);
        void OnVersionReceived(WearableVersion version);
        /// <summary>
        /// Two callbacks cover one day and the whole day file; WearableDailyDays holds its days as
        /// a list of WearableDay.
        /// </summary>
        void OnDailyOneDayReceived(WearableDay day);
        void OnDailyAllReceived(WearableDailyDays dailyDays);
        void OnHoursReceived(WearableHours hours);
        void OnMessagesReceived(WearableMessages messages);
        void OnSleepsReceived(WearableSleeps sleeps);
        void OnWorkoutReceived(WearableWorkout workout);
        void OnShoeWorkoutReceived(ShoeWorkout workout);
        void OnPopupReceived(WearablePopup popup);
        /// <summary>
        /// Errors arrive here as text, unlike the ErrorCode values a BleLogger receives.
        /// </summary>
        void OnError(string error);
        void OnBatteryLevelReceived(WearableBatteryLevel batteryLevel);
        void OnEquipmentInfoReceived(EquipmentInfo info);
        void OnDebugDataReceived(WearableDebugData data);
        /// <summary>
        /// The stream comes as raw bytes, with no data type built from it.
        /// </summary>
        void OnAccelerometerStream(Byte[] bytes);
        void OnHeartRateReceived(WearableHeartRate heartRate);
        /// <summary>
        /// Reports how far a multi-packet read has got, as a packet number and a running total.
        /// </summary>
        void OnProgressUpdate(int packetNumber, int runningTotal);
    }
}
