/*
 * Supplies a fixed-order list of fragments to a state-saving view pager, and lets callers append
 * fragments later and refresh it. Every position indexes straight into the shared list, so the
 * count and each item stay in step with it.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Views;
using Java.Lang;
using Exception = Java.Lang.Exception;
using xamarinvelrenia;
namespace DrateNex
{
	public class ConsolePagerAdapter : FragmentStatePagerAdapter {
		readonly List<Fragment> fragments;

		public ConsolePagerAdapter(FragmentManager fragmentManager, List<Fragment> fragments) :
		base(fragmentManager)
		{
			this.fragments = fragments;
		}

		public override Object InstantiateItem(ViewGroup container, int position)
		{
			container.Tag = fragments[position].Id;
			return base.InstantiateItem(container, position);
		}

		public override int Count {
			get{ return fragments.Count;}
		}

		public override Fragment GetItem(int position)
		{
			return fragments[position];
		}

		public override void DestroyItem(ViewGroup container, int position, Object @object)
		{
			try {
				// A failure here is only logged; base.DestroyItem below still runs, so the pager
				// releases the fragment's state either way.
				container.RemoveView((View)container.GetChildAt(position).Tag);
			} catch (System.Exception e) {
				Logger.L("Error", "Failed to destroy child fragment! "+e);
			}
			base.DestroyItem(container, position, @object);
		}

		public void AddAdapterData(Fragment fragment)
		{
			fragments.Add(fragment);
			NotifyDataSetChanged();
		}
	}
}
