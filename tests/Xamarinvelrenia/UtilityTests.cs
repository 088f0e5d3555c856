/*
 * Tests app utilities that need no device session: the tag-filtered log file writer, the message
 * listener registry, the preferences store, a daily activities request's parameters, the JSON
 * reply builder, the scaling of a food serving, and the image cache's recovery after a failed
 * download. Tests that touch preferences first call Api.UseTestDataFolder, so the store writes
 * under a temporary folder. Logger and MessageManager are used through static members, so a test
 * restores what it changes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using xamarinvelrenia;
using Xunit;

namespace Tests.Xamarinvelrenia
{
    public class UtilityTests
    {
        [Fact]
        public void LoggerWritesTheTagsLogFile()
        {
            // The GUID makes a fresh folder per run, so no earlier log file can be counted.
            string dir = Path.Combine(Path.GetTempPath(), "logs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Logger's path and enabled tags are static, which is why the finally block
                // disables the tag and resets the path.
                Logger.BaseLogPath = dir;
                // Only SyncTest is enabled, so the OtherTag line is dropped and exactly one file
                // is expected.
                Logger.EnableLogs("SyncTest", false, true);
                Logger.L("SyncTest", "steps uploaded");
                Logger.L("OtherTag", "not written");
                var file = Assert.Single(Logger.GetLogFiles(0));
                Assert.StartsWith("SyncTest_", Path.GetFileName(file));
                // Each entry ends with "] ", then the message, then a newline.
                Assert.EndsWith("] steps uploaded\n", File.ReadAllText(file));
            }
            finally
            {
                Logger.DisableLogs("SyncTest");
                Logger.BaseLogPath = null;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MessageManagerDeliversToItsListenersUntilRemoved()
        {
            var listener = new object();
            object received = null;
            int calls = 0;
            // The listener gets a message only while it is registered and only for its own message
            // name, so exactly one call is expected, carrying "payload".
            MessageManager.AddListener(listener, o => { received = o; calls++; }, "TEST_MESSAGE");
            MessageManager.SendMessage("TEST_MESSAGE", "payload");
            MessageManager.SendMessage("OTHER_MESSAGE", "ignored");
            MessageManager.RemoveListener(listener, "TEST_MESSAGE");
            MessageManager.SendMessage("TEST_MESSAGE", "late");
            Assert.Equal("payload", received);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void CrossPrefsKeepsAValueAcrossInstances()
        {
            Api.UseTestDataFolder();
            // The value is written through one instance and read through another and through the
            // static methods, so it has to live in the shared store and not in the instance.
            new CrossPrefs().PutString("test:key", "kept");
            CrossPrefs.putInt("test:count", 7);
            Assert.Equal("kept", new CrossPrefs().GetString("test:key"));
            Assert.Equal(7, CrossPrefs.getInt("test:count"));
            Assert.True(CrossPrefs.contains("test:key"));
            CrossPrefs.clearPrefForKey("test:key");
            Assert.False(CrossPrefs.contains("test:key"));
            // A cleared key reads back as null.
            Assert.Null(CrossPrefs.getString("test:key"));
        }

        [Fact]
        public void DailyActivitiesAskForTheWindowInMilliseconds()
        {
            Api.UseTestDataFolder();
            var start = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);
            var request = new DailyActivitiesRequest("token", start, start.AddDays(1));
            // The window is sent in milliseconds since the epoch; the two expected values differ
            // by 86,400,000, which is one day.
            Assert.Equal(1772323200000L, Convert.ToInt64(request.Parameters.Single(p => p.Name == "startTime").Value));
            Assert.Equal(1772409600000L, Convert.ToInt64(request.Parameters.Single(p => p.Name == "endTime").Value));
        }

        [Fact]
        public void AnUnknownKeyHoldingAListOfObjectsIsSkippedWhole()
        {
            // "goals" is an unknown key whose object holds a list of objects. The builder must
            // skip that whole value and still read steps and success after it.
            var reader = new JsonTextReader(new StringReader(
                "{\"goals\":{\"list\":[{\"type\":\"steps\"}]},\"steps\":[{\"_id\":\"s1\"}],\"success\":true}"));
            // The reader is moved onto the opening brace before Build is called.
            reader.Read();
            var reply = new DailyActivitiesResponseBuilder().Build(reader);
            Assert.Equal("s1", reply.steps.Single().id);
            Assert.True(reply.success);
        }

        [Fact]
        public void AFoodServingOfSeveralUnitsIsShownPerUnit()
        {
            var serving = new FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving
                { measurement_description = "cookie", number_of_units = "4.000", metric_serving_amount = "100.000", calories = "200", fat = "8" };
            var food = new FoodDetailResponse.FoodWrapper.Food { servings = new FoodDetailResponse.FoodWrapper.Food.ServingWrapper
                { serving = new List<FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving> { serving } } };
            // The serving is 4 units with 200 calories and 8 fat. For 3 cookies that gives 200 / 4
            // × 3 = 150 calories and 8 / 4 × 3 = 6 fat.
            var details = new FoodDetailFormatted(food).getDetailsFor("cookie", 3);
            Assert.Equal("150", details["Calories"]);
            Assert.Equal("6", details["Total Fat"]);
        }

        [Fact]
        public void NullBooleanAndNumberValuesInADailyActivitiesReplyReadAsTheFieldsType()
        {
            // The builder coerces each value to its field's type: true reads as 1, a null
            // startTime and a null servingId read as 0, the array type reads as its first element
            // "7", and the number typeDetails reads as "12.5".
            var reader = new JsonTextReader(new StringReader("{\"steps\":[{\"_id\":\"s1\",\"value\":true,\"startTime\":null,"
                + "\"related\":{\"servingId\":null},\"type\":[7,\"x\"],\"typeDetails\":12.5,\"userId\":\"u1\"}]}"));
            reader.Read();
            var item = new DailyActivitiesResponseBuilder().Build(reader).steps.Single();
            Assert.Equal(1, item.value);
            Assert.Equal(0L, item.startTime);
            Assert.Equal(0, item.related.servingId);
            Assert.Equal("7", item.type);
            Assert.Equal("12.5", item.typeDetails);
            Assert.Equal("u1", item.userId);
        }

        /// <summary>
        /// A minimal in-memory cache: Put always stores the image and returns true, Get returns
        /// null for a missing key, and ClearValue does nothing.
        /// </summary>
        class MapCache : ICache<string, CrossImage>
        {
            readonly Dictionary<string, CrossImage> map = new Dictionary<string, CrossImage>();
            public bool Put(string key, CrossImage value) { map[key] = value; return true; }
            public void ClearValue(CrossImage value) { }
            public CrossImage Get(string key) { CrossImage image; return map.TryGetValue(key, out image) ? image : null; }
        }

        [Fact]
        public void AFailedImageDownloadDoesNotHoldUpTheNextOne()
        {
            var server = Api.Server;
            var images = new WebImageCache(new MapCache(), 1, null);
            // The missing image makes the first download throw. The next download from the same
            // cache must then finish within 20 seconds with an image.
            Assert.ThrowsAny<Exception>(() => images.GetImageWithUrl(new Uri(server.BaseUrl + "images/missing.png"), CancellationToken.None, i => i).GetAwaiter().GetResult());
            var next = images.GetImageWithUrl(new Uri(server.BaseUrl + "images/users/walker"), CancellationToken.None, i => i);
            Assert.True(next.Wait(TimeSpan.FromSeconds(20)), "the next download never started");
            Assert.NotNull(next.Result.Image);
        }
}
}
