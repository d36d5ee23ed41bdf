public struct ColorModeOption
{
    /// <summary>
    /// Pairs a print color mode with a flag saying whether it is enabled.
    /// </summary>
    public PrintColorMode Mode;
    public bool Enabled;
}
