using CodeArtEng.Gauge;
using System.Windows.Forms;
using System.Drawing;

namespace GaugeExample
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.BtSetData = new System.Windows.Forms.Button();
            this.BtUpdateValue = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.CbTheme = new System.Windows.Forms.ComboBox();
            this.BtDemoStop = new System.Windows.Forms.Button();
            this.BtDemoStart = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtSelectComponent = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CbGaugeList = new System.Windows.Forms.ComboBox();
            this.circularGauge22 = new CodeArtEng.Gauge.CircularGauge2();
            this.rectangleIndicator9 = new CodeArtEng.Gauge.RectangleIndicator();
            this.linearIndicator7 = new CodeArtEng.Gauge.LinearGauge();
            this.linearIndicator4 = new CodeArtEng.Gauge.LinearGauge();
            this.rectangleIndicator3 = new CodeArtEng.Gauge.RectangleIndicator();
            this.circularIndicator8 = new CodeArtEng.Gauge.CircularGauge();
            this.circularIndicator5 = new CodeArtEng.Gauge.CircularGauge();
            this.rectangleIndicator2 = new CodeArtEng.Gauge.RectangleIndicator();
            this.circularIndicator2 = new CodeArtEng.Gauge.CircularGauge();
            this.rectangleIndicator4 = new CodeArtEng.Gauge.RectangleIndicator();
            this.rectangleIndicator1 = new CodeArtEng.Gauge.RectangleIndicator();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(279, 744);
            this.propertyGrid1.TabIndex = 0;
            // 
            // BtSetData
            // 
            this.BtSetData.Location = new System.Drawing.Point(7, 4);
            this.BtSetData.Name = "BtSetData";
            this.BtSetData.Size = new System.Drawing.Size(75, 23);
            this.BtSetData.TabIndex = 31;
            this.BtSetData.Text = "Set Data";
            this.BtSetData.UseVisualStyleBackColor = true;
            this.BtSetData.Click += new System.EventHandler(this.BtSetData_Click);
            // 
            // BtUpdateValue
            // 
            this.BtUpdateValue.Location = new System.Drawing.Point(88, 4);
            this.BtUpdateValue.Name = "BtUpdateValue";
            this.BtUpdateValue.Size = new System.Drawing.Size(75, 23);
            this.BtUpdateValue.TabIndex = 32;
            this.BtUpdateValue.Text = "Update Value";
            this.BtUpdateValue.UseVisualStyleBackColor = true;
            this.BtUpdateValue.Click += new System.EventHandler(this.BtUpdateValue_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.circularGauge22);
            this.panel1.Controls.Add(this.rectangleIndicator9);
            this.panel1.Controls.Add(this.linearIndicator7);
            this.panel1.Controls.Add(this.linearIndicator4);
            this.panel1.Controls.Add(this.rectangleIndicator3);
            this.panel1.Controls.Add(this.circularIndicator8);
            this.panel1.Controls.Add(this.circularIndicator5);
            this.panel1.Controls.Add(this.rectangleIndicator2);
            this.panel1.Controls.Add(this.circularIndicator2);
            this.panel1.Controls.Add(this.rectangleIndicator4);
            this.panel1.Controls.Add(this.rectangleIndicator1);
            this.panel1.Location = new System.Drawing.Point(5, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 299);
            this.panel1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Theme";
            // 
            // CbTheme
            // 
            this.CbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTheme.FormattingEnabled = true;
            this.CbTheme.Location = new System.Drawing.Point(404, 6);
            this.CbTheme.Name = "CbTheme";
            this.CbTheme.Size = new System.Drawing.Size(157, 21);
            this.CbTheme.TabIndex = 35;
            this.CbTheme.SelectedIndexChanged += new System.EventHandler(this.CbTheme_SelectedIndexChanged);
            // 
            // BtDemoStop
            // 
            this.BtDemoStop.Location = new System.Drawing.Point(259, 4);
            this.BtDemoStop.Name = "BtDemoStop";
            this.BtDemoStop.Size = new System.Drawing.Size(75, 23);
            this.BtDemoStop.TabIndex = 34;
            this.BtDemoStop.Text = "Demo OFF";
            this.BtDemoStop.UseVisualStyleBackColor = true;
            this.BtDemoStop.Click += new System.EventHandler(this.BtDemoStop_Click);
            // 
            // BtDemoStart
            // 
            this.BtDemoStart.Location = new System.Drawing.Point(178, 4);
            this.BtDemoStart.Name = "BtDemoStart";
            this.BtDemoStart.Size = new System.Drawing.Size(75, 23);
            this.BtDemoStart.TabIndex = 33;
            this.BtDemoStart.Text = "Demo ON";
            this.BtDemoStart.UseVisualStyleBackColor = true;
            this.BtDemoStart.Click += new System.EventHandler(this.BtDemoStart_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.CbTheme);
            this.panel2.Controls.Add(this.BtDemoStop);
            this.panel2.Controls.Add(this.BtDemoStart);
            this.panel2.Controls.Add(this.BtUpdateValue);
            this.panel2.Controls.Add(this.BtSetData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(641, 36);
            this.panel2.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.propertyGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(641, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(279, 744);
            this.panel3.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtSelectComponent);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.CbGaugeList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(279, 47);
            this.panel4.TabIndex = 3;
            // 
            // BtSelectComponent
            // 
            this.BtSelectComponent.Location = new System.Drawing.Point(221, 17);
            this.BtSelectComponent.Name = "BtSelectComponent";
            this.BtSelectComponent.Size = new System.Drawing.Size(54, 23);
            this.BtSelectComponent.TabIndex = 4;
            this.BtSelectComponent.Text = "Select";
            this.BtSelectComponent.UseVisualStyleBackColor = true;
            this.BtSelectComponent.Click += new System.EventHandler(this.BtSelectComponent_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selected Gauge";
            // 
            // CbGaugeList
            // 
            this.CbGaugeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbGaugeList.FormattingEnabled = true;
            this.CbGaugeList.Location = new System.Drawing.Point(5, 18);
            this.CbGaugeList.Name = "CbGaugeList";
            this.CbGaugeList.Size = new System.Drawing.Size(214, 21);
            this.CbGaugeList.TabIndex = 1;
            this.CbGaugeList.SelectedIndexChanged += new System.EventHandler(this.CbGaugeList_SelectedIndexChanged);
            // 
            // circularGauge22
            // 
            this.circularGauge22.Demo = true;
            this.circularGauge22.FacePadding = 3;
            this.circularGauge22.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.ValueOnly;
            this.circularGauge22.Location = new System.Drawing.Point(77, 90);
            this.circularGauge22.Name = "circularGauge22";
            this.circularGauge22.PointerWidth = 6;
            this.circularGauge22.ScaleFactor = 1F;
            this.circularGauge22.SegmentCount = 25;
            this.circularGauge22.SegmentGap = 1;
            this.circularGauge22.Size = new System.Drawing.Size(80, 85);
            this.circularGauge22.TabIndex = 26;
            this.circularGauge22.Theme = CodeArtEng.Gauge.GaugeTheme.MoveTrack;
            this.circularGauge22.Title = "";
            this.circularGauge22.Unit = "km/h";
            this.circularGauge22.Value = 90;
            // 
            // rectangleIndicator9
            // 
            this.rectangleIndicator9.Demo = true;
            this.rectangleIndicator9.DrawStyle = CodeArtEng.Gauge.RectangleIndicatorDrawStyle.Bottom;
            this.rectangleIndicator9.ErrorLimit = double.NaN;
            this.rectangleIndicator9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rectangleIndicator9.FontTitle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rectangleIndicator9.Location = new System.Drawing.Point(357, 101);
            this.rectangleIndicator9.Maximum = 1000;
            this.rectangleIndicator9.Name = "rectangleIndicator9";
            this.rectangleIndicator9.ScaleFactor = 1F;
            this.rectangleIndicator9.Size = new System.Drawing.Size(145, 50);
            this.rectangleIndicator9.TabIndex = 25;
            this.rectangleIndicator9.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.rectangleIndicator9.Title = "Distance (KM)";
            this.rectangleIndicator9.Unit = "";
            this.rectangleIndicator9.Value = 120;
            this.rectangleIndicator9.WarningLimit = double.NaN;
            // 
            // linearIndicator7
            // 
            this.linearIndicator7.BottomBarHeight = 5;
            this.linearIndicator7.Demo = true;
            this.linearIndicator7.DrawMode = CodeArtEng.Gauge.LinearGugeDrawMode.Centered;
            this.linearIndicator7.EndGuardWidth = 6;
            this.linearIndicator7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linearIndicator7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.linearIndicator7.LabelWidth = 100;
            this.linearIndicator7.Location = new System.Drawing.Point(77, 51);
            this.linearIndicator7.Name = "linearIndicator7";
            this.linearIndicator7.ScaleFactor = 1F;
            this.linearIndicator7.SegmentGap = 2;
            this.linearIndicator7.Size = new System.Drawing.Size(273, 33);
            this.linearIndicator7.TabIndex = 21;
            this.linearIndicator7.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.linearIndicator7.Title = "";
            this.linearIndicator7.Unit = "km/h";
            this.linearIndicator7.Value = 180;
            // 
            // linearIndicator4
            // 
            this.linearIndicator4.BottomBarHeight = 5;
            this.linearIndicator4.Demo = true;
            this.linearIndicator4.EndGuardWidth = 5;
            this.linearIndicator4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linearIndicator4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.linearIndicator4.LabelWidth = 100;
            this.linearIndicator4.Location = new System.Drawing.Point(78, 12);
            this.linearIndicator4.Name = "linearIndicator4";
            this.linearIndicator4.ScaleFactor = 1F;
            this.linearIndicator4.SegmentGap = 3;
            this.linearIndicator4.SegmentSize = 6;
            this.linearIndicator4.Size = new System.Drawing.Size(273, 33);
            this.linearIndicator4.TabIndex = 15;
            this.linearIndicator4.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.linearIndicator4.Title = "";
            this.linearIndicator4.Unit = "km/h";
            this.linearIndicator4.Value = 180;
            // 
            // rectangleIndicator3
            // 
            this.rectangleIndicator3.Demo = true;
            this.rectangleIndicator3.DrawStyle = CodeArtEng.Gauge.RectangleIndicatorDrawStyle.FullLabel;
            this.rectangleIndicator3.ErrorLimit = double.NaN;
            this.rectangleIndicator3.Location = new System.Drawing.Point(357, 54);
            this.rectangleIndicator3.Maximum = 300;
            this.rectangleIndicator3.Name = "rectangleIndicator3";
            this.rectangleIndicator3.ScaleFactor = 1F;
            this.rectangleIndicator3.Size = new System.Drawing.Size(72, 41);
            this.rectangleIndicator3.TabIndex = 24;
            this.rectangleIndicator3.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.rectangleIndicator3.Title = "";
            this.rectangleIndicator3.Unit = "";
            this.rectangleIndicator3.Value = 30;
            this.rectangleIndicator3.WarningLimit = double.NaN;
            // 
            // circularIndicator8
            // 
            this.circularIndicator8.BackColor = System.Drawing.Color.Transparent;
            this.circularIndicator8.Demo = true;
            this.circularIndicator8.ErrorLimit = 10D;
            this.circularIndicator8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.circularIndicator8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.circularIndicator8.InvertLimit = true;
            this.circularIndicator8.Location = new System.Drawing.Point(9, 12);
            this.circularIndicator8.Maximum = 100D;
            this.circularIndicator8.Name = "circularIndicator8";
            this.circularIndicator8.PointerPaintMode = CodeArtEng.Gauge.PointerPaintMode.Centered;
            this.circularIndicator8.ScaleFactor = 1F;
            this.circularIndicator8.Size = new System.Drawing.Size(63, 57);
            this.circularIndicator8.TabIndex = 13;
            this.circularIndicator8.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.circularIndicator8.Title = "Fuel";
            this.circularIndicator8.Unit = "";
            this.circularIndicator8.Value = 80;
            this.circularIndicator8.WarningLimit = 20D;
            // 
            // circularIndicator5
            // 
            this.circularIndicator5.BackColor = System.Drawing.Color.Transparent;
            this.circularIndicator5.Demo = true;
            this.circularIndicator5.ErrorLimit = 90D;
            this.circularIndicator5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.circularIndicator5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.circularIndicator5.Location = new System.Drawing.Point(9, 75);
            this.circularIndicator5.Maximum = 100D;
            this.circularIndicator5.Name = "circularIndicator5";
            this.circularIndicator5.ScaleFactor = 1F;
            this.circularIndicator5.Size = new System.Drawing.Size(63, 57);
            this.circularIndicator5.TabIndex = 10;
            this.circularIndicator5.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.circularIndicator5.Title = "Temp";
            this.circularIndicator5.Unit = "";
            this.circularIndicator5.Value = 60;
            this.circularIndicator5.WarningLimit = 80D;
            // 
            // rectangleIndicator2
            // 
            this.rectangleIndicator2.Demo = true;
            this.rectangleIndicator2.DrawStyle = CodeArtEng.Gauge.RectangleIndicatorDrawStyle.FullLabel;
            this.rectangleIndicator2.ErrorLimit = 30D;
            this.rectangleIndicator2.InvertLimit = true;
            this.rectangleIndicator2.Location = new System.Drawing.Point(430, 12);
            this.rectangleIndicator2.Name = "rectangleIndicator2";
            this.rectangleIndicator2.ScaleFactor = 1F;
            this.rectangleIndicator2.Size = new System.Drawing.Size(72, 41);
            this.rectangleIndicator2.TabIndex = 23;
            this.rectangleIndicator2.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.rectangleIndicator2.Title = "NO2";
            this.rectangleIndicator2.Unit = "";
            this.rectangleIndicator2.Value = 180;
            this.rectangleIndicator2.WarningLimit = 50D;
            // 
            // circularIndicator2
            // 
            this.circularIndicator2.BackColor = System.Drawing.Color.Transparent;
            this.circularIndicator2.Demo = true;
            this.circularIndicator2.ErrorLimit = double.NaN;
            this.circularIndicator2.FacePadding = 3;
            this.circularIndicator2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.circularIndicator2.FontUnitLabel = new System.Drawing.Font("Arial", 8F);
            this.circularIndicator2.InfoMode = CodeArtEng.Gauge.GaugeInfoMode.ValueOnly;
            this.circularIndicator2.Location = new System.Drawing.Point(166, 90);
            this.circularIndicator2.Margin = new System.Windows.Forms.Padding(6);
            this.circularIndicator2.Name = "circularIndicator2";
            this.circularIndicator2.PointerWidth = 6;
            this.circularIndicator2.ScaleFactor = 1F;
            this.circularIndicator2.Size = new System.Drawing.Size(87, 85);
            this.circularIndicator2.TabIndex = 6;
            this.circularIndicator2.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.circularIndicator2.Title = "";
            this.circularIndicator2.Unit = "km/h";
            this.circularIndicator2.Value = 0;
            this.circularIndicator2.WarningLimit = double.NaN;
            // 
            // rectangleIndicator4
            // 
            this.rectangleIndicator4.Demo = true;
            this.rectangleIndicator4.DrawStyle = CodeArtEng.Gauge.RectangleIndicatorDrawStyle.CenteredValue;
            this.rectangleIndicator4.ErrorLimit = 10D;
            this.rectangleIndicator4.InvertLimit = true;
            this.rectangleIndicator4.Location = new System.Drawing.Point(430, 54);
            this.rectangleIndicator4.Maximum = 100D;
            this.rectangleIndicator4.Name = "rectangleIndicator4";
            this.rectangleIndicator4.ScaleFactor = 1F;
            this.rectangleIndicator4.Size = new System.Drawing.Size(72, 41);
            this.rectangleIndicator4.TabIndex = 22;
            this.rectangleIndicator4.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.rectangleIndicator4.Title = "Battery %";
            this.rectangleIndicator4.Unit = "";
            this.rectangleIndicator4.Value = 90;
            this.rectangleIndicator4.WarningLimit = 15D;
            // 
            // rectangleIndicator1
            // 
            this.rectangleIndicator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.rectangleIndicator1.Demo = true;
            this.rectangleIndicator1.DrawStyle = CodeArtEng.Gauge.RectangleIndicatorDrawStyle.CenteredValue;
            this.rectangleIndicator1.Location = new System.Drawing.Point(357, 12);
            this.rectangleIndicator1.Name = "rectangleIndicator1";
            this.rectangleIndicator1.ScaleFactor = 1F;
            this.rectangleIndicator1.Size = new System.Drawing.Size(72, 41);
            this.rectangleIndicator1.TabIndex = 22;
            this.rectangleIndicator1.Theme = CodeArtEng.Gauge.GaugeTheme.Metallic;
            this.rectangleIndicator1.Title = "";
            this.rectangleIndicator1.Unit = "MHz";
            this.rectangleIndicator1.Value = 120;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(920, 744);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private PropertyGrid propertyGrid1;
        private Button BtSetData;
        private Button BtUpdateValue;

        private CircularGauge circularIndicator2;
        private CircularGauge circularIndicator5;
        private CircularGauge circularIndicator8;
        private LinearGauge linearIndicator4;
        private LinearGauge linearIndicator7;
        private RectangleIndicator rectangleIndicator1;
        private RectangleIndicator rectangleIndicator4;
        private RectangleIndicator rectangleIndicator2;
        private RectangleIndicator rectangleIndicator3;
        private RectangleIndicator rectangleIndicator9;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Button BtSelectComponent;
        private Label label1;
        private ComboBox CbGaugeList;
        private Button BtDemoStop;
        private Button BtDemoStart;
        private CircularGauge2 circularGauge22;
        private Label label2;
        private ComboBox CbTheme;
    }
}
