using Android.Views;

namespace xamarinvelrenia
{
	public class CrossViewWrapper
	{
		public View View { get; set; }
		/// <summary>
		/// Initializes a new instance of the <see cref="CrossViewWrapper"/> class.
		/// </summary>
		/// <param name="view">View.</param>
		public CrossViewWrapper (View view)
		{
			View = view;
		}

		/// <summary>
		/// Lets a plain View be passed wherever a CrossViewWrapper is expected.
		/// </summary>
		public static implicit operator CrossViewWrapper (View view) 
		{
			return new CrossViewWrapper (view);
		}

		public static implicit operator View (CrossViewWrapper crossView) 
		{
			return crossView.View;
		}

		public void SetHidden (bool hidden) 
		{
			// Invisible still takes up layout space, unlike Gone.
			View.Visibility = hidden ? Android.Views.ViewStates.Invisible : Android.Views.ViewStates.Visible;
		}

	}
}
