/*
 * Calls the app's web API request classes against the replacement server that Api provides. Each
 * test signs a seed account in for a token and waits on the request's callback through Api.Call,
 * which throws if no answer comes within 20 seconds. Api keeps one server for the whole test
 * process, so data that one test adds or changes stays for the others. For that reason the tests
 * read state back after a change instead of assuming a fixed store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using xamarinvelrenia;
using Xunit;

namespace Tests.Xamarinvelrenia
{
    public class DataTests
    {
        /// <summary>
        /// Milliseconds since the Unix epoch in UTC, truncated to ulong, used where the API takes
        /// millisecond timestamps.
        /// </summary>
        static ulong NowMillis => (ulong)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;

        [Fact]
        public void WorkoutsAreListedAndANewOneIsAddedThenListed()
        {
            string token = Api.SignIn();
            var before = Api.Call<List<NewWorkoutsResponse>>(cb => NewWorkoutsRequest.GetWorkouts(token, null, cb));
            Assert.NotEmpty(before);
            // None of the seed workouts carries a geo route.
            Assert.All(before, w => Assert.Null(w.geo));

            // A six-character random suffix keeps the title unique on the shared server, so the
            // later Contains matches this run's workout.
            string title = "Hill repeats " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var controls = new List<NewWorkoutsResponse.Control>();
            // The target goes in as the string "3000" in meters, and the next check expects the
            // server to return it as the number 3000.
            var added = Api.Call<NewWorkoutsResponse>(cb => NewAddWorkoutRequest.AddWorkout(token, "run", title, "Six times up the hill", "meters", "3000", controls, null, cb));
            Assert.Equal(title, added.title);
            Assert.Equal(3000, added.target_value);

            // Lists by the owner id that came back with the added workout.
            var after = Api.Call<List<NewWorkoutsResponse>>(cb => NewWorkoutsRequest.GetWorkouts(token, added.owner_id, cb));
            Assert.Contains(after, w => w.id == added.id && w.title == title);
        }

        [Fact]
        public void AnEventIsMovedToTheTopOfTheQueue()
        {
            string token = Api.SignIn();
            var events = Api.Call<List<NewEventsResponse>>(cb => new NewEventsRequest(token, NewEventsRequest.CalenderType.All, 30, 1, "").Execute(cb));
            // At least two events are needed so that moving the last one actually changes which
            // event is first.
            Assert.True(events.Count >= 2);
            var last = events.Last();

            var moved = Api.Call<NewEventsResponse>(cb => new NewPutEventAtTopOfQueueRequest(token, last.id).Execute(cb));
            // The moved event is dated today in local time, formatted as yyyy-MM-dd.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), moved.date);
            var again = Api.Call<List<NewEventsResponse>>(cb => new NewEventsRequest(token, NewEventsRequest.CalenderType.All, 30, 1, "").Execute(cb));
            Assert.Equal(last.id, again.First().id);
        }

        [Fact]
        public void AnEventIsRemovedFromTheCalendar()
        {
            string token = Api.SignIn("rider", "spin-cycle-9");
            var me = Api.Call<NewMeResponse>(cb => new NewMeRequest(token).Execute(cb));
            var ev = Api.Call<List<NewEventsResponse>>(cb => new NewEventsRequest(token, NewEventsRequest.CalenderType.All, 30, 1, "").Execute(cb)).First();

            // Removal needs the user id from the me request. The answer only has to be non-null;
            // the real check is the fresh listing that follows.
            Assert.NotNull(Api.Call<FenrevioResponse>(cb => new RemoveEventFromCalendarRequest(ev.id, token, me.id).Execute(cb)));
            var after = Api.Call<List<NewEventsResponse>>(cb => new NewEventsRequest(token, NewEventsRequest.CalenderType.All, 30, 1, "").Execute(cb));
            Assert.DoesNotContain(after, e => e.id == ev.id);
        }

        [Fact]
        public void AnActivityLogIsPostedAndReadBack()
        {
            string token = Api.SignIn("rider", "spin-cycle-9");
            var stats = new LogActivityStats();
            stats.bpm.Add(new LogActivityStats.Value(0, 120));
            stats.bpm.Add(new LogActivityStats.Value(60000, 140));
            // end is now and start is 600000 ms earlier, which is ten minutes and matches the
            // duration of 600.
            ulong end = NowMillis, start = end - 600000;
            var posted = Api.Call<FenrevioResponse>(cb => new ActivityLogRequest(token, "5a1c0ffee0000000000000b1", 600, "run", start, end, stats).Execute(cb));
            Assert.NotNull(posted);

            var logs = Api.Call<List<LogActivityResponse>>(cb => NewGetActivityLogsRequest.GetActivityLogs(token, "5a1c0ffee0000000000000b1", cb));
            // The log is matched by its start time, because the shared server may hold other logs
            // for the same id.
            var log = logs.Single(l => l.start == (long)start);
            Assert.Equal(600, log.duration);
            Assert.Equal(2, log.stats.bpm.Count);
            var one = Api.Call<LogActivityResponse>(cb => LogActivityRequest.GetActivityLog(token, log.id, cb));
            Assert.Equal("run", one.type);
        }

        [Fact]
        public void AShortActivityLogIsCreated()
        {
            string token = Api.SignIn("rider", "spin-cycle-9");
            // This request takes seconds, not milliseconds: start is 300 s ago and the log ends at
            // start + 300.
            int start = (int)(NowMillis / 1000) - 300;
            Assert.NotNull(Api.Call<FenrevioResponse>(cb => new LogActivityRequest(token, 300, "bike", start, start + 300).Execute(cb)));
            // The two query bounds sit one second on either side of start.
            var logs = Api.Call<List<LogActivityResponse>>(cb => NewGetActivityLogsRequest.GetActivityLogs(token, start + 1, start - 1, cb));
            Assert.Equal("bike", Assert.Single(logs).type);
        }

        [Fact]
        public void AUserLogIsPostedAndReadBack()
        {
            string token = Api.SignIn();
            ulong time = NowMillis;
            var posted = Api.Call<NewUserLogResponse>(cb => new NewUserLogRequest(token, NewUserLogRequest.Type.Weight, time, 60.5).Execute(cb));
            Assert.Equal("weight", posted.type);

            // time - 1 sits just before the posted timestamp, so the log posted above falls inside
            // the query.
            var logs = Api.Call<List<NewUserLogResponse>>(cb => new UserLogsQueryRequest(token, null, time - 1, UserLogsQueryRequest.Type.Weight).Execute(cb));
            var log = Assert.Single(logs);
            // The value comes back as a string and is parsed with the invariant culture, so a
            // locale with a comma decimal separator cannot change the result.
            Assert.Equal(60.5, double.Parse(log.value, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void TheWorkoutOfTheDayIsFetched()
        {
            string token = Api.SignIn();
            var wotd = Api.Call<NewWorkoutOfTheDayResponse>(cb => NewWorkoutOfTheDayRequest.GetWorkoutOfTheDayByType(token, NewWorkoutOfTheDayRequest.WorkoutOfTheDayType.run, cb));
            Assert.False(string.IsNullOrEmpty(wotd.workout_id));
        }
    }
}
