/*
 * Checks how GraphItem turns timed workout values into a stepped line and row labels, and that
 * GraphingView lays out and draws two items once Rig has set up the device and fonts.
 */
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
        [Fact]
        public void GraphPointsAndRowsComeFromTheWorkout()
        {
            Rig.Device();
            Rig.Fonts();
            var activity = new Activity();
            var speed = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(2.5, 0, "mps"), new WorkoutValue(3.5, 300, "mps"), new WorkoutValue(3.5, 600, "mps") });
            var incline = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(0, 0, "incline"), new WorkoutValue(4, 300, "incline"), new WorkoutValue(1, 450, "incline"), new WorkoutValue(1, 600, "incline") });
            // Each value stays flat until the next value's time, then the line jumps: 2.5 at 0
            // runs to 300 before rising to 3.5, and the repeated 3.5 at 600 only ends the line.
            Assert.Equal(new[] { "0,2.5", "300,2.5", "300,3.5", "600,3.5" }, speed.LinePoints.Select(p => p.X + "," + p.Y));
            Assert.Equal(new[] { "0,0", "300,0", "300,4", "450,4", "450,1", "600,1" }, incline.LinePoints.Select(p => p.X + "," + p.Y));
            Assert.Equal(600, incline.Distance);

            var view = new GraphingView(activity);
            view.SetGraphItems(new List<GraphItem> { speed, incline });
            view.Layout(0, 0, 800, 400);
            view.Draw(new Canvas());
            // With these items, an 800 by 400 layout gives five horizontal lines, and the
            // incline's highest value, 4, spread over four gaps labels them in steps of one.
            Assert.Equal(5, view.NumOfHorizontalLines);
            Assert.Equal(new[] { "4", "3", "2", "1", "0" }, incline.GetRowLabels(view.NumOfHorizontalLines));
        }

        [Fact]
        public void RowLabelsReachTheHighestValue()
        {
            Rig.Device();
            Rig.Fonts();
            var speed = new GraphItem(new Activity(), new List<WorkoutValue> { new WorkoutValue(0, 0, "mps"), new WorkoutValue(10, 300, "mps"), new WorkoutValue(10, 600, "mps") });
            // The highest value is 10, yet the asserted labels go up in whole steps of 3, so the
            // top row reads 12 rather than 10.
            Assert.Equal(new[] { "12", "9", "6", "3", "0" }, speed.GetRowLabels(5));
        }

        [Fact]
        public void AGraphWithAOneControlLineStillDraws()
        {
            Rig.Device();
            Rig.Fonts();
            var activity = new Activity();
            var speed = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(2.5, 0, "mps"), new WorkoutValue(3.5, 300, "mps") });
            var incline = new GraphItem(activity, new List<WorkoutValue> { new WorkoutValue(2, 0, "incline") });
            var view = new GraphingView(activity);
            view.SetGraphItems(new List<GraphItem> { speed, incline });
            view.Layout(0, 0, 800, 400);
            // No assertion follows: the test passes when drawing an incline item that holds a
            // single value throws nothing.
            view.Draw(new Canvas());
        }
    }
}
