internal enum PixarLogDataFmt : int
{
    /// <summary>
    /// PixarLog sample formats, from 8-bit through 16-bit and float, numbered 0 to 5.
    /// </summary>
    Bit8 = 0,
    Bit8Abgr = 1,
    Bit11Log = 2,
    Bit12Picio = 3,
    Bit16 = 4,
    Float = 5
}
