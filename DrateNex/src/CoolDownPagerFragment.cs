/*
 * Pager with a single page, the cool-down fragment; it reads no arguments, so SetupArgs is empty.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.App;
namespace DrateNex
{
    public class CoolDownPagerFragment : AbsConsolePagerFragment
    {

        protected override void SetupArgs(Bundle arguments)
        {
        }

        protected override List<Android.Support.V4.App.Fragment> GetFragments()
        {
            var fragments = new List<Fragment>();
            fragments.Add(ConsoleWarmCoolFragment.GetCoolDownFragment());
            return fragments;
        }
    }
}
