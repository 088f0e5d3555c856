using System;

namespace Standalone
{
	/// <summary>
	/// Base of the login host's fragments: Activity is the login host, and the close button
	/// leaves the fragment as Back would.
	/// </summary>
	public abstract class AbsLoginFragment : Android.Support.V4.App.Fragment
	{
		public new NewLoginActivity Activity => (NewLoginActivity)base.Activity;

		protected void CloseDialog(object sender, EventArgs args)
		{
			Activity.OnBackPressed();
		}
	}
}
