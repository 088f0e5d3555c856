using System;
using System.IO;
using System.Linq;
using xamarinvelrenia;
using Xunit;

namespace Tests.Xamarinvelrenia
{
    public class UtilityTests
    {
        [Fact]
        public void LoggerWritesTheTagsLogFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Logger.BaseLogPath = dir;
                Logger.EnableLogs("SyncTest", false, true);
                Logger.L("SyncTest", "steps uploaded");
                Logger.L("OtherTag", "not written");
                var file = Assert.Single(Logger.GetLogFiles(0));
                Assert.StartsWith("SyncTest_", Path.GetFileName(file));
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
            new CrossPrefs().PutString("test:key", "kept");
            CrossPrefs.putInt("test:count", 7);
            Assert.Equal("kept", new CrossPrefs().GetString("test:key"));
            Assert.Equal(7, CrossPrefs.getInt("test:count"));
            Assert.True(CrossPrefs.contains("test:key"));
            CrossPrefs.clearPrefForKey("test:key");
            Assert.False(CrossPrefs.contains("test:key"));
            Assert.Null(CrossPrefs.getString("test:key"));
        }

        [Fact]
        public void DailyActivitiesAskForTheWindowInMilliseconds()
        {
            Api.UseTestDataFolder();
            var start = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);
            var request = new DailyActivitiesRequest("token", start, start.AddDays(1));
            Assert.Equal(1772323200000L, Convert.ToInt64(request.Parameters.Single(p => p.Name == "startTime").Value));
            Assert.Equal(1772409600000L, Convert.ToInt64(request.Parameters.Single(p => p.Name == "endTime").Value));
        }
    }
}
