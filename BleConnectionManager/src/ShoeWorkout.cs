/*
 * Holds the results of a shoe workout (start and end time parts, distance and speeds) and renders
 * them as Markdown by reflecting over its own public properties. Any property added here shows up
 * in the output with no other change.
 */
using BleConnectionManager;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BleConnectionManager
{
    public class ShoeWorkout : WearableBaseData
    {
        public List<int> AvgSpeedPerMinute { get; set; } = new List<int>();

        public int StartMonth { get; set; }
        public int StartDay { get; set; }
        public int StartHour { get; set; }
        public int StartMinute { get; set; }
        public int StartSecond { get; set; }

        public int EndMonth { get; set; }
        public int EndDay { get; set; }
        public int EndHour { get; set; }
        public int EndMinute { get; set; }
        public int EndSecond { get; set; }

        public long TotalDistance { get; set; }
        public int AverageSpeed { get; set; }
        public int MaxSpeed { get; set; }
        public int NumOfSpeedEntries { get; set; }
        public override string Markdown()
        {
            var builder = new StringBuilder();
            builder.Append("### Workout Results: ");

            // Iterate over the props to append
            var props = this.GetType().GetProperties();
            // GetProperties also returns public properties inherited from WearableBaseData.
            foreach (var prop in props)
            {
                // If its a list append sub items
                if (prop.PropertyType == AvgSpeedPerMinute.GetType())
                {
                    // The list itself prints through its ToString, so its entries appear only in
                    // the bullets that follow.
                    builder.Append($"\n* {prop.Name}: {prop.GetValue(this, null)}");
                    foreach (var item in AvgSpeedPerMinute)
                    {
                        builder.Append($"\n* {item}");
                    }
                }
                else
                {
                    builder.Append($"\n* {prop.Name}: {prop.GetValue(this, null)}");
                }

            }
            return builder.ToString();
        }

    }
}
