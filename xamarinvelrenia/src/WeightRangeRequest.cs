using System;
using System.Linq;
using System.Globalization;

namespace xamarinvelrenia
{
    /// <summary>
    /// Access a range of weight (in kilograms) that a user has logged.
    /// 
    /// The equivalent functionality can be achieved by using the 'LOG / WEIGHT' call of the web service.
    /// </summary>
    public class WeightRangeRequest : FenrevioGetRequest
    {
        /// <summary>
        /// Access a range of weight (in kilograms) that a user has logged.
        /// 
        /// The equivalent functionality can be achieved by using the 'LOG / WEIGHT' call of the web service.
        /// 
        /// </summary>
        /// <param name="userId">userId of the person who's weight we are querying for</param>
        /// <param name="access_token">An access token of a person who has been authenicted to access this route</param>
        /// <param name="start">The DateTime (inclusive) of when to begin a range of weights</param>
        /// <param name="end">The DateTime (inclusive) of when to end the range of weights a person has logged</param>
        public WeightRangeRequest(string userId, string access_token, DateTime start, DateTime end) : 
            base("weight/range") {
            // Only userId is checked here; a null or empty access_token is passed on as it is.
            if (userId == null || userId.Length == 0)
            {
                throw new ArgumentException("parameters cannot be null or empty");
            }
            //Set the userId and other parameters
            AddParameter("userId", userId);
            AddParameter("access_token", access_token);
            // Just the date goes to the server, so any time of day in start or end is dropped, and
            // with it any offset.
            AddParameter("startDate", start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            // With "yyyy-MM-dd", start 2015-03-01 23:59 and end 2015-03-01 00:00 both become the
            // same single day.
            AddParameter("endDate", end.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Execute this weight range request and callback to the user with the data
        /// </summary>
        /// <param name="callback">Method to callback the user with data from Weight Range Response</param>
        public void Execute(Action<WeightRangeResponse> callback)
        {
            // The callback is looked up when the response arrives, so a null callback is simply
            // skipped and nothing is thrown.
            Execute<WeightRangeResponse>(response => {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
