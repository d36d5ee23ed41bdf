internal enum Predictor : int
{
    /// <summary>
    /// Predictor schemes; none is 1 rather than 0, then horizontal and floating point.
    /// </summary>
    None = 1,
    Horizontal = 2,
    FloatingPoint = 3
}
