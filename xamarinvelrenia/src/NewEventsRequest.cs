using System;
using System.Collections.Generic;
using RestSharp;

namespace xamarinvelrenia
{
    /// <summary>
    /// Request to get events that occurred on a particular day
    /// </summary>
    public class NewEventsRequest : NewGetRequest
    {
        /// <summary>
        /// All has no case in the switches below, so it sends no calendar parameter and leaves the
        /// list unfiltered.
        /// </summary>
        public enum CalenderType {Challenge, Workout, Program, All};

        /// <summary>
        /// Create a request for events
        /// </summary>
        /// <param name="access_token">Access token given by our API</param>
        public NewEventsRequest(string access_token) : base(access_token, "v1/events") {

        }

        /// <summary>
        /// With defaults on both sides, a call with only the token and the filter type matches both
        /// this overload and the one below; it resolves here because this overload needs no default
        /// for afterDate.
        /// </summary>
        public static List<NewEventsResponse> GetEventsSynchronously (string access_token, CalenderType filterType, int perPage = 30, int pageNumber = 1) { 
            NewEventsRequest req = new NewEventsRequest (access_token, filterType, perPage, pageNumber);
            return req.ExecuteSynchronously<List<NewEventsResponse>> ().Data;
        }

        /// <summary>
        /// beforeDate is always passed as "", so this overload can only narrow results with
        /// afterDate.
        /// </summary>
        public static List<NewEventsResponse> GetEventsSynchronously (string access_token, CalenderType filterType, int perPage = 30, int pageNumber = 1, string afterDate = "") { 
            NewEventsRequest req = new NewEventsRequest (access_token, filterType, perPage, pageNumber, afterDate, "");
            return req.ExecuteSynchronously<List<NewEventsResponse>> ().Data;
        }

        /// <summary>
        /// This and the four-argument constructor below need the same kind of care: a call that
        /// leaves out both dates can match either of them, and it resolves to the four-argument one
        /// because it fills in fewer defaults.
        /// </summary>
        public NewEventsRequest(string access_token, CalenderType filterType, int perPage = 30, int pageNumber = 1, string afterDate = "", string beforeDate = "") : this(access_token) {
            switch (filterType) {
            case CalenderType.Challenge:
                AddParameter ("calendar", "challenge");
                break;
            case CalenderType.Workout:
                AddParameter ("calendar", "workout");
                break;
            case CalenderType.Program:
                AddParameter ("calendar", "program");
                break;
            }

            AddParameter ("per_page", "" + perPage);
            AddParameter ("page", "" + pageNumber);
            // An empty date is left out, so the server gets no lower bound at all.
            if (!string.IsNullOrEmpty (afterDate)) {
                AddParameter ("date_after", afterDate);
            }

            if (!string.IsNullOrEmpty (beforeDate)) {
                AddParameter ("date_before", beforeDate);
            }
        }

        /// <summary>
        /// Get a list of events chronologically, filtered by CalenderType, provide that list as a response
        /// Events contain information about things like a workout, challenge and program you've signed up for
        /// </summary>
        /// <param name="access_token">Access token given by our API</param>
        /// <param name="filterType">Calendar Type to filter by (challenge, workout program)</param>
        /// <param name="perPage">Number of results per page</param>
        /// <param name="pageNumber">Page Number of results</param>
        public NewEventsRequest(string access_token, CalenderType filterType, int perPage = 30, int pageNumber = 1) : this(access_token)  {
            // This switch has the same mapping as the one above; a change to either should be made
            // in both.
            switch (filterType) {
            case CalenderType.Challenge:
                AddParameter ("calendar", "challenge");
                break;
            case CalenderType.Workout:
                AddParameter ("calendar", "workout");
                break;
            case CalenderType.Program:
                AddParameter ("calendar", "program");
                break;
            }

            // With the defaults the query is per_page=30 and page=1.
            AddParameter ("per_page", "" + perPage);
            AddParameter ("page", "" + pageNumber);
        }

        public void Execute(Action<List<NewEventsResponse>> callback) {
            // A null callback is skipped when the response arrives, so the request still runs and
            // its result is dropped.
            Execute<List<NewEventsResponse>>(response => {
                if (callback != null) {
                    callback(response);
                }
            });
        }
    }
}
