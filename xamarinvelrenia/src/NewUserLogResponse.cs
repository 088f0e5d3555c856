/*
 * One stored log entry. time and value are typed as strings here, unlike the ulong and double sent
 * by NewUserLogRequest.
 */
using System;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserLogResponse : FenrevioResponse
    {
        public String id { get; set; }
        public String user_id { get; set; }
        public String time { get; set; }
        public String type { get; set; }
        public String value { get; set; }
        public String related_id { get; set; }
    }
}
