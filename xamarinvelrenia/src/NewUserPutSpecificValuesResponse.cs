/*
 * Mirrors the user record returned after an update. height is typed Object, so it keeps whatever
 * JSON value arrives, such as a number or a string, without conversion. premium is a Boolean and
 * birthday stays text.
 */
using System;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserPutSpecificValuesResponse : FenrevioResponse
    {
        public String id { get; set; }
        public String username { get; set; }
        public String email { get; set; }
        public String firstname { get; set; }
        public String lastname { get; set; }
        public String bio { get; set; }
        public String image_url { get; set; }
        public String interest { get; set; }
        public String country { get; set; }
        public String location { get; set; }
        public Object height { get; set; }
        public String locale { get; set; }
        public String timezone { get; set; }
        public Boolean premium { get; set; }
        public String birthday { get; set; }
        public String gender { get; set; }
    }
}
