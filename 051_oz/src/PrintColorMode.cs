public enum PrintColorMode : int
{
    /// <summary>
    /// Print colors: monochrome 0, grayscale 1, RGB 2.
    /// </summary>
    Monochrome = 0,
    Grayscale = 1,
    Rgb = 2
}
