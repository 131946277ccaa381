using System;
using System.Drawing;
using System.Windows.Forms;

namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Horizontal gauge: a label with the value at the left, then a bar of segments lit up to the
    /// value, with the limit zones in a strip under it.
    /// </summary>
    public class LinearGauge : GaugeBase
    {
        private int labelWidth = 80;
        private int segmentSize = 4;
        private int segmentGap = 1;
        private int endGuardWidth = 3;
        private int bottomBarHeight = 3;
        private LinearGugeDrawMode drawMode;

        // Sizes in pixels.
        public int LabelWidth { get { return labelWidth; } set { labelWidth = value; Invalidate(); } }
        public int SegmentSize { get { return segmentSize; } set { segmentSize = value; Invalidate(); } }
        public int SegmentGap { get { return segmentGap; } set { segmentGap = value; Invalidate(); } }
        public int EndGuardWidth { get { return endGuardWidth; } set { endGuardWidth = value; Invalidate(); } }
        public int BottomBarHeight { get { return bottomBarHeight; } set { bottomBarHeight = value; Invalidate(); } }

        public LinearGugeDrawMode DrawMode { get { return drawMode; } set { drawMode = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int label = Scaled(LabelWidth), size = Scaled(SegmentSize), gap = Scaled(SegmentGap);
            int guard = Scaled(EndGuardWidth), bar = Scaled(BottomBarHeight), top = Scaled(2);

            // Title over the value where there is a title, else the value alone.
            float half = Height / 2F;
            bool titled = !string.IsNullOrEmpty(Title);
            using (SolidBrush brush = new SolidBrush(Colors.Face))
            {
                g.FillRectangle(brush, ClientRectangle);
                if (titled) DrawText(g, Title, Font, Colors.Text, new RectangleF(0, 0, label, half), StringAlignment.Near, StringAlignment.Center);
                DrawText(g, ValueWithUnit, Font, ValueColor, titled ? new RectangleF(0, half, label, half) : new RectangleF(0, 0, label, Height),
                    StringAlignment.Near, StringAlignment.Center);

                brush.Color = Colors.Text;
                g.FillRectangle(brush, label, top, guard, Height - 2 * top);
                g.FillRectangle(brush, Width - guard, top, guard, Height - 2 * top);

                // As many whole segments as fit between the guards, centred between them.
                int left = label + guard + gap, right = Width - guard - gap;
                int count = Math.Max(0, (right - left + gap) / (size + gap));
                left += (right - left + gap - count * (size + gap)) / 2;
                right = left + count * (size + gap) - gap;
                int barTop = Height - top - bar;
                for (int i = 0; i < count; i++)
                {
                    brush.Color = IsLit((i + 0.5) / count, DrawMode == LinearGugeDrawMode.Centered) ? ValueColor : Colors.Track;
                    g.FillRectangle(brush, left + i * (size + gap), top, size, barTop - gap - top);
                }

                // Each column of the strip in the colour of the limit state at its place on the scale.
                for (int x = left; x < right; x++)
                {
                    brush.Color = ColorFor(Minimum + (Maximum - Minimum) * (x - left + 0.5) / (right - left));
                    g.FillRectangle(brush, x, barTop, 1, bar);
                }
            }
        }
    }
}
