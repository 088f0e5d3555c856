/*
 * Abstract base that holds a WorkoutModel; each subclass supplies the target value type and the
 * list of fragments for a workout.
 */
using System.Collections.Generic;
using Android.Support.V4.App;

namespace DrateNex
{
    public abstract class BaseConsoleConfiguration
    {
        public WorkoutModel Model { get; set; }

        public abstract TargetValueType TargetValueType { get; }

        public abstract List<Fragment> WorkoutFragments { get; }

        protected BaseConsoleConfiguration(WorkoutModel model)
        {
            Model = model;
        }
    }
}
