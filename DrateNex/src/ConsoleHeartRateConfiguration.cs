/*
 * Console setup for a heart-rate workout: the target is always measured as time, and each read of
 * WorkoutFragments returns new track and totals pages, in that order.
 */
using Android.Support.V4.App;
using System.Collections.Generic;

namespace DrateNex
{
    public class ConsoleHeartRateConfiguration : BaseConsoleConfiguration
    {
        public ConsoleHeartRateConfiguration(WorkoutModel model) : base(model)
        {
        }

        public override TargetValueType TargetValueType
        {
            get { return TargetValueType.Time; }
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
