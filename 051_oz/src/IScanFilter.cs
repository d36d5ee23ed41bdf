internal interface IScanFilter
{
    /// <summary>
    /// Decides whether a name passes the scan.
    /// </summary>
    bool IsMatch(string name);
}
