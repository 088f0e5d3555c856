using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using ReplacementServer;

namespace Tests.Standalone
{
    /// <summary>Runs the app on the device program (Device.exe with Standalone.dll, both beside the tests) the way a
    /// user starts it: the outside hosts mapped to a replacement server, a fresh data folder, typed commands on
    /// standard input. Returns everything the device printed.</summary>
    static class DeviceSession
    {
        public static string Run(Server server, params string[] commands) => Run(server, 60, null, commands);

        /// <summary>As Run, for a session that takes longer than a minute (a workout of some length).</summary>
        public static string Run(Server server, int timeoutSeconds, params string[] commands) => Run(server, timeoutSeconds, null, commands);

        /// <param name="settings">Device settings (DEVICE_CONSOLE, DEVICE_LINK_DELAY_MS ...) for this run.</param>
        public static string Run(Server server, System.Collections.Generic.IDictionary<string, string> settings, params string[] commands) => Run(server, 60, settings, commands);

        public static string Run(Server server, int timeoutSeconds, System.Collections.Generic.IDictionary<string, string> settings, params string[] commands)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            var info = new ProcessStartInfo("mono", "Device.exe Standalone.dll")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            info.EnvironmentVariables["DEVICE_HOSTS"] = string.Join(",", server.Hosts.Properties().Select(p => p.Name + "=127.0.0.1:" + server.Port));
            info.EnvironmentVariables["ANDROID_APP_DATA"] = data;
            info.EnvironmentVariables["HOME"] = data;
            if (settings != null) foreach (var s in settings) info.EnvironmentVariables[s.Key] = s.Value;
            var output = new StringBuilder();
            try
            {
                using (var process = Process.Start(info))
                {
                    process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                    process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine("stderr: " + e.Data); };
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    foreach (var c in commands.Concat(new[] { "quit" })) process.StandardInput.WriteLine(c);
                    process.StandardInput.Close();
                    if (!process.WaitForExit(timeoutSeconds * 1000))
                    {
                        process.Kill();
                        throw new TimeoutException("the device did not quit:\n" + output);
                    }
                    process.WaitForExit();
                }
            }
            finally
            {
                try { Directory.Delete(data, true); } catch (IOException) { }
            }
            lock (output) return output.ToString();
        }
    }
}
