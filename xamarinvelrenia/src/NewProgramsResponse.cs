/*
 * Holds one program entry from the programs list. difficulty is an int, so through
 * FenrevioJsonDeserializer a value such as 2.6 arrives as 3 and "4" arrives as 4. Each Control
 * pairs a position "at" with a value and a type.
 */
using System;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    public class NewProgramsResponse : BaseResponse
    {
        public String id { get; set; }
        public String type { get; set; }
        public String title { get; set; }
        public String description { get; set; }
        public int difficulty { get; set; }
        public String image_uri { get; set; }
        public List<String> workouts { get; set; }
        public List<Control> controls { get; set; }
        public String target_type { get; set; }
        public double target_value { get; set; }
        public class Control
        {
            public double at { get; set; }
            public double value { get; set; }
            public String type { get; set; }
        }
    }
}
