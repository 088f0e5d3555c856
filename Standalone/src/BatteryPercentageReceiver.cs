/*
 * Forwards the battery level from each battery-changed broadcast to the callback given at
 * construction. Register and Unregister check IsRegistered, so repeated calls neither register the
 * receiver twice nor unregister it when it is not registered.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using xamarinvelrenia;

namespace Standalone
{
	public class BatteryPercentageReceiver : BroadcastReceiver
	{
		private readonly Action<int> _onBatteryLevelReceived;
		public bool IsRegistered { get; set; }

		public BatteryPercentageReceiver (Action<int> onBatteryLevelReceived)
		{
			_onBatteryLevelReceived = onBatteryLevelReceived;
		}

		public override void OnReceive (Context context, Intent intent)
		{
			// A broadcast without a "level" extra reports 0.
			int level = intent.GetIntExtra ("level", 0);
			_onBatteryLevelReceived?.Invoke (level);
		}

		public void Register (Context context)
		{
			if (!IsRegistered) {
				context.RegisterReceiver (this, new IntentFilter (Intent.ActionBatteryChanged));
                IsRegistered = true;
			}
		}

		public void Unregister(Context context){
			if(IsRegistered){
				try {
					context.UnregisterReceiver (this);
				} catch (Exception e) {
					Logger.L ("Error", e.ToString ());
				}
				// The flag is cleared even when UnregisterReceiver throws, so a later Register
				// call registers again.
				IsRegistered = false;
			}
		}
	}
}
