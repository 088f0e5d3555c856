/*
 * Holds a 4-byte pairing record: two pair-value bytes followed by two calibration bytes, read from
 * and written back as one array. A new instance has pair value FF FF and zero calibration.
 */
using System;
using System.Linq;
using System.Text;

namespace BleConnectionManager
{
    public class PairData
    {
        private byte[] _pairValue = { 0xff, 0xff };
        private byte[] _calibration = new byte[2];

        public byte[] PairValue
        {
            get { return _pairValue; }
            set
            {
                if (value == null || value.Length != 2)
                    throw new ShoeExecption("Invalid Pair Value");

                _pairValue = value;
            }
        }

        public bool CalibrationFlag
        {
            get { return (_calibration[1] == 1); }
            set
            {
                 // GetBytes uses the platform byte order; on little-endian hardware 256 becomes
                 // {0x00, 0x01}, which the getter reads at index 1. Setting either flag overwrites
                 // both bytes, so enabling one clears the other.
                 ushort bVal = (ushort)(value ? 256 : 0);
                _calibration = BitConverter.GetBytes(bVal);
            }
        }

        public bool SelfTestFlag
        {
            get { return (_calibration[1] == 2); }
            set
            {
                 // On little-endian hardware 512 becomes {0x00, 0x02}, so index 1 holds 2.
                 ushort bVal = (ushort)(value ? 512 : 0);
                _calibration = BitConverter.GetBytes(bVal);
            }
        }

        public PairData() { }

        public PairData(byte[] bytes)
        {
            if (bytes == null || bytes.Length != 4)
                throw new ShoeExecption("Invalid Bytes");

            // The first two bytes are the pair value and the last two the calibration bytes.
            _pairValue  = bytes.Take(2).Skip(0).ToArray();
            _calibration = bytes.Skip(2).Take(2).ToArray();
        }

        public byte[] ToBytes()
        {
            return _pairValue.Concat(_calibration).ToArray();
        }
    }
}
