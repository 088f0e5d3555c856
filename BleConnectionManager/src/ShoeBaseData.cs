/*
 * Defines the accelerometer packet, which has a counter and three X/Y/Z samples plus a readable
 * dump. Also defines the exception type the shoe data classes throw for malformed input.
 */
using System;
using System.Linq;
using System.Text;

namespace BleConnectionManager
{
    public class ShoeAccelerometer : ShoeBaseData
    {
        public int Counter;
        public int X1;
        public int Y1;
        public int Z1;
        public int X2;
        public int Y2;
        public int Z2;
        public int X3;
        public int Y3;
        public int Z3;

        public override string PrettyString()
        {
            StringBuilder sb = new StringBuilder();
            // Each axis value is right-aligned in five characters so the three sample rows line
            // up.
            sb.Append(string.Format("###ShoeAccelerometer: Counter: {0}", Counter))
              .Append(string.Format("\n\n* X1: {0,5}, Y1: {1,5}, Z1: {2,5}", X1, Y1, Z1))
              .Append(string.Format("\n* X2: {0,5}, Y2: {1,5}, Z2: {2,5}", X2, Y2, Z2))
              .Append(string.Format("\n* X3: {0,5}, Y3: {1,5}, Z3: {2,5}", X3, Y3, Z3));

            return sb.ToString();
        }
    }

    public class ShoeExecption : Exception
    {
        public ShoeExecption(string msg) : base(msg) { }
    }
}
