/*
 * One receiver that dispatches broadcasts to handlers chosen by action name. RegisterReceivers
 * registers this same instance once per tuple, with a filter for that tuple's action. OnReceive
 * runs the matching handlers, and UnregisterReceivers removes the receiver again; failures in
 * either call are logged, not thrown.
 */
namespace Standalone
{
	using System;
	using System.Collections.Generic;
    using System.Linq;

    using Android.Content;

    using DrateNex;
    using xamarinvelrenia;

    public class ActionBroadcastReceiver : BroadcastReceiver
	{
		private List<Tuple<string, Action<Intent>>> _actionTuples;

		public ActionBroadcastReceiver(List<Tuple<string, Action<Intent>>> actionTuples)
		{
			// The caller's list is kept by reference, so later changes to it are seen by
			// OnReceive.
			_actionTuples = actionTuples;
		}

		public void RegisterReceivers(Context context)
		{
            try
			{
				_actionTuples.ToList().ForEach(x =>
				{
					context.RegisterReceiver(this, this.CreateIntentFilter(x.Item1));
				});
			}
			catch (Exception ex)
			{
				Logger.L("Error", ex.ToString());
			}
		}

		public void UnregisterReceivers(Context context)
		{
            try
			{
				context.UnregisterReceiver(this);
			}
			catch (Exception ex)
			{
				Logger.L("Error", ex.ToString());
			}
		}

		public override void OnReceive(Context context, Intent intent)
		{
			if (intent != null)
			{
				var action = intent.Action;

				// Every tuple whose action matches runs, in list order, so duplicate actions each
				// run; the loop walks a copy of the list.
				foreach (var actionTuple in _actionTuples.ToList().Where(x => x.Item1.EqualsIgnoreCase(action)))
				{
					actionTuple.Item2(intent);
				}
			}
		}

		private IntentFilter CreateIntentFilter(string action)
		{
			return new IntentFilter(action);
		}		
	}
}
