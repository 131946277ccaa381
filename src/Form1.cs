/*
 * Demo form that gathers the gauge controls on the form, lists them by name for editing in a
 * property grid, and lets the user apply shared data, switch demo mode or theme, or pick a gauge
 * by clicking it. Form1_Load fills Gauges before the other handlers use it. The Select button arms
 * a one-shot selection mode, which WndProc consumes by mapping the cursor to the innermost visible
 * control.
 */
using CodeArtEng.Gauge;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GaugeExample
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Null until Set Data is clicked, so Update Value does nothing before then; afterwards
        /// every gauge holds this same object.
        /// </summary>
        GaugeData MyData;
        List<GaugeBase> Gauges = new List<GaugeBase>();
        public Form1()
        {
            InitializeComponent();
            CbTheme.Items.AddRange(Enum.GetNames(typeof(GaugeTheme)));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Gauges.Clear();
            SearchGauges(this);
            if (Gauges.Count > 0)
            {
                // Names are the lookup key: the combo box shows them and selection matches by
                // name, so with duplicate names the first match wins.
                Gauges = Gauges.OrderBy(x => x.Name).ToList();
                CbGaugeList.Items.AddRange(Gauges.Select(x => x.Name).ToArray());
                // Setting the index raises SelectedIndexChanged, which loads the first gauge into
                // the property grid.
                CbGaugeList.SelectedIndex = 0;
            }
        }

        private void SearchGauges(Control container)
        {
            foreach (Control c in container.Controls)
            {
                // The search stops at a gauge, so controls nested inside a gauge are never
                // collected.
                if (c is GaugeBase) Gauges.Add(c as GaugeBase);
                else if (c.HasChildren) SearchGauges(c);
            }
        }

        private void BtSetData_Click(object sender, EventArgs e)
        {
            MyData = new GaugeData()
            {
                Maximum = 100,
                Minimum = 0,
                Value = 0,
                ErrorLimit = 50,
                Unit = "kg"
            };
            foreach (GaugeBase g in Gauges) g.Data = MyData;
        }

        private void BtUpdateValue_Click(object sender, EventArgs e)
        {
            if (MyData != null)
            {
                MyData.Value = 60;
            }
        }

        private void circularIndicator7_MouseHover(object sender, EventArgs e)
        {
            Trace.WriteLine("Mouse Hover");
        }

        private void CbGaugeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid1.SelectedObject = Gauges.FirstOrDefault(x => x.Name == CbGaugeList.Text);
        }

        private void BtDemoStart_Click(object sender, EventArgs e)
        {
            foreach (GaugeBase g in Gauges) g.Demo = true;
        }

        private void BtDemoStop_Click(object sender, EventArgs e)
        {
            foreach (GaugeBase g in Gauges) g.Demo = false;
        }

        private bool SelectionMode { get; set; }
        private void BtSelectComponent_Click(object sender, EventArgs e)
        {
            SelectionMode = true;
            this.Cursor = Cursors.Cross;
        }

        /// <summary>
        /// Component selection mode: Select button is pressed, selection is made by mouse left click on gauge.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The filter picks out the left-click case named above. base.WndProc still runs
            // afterwards, so the click is not swallowed.
            if (SelectionMode && (m.Msg == 0x210))
            {
                if (m.WParam.ToInt32() == 0x201)
                {
                    Control c = FindControlAtCursor(this);
                    if (c is GaugeBase)
                    {
                        CbGaugeList.SelectedIndex = CbGaugeList.Items.IndexOf(c.Name);
                    }
                    // The mode ends after one click, even when the click misses every gauge.
                    SelectionMode = false;
                    this.Cursor = Cursors.Default;
                }
            }
            base.WndProc(ref m);
        }

        public static Control FindControlAtPoint(Control container, Point pos)
        {
            Control child;
            foreach (Control c in container.Controls)
            {
                if (c.Visible)
                {
                    if (c.Bounds.Contains(pos))
                    {
                        // Child bounds are relative to the parent's client area, so the point is
                        // shifted before recursing. For example, (100,60) inside panel1 at (5,39)
                        // becomes (95,21). When controls overlap, the first match in Controls
                        // order wins.
                        child = FindControlAtPoint(c, new Point(pos.X - c.Left, pos.Y - c.Top));
                        if (child == null) return c;
                        else return child;
                    }
                }
            }
            return null;
        }

        public static Control FindControlAtCursor(Form form)
        {
            Point pos = Cursor.Position;
            if (form.Bounds.Contains(pos))
                return FindControlAtPoint(form, form.PointToClient(pos));
            return null;
        }

        private void CbTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box holds exactly the enum names, so Parse succeeds for any selected item.
            GaugeTheme t = (GaugeTheme)Enum.Parse(typeof(GaugeTheme), CbTheme.Text);
            foreach (GaugeBase g in Gauges)
            {
                g.Theme = t;
            }
            // Themes ordered before Metallic in the enum get the system control background;
            // Metallic and later ones get black.
            if (t < GaugeTheme.Metallic) panel1.BackColor = Color.FromKnownColor(KnownColor.Control);
            else panel1.BackColor = Color.Black;
        }
    }
}
