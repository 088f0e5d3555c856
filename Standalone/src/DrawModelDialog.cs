/*
 * Dialog fragment that shows the dialog_drawmodel layout with no title, full width and content
 * height; NewInstance attaches an empty argument bundle and InitFromBundle reads nothing back from
 * it.
 */
using Android.OS;
using Android.Views;
using DrateNex;


namespace Standalone
{
	public class DrawModelDialog : IfitDialogBase
	{
		public static DrawModelDialog NewInstance() 
		{
			var f = new DrawModelDialog ();
			Bundle args = new Bundle();
			f.Arguments = args;
			return f;
		}

		public override View OnCreateView (LayoutInflater Inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = Inflater.Inflate (Resource.Layout.dialog_drawmodel, null);
			// Android accepts window features only before the window's content is set, so the
			// title is removed here, before the inflated view is returned.
			Dialog.Window.RequestFeature (Android.Views.WindowFeatures.NoTitle);
			Dialog.Window.SetLayout (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			return view;
		}

		protected override void InitFromBundle (Bundle args)
		{
		}
	} // END CLASS


} // END NAMESPACE
