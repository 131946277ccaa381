using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Round gauge: a scale open at the bottom, with the value drawn along it as an arc pointer.
    /// </summary>
    public class CircularGauge : GaugeBase
    {
        // The scale starts at the bottom left (angles run clockwise from 3 o'clock) and sweeps
        // over the top to the bottom right.
        internal const float StartAngle = 135;
        internal const float SweepAngle = 270;

        private int facePadding = 1;
        private int pointerWidth = 4;
        private PointerPaintMode pointerPaintMode;
        private GaugeInfoMode infoMode;
        private Font fontUnitLabel = new Font("Arial", 7F);

        /// <summary>
        /// Space in pixels between the control's edges and the dial.
        /// </summary>
        public int FacePadding { get { return facePadding; } set { facePadding = value; Invalidate(); } }

        /// <summary>
        /// Thickness in pixels of the scale and its pointer.
        /// </summary>
        public int PointerWidth { get { return pointerWidth; } set { pointerWidth = value; Invalidate(); } }

        public PointerPaintMode PointerPaintMode { get { return pointerPaintMode; } set { pointerPaintMode = value; Invalidate(); } }
        public GaugeInfoMode InfoMode { get { return infoMode; } set { infoMode = value; Invalidate(); } }
        public Font FontUnitLabel { get { return fontUnitLabel; } set { fontUnitLabel = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int padding = Scaled(FacePadding), width = Scaled(PointerWidth);
            int size = Math.Min(Width, Height) - 2 * padding;
            Rectangle face = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            using (SolidBrush brush = new SolidBrush(Colors.Face)) g.FillEllipse(brush, face);
            Rectangle scale = Rectangle.Inflate(face, -width, -width);
            DrawScale(g, scale, width);

            // Title, value and unit in three rows inside the dial.
            RectangleF row = new RectangleF(scale.X, scale.Y, scale.Width, scale.Height / 3F);
            if (InfoMode != GaugeInfoMode.ValueOnly)
                DrawText(g, Title, FontUnitLabel, Colors.Text, row, StringAlignment.Center, StringAlignment.Far);
            row.Offset(0, row.Height);
            DrawText(g, ValueText, Font, ValueColor, row, StringAlignment.Center, StringAlignment.Center);
            row.Offset(0, row.Height);
            DrawText(g, Unit, FontUnitLabel, Colors.Text, row, StringAlignment.Center, StringAlignment.Near);
        }

        /// <summary>
        /// Draws the track along the whole scale, and the pointer over it up to the value.
        /// </summary>
        internal virtual void DrawScale(Graphics g, Rectangle scale, int width)
        {
            float from = PointerPaintMode == PointerPaintMode.Centered ? 0.5F : 0;
            using (Pen pen = new Pen(Colors.Track, width))
            {
                g.DrawArc(pen, scale, StartAngle, SweepAngle);
                pen.Color = ValueColor;
                g.DrawArc(pen, scale, StartAngle + from * SweepAngle, ((float)Fraction - from) * SweepAngle);
            }
        }
    }
}
