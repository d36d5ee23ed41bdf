/// <summary>
/// One section of a number format mask, as the number format parser (NumberFormatParser) hands it to its
/// date-time and number formatting.
/// </summary>
internal class zFpZ
{
}
