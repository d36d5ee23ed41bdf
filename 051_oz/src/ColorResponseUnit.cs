internal enum ColorResponseUnit : int
{
    /// <summary>
    /// Precision steps where each value equals its count of decimal places, 1 to 5.
    /// </summary>
    Tenths = 1,
    Hundredths = 2,
    Thousandths = 3,
    TenThousandths = 4,
    HundredThousandths = 5
}
