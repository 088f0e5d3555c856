/*
 * Holds the sign-up data that NewRegisterRequest sends as its JSON body. That request rejects the
 * data unless username, password and email are all non-empty.
 */
using System;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewUserRegistrationInfo
    {
        public String firstname { get; set; }
        public String lastname { get; set; }
        public String email { get; set; }
        public String gender { get; set; }
        public String bio { get; set; }
        public double height { get; set; }
        public String password { get; set; }
        public String username { get; set; }
        public String imageId { get; set; }
        public String google { get; set; }
        public String facebook { get; set; }
    }
}
