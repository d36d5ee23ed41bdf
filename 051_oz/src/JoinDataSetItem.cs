/// <summary>
/// A data set entry that joins two data sets: the left and right data sources (ODI and set
/// name), the key fields matched on each side, the join type and the fields of the result.
/// </summary>
internal class JoinDataSetItem : DataSetItem
{
    /// <summary>Key field names of the left and of the right set, matched pairwise.</summary>
    public OZList<string> xFQbQ = new OZList<string>();
    public OZList<string> xGQbQ = new OZList<string>();
    /// <summary>The fields of the joined set, in order.</summary>
    public OZList<JoinFieldInfo> xzQbQ = new OZList<JoinFieldInfo>();

    public string leftODI = "";
    public string leftSet = "";
    public string rightODI = "";
    public string rightSet = "";
    /// <summary>0 joins matching rows only, a negative type keeps the rows of both sides.</summary>
    public int joinType;
    /// <summary>Rows are matched on demand instead of after a full sort.</summary>
    public bool concurrent;

    public int Xeabq()
    {
        return joinType;
    }

    public string Xfabq()
    {
        return leftSet;
    }

    public string Xgabq()
    {
        return leftODI;
    }

    public string Xhabq()
    {
        return rightSet;
    }

    public string Xiabq()
    {
        return rightODI;
    }

    public bool Xjabq()
    {
        return concurrent;
    }
}
