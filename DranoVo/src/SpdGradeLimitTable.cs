using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class SpdGradeLimitTable
{
        [JsonProperty]
        private List<double> speedLimits;
        [JsonProperty]
        private List<double> gradeLimits;

        /**
         * SpdGradeLimitTable()
         * 
         * Constructor for SpeedGradeLimitTable
         *
         * @params: buff -> message returned from the DEV device
         */
        internal SpdGradeLimitTable(MemoryStream buff)
        {
            speedLimits = new List<double>();
            gradeLimits = new List<double>();

            // Number of entries, followed by a signed grade byte (1/100)
            // and a speed byte (1/10) for each entry
            BinaryReader br = new BinaryReader(buff);
            int numEntries = br.ReadByte();
            for (int i = 0; i < numEntries; i++)
            {
                // The grade byte is signed: 0xFB reads as -5, so -0.05. A speed byte of 45 gives
                // 4.5.
                double grade = (sbyte)br.ReadByte() / 100.0;
                double speed = br.ReadByte() / 10.0;
                speedLimits.Add(speed);
                gradeLimits.Add(grade);
            }
        }

        /**
         * GetSpeedLimits
         * 
         * @param: none
         * @return: speeds -> list of speeds the equipment can go
         * 
         * Gets the list of speeds that the equipment can go.
         */
        public List<double> GetSpeedLimits() 
        {
            // Returns a copy, so callers cannot change the table.
            List<double> speeds = new List<double>();
            foreach (double limit in this.speedLimits)
            {
                speeds.Add(limit);
            }
            return speeds;
        }

        /**
         * GetGradeLimits
         * 
         * @param: none
         * @return: grades -> list of grades the equipment can reach
         * 
         */
        public List<double> GetGradeLimits() 
        {
            // Returns a copy, so callers cannot change the table.
            List<double> grades = new List<double>();
            foreach (double limit in this.gradeLimits)
            {
                grades.Add(limit);
            }
            return grades;
        }
        

        /**
         * GetMaxSpeed
         * 
         * @param: double
         * @return: value -> representing the value of the Max Speed
         */
        public double GetMaxSpeed(double grade) 
        {
            // With no entries there is no limit, so any grade maps to positive infinity.
            int length = this.gradeLimits.Count;
            if (length == 0)
            {
                return double.PositiveInfinity;
            }
            for(int i = 0; i < length; i++)
            {
                // Entries are scanned in order and the first one whose grade lies above the
                // requested grade wins, so the table is expected in ascending grade order. A zero
                // speed there means unlimited.
                if (grade < this.gradeLimits[i])
                {
                    if (this.speedLimits[i] == 0.0)
                    {
                        return double.PositiveInfinity;
                    }
                    return this.speedLimits[i];
                }
            }
            // A grade at or beyond every entry falls back to the speed of the last entry.
            return this.speedLimits[this.GetSpeedLimits().Count - 1];
        }
    }
}
