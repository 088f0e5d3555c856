/*
 * Declares internal screen services: a progress indicator, running work on the main thread, and
 * dialogs with buttons that report through an untyped callback.
 */
using System;

namespace xamarinvelrenia
{
	internal interface ICrossScreen
	{
		void ShowProgress (string title = null, string message = null, bool canDismiss = false);
		void HideProgress ();
		void RunOnMainThread (Action action);
		void ShowDialog (string title, string message, string[] buttons, object callback);
	}
}
