/*
 * Wraps a scanned or mock device for the pairing list, deriving a display name, a 0–100 connection
 * quality and whether it matches the saved device. CompareTo puts a connected entry first and
 * otherwise sorts by quality. The Create factories build models around MockBleDevice instances
 * through the private constructor. The public constructor accepts any device and marks it selected
 * when its identifier equals the saved one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Standalone
{
   	public class PairDeviceModel : IComparable
	{
		/// <summary>
		/// Every device-dependent property reads from this device, which is never replaced after
		/// construction.
		/// </summary>
		readonly BleConnectionManager.BleDevice _bleDevice;
		public bool IsCurrentlySelected { get; set; }
		public bool IsCurrentlyConnected { get; set; }

		public BleConnectionManager.BleDeviceType DeviceType { 
			get {
				return _bleDevice.DeviceType;
			}
		}

		public string Identifier { 
			get {
				return _bleDevice.Identifier;
			}
		}

		public string Name { 
			get {
				return _bleDevice.Name;
			}
		}

		public string Key { 
			get {
				return _bleDevice.pairKey;
			}
		}

		/// <summary>
		/// Checked in order: mock types, then the device data type against the three static lists,
		/// then substrings of the upper-cased advertised name. Elliptical patterns are tested
		/// before treadmill and bike, and the first match wins.
		/// </summary>
		public string DisplayName { 
			get{
				if (DeviceType == BleConnectionManager.BleDeviceType.MockBikeDevice) {
					return "Mock Bike";
				} else if (DeviceType == BleConnectionManager.BleDeviceType.MockTreadmill) {
					return "Mock Treadmill";
				} else if (_bleDevice.DeviceData != null && Treadmills.Contains (_bleDevice.DeviceData.Type)) {
					return "Fitline Treadmill";
				} else if (_bleDevice.DeviceData != null && Bikes.Contains (_bleDevice.DeviceData.Type)) {
					return "Fitline Bike";
				} else if (_bleDevice.DeviceData != null && Ellipticals.Contains (_bleDevice.DeviceData.Type)) {
					return "Fitline Elliptical";
				} else {
					// Fall back to guessing the equipment type from the advertised name
					if (_bleDevice.Name == null) {
						return "Fitline Equipment";
					}
					// Example: "my_i_tl_x" becomes "MY_I_TL_X", which contains "I_TL", so it shows
					// as a treadmill.
					string name = _bleDevice.Name.ToUpper ();
					if (name.Contains ("ELLIP") || name.Contains ("I_EL") || name.Contains ("I_VE")) {
						return "Fitline Elliptical";
					}
					if (name.Contains ("TREAD") || name.Contains ("I_TL") || name.Contains ("I_IT")) {
						return "Fitline Treadmill";
					}
					if (name.Contains ("BIKE") || name.Contains ("I_EB") || name.Contains ("I_SB")) {
						return "Fitline Bike";
					}
					return "Fitline Equipment";
				}
			}
		}

		public int ConnectionQuality {
			get {
				// STANDALONE ONLY: standalone reads the RSSI from the fitness equipment.
				// Whenever getting RSSI, convert it to a 0-100 ConnectionQuality for the UI's progress bar.
				// RSSI is converted to ConnectionQuality by using "140 + _bleDevice.RSSI".
				// Min clamped to 0 and max to 100.
				int connectionQuality = 140 + _bleDevice.RSSI;
				// Example: an RSSI of -60 gives 80, -30 gives 110 clamped to 100, and -150 gives
				// -10 clamped to 0.
				connectionQuality = connectionQuality > 100 ? 100 : connectionQuality;
				connectionQuality = connectionQuality < 0 ? 0 : connectionQuality;
				return connectionQuality;
			}
		}

		public static PairDeviceModel CreateMockTreadmill()
		{
			return new PairDeviceModel (-60, "Mock Treadmill", "T267", BleConnectionManager.BleDeviceType.MockTreadmill);
		}

		public static PairDeviceModel CreateMockBike()
		{
			return new PairDeviceModel (-55, "Fitline Mock Bike", "B747", BleConnectionManager.BleDeviceType.MockBikeDevice);
		}

		public static PairDeviceModel CreateMockElliptical()
		{
			return new PairDeviceModel (-75, "Fitline Mock Elliptical", "E357", BleConnectionManager.BleDeviceType.MockBikeDevice);
		}

		public static PairDeviceModel CreateModuleMachine(string name, string key)
		{
			// An RSSI of -130 gives a connection quality of 10.
			return new PairDeviceModel (-130, name, key, BleConnectionManager.BleDeviceType.MockBikeDevice);
		}

		/// <summary>
		/// Mock models start unconnected and are selected only if the saved identifier equals their
		/// name, hyphen and key.
		/// </summary>
		private PairDeviceModel (int rssi, string name, string key, BleConnectionManager.BleDeviceType type) : this(new MockBleDevice (rssi, name, key, type), false)
		{
		
		}

		static readonly ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> Treadmills = new ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> (new List<BleConnectionManager.DeviceData.DeviceType> {
			BleConnectionManager.DeviceData.DeviceType.Treadmill, BleConnectionManager.DeviceData.DeviceType.InclineTrainer
		});

		static readonly ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> Bikes = new ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> (new List<BleConnectionManager.DeviceData.DeviceType> {
			BleConnectionManager.DeviceData.DeviceType.ExerciseBike, BleConnectionManager.DeviceData.DeviceType.SpinBike
		});

		static readonly ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> Ellipticals = new ReadOnlyCollection<BleConnectionManager.DeviceData.DeviceType> (new List<BleConnectionManager.DeviceData.DeviceType> {
			BleConnectionManager.DeviceData.DeviceType.Elliptical, BleConnectionManager.DeviceData.DeviceType.VerticalElliptical
		});

		public BleConnectionManager.BleDevice GetBleDevice ()
		{
			return _bleDevice;
		}

		public PairDeviceModel (BleConnectionManager.BleDevice device, bool isCurrentlyConnected = false)
		{
			_bleDevice = device;
			IsCurrentlySelected = false;
			IsCurrentlyConnected = isCurrentlyConnected;
			// StandalonePrefHelper.BleDevice is read twice here, once for the null check and once
			// for its identifier, and string Equals makes the match case-sensitive.
			if (StandalonePrefHelper.BleDevice != null && device.Identifier.Equals (StandalonePrefHelper.BleDevice.Identifier)) {
				IsCurrentlySelected = true;
			}
		}

		/// <summary>
		/// When this model is connected the result is -1 whatever obj is. Otherwise the comparison
		/// is reversed, so unconnected models with qualities 80 and 50 sort 80 first. obj must be a
		/// PairDeviceModel or the cast throws.
		/// </summary>
		public int CompareTo (object obj)
		{
			PairDeviceModel model = (PairDeviceModel)obj;
			if (IsCurrentlyConnected) {
				return -1;
			}
			if (model.IsCurrentlyConnected) {
				return 1;
			}
			return model.ConnectionQuality.CompareTo (ConnectionQuality);
		}
	}
}
