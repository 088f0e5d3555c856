/*
 * Gets or creates an equipment record for a user. The bleIdentifier and a software number derived
 * from the device type are sent as GET parameters to the get-create path, and both userId and
 * bleIdentifier must be non-empty.
 */
using System;

namespace xamarinvelrenia
{
	public class DeviceIdPostRequest : FenrevioGetRequest
	{
		public enum DeviceType{
			Active,
			Act,
			Classic,
			Link,
			Vue,
			None
		}

		/// <summary>
		/// Each device type except None maps to one of these codes in
		/// ConvertDeviceTypeToSoftwareNumber.
		/// </summary>
		public const string SoftwareNumberActive = "700900";
		public const string SoftwareNumberAct = "700901";
		public const string SoftwareNumberVue = "700902";
		public const string SoftwareNumberLink = "700903";
		public const string SoftwareNumberClassic = "700904";

		public DeviceIdPostRequest (string userId, string bleIdentifier, DeviceType deviceType) : base ("user/equipment/get-create")
		{
			if (userId == null || userId.Length == 0 || bleIdentifier == null || bleIdentifier.Length == 0) {
				throw new ArgumentException ("userId and identifier cannot be null or empty");
			}

			AddParameter ("userId", userId);
			AddParameter ("softwareNumber", ConvertDeviceTypeToSoftwareNumber(deviceType));
			AddParameter ("id", bleIdentifier);
		}

		public void Execute(Action<FenrevioResponse> callback)
		{
			Execute<FenrevioResponse>(response => {
				if(callback != null) callback.Invoke(response);
			}, null);
		}

		/// <summary>
		/// The result starts as the Active code, so a type with no case, such as None, is sent as
		/// 700900. For example, Vue yields 700902.
		/// </summary>
		string ConvertDeviceTypeToSoftwareNumber(DeviceType type){
			string theString = SoftwareNumberActive;
			switch (type) {
			case DeviceType.Act:
				theString = SoftwareNumberAct;
				break;
			case DeviceType.Active:
				theString = SoftwareNumberActive;
				break;
			case DeviceType.Classic:
				theString = SoftwareNumberClassic;
				break;
			case DeviceType.Link:
				theString = SoftwareNumberLink;
				break;
			case DeviceType.Vue:
				theString = SoftwareNumberVue;
				break;
			}
			return theString;
		}
	}
}
