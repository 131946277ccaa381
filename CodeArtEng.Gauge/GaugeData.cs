using System;

namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Data shown by a gauge. One GaugeData can be shown by many gauges; a change repaints them all.
    /// </summary>
    public class GaugeData
    {
        private double minimum = 0;
        private double maximum = 200;
        private double value = 0;
        private double errorLimit = 170;
        private string unit = "";

        /// <summary>
        /// Raised when any value changes.
        /// </summary>
        public event EventHandler Changed;

        public double Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public double Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public double Value { get { return value; } set { this.value = value; OnChanged(); } }
        public double ErrorLimit { get { return errorLimit; } set { errorLimit = value; OnChanged(); } }
        public string Unit { get { return unit; } set { unit = value; OnChanged(); } }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
