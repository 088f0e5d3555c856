/*
 * Hosts a ViewPager of child fragments that a subclass supplies, with a CirclePageIndicator that
 * mirrors the pager's movement. OnViewCreated first lets the subclass read its Arguments through
 * SetupArgs, then takes the list from GetFragments and builds the adapter, indicator and page
 * listener around that same list. When a loaded page is selected, the listener moves the indicator
 * and asks the host activity's value manager to post updates, as is also done once the view is
 * built. The host activity must be an AbsConsoleActivity, because GetValueManager casts to it.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;

namespace DrateNex
{
	public abstract class AbsConsolePagerFragment : Android.Support.V4.App.Fragment
	{
		private const string STATE_INDEX = "PagerFrag:PageIndex";

		private ConsolePagerAdapter _adapter;

		private CirclePageIndicator _indicator;

		/// <summary>
		/// Forwards the pager's scroll callbacks to the owning fragment's indicator, and keeps the
		/// same list the adapter was built from so it can check a page's state on selection.
		/// </summary>
		private class ViewPagerListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			private readonly List<Android.Support.V4.App.Fragment> _fragments;
			private readonly AbsConsolePagerFragment _pagerFragment;

			public ViewPagerListener(List<Android.Support.V4.App.Fragment> fragments, AbsConsolePagerFragment pagerFragment)
			{
				_fragments = fragments;
				_pagerFragment = pagerFragment;
			}
			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
			{
				_pagerFragment._indicator.OnPageScrolled(position, positionOffset, positionOffsetPixels);
			}

			public void OnPageScrollStateChanged(int state)
			{
				_pagerFragment._indicator.OnPageScrollStateChanged(state);
			}

			public void OnPageSelected(int position)
			{
				// Only a page whose fragment is already added moves the indicator and triggers
				// PostUpdates; selecting a page that is not yet attached changes neither.
				if (_fragments[position].IsAdded)
				{
					_pagerFragment._indicator.OnPageSelected(position);
					_pagerFragment.GetValueManager().PostUpdates();
				}
			}
		}

		protected abstract void SetupArgs(Bundle arguments);
		protected abstract List<Android.Support.V4.App.Fragment> GetFragments();

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.fragment_console_view_pager, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			// SetupArgs must run before GetFragments so a subclass can build its page list from
			// the values it read out of Arguments.
			SetupArgs(Arguments);

			List<Android.Support.V4.App.Fragment> fragments = GetFragments();

			ViewPager viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);
			// The pages are nested fragments managed by this fragment's ChildFragmentManager.
			_adapter = new ConsolePagerAdapter(ChildFragmentManager, fragments);
			viewPager.Adapter = _adapter;

			_indicator = view.FindViewById<CirclePageIndicator>(Resource.Id.consolePagerIndicator);
			_indicator.SetViewPager(viewPager);

			_indicator.SetFillColor(Resources.GetColor(Resource.Color.named_0096D6));
			_indicator.SetPageColor(Resources.GetColor(Resource.Color.named_282828));

			_indicator.SetRadius(Resources.GetDimension(Resource.Dimension.console_pager_radius));

			viewPager.SetOnPageChangeListener(new ViewPagerListener(fragments, this));

			// With zero or one page the dots are hidden; Invisible still keeps the indicator's
			// layout space.
			_indicator.Visibility = fragments.Count < 2 ? ViewStates.Invisible : ViewStates.Visible;

			GetValueManager().PostUpdates();
		}

		protected void AddHeartRateFragment(WorkoutModel model)
		{
		}

		protected void AddDebugFragment()
		{
			// Needs _adapter, so it only works after OnViewCreated has run.
			_adapter.AddAdapterData(ConsoleDebugFragment.NewInstance());
		}


		protected ConsoleValueManager GetValueManager()
		{
			// Throws InvalidCastException if the host activity is not an AbsConsoleActivity.
			return ((AbsConsoleActivity)Activity).GetValueManager();
		}
	}
}
