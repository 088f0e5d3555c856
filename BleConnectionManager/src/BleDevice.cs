/*
 * Wraps one Bluetooth LE scan result, made up of the device, its signal strength and the raw
 * advertisement bytes, and derives display data from it. The constructor stores these values and
 * at once parses the advertisement's manufacturer-specific field. HardwareType,
 * HardwareTypeString, DeviceData and DisplayName are all computed on each read from the bytes that
 * parse stored. Equality goes by device address, while ordering goes by signal strength.
 */
using System;
using Android.Bluetooth;
using Java.Util;

namespace BleConnectionManager
{
    public class BleDevice : IComparable
    {
        private BluetoothDevice device;
		private int rssi;
		private byte[] scanRecord;
        private BleDeviceType devicetype;
        public BleDevice (BluetoothDevice device, int rssi, byte[] scanRecord, BleDeviceType type, string pairKey)
        {
			this.device = device;
			// An RSSI of 127 is stored as -100; every other value is kept unchanged.
			this.rssi = rssi == 127 ? -100 : rssi;
			this.scanRecord = scanRecord;
            this.devicetype = type;
            this.pairKey = pairKey;
			// Must run after scanRecord is assigned, because the parse reads it; it sets
			// ManufacturerData and, when a 0xcc marker is found, the hardware, revision and type
			// bytes.
			ParseManufacturerData ();
        }

        public virtual string Name 
        {
            get
            {
                if (device != null)
                {
                    if (device.Name!=null && device.Name.ToLower().Contains("classic") && device.Name.Contains(" "))
                    {
                        // Keeps only the text before the first space, so "Classic 123" becomes
                        // "Classic". A name that contains "classic" but has no space is not cut.
                        return device.Name.Substring(0, device.Name.IndexOf(" "));
                    }
					//to cut out duo numbers off of names
					if (device.Name != null && device.Name.ToLower().Contains("duo") && device.Name.Contains(" "))
					{
						// Drops everything after the last space. A name with no space is not cut.
						return device.Name.Substring(0, device.Name.LastIndexOf(" "));
					}
                    return device.Name;
                }
                else
                {
                    return null;
                }
            }
        }
        public virtual string Identifier 
        {
            get
            {
                if (device != null)
                {
                    return device.Address;
                }
                else
                {
                    return null;
                }
            }
        }

        public BluetoothDevice Device 
        {
            get
            {
                return device;
            }
        }

		public byte[] ManufacturerData { get; private set; }
		public byte[] DeviceHardwareType { get; private set; }
		public byte DeviceTypeByte { get; private set; }
		public byte RevisionByte { get; private set; }

		public BleHardwareType HardwareType
		{
			get
			{
			    if (DeviceHardwareType == null || DeviceHardwareType.Length != 2)
			    {
			        return BleHardwareType.Unknown;
			    }
			    try
			    {
			        // The two stored bytes are combined big-endian, so {0x12, 0x34} gives 0x1234.
			        // The result is returned only if the enum defines that value; any other value
			        // gives Unknown.
			        var type = (BleHardwareType)((DeviceHardwareType[0] << 8) + DeviceHardwareType[1]);

			        if (Enum.IsDefined(typeof(BleHardwareType), type))
			        {
			            return type;
			        }

			        return BleHardwareType.Unknown;
			    }
			    catch (Exception)
			    {
			        return BleHardwareType.Unknown;
			    }
			}
		}

		public string HardwareTypeString
		{
			get
			{
				if (DeviceHardwareType != null && DeviceHardwareType.Length == 2)
				{
					// Hex of the two bytes without dashes, so {0x0A, 0x3F} gives "0A3F". This
					// string is the key DeviceData looks up in DeviceDataDictionary.
					return BitConverter.ToString(DeviceHardwareType).Replace("-", "");
				}
				else
				{
					return "";
				}
			}
		}

		public DeviceData DeviceData
		{
			get
			{
			    string hwTypeString = HardwareTypeString;
			    if (!String.IsNullOrWhiteSpace(hwTypeString) && DeviceDataDictionary.Instance.Devices.ContainsKey(hwTypeString))
			    {
			        // Revision and Type are set on the entry from this advertisement's bytes
			        // before it is returned; each read of DeviceData repeats the lookup.
			        DeviceData device = DeviceDataDictionary.Instance.Devices[hwTypeString];
			        device.Revision = RevisionByte;
			        device.Type = (DeviceData.DeviceType)DeviceTypeByte;
			        return device;
			    }

			    return null;
			}
		}

        /// <summary>
        /// Runs the main constructor, so the manufacturer data is parsed again from the same scan
        /// record. The RSSI passed is the stored one, already mapped from 127.
        /// </summary>
        public BleDevice(BleDevice device)
            : this(device.Device, device.RSSI, device.scanRecord, device.DeviceType, device.pairKey)
        {}

		public virtual string DisplayName
		{
			get
			{
				if (device != null)
				{
				    if (DeviceData != null && !String.IsNullOrWhiteSpace(DeviceData.Name))
				    {
				        return DeviceData.Name;
				    }

				    // Falls back to the raw device name, not the trimmed Name property.
				    return device.Name;
				}
				return null;
			}
		}

        /// <summary>
        /// Sorts by descending signal strength. With this at -60 and the other at -80, the result
        /// is -80 - (-60) = -20, so this device sorts first. Anything that is not a BleDevice
        /// compares as equal.
        /// </summary>
        public int CompareTo(Object obj)
        {
            var compare = obj as BleDevice;
            if (compare == null)
            {
                return 0;
            }

			return compare.rssi - this.rssi;

        }

        public override bool Equals(Object obj)
        {
        	var other = obj as BleDevice;
			if (other != null)
			{
                // Equal only when both addresses match; an instance without a Bluetooth device
                // never equals anything.
                return Identifier != null ? Identifier.Equals(other.Identifier) : false;
			}
			else
			{
				return false;
			}
        }

        public override string ToString()
        {
            if (Device != null)
            {
 				// Maps RSSI to a 0–100 percentage by adding 140 and clamping: -60 gives 80%, -30
 				// gives 110 and is clamped to 100, and -150 gives 0.
 				int btPercent = (140 + rssi);
				btPercent = btPercent > 100 ? 100 : btPercent;
				btPercent = btPercent < 0 ? 0 : btPercent;
				// Shows the pair key found by the scanner when there is one, otherwise the device
				// address.
				if(!String.IsNullOrEmpty(pairKey))
				{
				    return String.Format("{0} {1} {2}", Name, pairKey, (btPercent + "%"));
				}
				else
				{
				    String id = Identifier;
				    return String.Format("{0} {1} {2}", Name, id, (btPercent + "%"));
				}
            }
            else
            {
                return null;
            }
        }



		private void ParseManufacturerData()
		{
			ManufacturerData = GetManufacturerData();
			if (ManufacturerData != null)
			{
				SetTypeData();
			}
		}

		private byte[] GetManufacturerData()
		{
		    try
		    {
                // Walks the advertisement as length-prefixed structures. Each one starts with a
                // length byte that counts the type byte plus the data, then has the type byte. A
                // zero length ends the data. Adding length to i, plus the loop's own increment,
                // lands i on the next structure's length byte.
                for (int i = 0; i < scanRecord.Length; i++)
                {
                    if (scanRecord[i] == 0)
                    {
                        return null;
                    }
                    int length = (int)scanRecord[i];
                    // Type 0xff is manufacturer-specific data. Its length-1 data bytes follow the
                    // type byte, so length 5 at index i copies scanRecord[i+2] through
                    // scanRecord[i+5]. Reading past the end of the array throws, which the catch
                    // turns into null.
                    if (scanRecord[i+1] == 0xff && length > 0)//https://www.bluetooth.org/Technical/AssignedNumbers/generic_access_profile.htm
                    {
                        byte[] manufacturerData = new byte[length - 1];
                        for (int j = 0; j < length - 1; j++)
                        {
                            manufacturerData[j] = scanRecord[i + j + 2];
                        }
                        return manufacturerData;
                    }
                    i += length;
                }
            }
		    catch (Exception)
		    {
		        return null;
		    }
		    
		    return null;
		}

		private void SetTypeData()
		{
			if (ManufacturerData == null)
			{
				return;
			}
			// Uses the first 0xcc byte and needs four more bytes after it. The two bytes after the
			// marker are stored in swapped order, followed by the revision byte and the type byte.
			// For example, CC 34 12 07 02 gives DeviceHardwareType {0x12, 0x34}, revision 7 and
			// type 2.
			int index = Array.FindIndex(ManufacturerData, b => b.Equals((byte) 0xcc));
			if (index < 0 || index + 5 > ManufacturerData.Length)
			{
				return;
			}
			DeviceHardwareType = new[] { ManufacturerData[index + 2], ManufacturerData[index + 1] };
			RevisionByte = ManufacturerData[index + 3];
			DeviceTypeByte = ManufacturerData[index + 4];
		}

        public BleDeviceType DeviceType
        {
            get
            {
                return devicetype;
            }
        }
        public string pairKey;
        public bool IsWearable()
        {
            // A device with no name counts as wearable. Otherwise the trimmed name, upper-cased,
            // must contain none of the listed substrings.
            if (Name == null)
                return true;

            var name = Name.ToUpper();

            return !(name.Contains("ELLIP") || name.Contains("TREAD") || name.Contains("BIKE") || name.Contains("STRIDE") || name.Contains("I_TL") || name.Contains("I_EB") || name.Contains("I_SB") || name.Contains("I_EL") || name.Contains("I_VE") || name.Contains("I_IT") || name.Contains("I_FS") || name.Contains("FITPRO SUPPORTED"));
        }



        public int RSSI
        {
            get
            {
                return rssi;
            }
        }

        public byte[] ScanRecord
        {
            get
            {
                return scanRecord;
            }
        }
    }
}
