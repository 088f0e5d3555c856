/*
 * Adds settings on top of PrefHelper: the saved device connection, kept as a serialized object,
 * and three boolean flags in SCrossPrefs. Each flag reads as false until its key has been written,
 * because Contains is checked before GetBool. ClearPrefs hands off to SCrossPrefs.ClearAllPrefs.
 */
using System;
using DrateNex;

namespace Standalone
{
	public class StandalonePrefHelper : PrefHelper
	{
		const string PrefsBleDeviceKey = "ble_device";
		public static BlePersistentConnection BleDevice{ 
			get { 
				// Every get calls GetSerializedObject and every set calls SaveSerializedObject
				// under the same key.
				return GetSerializedObject<BlePersistentConnection>(PrefsBleDeviceKey);
			}
			set { 
				SaveSerializedObject (PrefsBleDeviceKey, value);
			}
		}

		const string DismissedScheduleTutorialKey = "schedule_tut";
		public static bool DismissedScheduleTutorial {
			get {
                return SCrossPrefs.Contains(DismissedScheduleTutorialKey) && SCrossPrefs.GetBool (DismissedScheduleTutorialKey);
			}
			set {
                SCrossPrefs.PutBool (DismissedScheduleTutorialKey, value);
			}
		}

		const string DismissedCreateMapKey = "create_map_tut";
		public static bool DismissedCreateMapTutorial {
			get {
				return SCrossPrefs.Contains (DismissedCreateMapKey) && SCrossPrefs.GetBool (DismissedCreateMapKey);
			}
			set {
				SCrossPrefs.PutBool (DismissedCreateMapKey, value);
			}
		}

		const string FirstBleSuccessKey = "FirstBleSuccess";
		public static bool FirstBleSuccess {
			get {
				return SCrossPrefs.Contains (FirstBleSuccessKey) && SCrossPrefs.GetBool (FirstBleSuccessKey);
			}
			set {
				SCrossPrefs.PutBool (FirstBleSuccessKey, value);
			}
		}

		public static void ClearPrefs ()
		{
			SCrossPrefs.ClearAllPrefs ();
		}
	}
}
