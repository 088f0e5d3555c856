// The device's screen, as text: the top activity's view tree and each open dialog's, one view a line
// (id name, type, text, visibility, disabled), the text a view drew itself and the maps shown.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
    public static class ScreenPrinter
    {
        public static void Print(TextWriter w)
        {
            var top = ActivityThread.Top;
            if (top == null)
            {
                w.WriteLine("(no activity)");
                return;
            }
            w.WriteLine("activity " + top.GetType().FullName + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\""));
            PrintView(w, top.Window.DecorView, 1);
            foreach (var d in ShownDialogs())
            {
                w.WriteLine("dialog " + d.GetType().FullName + (d.OwnerFragment != null ? " (" + d.OwnerFragment.GetType().FullName + ")" : "") + (d.Title != null ? " \"" + d.Title + "\"" : ""));
                if (d is AlertDialog alert)
                {
                    // An alert dialog has no layout of its own: its title, message and buttons (tap button1/2/3).
                    if (alert.Title != null) w.WriteLine("  title \"" + Escape(alert.Title) + "\"");
                    if (alert.Message != null) w.WriteLine("  message \"" + Escape(alert.Message) + "\"");
                    var buttons = new[] { AlertDialog.ButtonPositive, AlertDialog.ButtonNegative, AlertDialog.ButtonNeutral };
                    for (int i = 0; i < buttons.Length; i++)
                    {
                        var text = alert.ButtonText(buttons[i]);
                        if (text != null) w.WriteLine("  button" + (i + 1) + " Button \"" + Escape(text) + "\"");
                    }
                }
                PrintView(w, d.Window.DecorView, 1);
            }
        }

        /// <summary>Draws every shown view once (the canvas keeps nothing), as the screen's next frame would, so what a
        /// view sets while drawing is on the screen too.</summary>
        public static void DrawPass()
        {
            var top = ActivityThread.Top;
            if (top != null) Draw(top.Window.DecorView);
            foreach (var d in ShownDialogs()) Draw(d.Window.DecorView);
        }

        /// <summary>The text each view drew in the last draw pass.</summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<View, System.Collections.Generic.List<string>> Drawn =
            new System.Runtime.CompilerServices.ConditionalWeakTable<View, System.Collections.Generic.List<string>>();

        private static void Draw(View v)
        {
            if (v.Visibility != ViewStates.Visible) return;
            var canvas = new Android.Graphics.Canvas();
            try { v.Draw(canvas); } catch (Exception) { }
            Drawn.Remove(v);
            if (canvas.Texts.Count > 0) Drawn.Add(v, canvas.Texts);
            if (v is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++) Draw(g.GetChildAt(i));
            }
        }

        /// <summary>The dialogs shown over the top activity (a dialog of an activity below it is behind it).</summary>
        public static System.Collections.Generic.IEnumerable<Dialog> ShownDialogs()
        {
            var top = ActivityThread.Top;
            return ActivityThread.Dialogs.Where(d => d.IsShowing && (d.OwnerActivity == null || d.OwnerActivity == top));
        }

        public static string IdName(int id)
        {
            if (id == -1 || id == 0) return null;
            var platform = typeof(Android.Resource.Id).GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id);
            if (platform != null) return "android:" + platform.Name.ToLowerInvariant();
            string kind, name;
            return ResourceIdManager.TryGetName(id, out kind, out name) && kind == "Id" ? name : "#" + id;
        }

        private static void PrintView(TextWriter w, View v, int depth)
        {
            if (depth > 1 || v.Id != Android.Resource.Id.Content)
            {
                var sb = new StringBuilder();
                sb.Append(new string(' ', depth * 2 - 2));
                sb.Append(IdName(v.Id) ?? "-");
                sb.Append(' ').Append(v.GetType().Name);
                if (v is TextView tv)
                {
                    sb.Append(" \"").Append(Escape(tv.Text)).Append('"');
                    if (!string.IsNullOrEmpty(tv.Hint)) sb.Append(" hint=\"").Append(Escape(tv.Hint)).Append('"');
                    if (!string.IsNullOrEmpty(tv.Error)) sb.Append(" error=\"").Append(Escape(tv.Error)).Append('"');
                    if (v is Android.Widget.ICheckable c && c.Checked) sb.Append(" checked");
                }
                else
                {
                    var text = ExtraText(v);
                    if (text != null) sb.Append(' ').Append(text);
                }
                if (!(v is TextView) && !string.IsNullOrEmpty(v.ContentDescription)) sb.Append(" desc=\"").Append(Escape(v.ContentDescription)).Append('"');
                if (v.Visibility != ViewStates.Visible) sb.Append(' ').Append(v.Visibility.ToString().ToLowerInvariant());
                if (!v.Enabled) sb.Append(" disabled");
                if (v.IsFocused) sb.Append(" focused");
                w.WriteLine(sb.ToString());
            }
            if (v.IsShown && Drawn.TryGetValue(v, out var texts))
                w.WriteLine(new string(' ', depth * 2) + "drawn " + string.Join(" ", texts.Select(t => "\"" + Escape(t) + "\"")));
            if (Android.Gms.Maps.GoogleMap.Shown.TryGetValue(v, out var map)) PrintMap(w, map, depth + 1);
            if (v is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++) PrintView(w, g.GetChildAt(i), depth + 1);
            }
        }

        /// <summary>A map fragment's map: its type, camera, markers and lines.</summary>
        private static void PrintMap(TextWriter w, Android.Gms.Maps.GoogleMap map, int depth)
        {
            var pad = new string(' ', depth * 2 - 2);
            var camera = map.CameraPosition;
            w.WriteLine(pad + "map type=" + map.MapType + " camera=" + LatLng(camera.Target) + " zoom=" + camera.Zoom.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " markers=" + map.Markers.Count + " polylines=" + map.Polylines.Count);
            foreach (var m in map.Markers) w.WriteLine(pad + "  marker " + LatLng(m.Position) + (m.Visible ? "" : " gone") + (m.Draggable ? " draggable" : ""));
            foreach (var l in map.Polylines) w.WriteLine(pad + "  polyline " + l.Points.Count + " points" + (l.Points.Count > 0 ? " " + LatLng(l.Points[0]) + " to " + LatLng(l.Points[l.Points.Count - 1]) : ""));
        }

        private static string LatLng(Android.Gms.Maps.Model.LatLng p) =>
            p == null ? "none" : p.Latitude.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture) + "," + p.Longitude.ToString("0.#####", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>What other views show in words: an error, a checked state, a progress (read by name, as each view keeps it).</summary>
        private static string ExtraText(View v)
        {
            var t = v.GetType();
            var parts = new StringBuilder();
            foreach (var name in new[] { "Error", "Checked", "Progress", "Hint" })
            {
                var p = t.GetProperty(name);
                if (p == null || p.GetIndexParameters().Length > 0) continue;
                object value;
                try { value = p.GetValue(v); } catch { continue; }
                if (value == null || value is string s && s.Length == 0) continue;
                if (parts.Length > 0) parts.Append(' ');
                parts.Append(name.ToLowerInvariant()).Append('=').Append(value is string ? "\"" + Escape((string)value) + "\"" : Convert.ToString(value).ToLowerInvariant());
            }
            return parts.Length > 0 ? parts.ToString() : null;
        }

        private static string Escape(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");
    }
}
