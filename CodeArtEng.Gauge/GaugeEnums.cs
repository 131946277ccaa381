namespace CodeArtEng.Gauge
{
    /// <summary>
    /// Colour set of a gauge. Themes ordered before Metallic are made for a light panel, the
    /// others for a black one.
    /// </summary>
    public enum GaugeTheme { Light, Metallic, MoveTrack }

    /// <summary>
    /// Text written inside a circular gauge.
    /// </summary>
    public enum GaugeInfoMode { TitleAndValue, ValueOnly }

    /// <summary>
    /// Layout of a rectangle indicator's title and value.
    /// </summary>
    public enum RectangleIndicatorDrawStyle { CenteredValue, FullLabel, Bottom }

    /// <summary>
    /// Normal lights the linear gauge from Minimum to Value, Centered from the middle of the scale.
    /// </summary>
    public enum LinearGugeDrawMode { Normal, Centered }

    /// <summary>
    /// Normal paints the pointer from Minimum to Value, Centered from the middle of the scale.
    /// </summary>
    public enum PointerPaintMode { Normal, Centered }
}
