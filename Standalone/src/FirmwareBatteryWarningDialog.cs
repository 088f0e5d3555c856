using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// Warning about low battery before a firmware update; dismissing it also finishes the hosting
	/// activity.
	/// </summary>
	public class FirmwareBatteryWarningDialog : AbsAlertDialog
	{
		Activity _activity;
		public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			var view = base.OnCreateView (inflater, container, savedInstanceState);

			// A touch outside would dismiss the dialog and so close the activity, hence it is
			// disabled.
			Dialog.SetCanceledOnTouchOutside (false);

			return view;
		}

		public override void OnAttach (Context context)
		{
			base.OnAttach (context);
			_activity = context as Activity;
		}

		/// <summary>
		/// The activity is finished before the base dismiss runs, unless it is changing configurations;
		/// it is null when the dialog was attached to a non-activity context.
		/// </summary>
		public override void OnDismiss (IDialogInterface dialog)
		{
			if (_activity != null && !_activity.IsChangingConfigurations)
				_activity.Finish ();
			base.OnDismiss (dialog);
		}

		public override string GetTitle ()
		{
			return GetString(Resource.String.firmware_battery_warning_title);
		}

		public override string GetMessage ()
		{
			return GetString(Resource.String.firmware_battery_warning_text);
		}
	}
}
