/*
 * Tests DTChart on small data sets. Chart fills one series through OpenData, SetX/SetY and
 * CloseData, and the tests then check the axis scaling. Paint fills two series with legends and
 * draws the control into a bitmap. Count tallies matching pixels, so a rendering can be compared
 * with another that differs in one setting. Writes outside an OpenData/CloseData span, or at
 * indices out of range, must throw DTChartException.
 */
using System.Drawing;
using DTChart;
using Xunit;

namespace SPO.Tests
{
    public class DTChartTests
    {
        /// <summary>
        /// Builds one series with X values 1, 2, 3 and so on, so the X range is ys.Length − 1
        /// whatever the Y values are.
        /// </summary>
        static DTChart.DTChart Chart(bool forceZero, params double[] ys)
        {
            var chart = new DTChart.DTChart();
            chart.OpenData(1, ys.Length);
            for (int i = 0; i < ys.Length; i++)
            {
                chart.Value.SetX(i, i + 1);
                chart.Value.SetY(0, i, ys[i]);
            }
            chart.AxisY.ForceZero = forceZero;
            chart.CloseData();
            return chart;
        }

        /// <summary>
        /// Worked cases: for 10, 20, 30 the range is 20 and the margin 1, giving 9 to 31. For 0.123
        /// to 4.567 the margin is about 0.22, so the top 4.789 rounds out to 4.8 and the bottom
        /// −0.099 goes to 0.
        /// </summary>
        [Theory]
        // a twentieth of the range as margin, rounded out to two significant digits
        [InlineData(false, new double[] { 10, 20, 30 }, 9, 31)]
        [InlineData(false, new double[] { 0.123, 4.567 }, 0, 4.8)]       // a minimum within the margin of 0 becomes 0
        [InlineData(false, new double[] { -50, -10 }, -52, -8)]
        [InlineData(true, new double[] { 10, 20, 30 }, 0, 31)]           // ForceZero brings 0 into the axis
        [InlineData(true, new double[] { -50, -10 }, -52, 0)]
        public void CloseDataScalesTheYAxisFromTheData(bool forceZero, double[] ys, double min, double max)
        {
            var chart = Chart(forceZero, ys);
            Assert.Equal(min, chart.AxisY.Min, 9);
            Assert.Equal(max, chart.AxisY.Max, 9);
        }

        [Fact]
        public void CloseDataScalesTheXAxisWithTheSameMargin()
        {
            // The X values are 1 to 3, so the range is 2 and the margin 0.1, giving 0.9 to 3.1.
            // ForceZero is set on AxisY only, so it does not pull X to 0.
            var chart = Chart(true, 5, 6, 7);
            Assert.Equal(0.9, chart.AxisX.Min, 9);
            Assert.Equal(3.1, chart.AxisX.Max, 9);
        }

        [Fact]
        public void DataMustBeOpenAndIndicesInRange()
        {
            var chart = new DTChart.DTChart();
            // Before OpenData, neither values nor point legends can be written.
            Assert.Throws<DTChartException>(() => chart.Value.SetY(0, 0, 1));
            Assert.Throws<DTChartException>(() => chart.Legend[0] = "x");

            chart.OpenData(2, 3);
            // With 3 points, the valid point indices are 0 to 2.
            Assert.Throws<DTChartException>(() => chart.Value.SetX(3, 1));
            Assert.Throws<DTChartException>(() => chart.Value.SetY(0, -1, 1));
            chart.CloseData();
            // CloseData ends the writing span again.
            Assert.Throws<DTChartException>(() => chart.Value.SetY(0, 0, 1));
        }

        /// <summary>
        /// Series 0 rises 0, 1, 2 and series 1 falls 0, −1, −2 over X 0, 10, 20. The X title is
        /// emptied, so only axis labels add text at the bottom. Setup runs last, to change one
        /// setting per test.
        /// </summary>
        static Bitmap Paint(AxisLabelStyleX labels, System.Action<DTChart.DTChart> setup = null)
        {
            var chart = new DTChart.DTChart { Width = 400, Height = 300 };
            chart.OpenData(2, 3);
            for (int i = 0; i < 3; i++)
            {
                chart.Value.SetX(i, i * 10);
                chart.Legend[i] = (i * 10).ToString();
                chart.Value.SetY(0, i, i);
                chart.Value.SetY(1, i, -i);
            }
            chart.SeriesLegend[0] = "up";
            chart.SeriesLegend[1] = "down";
            chart.CloseData();
            chart.Gallery = Gallery.LineXY;
            chart.AxisLabelStyleX = labels;
            chart.AxisX.Title = "";
            setup?.Invoke(chart);

            var bitmap = new Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
            return bitmap;
        }

        // the text colour: dark pixels
        static readonly System.Func<Color, bool> text = c => c.R < 80 && c.G < 80 && c.B < 80;

        /// <summary>
        /// Tallies pixels across the full width, in rows from top up to but not including bottom.
        /// </summary>
        static int Count(Bitmap bitmap, int top, int bottom, System.Func<Color, bool> match)
        {
            int n = 0;
            for (int y = top; y < bottom; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (match(bitmap.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void PaintDrawsTheSeriesAndTheScrolledXLabels()
        {
            using (var scrolled = Paint(AxisLabelStyleX.Scrolled))
            using (var none = Paint(AxisLabelStyleX.None))
            {
                // The strongly red pixels counted here must come from the plotted series.
                Assert.True(Count(scrolled, 0, scrolled.Height, c => c.R > 200 && c.G < 60 && c.B < 60) > 50);
                // the labels stand below the plot area, in the text colour
                int bottom = scrolled.Height - 1, top = bottom - 30;
                Assert.True(Count(scrolled, top, bottom, text) > Count(none, top, bottom, text) + 10);
            }
        }

        [Fact]
        public void PaintDrawsTheSecondYAxisAtTheRight()
        {
            // Both renderings hide the series legend, so the second Y axis with its top of 100 is
            // the only difference between them.
            System.Action<DTChart.DTChart> y2 = c => { c.ShowSeriesLegend = false; c.AxisY2Present = true; c.AxisY2.Max = 100; c.AxisY2.Format = "F0"; };
            using (var with = Paint(AxisLabelStyleX.None, y2))
            using (var without = Paint(AxisLabelStyleX.None, c => c.ShowSeriesLegend = false))
            {
                // its labels and title stand right of the plot area, in the text colour
                var right = new Rectangle(with.Width - 45, 0, 43, with.Height);
                // The strip spans 43 columns and ends two pixels short of the right edge.
                using (var withRight = with.Clone(right, with.PixelFormat))
                using (var withoutRight = without.Clone(right, without.PixelFormat))
                    Assert.True(Count(withRight, 0, right.Height, text) > Count(withoutRight, 0, right.Height, text) + 50);
            }
        }
    }
}
