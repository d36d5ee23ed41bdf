namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    /// <summary>
    /// The outcome of BCIFileImporter.ReadCSVFile, with the values of the same enum in 034's file importer.
    /// </summary>
    public enum ImportResult
    {
        OK = 1,
        Error = 2,
        Cancel = 3
    }
}
