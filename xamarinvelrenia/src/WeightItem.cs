using System;
using SQLite;

namespace xamarinvelrenia
{
    /// <summary>
    /// Weight class to be used with WeightRangeResponse.
    /// Contains WeightInfo item that has time logged, kilograms, id, userId and other information.
    /// 
    /// An item of this type can be added to the weight log via the POST Weight call of the web service.
    /// </summary>
    public class WeightItem
    {
        /// <summary>
        /// Weight ID
        /// </summary>
        [PrimaryKey]
        public string WeightId { get { return _id; } set { _id = value; }}

        /// <summary>
        /// User ID of a user logging weight
        /// </summary>
        public string UserId { get { return userId; } set { userId = value; } }

        /// <summary>
        /// Regular BMI value that can be calculated using this formula: 
        /// kilograms / (meters * meters)
        /// </summary>
        public string Bmi { get { return bmi; } set { bmi = value; } }

        /// <summary>
        /// Percentage of fat in user's body.
        /// </summary>
        public string FatPercent { get { return fatPercent; } set { fatPercent = value; } }

        /// <summary>
        /// A note about this particular weight log
        /// </summary>
        public string Notes { get { return notes; } set { notes = value; } }

        /// <summary>
        /// Time weight was logged
        /// </summary>
        public DateTime TimeLogged { get { 
                // A null or unparseable timestamp leaves parsed at DateTime.MinValue, so no
                // exception is thrown and the converted default comes back instead of a real time.
                DateTime parsed;
                DateTime.TryParse(timestamp, out parsed);
                // Parsed values of kind Local or Unspecified are shifted by the device's offset
                // here, so the getter always hands back UTC.
                return parsed.ToUniversalTime(); 
        } set {
                // The round-trip "O" format keeps the offset and the fractional seconds, so the
                // getter reads back the same instant, e.g. 2015-03-01T08:30:00.0000000Z.
                timestamp = string.Format("{0:O}", value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value);
        } }

        /// <summary>
        /// Weight in kilograms
        /// </summary>
        public double Kilograms { get { return kilograms; } set { kilograms = value; } }

        /* SQLITE.NET DOES NOT SUPPORT INHERTIANCE OR COMPLEX TYPES 
         * All variables below are here because inheritance is broken in SQLite.NET for bundling of Database and API.
         * For this reason, it is necessary to keep members in this "flat file" structure with HTTP methods having [Ignore] flags
         * 
         * DO NOT 'CLEAN UP' THESE 'REDUNDANT' VARIABLES!
         * 
         * IF YOU WANT TO CHECK DOCUMENTATION ON WHAT A PROPERTY DOES, ACCESS THE 'SPECIFIC' PROPERTY FROM THE MAIN CONSTRUCTOR
         */

        //Fat percent
        [SQLite.Ignore]
        public string userId { get; set; }
        /// <summary>
        /// Each public property above only forwards to one of these fields, and SQLite.Ignore keeps
        /// them out of the table so every value is stored once, under the property's name.
        /// </summary>
        [SQLite.Ignore]
        public string bmi { get; set; }
        [SQLite.Ignore]
        public string fatPercent { get; set; }
        [SQLite.Ignore]
        public string notes { get; set; }

        //Weight Id
        [SQLite.Ignore]
        public string _id { get; set; }

        //The timestamp when the weight was logged
        [SQLite.Ignore]
        public string timestamp { get; set; }

        //Weight in kilograms
        [SQLite.Ignore]
        public double kilograms { get; set; }
    }
}
