using System;

namespace BleConnectionManager
{
    /// <summary>
    /// The app's store of band workouts, asked whether a workout is already kept.
    /// </summary>
    public interface IFitnessBandDb
    {
        bool WorkoutExists(DateTime startTime, DateTime endTime);
    }
}
