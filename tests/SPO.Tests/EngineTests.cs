/*
 * Runs the engine end to end on the small data set of TestData and checks the three files it
 * writes. It reads chartfile.csv through ChartFile, walks the frame blocks of animation.csv line
 * by line, and searches the text of outputfile.txt. Further runs change single values to check
 * physical outcomes. Bad input must throw, naming the value, before any output file appears.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SPO.Tests
{
    public class EngineTests
    {
        [Fact]
        public void RunWritesTheThreeFilesInTheWindowsFormats()
        {
            var dir = TestData.Run();
            // 20 cells beside the string (500 m / 25 m), 5 below it (10 m / 2 m)
            var chart = new ChartFile(Path.Combine(dir, "chartfile.csv"));
            Assert.Equal(25, chart.N);
            Assert.Equal(510, chart.L);
            Assert.Equal(0, chart.IdxBottom);       // round(10 * 25 / 510)
            Assert.Equal(13, chart.IdxSensor);      // round((510 - 250) * 25 / 510)
            // There are five times from 0 to TMAX 5, in NT 4 steps of 1.25.
            Assert.Equal(new[] { 0, 1.25, 2.5, 3.75, 5 }, chart.Time);
            Assert.Equal(new[] { 0, 1.5, 1.5, 0.375, 0 }, chart.Speed);
            Assert.True(chart.Pressure[1][chart.IdxBottom] > 0);

            // Each frame is a time line, a phase name, a count, 26 rows running from the bottom at
            // 510 m up to the surface at 0, and a blank line. At the end, at stands just past the
            // last blank.
            var lines = File.ReadAllLines(Path.Combine(dir, "animation.csv"));
            int at = 0;
            foreach (var phase in new[] { "acceleration", "constant speed", "constant speed", "deceleration", "rest" })
            {
                at++;                                       // time
                Assert.Equal(phase, lines[at++]);
                Assert.Equal(27, int.Parse(lines[at++]));   // R + 1, R = N + 1 rows
                var rows = lines.Skip(at).Take(26).Select(l => l.Split(',').Select(double.Parse).ToArray()).ToArray();
                Assert.Equal(510, rows[0][0], 9);
                Assert.Equal(0, rows[25][0], 9);            // the surface
                Assert.Equal(0, rows[25][1], 9);
                at += 26;
                Assert.Equal("", lines[at++]);
            }
            Assert.Equal(at, lines.Length);

            var report = File.ReadAllText(Path.Combine(dir, "outputfile.txt"));
            Assert.Contains("510.00 m", report);
            Assert.Contains("Highest at the bit", report);
        }

        /// <summary>
        /// Splits animation.csv into frames at blank lines and reads the third value of the frame's
        /// last row, the surface, divided by 1e9.
        /// </summary>
        static double SurfaceFlow(string dir, int frame)
        {
            var blocks = File.ReadAllText(Path.Combine(dir, "animation.csv")).Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            var rows = blocks[frame].Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            return double.Parse(rows[rows.Length - 1].Split(',')[2]) / 1e9;
        }

        [Fact]
        public void ALongConstantSpeedPushesOutThePipesVolume()
        {
            // With NT 2 and TMAX 40, frame 2 is at t = 40. The expected value is speed 1.5 times
            // the area of a 0.127 m circle, about 0.0190, allowed 1% either way.
            var dir = TestData.Run("T2", "40", "TMAX", "40", "NT", "2");
            double expected = 1.5 * Math.PI / 4 * 0.127 * 0.127;
            Assert.InRange(SurfaceFlow(dir, 2), 0.99 * expected, 1.01 * expected);
            var chart = new ChartFile(Path.Combine(dir, "chartfile.csv"));
            Assert.True(chart.Pressure[2][chart.IdxBottom] > 0);
        }

        [Fact]
        public void LiftingTheStringLowersThePressureAtTheBit()
        {
            // a thick mud, so that friction outweighs the waves of the short well
            var dir = TestData.Run("UTM", "-1.5", "XK", "2", "T1", "2", "TMAX", "6", "NT", "12");
            var chart = new ChartFile(Path.Combine(dir, "chartfile.csv"));
            // Only moving times are checked, skipping the first; the negative UTM makes the string
            // move up.
            for (int k = 1; k < chart.Time.Count; k++)
                if (chart.Speed[k] != 0)
                    Assert.True(chart.Pressure[k][chart.IdxBottom] < 0, "t = " + chart.Time[k]);
        }

        [Theory]
        [InlineData("NT", "")]
        [InlineData("XK", "abc")]
        [InlineData("GLNG", null)]
        public void ABadOrMissingValueStopsTheRunBeforeAnyFileIsWritten(string name, string value)
        {
            // The three cases are an empty value, a non-numeric one, and a line dropped by passing
            // null.
            var dir = TestData.NewFolder();
            File.WriteAllLines(Path.Combine(dir, "datafile.txt"), TestData.Lines(name, value));
            var e = Assert.ThrowsAny<Exception>(() => TestData.Engine(dir));
            Assert.Contains(name, e.Message);
            Assert.Equal(new[] { "datafile.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName));
        }
    }
}
