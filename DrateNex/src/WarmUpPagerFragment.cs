/*
 * Pager with a single page, the warm-up fragment, which it also keeps in _warmUpFragment.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.OS;

namespace DrateNex
{
    public class WarmUpPagerFragment : AbsConsolePagerFragment
    {

        private ConsoleWarmCoolFragment _warmUpFragment;

        protected override void SetupArgs(Bundle arguments)
        {
        }

        protected override List<Android.Support.V4.App.Fragment> GetFragments()
        {
            var fragments = new List<Fragment>();
            // The cast expects a ConsoleWarmCoolFragment and throws InvalidCastException for
            // anything else.
            _warmUpFragment = (ConsoleWarmCoolFragment)(ConsoleWarmCoolFragment.GetWarmUpFragment());
            fragments.Add(_warmUpFragment);
            return fragments;
        }
    }
}
