/*
 * Wraps a ViewGroup and converts implicitly both ways. Converting a null CrossViewGroup to
 * ViewGroup throws.
 */
using Android.Runtime;
using Android.Views;
using System.Runtime.CompilerServices;

namespace xamarinvelrenia
{
	public class CrossViewGroup
	{
		public ViewGroup ViewGroup{ get; set;}

		public CrossViewGroup(ViewGroup viewGroup) 
		{
			this.ViewGroup = viewGroup;
		}

		public static implicit operator CrossViewGroup(ViewGroup viewGroup)
		{
			return new CrossViewGroup (viewGroup);
		}

		public static implicit operator ViewGroup(CrossViewGroup crossViewGroup)
		{
			return crossViewGroup.ViewGroup;
		}
	}
}
