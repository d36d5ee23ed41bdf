/// <summary>
/// Messages of the workbook's name lookups.
/// </summary>
internal static class zOpZ
{
    public static readonly string x4jcQ = "The name refers to a sheet outside the workbook";

    public static readonly string x5jcQ = "The name has no value in this workbook";
}
