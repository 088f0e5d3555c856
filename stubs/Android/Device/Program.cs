// The device: starts an app built against the Android stand-in and runs it like a phone would. It loads the app
// assembly, gives every part one id per resource name, makes the [Application] class and calls OnCreate, starts the
// [Activity(MainLauncher = true)] activity, pumps the main looper, and reads typed commands, one a line, on standard
// input: screen, tap ID [N], type ID TEXT, item ID N, back, start ACTIVITY|SERVICE [action=ACTION] [extra=value...], wait SECONDS, quit.
// tap ID N taps the Nth (from 0) view with that id, for screens that repeat a view (two sliders). screen ends with
// a line showing the simulated console's own state.
// Settings: DEVICE_HOSTS (HostMap), DEVICE_CONSOLE (the name a simulated console near the phone advertises, by
// default "I_TL Treadmill"; "none" for no console), DEVICE_CONSOLE_TYPE (its FitPro device type id, by default 4, a
// treadmill; 7 is a bike), DEVICE_LINK_DELAY_MS (how long the radio link takes for each
// Bluetooth request, as a console farther away).
//   mono Device.exe path/to/App.dll [--res DIR]...
// Also: map ID LAT LNG taps the map shown in view ID at that point (a marker there takes the tap). A platform id is
// named android:NAME. DEVICE_CONSOLE_FIRMWARE: the simulated console's master library version (default its own).
// DEVICE_CONSOLE_WITHHELD: FitPro field numbers the console does not offer, comma separated (2: no resistance).
// DEVICE_CONSOLE_WARMUP: the simulated console's warm-up time in seconds (default 300).
// console away|back|start|key out|key in: what happens at the simulated console itself. DEVICE_HEART_RATE: a heart-rate strap's rate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
    public static class Program
    {
        private static volatile bool _quit;
        private static Application _app;
        private static SimulatedDevices.ConsolePeripheral _console;
        private static TextWriter Out => Console.Out;

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Device.exe APP.dll [--res DIR]...");
                return 2;
            }
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Looper.PrepareMainLooper();
            var appPath = Path.GetFullPath(args[0]);
            var appDir = Path.GetDirectoryName(appPath);
            for (int i = 1; i + 1 < args.Length; i++)
            {
                if (args[i] == "--res") Android.Content.Res.Resources.Directories.Add(Path.GetFullPath(args[++i]));
            }
            if (Android.Content.Res.Resources.Directories.Count == 0) Android.Content.Res.Resources.Directories.Add(Path.Combine(appDir, "Resources"));

            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                var file = Path.Combine(appDir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Console.Out.Flush();
            var app = Assembly.LoadFrom(appPath);
            foreach (var r in app.GetReferencedAssemblies())
            {
                try { Assembly.Load(r); } catch { }
            }

            ActivityThread.AppAssembly = app;
            ActivityThread.Log = s => Out.WriteLine("# " + s);
            Toast.Shown = s => Out.WriteLine("toast \"" + s + "\"");
            ResourceIdManager.PackageName = ReadPackageName(appDir) ?? Path.GetFileNameWithoutExtension(appPath).ToLowerInvariant();
            ResourceIdManager.AppResource = ActivityThread.SafeTypes(app).FirstOrDefault(t => t.Name == "Resource" && !t.IsNested && t.Namespace == app.GetName().Name)
                ?? ActivityThread.SafeTypes(app).FirstOrDefault(t => t.Name == "Resource" && !t.IsNested);
            ResourceIdManager.UpdateIdValues();

            var consoleName = System.Environment.GetEnvironmentVariable("DEVICE_CONSOLE");
            if (string.IsNullOrEmpty(consoleName)) consoleName = "I_TL Treadmill";
            if (consoleName != "none")
            {
                byte consoleType;
                if (!byte.TryParse(System.Environment.GetEnvironmentVariable("DEVICE_CONSOLE_TYPE"), out consoleType)) consoleType = 0x04;
                var console = _console = new SimulatedDevices.ConsolePeripheral("C0:FF:EE:00:00:01", consoleName, console: new SimulatedConsole.FitProConsole(consoleType));
                // The console near the phone keeps its workout clock running in real time (it counts only while RUNNING).
                console.Console.StartClock();
                lock (Android.Bluetooth.BluetoothAdapter.SimulatedDevices) Android.Bluetooth.BluetoothAdapter.SimulatedDevices.Add(console.Device);
                Out.WriteLine("# console " + consoleName + " at " + console.Device.Address);
                var firmware = System.Environment.GetEnvironmentVariable("DEVICE_CONSOLE_FIRMWARE");
                if (!string.IsNullOrEmpty(firmware)) console.Console.MasterLibraryVersion = byte.Parse(firmware, CultureInfo.InvariantCulture);
                int warmUp;
                if (int.TryParse(System.Environment.GetEnvironmentVariable("DEVICE_CONSOLE_WARMUP"), out warmUp)) console.Console.WarmUpTimeout = warmUp;
                foreach (var field in (System.Environment.GetEnvironmentVariable("DEVICE_CONSOLE_WITHHELD") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    console.Console.Withheld.Add(int.Parse(field, CultureInfo.InvariantCulture));
            }

            // A heart-rate strap near the phone, at this rate ("none", the default, for none).
            int heartRate;
            if (int.TryParse(System.Environment.GetEnvironmentVariable("DEVICE_HEART_RATE"), out heartRate))
                lock (Android.Bluetooth.BluetoothAdapter.SimulatedDevices) Android.Bluetooth.BluetoothAdapter.SimulatedDevices.Add(new SimulatedDevices.HeartRatePeripheral("C0:FF:EE:00:00:02", heartRate).Device);

            int linkDelay;
            if (int.TryParse(System.Environment.GetEnvironmentVariable("DEVICE_LINK_DELAY_MS"), out linkDelay)) Android.Bluetooth.BluetoothGatt.LinkDelayMs = linkDelay;

            var hosts = HostMap.FromSettings();
            hosts.Register();
            foreach (var h in hosts.Map) Out.WriteLine("# host " + h.Key + " -> " + h.Value);

            var input = new Thread(ReadCommands) { IsBackground = true, Name = "stdin" };
            new Handler(Looper.MainLooper).Post(() =>
            {
                var appType = ActivityThread.SafeTypes(app).FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t));
                _app = ActivityThread.CreateApplication(appType);
                var launcher = ActivityThread.SafeTypes(app).FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (launcher == null) Out.WriteLine("! the app has no launcher activity");
                else _app.StartActivity(new Intent(_app, launcher).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).AddFlags(ActivityFlags.NewTask));
            });
            Settle(TimeSpan.FromSeconds(5));
            Out.WriteLine("ready");
            Out.Flush();
            input.Start();
            while (!_quit) Looper.MainLooper.RunPending(TimeSpan.FromMilliseconds(100));
            Out.Flush();
            // The app's own threads (connection, requests) end with its process, as on the phone.
            System.Environment.Exit(0);
            return 0;
        }

        private static string ReadPackageName(string dir)
        {
            foreach (var p in new[] { Path.Combine(dir, "AndroidManifest.xml"), Path.Combine(dir, "Properties", "AndroidManifest.xml") })
            {
                if (File.Exists(p)) return (string)XDocument.Load(p).Root.Attribute("package");
            }
            return null;
        }

        /// <summary>Runs the main looper until nothing has been due for a moment (or max has passed).</summary>
        private static void Settle(TimeSpan max)
        {
            var until = DateTime.UtcNow + max;
            int quiet = 0;
            while (DateTime.UtcNow < until && quiet < 3)
            {
                quiet = Looper.MainLooper.RunPending(TimeSpan.FromMilliseconds(100)) == 0 ? quiet + 1 : 0;
            }
        }

        private static void ReadCommands()
        {
            string line;
            while (!_quit && (line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                using (var done = new ManualResetEventSlim())
                {
                    var command = line;
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        try { Run(command); }
                        catch (ArgumentException e) { Out.WriteLine("! " + e.Message); }
                        catch (Exception e) { Out.WriteLine("! " + (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e)); }
                        finally { Out.WriteLine("ok"); Out.Flush(); done.Set(); }
                    });
                    done.Wait();
                }
            }
            new Handler(Looper.MainLooper).Post(() => Run("quit"));
        }

        private static void Run(string line)
        {
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var cmd = parts[0].ToLowerInvariant();
            switch (cmd)
            {
                case "screen":
                    Settle(TimeSpan.FromSeconds(2));
                    ScreenPrinter.DrawPass();
                    ScreenPrinter.Print(Out);
                    if (_console != null)
                    {
                        var c = _console.Console;
                        Out.WriteLine(string.Format(CultureInfo.InvariantCulture, "console speed={0:0.0#} incline={1:0.0#} resistance={2:0.####} mode={3} seconds={4} meters={5} firmware={6} installed={7}",
                            c.Speed, c.Incline, c.ResistanceLevel, c.Mode, c.ElapsedSeconds, c.DistanceMeters, c.MasterLibraryVersion, _console.InstalledImage?.Length ?? 0));
                    }
                    break;
                case "tap":
                    if (TapAlertButton(Arg(parts, 1))) { Settle(TimeSpan.FromSeconds(2)); break; }
                    var tapped = Find(Arg(parts, 1), parts.Length > 2 ? int.Parse(Arg(parts, 2), CultureInfo.InvariantCulture) : 0);
                    // A disabled view takes no touches.
                    if (!tapped.Enabled || !tapped.IsShown) throw new ArgumentException(parts[1] + " is " + (tapped.Enabled ? "not shown" : "disabled"));
                    tapped.PerformClick();
                    // A finger's next tap comes within a second, even while the app's main thread never goes quiet (a workout's track drawing).
                    Settle(TimeSpan.FromSeconds(1));
                    break;
                case "type":
                {
                    var view = Find(Arg(parts, 1)) as TextView;
                    if (view == null) throw new ArgumentException(parts[1] + " is no text field");
                    view.RequestFocus();
                    view.Text = parts.Length > 2 ? parts[2] : "";
                    Settle(TimeSpan.FromSeconds(2));
                    break;
                }
                case "item":
                {
                    var view = Find(Arg(parts, 1));
                    int n = int.Parse(Arg(parts, 2), CultureInfo.InvariantCulture);
                    TapItem(view, n);
                    Settle(TimeSpan.FromSeconds(2));
                    break;
                }
                case "map":
                {
                    var args = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (args.Length < 4) throw new ArgumentException("map ID LAT LNG");
                    var map = FindMap(Find(args[1]));
                    if (map == null) throw new ArgumentException(args[1] + " shows no map");
                    var point = new Android.Gms.Maps.Model.LatLng(double.Parse(args[2], CultureInfo.InvariantCulture), double.Parse(args[3], CultureInfo.InvariantCulture));
                    // A tap on a marker goes to the marker listener (the map's click listener hears nothing then).
                    var marker = map.Markers.LastOrDefault(m => m.Visible && m.Position.Equals(point));
                    if (marker != null && map.MarkerClickListener != null) map.MarkerClickListener.OnMarkerClick(marker);
                    else map.MapClickListener?.OnMapClick(point);
                    Settle(TimeSpan.FromSeconds(2));
                    break;
                }
                case "console":
                    ConsoleKeys(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                    Settle(TimeSpan.FromSeconds(2));
                    break;
                case "back":
                    ActivityThread.Back();
                    Settle(TimeSpan.FromSeconds(2));
                    break;
                case "start":
                    Start(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray());
                    Settle(TimeSpan.FromSeconds(3));
                    break;
                case "wait":
                {
                    var until = DateTime.UtcNow + TimeSpan.FromSeconds(double.Parse(Arg(parts, 1), CultureInfo.InvariantCulture));
                    while (DateTime.UtcNow < until) Looper.MainLooper.RunPending(until - DateTime.UtcNow);
                    break;
                }
                case "quit":
                    ActivityThread.FinishAll();
                    try { _app?.OnTerminate(); } catch (Exception e) { Out.WriteLine("! " + e.Message); }
                    _quit = true;
                    break;
                default:
                    Out.WriteLine("! unknown command " + cmd + " (screen, tap ID [N], type ID TEXT, item ID N, back, start ACTIVITY|SERVICE [action=ACTION] [extra=value...], wait SECONDS, console away|back|start|key out|key in, map ID LAT LNG, quit)");
                    break;
            }
        }

        /// <summary>What happens at the simulated console itself: away (out of the phone's range: it answers nothing
        /// and scans miss it), back (in range again), start (its start key: a workout runs), key out|in (its safety key).</summary>
        private static void ConsoleKeys(string[] args)
        {
            if (_console == null) throw new ArgumentException("no console near the phone");
            switch (args.Length > 1 ? args[1] : "")
            {
                case "away": _console.Away = true; break;
                case "back": _console.Away = false; break;
                case "start": _console.Console.Mode = SimulatedConsole.FitProConsole.ModeRunning; break;
                case "key" when args.Length > 2 && (args[2] == "out" || args[2] == "in"): _console.Console.SafetyKeyOut = args[2] == "out"; break;
                default: throw new ArgumentException("console away|back|start|key out|key in");
            }
        }

        private static string Arg(string[] parts, int i)
        {
            if (parts.Length <= i) throw new ArgumentException("missing argument");
            return i == 2 ? parts[2].Split(' ')[0] : parts[i];
        }

        /// <summary>button1/button2/button3 (positive, negative, neutral) of the top alert dialog.</summary>
        private static bool TapAlertButton(string idName)
        {
            var which = idName == "button1" ? AlertDialog.ButtonPositive : idName == "button2" ? AlertDialog.ButtonNegative : idName == "button3" ? AlertDialog.ButtonNeutral : 0;
            if (which == 0) return false;
            var alert = ScreenPrinter.ShownDialogs().Reverse().OfType<AlertDialog>().FirstOrDefault(d => d.ButtonText(which) != null);
            if (alert == null) return false;
            alert.Click(which);
            return true;
        }

        /// <summary>The view with Resource.Id.NAME in the top dialog, else in the top activity; index n counts the views
        /// with that id on the screen, in the order the screen lists them.</summary>
        private static View Find(string idName, int n)
        {
            if (n == 0) return Find(idName);
            int id = ResourceIdManager.GetId("id", idName);
            var all = ScreenPrinter.ShownDialogs().Reverse().Select(d => d.Window.DecorView).Concat(new[] { ActivityThread.Top?.Window.DecorView })
                .Where(v => v != null).SelectMany(v => WithId(v, id)).ToList();
            if (n >= all.Count) throw new ArgumentException(idName + " " + n + " is not on the screen");
            return all[n];
        }

        private static IEnumerable<View> WithId(View v, int id)
        {
            if (v.Id == id) yield return v;
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var f in WithId(g.GetChildAt(i), id)) yield return f;
        }

        /// <summary>The view with Resource.Id.NAME in the top dialog, else in the top activity.</summary>
        private static View Find(string idName)
        {
            // A platform id is named as the screen shows it: android:NAME.
            var platform = idName.StartsWith("android:") ? typeof(Android.Resource.Id).GetFields().FirstOrDefault(f => f.IsLiteral && f.Name.Equals(idName.Substring(8), StringComparison.OrdinalIgnoreCase)) : null;
            int id = platform != null ? (int)platform.GetRawConstantValue() : ResourceIdManager.GetId("id", idName);
            if (id == 0) throw new ArgumentException("no Resource.Id." + idName);
            var top = ActivityThread.Top;
            foreach (var d in ScreenPrinter.ShownDialogs().Reverse())
            {
                var v = d.FindViewById(id);
                if (v != null) return v;
            }
            var found = top?.FindViewById(id);
            if (found == null) throw new ArgumentException(idName + " is not on the screen");
            return found;
        }

        /// <summary>The map shown in a view or in a view inside it.</summary>
        private static Android.Gms.Maps.GoogleMap FindMap(View v)
        {
            if (Android.Gms.Maps.GoogleMap.Shown.TryGetValue(v, out var map)) return map;
            if (v is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++)
                {
                    map = FindMap(g.GetChildAt(i));
                    if (map != null) return map;
                }
            }
            return null;
        }

        /// <summary>Taps row n of a list: through the list's own item-click call when it has one, else the row view.</summary>
        private static void TapItem(View list, int n)
        {
            var perform = list.GetType().GetMethod("PerformItemClick", new[] { typeof(View), typeof(int), typeof(long) });
            var group = list as ViewGroup;
            var row = group?.GetChildAt(n);
            if (perform != null)
            {
                perform.Invoke(list, new object[] { row, n, (long)n });
                return;
            }
            if (row == null) throw new ArgumentException("row " + n + " is not shown");
            // A tap on the row lands on the row, or else on the first clickable view inside it.
            (ClickTarget(row) ?? row).PerformClick();
        }

        private static View ClickTarget(View v)
        {
            if (v.Visibility != ViewStates.Visible) return null;
            if (v.HasClickHandlers) return v;
            if (v is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++)
                {
                    var t = ClickTarget(g.GetChildAt(i));
                    if (t != null) return t;
                }
            }
            return null;
        }

        private static void Start(string[] args)
        {
            if (args.Length == 0) throw new ArgumentException("start ACTIVITY|SERVICE [action=ACTION] [extra=value...]");
            var name = args[0];
            // As a phone's merged manifest: the app's activities, and the registered activities and services of its libraries.
            var type = ActivityThread.SafeTypes(ActivityThread.AppAssembly)
                .Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract)
                .Concat(AppDomain.CurrentDomain.GetAssemblies().SelectMany(ActivityThread.SafeTypes).Where(t => t.IsDefined(typeof(ActivityAttribute), false) || t.IsDefined(typeof(ServiceAttribute), false)))
                .FirstOrDefault(t => t.FullName == name || t.Name == name);
            var intent = type != null ? new Intent(_app, type) : new Intent(name);
            foreach (var extra in args.Skip(1))
            {
                var eq = extra.IndexOf('=');
                if (eq <= 0) continue;
                var key = extra.Substring(0, eq);
                var value = extra.Substring(eq + 1);
                if (key == "action") { intent.SetAction(value); continue; }
                int i; double d; bool b;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) intent.PutExtra(key, i);
                else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) intent.PutExtra(key, d);
                else if (bool.TryParse(value, out b)) intent.PutExtra(key, b);
                else intent.PutExtra(key, value);
            }
            if (type != null && typeof(Service).IsAssignableFrom(type)) _app.StartService(intent);
            else (ActivityThread.Top ?? (Context)_app).StartActivity(intent);
        }
    }
}
