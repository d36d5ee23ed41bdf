/// <summary>
/// The spreadsheet paper size codes, indexed by the report's paper type (0 user defined, 1 A4, 2 A3,
/// 3 B4, 4 B5, 5 A5, 6 Letter, 7 Tabloid, 8 Legal, 9 Executive, 10 Envelope #10, 11 Envelope DL,
/// 12 Envelope C5, 13 Envelope B5, 14 Envelope Monarch); 0 leaves the printer's paper.
/// </summary>
internal static class XlsPaperSizes
{
    public static readonly int[] xxbcQ = { 0, 9, 8, 12, 13, 11, 1, 3, 5, 7, 20, 27, 28, 34, 37 };
}
