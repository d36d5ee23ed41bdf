internal enum TiffChannelMode : int
{
    /// <summary>
    /// Four channel modes numbered 0 to 3.
    /// </summary>
    Mode0 = 0,
    Mode1 = 1,
    Mode2 = 2,
    Mode3 = 3
}
