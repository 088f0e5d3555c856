/*
 * Console setup for a manual workout: the target kind is Manual, and the pages are a new track
 * view followed by a new totals view.
 */
using Android.Support.V4.App;
using System.Collections.Generic;

namespace DrateNex
{
    public class ConsoleManualConfiguration : BaseConsoleConfiguration
    {
        public ConsoleManualConfiguration(WorkoutModel model) : base(model)
        {
        }

        public override TargetValueType TargetValueType
        {
            get { return TargetValueType.Manual; }
        }

        public override List<Fragment> WorkoutFragments
        {
            get
            {
                var fragments = new List<Fragment>();
                fragments.Add(new ConsoleTrackFragment());
                fragments.Add(new ConsoleTotalsFragment());
                return fragments;
            }
        }
    }
}
