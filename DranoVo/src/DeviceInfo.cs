/*
 * Holds a device's identity data: its id, firmware and hardware versions, serial number,
 * manufacturer, and the set of bit fields it supports. It is filled in one of two ways.
 * InterpretInfo parses a binary reply. Otherwise it is loaded from JSON and
 * UpdateMissingDeviceInfoItems is called afterwards to swap the id, manufacturer and bit fields
 * for their registry instances. Sections tracks the highest section number of any added bit field.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceInfo
    {
        [JsonProperty(PropertyName = "DeviceId")]
        public DeviceId Id;
        [JsonProperty]
        public int SoftwareVersion;
        [JsonProperty]
        public int HardwareVersion;
        [JsonProperty]
        public int SerialNumber;
        [JsonProperty]
        public ManufactureId ManufacturerId;
        [JsonProperty]
        public int Sections;
        [JsonProperty]
        public HashSet<BitFieldId> SupportedBitFields;


        public DeviceInfo()
        {
            this.Id = DeviceId.NONE;
            this.SoftwareVersion = 0;
            this.HardwareVersion = 0;
            this.SerialNumber = 0;
            this.ManufacturerId = ManufactureId.NONE;
            this.Sections = 0;
            this.SupportedBitFields = new HashSet<BitFieldId>();
        }

        /// <summary>
        /// Sections is not assigned here, so it starts at 0 and AddAllBitfield raises it to the
        /// largest Section among the supplied fields.
        /// </summary>
        public DeviceInfo( DeviceId id, int swVersion, int hwVersion, int serialNum, ManufactureId manufactureId, ICollection<BitFieldId> bitFields)
        {
            this.Id = id;
            this.SoftwareVersion = swVersion;
            this.HardwareVersion = hwVersion;
            this.SerialNumber = serialNum;
            this.ManufacturerId = manufactureId;
            this.SupportedBitFields = new HashSet<BitFieldId>();
            AddAllBitfield(bitFields);
        }

        /// <summary>
        /// Builds a new set on each call, so changing the result does not touch SupportedBitFields;
        /// GetSupportedReadOnlyBitfields returns the complementary set.
        /// </summary>
        public HashSet<BitFieldId> GetSupportedWriteBitfields()
        {
            var hashset = new HashSet<BitFieldId>();
            foreach (var bitfield in SupportedBitFields)
            {
                if ( ! bitfield.ReadOnly ) { hashset.Add(bitfield); }
            }
            return hashset;
        }

        public HashSet<BitFieldId> GetSupportedReadOnlyBitfields()
        {
            var hashset = new HashSet<BitFieldId>();
            foreach (var bitfield in SupportedBitFields)
            {
                if (bitfield.ReadOnly) { hashset.Add(bitfield); }
            }
            return hashset;
        }

        public void AddBitfield(BitFieldId bitfield)
        {
            // Sections only grows; adding a field from a lower section leaves it unchanged.
            if (bitfield.Section > this.Sections) { Sections = bitfield.Section; }
            this.SupportedBitFields.Add(bitfield);
        }

        public void AddAllBitfield(ICollection<BitFieldId> bitfields)
        {
            foreach(var bitfield in bitfields)
            {
                AddBitfield(bitfield);
            }
        }

        public string GetProductModelStr()
        {
            // Example: NORDIC_TRACK ("NT"), TREADMILL ("TL") and serial 1234 give "NTTL1234"; a
            // null or empty abbreviation adds nothing.
            return ManufacturerId.Abbreviation + Id.Abbreviation + SerialNumber;
        }

        /// <summary>
        /// Re-resolves every item that JSON loading leaves incomplete. Each bit field is looked up
        /// again by its Value. The old set object is cleared before being replaced, which also
        /// empties it for any other holder of that set.
        /// </summary>
        internal void UpdateMissingDeviceInfoItems()
        {
            HashSet<BitFieldId> updatedHashSet = new HashSet<BitFieldId>();
            foreach (var bitFieldId in SupportedBitFields)
            {
                var tmp = BitFieldId.GetBitFieldId(bitFieldId.Value);
                updatedHashSet.Add(tmp);
            }
            // empty out our supportedBitFields list
            SupportedBitFields.Clear();
            SupportedBitFields = updatedHashSet;

            var deviceId = DeviceId.GetDeviceId(Id.Id);
            // An unknown numeric id resolves to DeviceId.NONE, whose description differs, so Id
            // becomes NONE.
            if (string.IsNullOrWhiteSpace(Id.Description) || Id.Description != deviceId.Description)
            {
                Id = DeviceId.GetDeviceId(Id.Id);
            }
            var manufactureId = ManufactureId.GetManufactureId(ManufacturerId.Id);
            if (string.IsNullOrWhiteSpace(ManufacturerId.Description) || ManufacturerId.Description != manufactureId.Description)
            {
                ManufacturerId = ManufactureId.GetManufactureId(ManufacturerId.Id);
            }

        }

        /// <summary>
        /// Reads little-endian fields in this order: software version byte, hardware version byte,
        /// 32-bit serial, 16-bit manufacturer value and section count byte. One mask byte per
        /// section follows. Id is not touched, and a short stream throws EndOfStreamException.
        /// </summary>
        internal void InterpretInfo(MemoryStream buff)
        {
            BinaryReader br = new BinaryReader(buff);
            this.SoftwareVersion = br.ReadByte();
            this.HardwareVersion = br.ReadByte();
            // A serial above int.MaxValue becomes negative after this cast.
            this.SerialNumber = (int)br.ReadUInt32();
            int deviceId = br.ReadUInt16();
            this.ManufacturerId = ManufactureId.GetManufactureId(deviceId);
            this.Sections = br.ReadByte();
            for (int s = 0; s < Sections; ++s)
            {
                // bitfieldMask is a byte which indicates what bits in section are used or not
                byte bitfieldMask = br.ReadByte();
                // Bit j of section s's mask names bit field (s, j). Example: Sections 2 with masks
                // 0x05 and 0x80 adds (0,0), (0,2) and (1,7).
                for (int j = 0; j < 8; ++j)
                {
                    // if bitfield at j is set
                    if ((bitfieldMask & (1 << j)) != 0)
                    {
                        // Any exception from GetBitFieldId is swallowed, so a set bit with no
                        // known field is skipped.
                        try
                        {
                            AddBitfield(BitFieldId.GetBitFieldId(s, j));
                        }
                        catch (Exception )
                        {
                        }
                    }
                }
            }
        }
    }
}
