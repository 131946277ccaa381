using CodeArtEng.Gauge;
using GaugeExample;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GaugeExample.Tests
{
    /// <summary>
    /// The form's jobs, through Form1 as Program starts it.
    /// </summary>
    public class FormTests
    {
        private static Form1 Start()
        {
            // Showing the form and pumping once lets it load and get its handles before any
            // control is read.
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when the name is missing or used twice, so a renamed control fails the
            // test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static GaugeBase[] Gauges(Form form)
        {
            // Only gauges placed directly on panel1 count.
            return Find<Panel>(form, "panel1").Controls.OfType<GaugeBase>().ToArray();
        }

        [Fact]
        public void StartListsGaugesSortedAndGridShowsAndEditsTheChosenOne()
        {
            using (Form1 form = Start())
            {
                ComboBox list = Find<ComboBox>(form, "CbGaugeList");
                PropertyGrid grid = Find<PropertyGrid>(form, "propertyGrid1");
                Assert.Equal(Color.Black.ToArgb(), Find<Panel>(form, "panel1").BackColor.ToArgb());
                string[] names = list.Items.Cast<string>().ToArray();
                Assert.Equal(11, names.Length);
                // The list holds every gauge's name, sorted by name.
                Assert.Equal(Gauges(form).Select(g => g.Name).OrderBy(n => n), names);
                Assert.Equal(0, list.SelectedIndex);
                Assert.Equal(names[0], ((GaugeBase)grid.SelectedObject).Name);

                list.SelectedIndex = 5;
                GaugeBase chosen = (GaugeBase)grid.SelectedObject;
                Assert.Equal(names[5], chosen.Name);
                // Climb to the root item, because the categories hang under it and not under the
                // selected row.
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // The grid's rows stand under its categories.
                GridItem title = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).First(x => x.Label == "Title");
                // Setting the value through the row's descriptor must change the same gauge
                // instance the grid shows.
                title.PropertyDescriptor.SetValue(grid.SelectedObject, "Edited");
                Assert.Equal("Edited", chosen.Title);
            }
        }

        [Fact]
        public void SelectThenLeftClickOnGaugeSelectsIt()
        {
            using (Form1 form = Start())
            {
                Control gauge = Find<Control>(form, "rectangleIndicator9");
                Find<Button>(form, "BtSelectComponent").PerformClick();
                // The message carries no point, so the cursor is put on the middle of the gauge.
                Cursor.Position = gauge.PointToScreen(new Point(gauge.Width / 2, gauge.Height / 2));
                // What the form receives when a child control is pressed with the left button.
                object[] click = { Message.Create(form.Handle, 0x210, (IntPtr)0x201, IntPtr.Zero) };
                // WndProc is protected, so reflection calls it directly with the notification.
                typeof(Form1).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, click);
                Assert.Equal("rectangleIndicator9", Find<ComboBox>(form, "CbGaugeList").Text);
                Assert.Same(gauge, Find<PropertyGrid>(form, "propertyGrid1").SelectedObject);
                // After the pick, the form's cursor goes back to the default one.
                Assert.Same(Cursors.Default, form.Cursor);
            }
        }

        [Fact]
        public void DemoOffStopsEveryGaugeAndDemoOnStartsThemAgain()
        {
            using (Form1 form = Start())
            {
                GaugeBase[] gauges = Gauges(form);
                Find<Button>(form, "BtDemoStop").PerformClick();
                double[] stopped = gauges.Select(g => g.Value).ToArray();
                // With the demo off, 300 ms of timer ticks must leave every value where it was.
                GaugeTests.Pump(300);
                Assert.Equal(stopped, gauges.Select(g => g.Value));

                Find<Button>(form, "BtDemoStart").PerformClick();
                GaugeTests.Pump(300);
                // With the demo on again, every gauge must have moved in the same time.
                Assert.All(Enumerable.Range(0, gauges.Length), i => Assert.NotEqual(stopped[i], gauges[i].Value));
            }
        }

        [Fact]
        public void ThemeListSetsEveryGaugeAndThePanelColour()
        {
            using (Form1 form = Start())
            {
                ComboBox themes = Find<ComboBox>(form, "CbTheme");
                Panel panel = Find<Panel>(form, "panel1");
                // The entries are the enum names in declaration order.
                Assert.Equal(Enum.GetNames(typeof(GaugeTheme)), themes.Items.Cast<string>());

                themes.SelectedItem = "Light";
                Assert.All(Gauges(form), g => Assert.Equal(GaugeTheme.Light, g.Theme));
                // Light gives the panel the system control colour. MoveTrack sets it back to
                // black, as at start.
                Assert.Equal(SystemColors.Control.ToArgb(), panel.BackColor.ToArgb());

                themes.SelectedItem = "MoveTrack";
                Assert.All(Gauges(form), g => Assert.Equal(GaugeTheme.MoveTrack, g.Theme));
                Assert.Equal(Color.Black.ToArgb(), panel.BackColor.ToArgb());
            }
        }

        [Fact]
        public void SetDataThenUpdateValueShowsSixtyKgOnEveryGauge()
        {
            using (Form1 form = Start())
            {
                // The demo is stopped first so its timer cannot overwrite the values being set.
                Find<Button>(form, "BtDemoStop").PerformClick();
                Find<Button>(form, "BtSetData").PerformClick();
                Find<Button>(form, "BtUpdateValue").PerformClick();
                foreach (GaugeBase g in Gauges(form))
                {
                    Assert.Equal(new object[] { 0D, 100D, 60D, "kg" }, new object[] { g.Minimum, g.Maximum, g.Value, g.Unit });
                    // 60 is past the error limit of 50, unless the gauge's limits are inverted.
                    if (!g.InvertLimit) Assert.Equal(g.Colors.Error, g.ValueColor);
                }
            }
        }
    }
}
