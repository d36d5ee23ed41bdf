internal enum Photometric : int
{
    /// <summary>
    /// TIFF photometric interpretations from 0 to 10, skipping 7, plus LogL and LogLuv.
    /// </summary>
    MinIsWhite = 0,
    MinIsBlack = 1,
    Rgb = 2,
    Palette = 3,
    Mask = 4,
    Separated = 5,
    YCbCr = 6,
    CieLab = 8,
    IccLab = 9,
    ItuLab = 10,
    LogL = 32844,
    LogLuv = 32845
}
