namespace ObbeTec.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame ends: at the building origin, at a 2D intersection or at a 3D intersection, as
    /// the frame end window offers them.
    /// </summary>
    public enum FrameEndType
    {
        _0Y0X,
        _0Y2X,
        _2Y2X
    }
}
