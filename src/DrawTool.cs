/// <summary>
///     What a drag or click on PaintForm's picture does.
/// </summary>
internal enum DrawTool
{
    Line,
    Highlight,
    Delete,
    Shape_BlackBorders
}

/// <summary>
///     The pen widths of PaintForm: each value is the width in pixels.
/// </summary>
internal enum StrokeSize
{
    Bold6 = 6
}
