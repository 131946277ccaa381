using System.Drawing;
using System.Windows.Forms;

namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Rectangular readout: the value with its unit and a title on a framed face. The frame and
    /// the value show the limit state.
    /// </summary>
    public class RectangleIndicator : GaugeBase
    {
        private RectangleIndicatorDrawStyle drawStyle;
        private Font fontTitle = new Font("Arial", 7F);

        public RectangleIndicatorDrawStyle DrawStyle { get { return drawStyle; } set { drawStyle = value; Invalidate(); } }
        public Font FontTitle { get { return fontTitle; } set { fontTitle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The frame is the 2-pixel ring, scaled, between ClientRectangle and this inset
            // rectangle.
            Rectangle inner = Rectangle.Inflate(ClientRectangle, -Scaled(2), -Scaled(2));
            using (SolidBrush brush = new SolidBrush(ValueColor))
            {
                // Filling the whole control in ValueColor and then the face over the inner part
                // leaves only the ring in ValueColor. In the other order the face would be hidden.
                g.FillRectangle(brush, ClientRectangle);
                brush.Color = Colors.Face;
                g.FillRectangle(brush, inner);
            }

            // The title strip's height follows the control's scale as well as the font, so it
            // stays the same share of the face.
            float titleHeight = FontTitle.Height * ScaleFactor;
            RectangleF titleRect = inner, valueRect = inner;
            StringAlignment titleAlign = StringAlignment.Center;
            // CenteredValue keeps the title and the value in the same rectangle, with the title at
            // top left. FullLabel puts a title strip above the value. Bottom puts it below the
            // value. Any other style centres the title over the value in the whole face.
            switch (DrawStyle)
            {
                case RectangleIndicatorDrawStyle.CenteredValue:
                    titleAlign = StringAlignment.Near;
                    break;
                case RectangleIndicatorDrawStyle.FullLabel:
                    titleRect.Height = titleHeight;
                    valueRect.Y += titleHeight;
                    valueRect.Height -= titleHeight;
                    break;
                case RectangleIndicatorDrawStyle.Bottom:
                    titleRect.Y = inner.Bottom - titleHeight;
                    titleRect.Height = titleHeight;
                    valueRect.Height -= titleHeight;
                    break;
            }
            DrawText(g, Title, FontTitle, Colors.Text, titleRect, titleAlign, titleAlign);
            DrawText(g, ValueWithUnit, Font, ValueColor, valueRect, StringAlignment.Center, StringAlignment.Center);
        }
    }
}
