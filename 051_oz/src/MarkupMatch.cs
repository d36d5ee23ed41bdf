/// <summary>
/// Where the markup parser found a node: its start (xJQ), its length (xpHQ) and whether the last
/// test matched (xUmdQ).
/// </summary>
internal class MarkupMatch
{
    public int xJQ;
    public int xpHQ;
    public bool xUmdQ;

    /// <summary>
    /// Clears the match before the next test.
    /// </summary>
    public void Xe7bq()
    {
        xJQ = 0;
        xpHQ = 0;
        xUmdQ = false;
    }
}
