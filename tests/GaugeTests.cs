using CodeArtEng.Gauge;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GaugeExample.Tests
{
    /// <summary>
    /// The rules the gauges share, and how each gauge draws.
    /// </summary>
    public class GaugeTests
    {
        /// <summary>
        /// Pumps messages for a while, so that timers tick.
        /// </summary>
        internal static void Pump(int milliseconds)
        {
            // WinForms timers tick only while this thread pumps messages. The short sleep keeps
            // the loop from spinning.
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        private static Bitmap Draw(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        [Fact]
        public void LimitRuleGivesNormalWarningErrorInvertedAndOff()
        {
            RectangleIndicator g = new RectangleIndicator() { WarningLimit = 50, ErrorLimit = 80 };
            var c = g.Colors;
            // Limits count from the limit value itself: 49.9 is normal, 50 is a warning, 80 is an
            // error.
            Assert.Equal(new[] { c.Normal, c.Warning, c.Warning, c.Error, c.Error }, new[] { 49.9, 50, 79, 80, 99 }.Select(g.ColorFor));

            g.InvertLimit = true;
            g.WarningLimit = 50;
            g.ErrorLimit = 30;
            // Inverted, low is bad: 50.1 is normal, 50 is a warning, 30 and below are errors.
            Assert.Equal(new[] { c.Normal, c.Warning, c.Warning, c.Error, c.Error }, new[] { 50.1, 50, 31, 30, 0 }.Select(g.ColorFor));

            g.InvertLimit = false;
            // NaN turns a limit off. With no error limit, 1000 only warns. With neither limit, it
            // is normal.
            g.ErrorLimit = double.NaN;
            Assert.Equal(c.Warning, g.ColorFor(1000));
            g.WarningLimit = double.NaN;
            Assert.Equal(c.Normal, g.ColorFor(1000));
        }

        [Fact]
        public void DemoMovesValueBackFromMaximumAndStopsWhenOff()
        {
            LinearGauge g = new LinearGauge() { Maximum = 100, Value = 98 };
            double highest = g.Value;
            // The highest value seen is kept, since the check after pumping cannot see the peak.
            g.Data.Changed += (s, e) => highest = Math.Max(highest, g.Value);
            g.Demo = true;
            Pump(400);
            // Starting at 98, the demo must reach the maximum of 100 and then turn back below it.
            Assert.Equal(100, highest);
            Assert.InRange(g.Value, 0, 99);

            g.Demo = false;
            double stopped = g.Value;
            Pump(200);
            Assert.Equal(stopped, g.Value);
        }

        /// <summary>
        /// Colour at the middle of a circular gauge's scale, at a place from 0 (start) to 1 (end).
        /// </summary>
        private static int ScaleColor(Bitmap bitmap, double place)
        {
            // The gauges under test are 100 x 100 with no padding and a 6 pixel pointer: the scale's
            // radius is 44 around the centre.
            double angle = (CircularGauge.StartAngle + place * CircularGauge.SweepAngle) * Math.PI / 180;
            // Angles are in degrees, and y grows downward. Place 0.5 lies at StartAngle plus half
            // of SweepAngle, 44 pixels from (50, 50).
            return bitmap.GetPixel((int)Math.Round(50 + 44 * Math.Cos(angle)), (int)Math.Round(50 + 44 * Math.Sin(angle))).ToArgb();
        }

        private static T Circular<T>(double value) where T : CircularGauge, new()
        {
            // With both limits off, the pointer stays in the Normal colour.
            return new T() { Size = new Size(100, 100), FacePadding = 0, PointerWidth = 6, Maximum = 100, Value = value,
                WarningLimit = double.NaN, ErrorLimit = double.NaN };
        }

        [Fact]
        public void CircularGaugeDrawsPointerUpToValueAndTrackBeyond()
        {
            CircularGauge g = Circular<CircularGauge>(50);
            Bitmap b = Draw(g);
            // A value of 50 out of 100 fills half the sweep: 0.05 and 0.45 are pointer, 0.55 and
            // 0.95 are track.
            Assert.Equal(new[] { g.Colors.Normal, g.Colors.Normal, g.Colors.Track, g.Colors.Track }.Select(x => x.ToArgb()),
                new[] { 0.05, 0.45, 0.55, 0.95 }.Select(p => ScaleColor(b, p)));
        }

        [Fact]
        public void CircularGaugeCenteredDrawsPointerFromMiddleToValue()
        {
            CircularGauge g = Circular<CircularGauge>(75);
            g.PointerPaintMode = PointerPaintMode.Centered;
            Bitmap b = Draw(g);
            // Centred at 75, the pointer runs from place 0.5 to 0.75, so 0.45 and 0.8 fall outside
            // it.
            Assert.Equal(new[] { g.Colors.Track, g.Colors.Normal, g.Colors.Normal, g.Colors.Track }.Select(x => x.ToArgb()),
                new[] { 0.45, 0.55, 0.7, 0.8 }.Select(p => ScaleColor(b, p)));
        }

        [Fact]
        public void CircularGaugeShowsErrorColourPastErrorLimit()
        {
            CircularGauge g = Circular<CircularGauge>(50);
            g.ErrorLimit = 60;
            // Place 0.3 lies under the pointer for both 50 and 70. Only its colour changes, at the
            // limit of 60.
            Assert.Equal(g.Colors.Normal.ToArgb(), ScaleColor(Draw(g), 0.3));
            g.Value = 70;
            Assert.Equal(g.Colors.Error.ToArgb(), ScaleColor(Draw(g), 0.3));
        }

        [Fact]
        public void CircularGauge2LightsSegmentsUpToValue()
        {
            CircularGauge2 g = Circular<CircularGauge2>(50);
            g.SegmentCount = 10;
            // Ten segments make each one a tenth of the sweep, so 50 lights the first five.
            g.SegmentGap = 2;
            Bitmap b = Draw(g);
            // Middles of segments 0 and 4 (lit), 5 and 9 (not lit).
            Assert.Equal(new[] { g.Colors.Normal, g.Colors.Normal, g.Colors.Track, g.Colors.Track }.Select(x => x.ToArgb()),
                new[] { 0.05, 0.45, 0.55, 0.95 }.Select(p => ScaleColor(b, p)));
        }

        [Theory]
        [InlineData(LinearGugeDrawMode.Normal, 50, 100, 200)]
        [InlineData(LinearGugeDrawMode.Centered, 75, 200, 245)]
        public void LinearGaugeLightsSegmentsFromStartToValue(LinearGugeDrawMode mode, double value, int litFrom, int litTo)
        {
            // The bar is 300 - 100 = 200 pixels wide. At 50 it is lit from 100 to 200. Centred at
            // 75, it is lit from the middle at 200 to about 245.
            LinearGauge g = new LinearGauge() { Size = new Size(300, 30), LabelWidth = 100, SegmentSize = 6, SegmentGap = 2,
                EndGuardWidth = 4, Maximum = 100, Value = value, WarningLimit = double.NaN, ErrorLimit = double.NaN, DrawMode = mode };
            Bitmap b = Draw(g);
            // The bar runs from x = 100 to 300; one row through the segments.
            int[] row = Enumerable.Range(0, 300).Select(x => b.GetPixel(x, 10).ToArgb()).ToArray();
            int[] lit = Enumerable.Range(100, 200).Where(x => row[x] == g.Colors.Normal.ToArgb()).ToArray();
            // The slack allows for whole 6-pixel segments, 2-pixel gaps and the 4-pixel end guard.
            Assert.InRange(lit.Min(), litFrom - 6, litFrom + 12);
            Assert.InRange(lit.Max(), litTo - 6, litTo + 6);
            Assert.Contains(g.Colors.Track.ToArgb(), row.Skip(lit.Max()));
            // Only centred mode leaves unlit track between the bar's start and its first lit
            // pixel.
            Assert.Equal(mode == LinearGugeDrawMode.Centered, row.Skip(100).Take(lit.Min() - 100).Contains(g.Colors.Track.ToArgb()));
        }

        [Fact]
        public void RectangleIndicatorFrameShowsInvertedLimitState()
        {
            // As the Battery % indicator: low is bad.
            RectangleIndicator g = new RectangleIndicator() { Size = new Size(72, 41), InvertLimit = true, WarningLimit = 15, ErrorLimit = 10, Maximum = 100 };
            var c = g.Colors;
            Assert.Equal(new[] { c.Normal, c.Warning, c.Error }.Select(x => x.ToArgb()),
                new[] { 90, 12, 5 }.Select(v => { g.Value = v; return Draw(g).GetPixel(0, 0).ToArgb(); }));
        }

        [Theory]
        [InlineData(RectangleIndicatorDrawStyle.CenteredValue)]
        [InlineData(RectangleIndicatorDrawStyle.FullLabel)]
        [InlineData(RectangleIndicatorDrawStyle.Bottom)]
        public void RectangleIndicatorPutsTitleWhereDrawStyleSays(RectangleIndicatorDrawStyle style)
        {
            RectangleIndicator g = new RectangleIndicator() { Size = new Size(160, 90), DrawStyle = style, Theme = GaugeTheme.Light,
                Title = "TT", FontTitle = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold), Value = 5 };
            Bitmap b = Draw(g);
            // Pixels of the title's colour; the value is written in another colour.
            Point[] title = (from x in Enumerable.Range(0, 160) from y in Enumerable.Range(0, 90)
                             where b.GetPixel(x, y).ToArgb() == g.Colors.Text.ToArgb() select new Point(x, y)).ToArray();
            Assert.NotEmpty(title);
            // The halves of the 160 x 90 face split at x = 80 and y = 45.
            bool top = title.All(p => p.Y < 45), bottom = title.All(p => p.Y >= 45), left = title.All(p => p.X < 80);
            bool across = title.Min(p => p.X) < 80 && title.Max(p => p.X) >= 80;
            switch (style)
            {
                // CenteredValue aligns the title near on both axes, so it sits at top left. The
                // strip styles centre it across the middle.
                case RectangleIndicatorDrawStyle.CenteredValue: Assert.True(top && left); break;
                case RectangleIndicatorDrawStyle.FullLabel: Assert.True(top && across); break;
                case RectangleIndicatorDrawStyle.Bottom: Assert.True(bottom && across); break;
            }
        }
    }
}
