using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using DrateNex;
using Xunit;

namespace Tests.DrateNex
{
    public class GraphingViewTests
    {
        static readonly object gate = new object();
        static bool fontsReady;

        /// <summary>The app's fonts are raw resources the tree does not hold; blank stand-ins in a resource folder
        /// of the test's own are enough for IfitTypeface to load.</summary>
        static void Fonts()
        {
            lock (gate)
            {
                if (fontsReady) return;
                var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dratenex-res-" + System.Diagnostics.Process.GetCurrentProcess().Id);
                Directory.CreateDirectory(System.IO.Path.Combine(dir, "raw"));
                foreach (var name in new[] { "proxima_regular", "proxima_bold", "proxima_extra_bold", "proxima_light_italic", "roboto_regular", "proxima_semibold", "proxima_black", "proxima_thin", "proxima_light", "georgia_regular", "martines" })
                    File.WriteAllBytes(System.IO.Path.Combine(dir, "raw", name + ".ttf"), new byte[0]);
                if (Resources.Directories.Count == 0) Resources.Directories.AddRange(Resources.SearchDirectories.ToList());
                Resources.Directories.Add(dir);
                IfitTypeface.Init(Application.Context);
                fontsReady = true;
            }
        }

        [Fact]
        public void GraphPointsAndRowsComeFromTheWorkout()
        {
            Rig.Device();
            Fonts();
            var activity = new Activity();
            var speed = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(2.5, 0, "mps"), new WorkoutValue(3.5, 300, "mps"), new WorkoutValue(3.5, 600, "mps") });
            var incline = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(0, 0, "incline"), new WorkoutValue(4, 300, "incline"), new WorkoutValue(1, 450, "incline"), new WorkoutValue(1, 600, "incline") });
            Assert.Equal(new[] { "0,2.5", "300,2.5", "300,3.5", "600,3.5" }, speed.LinePoints.Select(p => p.X + "," + p.Y));
            Assert.Equal(new[] { "0,0", "300,0", "300,4", "450,4", "450,1", "600,1" }, incline.LinePoints.Select(p => p.X + "," + p.Y));
            Assert.Equal(600, incline.Distance);

            var view = new GraphingView(activity);
            view.SetGraphItems(new List<GraphItem> { speed, incline });
            view.Layout(0, 0, 800, 400);
            view.Draw(new Canvas());
            Assert.Equal(5, view.NumOfHorizontalLines);
            Assert.Equal(new[] { "4", "3", "2", "1", "0" }, incline.GetRowLabels(view.NumOfHorizontalLines));
        }
    }
}
