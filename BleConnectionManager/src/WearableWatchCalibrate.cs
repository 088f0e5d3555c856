/*
 * Watch motor calibration state. It has per-motor completion flags and increments, an enable
 * switch, and text or Markdown dumps. CalibrationFlags packs the flags into one int and unpacks
 * them again.
 */
namespace BleConnectionManager
{
    public class WearableWatchCalibrate: WearableBaseData
    {
        public int numberOfMotors;
        public int[] motorIncrements;
        public bool[] completedMotors;
        public bool enableCalibration;

        public WearableWatchCalibrate()
        {
            // There are always 15 slots, whatever numberOfMotors says; the dumps and the flag
            // packing cover all 15.
            completedMotors = new bool[15];
            motorIncrements = new int[15];
        }

        /// <summary>
        /// This holds the same content as Markdown, on one line separated by spaces.
        /// </summary>
        public string FormattedString()
        {
            string valueString = "numberOfMotors: " + numberOfMotors;

            for (int i = 0; i < completedMotors.Length; i++)
            {
                valueString += " Motor " + i + " Completed: " + completedMotors[i].ToString();
            }

            valueString += " enableCalibration: " + enableCalibration.ToString();

            for (int i = 0; i < motorIncrements.Length; i++)
            {
                valueString += " inc/decrement Motor " + i + ": " + (motorIncrements[i]).ToString();
            }

            return valueString;
        }

        public override string Markdown()
        {
            string valueString = "## Watch Calibrate Results;\n\n";
            valueString += "\n* numberOfMotors: " + numberOfMotors;

            for (int i = 0; i < completedMotors.Length; i++)
            {
                valueString += "\n* Motor " + i + " Completed: " + completedMotors[i].ToString();
            }

            valueString += "\n* enableCalibration: " + enableCalibration.ToString();

            for (int i = 0; i < motorIncrements.Length; i++)
            {
                valueString += "\n* inc/decrement Motor " + i + ": " + (motorIncrements[i]).ToString();
            }

            return valueString;
        }

        /// <summary>
        /// Bits 0 to 14 hold the motor completion flags and bit 15 holds enableCalibration. Motors
        /// 0 and 2 done with calibration enabled give 1 + 4 + 32768 = 32773.
        /// </summary>
        public int CalibrationFlags
        {
            get
            {
                int flags = 0;
                for (int i = 0; i < completedMotors.Length; i++)
                {
                    flags |= completedMotors[i] ? 1 << i : 0;
                }
                flags |= enableCalibration ? 1 << 15 : 0;
                return flags;
            }
            // Setting this decodes the same bit layout; bits above 15 are ignored.
            set
            {
                for (int i = 0; i < completedMotors.Length; i++)
                {
                    completedMotors[i] = (value & (1 << i)) > 0;
                }

                enableCalibration = (value & 1 << 15) > 0;
            }
        }
    }
}
