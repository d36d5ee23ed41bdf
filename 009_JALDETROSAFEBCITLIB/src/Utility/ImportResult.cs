namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    /// <summary>
    /// The outcome of BCIFileImporter.ReadCSVFile.
    /// </summary>
    public enum ImportResult
    {
        OK = 1,
        Error = 2,
        Cancel = 3
    }
}
