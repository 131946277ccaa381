using System;
using System.Drawing;

namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Circular gauge whose scale is cut into segments; the segments up to the value are lit.
    /// </summary>
    public class CircularGauge2 : CircularGauge
    {
        private int segmentCount = 20;
        private int segmentGap = 2;

        public int SegmentCount { get { return segmentCount; } set { segmentCount = value; Invalidate(); } }

        /// <summary>
        /// Space in pixels between two segments.
        /// </summary>
        public int SegmentGap { get { return segmentGap; } set { segmentGap = value; Invalidate(); } }

        internal override void DrawScale(Graphics g, Rectangle scale, int width)
        {
            // The gap in pixels along the scale, turned into degrees.
            float gap = (float)(Scaled(SegmentGap) * 360 / (Math.PI * scale.Width));
            float sweep = (SweepAngle - gap * (SegmentCount - 1)) / SegmentCount;
            using (Pen pen = new Pen(Colors.Track, width))
            {
                for (int i = 0; i < SegmentCount; i++)
                {
                    pen.Color = IsLit((i + 0.5) / SegmentCount, PointerPaintMode == PointerPaintMode.Centered) ? ValueColor : Colors.Track;
                    g.DrawArc(pen, scale, StartAngle + i * (sweep + gap), sweep);
                }
            }
        }
    }
}
