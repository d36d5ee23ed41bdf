/// <summary>
/// Markers of the report script's values: xguQ stands for "no data" (a field or data set that
/// could not be read), NULL_VALUE for a null value held by a data set. Both are compared by
/// reference.
/// </summary>
internal static class ScriptValueMarkers
{
    public static readonly object xguQ = new object();

    public static readonly object NULL_VALUE = new object();
}
