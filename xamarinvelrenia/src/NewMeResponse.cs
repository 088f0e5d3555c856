using System;
using System.Globalization;

namespace xamarinvelrenia
{
    /// <summary>
    /// Gets current user's information
    /// </summary>
    public class NewMeResponse : FenrevioResponse
    {
        /// <summary>
        /// ID of the user
        /// </summary>
        public String id { get; set; }

        /// <summary>
        /// First name of the user
        /// </summary>
        public String firstname { get; set; }

        /// <summary>
        /// Last name of the user
        /// </summary>
        public String lastname { get; set; }

        /// <summary>
        /// Username they registered with
        /// </summary>
        public String username { get; set; }

        /// <summary>
        /// Email address of the user
        /// </summary>
        public String email { get; set; }

        /// <summary>
        /// Gender of the user
        /// </summary>
        public String gender { get; set; }

        /// <summary>
        /// Bio of the user
        /// </summary>
        public String bio { get; set; }

        /// <summary>
        /// User's location of residence
        /// </summary>
        public String country { get; set; }

        /// <summary>
        /// Location of the user if public
        /// </summary>
        public String location { get; set; }

        /// <summary>
        /// Height of the user (in centimeters), raw is a number or a string, use heightParsed
        /// </summary>
        public object height { get; set; }

        /// <summary>
        /// Locale of the user
        /// </summary>
        public String locale { get; set; }

        /// <summary>
        /// Timezone of the user
        /// </summary>
        public String timezone { get; set; }

        /// <summary>
        /// True if they are a premium user (false for a free user)
        /// </summary>
        public bool premium { get; set; }

        /// <summary>
        /// Birthday of the user in ISO 8601
        /// </summary>
        public String birthday { get; set; }

        /// <summary>
        /// Weight of the user in kilograms
        /// </summary>
        public double weight { get; set; }

        /// <summary>
        /// Serialized property to get and set the height of this user
        /// Defaults to 0
        /// </summary>
        public Double heightParsed { 
            // height can come back as either a number or a string, so it is declared as object and
            // read only through this check.
            get { 
                // Boxed numeric types pass directly, and a string height such as "180" is
                // parsed below.
                if (IsNumber(height)) {
                    return Convert.ToDouble (height);
                }
                double parsed;
                if (height is string && Double.TryParse ((string)height, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) {
                    return parsed;
                }
                // Null and non-numeric values both read as 0, so 0 also stands for "height
                // unknown".
                return 0;
            }
            set {
                // Setting this stores a boxed double, so a value set here always reads back the
                // same through the getter.
                height = value;
            } 
        }

        /// <summary>
        /// Expiration of the premium time
        /// </summary>
        public string expiration {get;set;} 

		/// <summary>
		/// Checks the runtime type only; the text inside a string is never examined.
		/// </summary>
		private static bool IsNumber(object value)
		{
			// A null height would otherwise fail every is test below anyway, and checking it first
			// makes the null case plain.
			if (value == null) {
				return false;
			}
			return value is sbyte
			       || value is byte
			       || value is short
			       || value is ushort
			       || value is int
			       || value is uint
			       || value is long
			       || value is ulong
			       || value is float
			       || value is double
			       || value is decimal;
		}
	}
}
