internal interface IScriptRunner
{
    /// <summary>
    /// Runs script code for a data source row and calculated field, reporting success through isOK.
    /// </summary>
    object RunJS(IReportDataSource pDs, int row_idx, HCCalculatedField pField, string code, ref bool isOK);
}
