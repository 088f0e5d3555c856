/*
 * A video's title plus its list of formats. Each format gives a name, a template_id, a file_size
 * as a double, a url and a short_code.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    public class NewVideoWorkoutResponse : BaseResponse
    {
        public String title { get; set; }
        public List<Formats> formats { get; set; }

        public class Formats
        {
            public String name { get; set; }
            public String template_id { get; set; }
            public double file_size { get; set; }
            public String url { get; set; }
            public String short_code { get; set; }
        }
    }
}
