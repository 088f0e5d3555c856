/*
 * Holds a wearable's system settings and converts between single flags and packed bytes. LogTotals
 * carries four step-total bits that the Is...StepsInTotal properties read and write through
 * IsStepTotalEnabled and EnableStepTotal. Flag0 packs IsFlipped and AreAppleNotificationsEnabled
 * into one byte and unpacks them on set. ScreenList starts as an empty array, and ScreenListLength
 * reports 0 if null is assigned to it later. FormattedString and Markdown render the settings as
 * text.
 */
using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Class to hold wearable system profile
    /// </summary>
    public class WearableSystem : WearableBaseData
    {
        public int UiMode;
        public bool Is12Hour;

        public byte Language;
        public bool IsBuzzerEnabled;
        public bool IsVibratorEnabled;
        public bool IsMetric;
        /// <summary>
        /// Bits 7 down to 4 hold the walk, run, cycle and other flags; the properties here change
        /// only the one bit they are given.
        /// </summary>
        public byte LogTotals;
        public bool IsFlipped;
        public bool AreAppleNotificationsEnabled;
        public byte [] ScreenList;

        public int ScreenListLength
        {
            get
            {
                // ScreenList is a public field and can be set to null, so this check returns 0
                // instead of throwing.
                if (ScreenList == null)
                {
                    return 0;
                }
                return ScreenList.Length;
            }
        }
        /// <summary>
        /// Bits of LogTotals that choose which kinds of steps are added to the total.
        /// </summary>
        private enum StepTotal
        {
            WALK = 1 << 7,
            RUN = 1 << 6,
            CYCLE = 1 << 5,
            OTHER = 1 << 4
        };

        /// <summary>
        /// Each of these four properties maps to one StepTotal bit. Starting from LogTotals 0,
        /// setting walk true gives 128, and then setting run true gives 192.
        /// </summary>
        public bool IsWalkStepsInTotal
        {
                get { return IsStepTotalEnabled(StepTotal.WALK); }
                set { EnableStepTotal(StepTotal.WALK, value); }
        }
        public bool IsRunStepsInTotal
        {
                get { return IsStepTotalEnabled(StepTotal.RUN); }
                set { EnableStepTotal(StepTotal.RUN, value); }
        }
        public bool IsCycleStepsInTotal
        {
                get { return IsStepTotalEnabled(StepTotal.CYCLE); }
                set { EnableStepTotal(StepTotal.CYCLE, value); }
        }
        public bool IsOtherStepsInTotal
        {
            get { return IsStepTotalEnabled(StepTotal.OTHER); }
            set { EnableStepTotal(StepTotal.OTHER, value); }
        }

        public WearableSystem() {
            // Starting with an empty array means BitConverter.ToString in Markdown does not
            // receive null for a new instance.
            this.ScreenList = new byte[0];
        }

        private bool IsStepTotalEnabled(StepTotal stepTotal)
        {
            // Every flag is 16 or higher, so > 1 is the same as any set bit.
            return (LogTotals & (byte)stepTotal) > 1;
        }
        
        private void EnableStepTotal(StepTotal stepTotal, bool isEnabled)
        {
            if (isEnabled)
            {
                // OR sets the bit whether or not it is already set, so enabling twice leaves
                // LogTotals unchanged.
                LogTotals |= (byte)stepTotal;
            }
            else if (IsStepTotalEnabled(stepTotal))
            {
                // Subtracting clears the bit only because it is checked as set first; otherwise
                // the value would wrap.
                LogTotals -= (byte)stepTotal;
            }
        }

        public String FormattedString()
        {
            // Includes UiMode and Language, which Markdown leaves out, but not the screen list.
            return string.Format("UiMode:{0} Is12Hour:{1} Language:{2} IsBuzzerEnabled:{3} IsVibratorEnabled:{4} IsMetric:{5} IsFlipped:{6} Are Apple Notifications Enabled:{7} IsWalkStepsInTotal:{8} IsRunStepsInTotal:{9} IsCycleStepsInTotal:{10} IsOtherStepsInTotal:{11}", UiMode, Is12Hour, Language, IsBuzzerEnabled, IsVibratorEnabled, IsMetric, IsFlipped, AreAppleNotificationsEnabled, IsWalkStepsInTotal, IsRunStepsInTotal, IsCycleStepsInTotal, IsOtherStepsInTotal);
        }

        public override string Markdown()
        {
            // BitConverter.ToString writes the screen bytes as hyphen-separated hex pairs, for
            // example 01-0A-FF.
            return $"## System Results\n\n* Is 12 Hour Format: {Is12Hour}\n* Is Buzzer Enabled: {IsBuzzerEnabled}\n* Is Vibrator Enabled: {IsVibratorEnabled}\n* Is Metric: {IsMetric}\n* Is Flipped: {IsFlipped}\n* Are Apple Notifications Enabled: {AreAppleNotificationsEnabled}\n* IsWalkStepsInTotal: {IsWalkStepsInTotal}\n* IsRunStepsInTotal: {IsRunStepsInTotal}\n* IsCycleStepsInTotal: {IsCycleStepsInTotal}\n* IsOtherStepsInTotal: {IsOtherStepsInTotal}\n* ScreenListLength: {ScreenListLength}\n* ScreenList: {BitConverter.ToString(ScreenList)}";
        }

        /// <summary>
        /// Packs only IsFlipped as bit 6 and AreAppleNotificationsEnabled as bit 7; the other bits
        /// are 0 on read and ignored on write.
        /// </summary>
        public byte Flag0
        {
            get
            {
                // With both flags true this returns 64 | 128 = 192; with only IsFlipped true it
                // returns 64.
                return (byte)(
                    0 |
                    ((Byte)(IsFlipped ? (1 << 6) : 0)) |
                    ((Byte)(AreAppleNotificationsEnabled ? (1 << 7) : 0))
                    );
            }
            set
            {
                // A value of 200 (128 + 64 + 8) sets both flags true, and the 8 has no effect.
                IsFlipped = ((value & (1 << 6)) > 0);
                AreAppleNotificationsEnabled = ((value & (1 << 7)) > 0);
            }
        }
    }
}
