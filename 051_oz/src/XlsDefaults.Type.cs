/// <summary>
/// Workbook defaults: the separator between function arguments, and the 50 built-in number
/// formats in the order of their format indices (the table NPOI keeps for the same file format).
/// </summary>
internal static class XlsDefaults
{
    public static readonly string xlecQ = ",";

    public static readonly string[] xmecQ = NPOI.SS.UserModel.BuiltinFormats.GetAll();
}
