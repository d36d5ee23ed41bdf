
/// <summary>
/// Tracks a double minimum with double.MaxValue as the starting sentinel, so getResult reports 0
/// until a value replaces it. doJobSummary takes element 1 of getTotalSetMaxMin, and doJobTotal
/// keeps the smaller of the running value and each group's element 1.
/// </summary>
class MinJob : AggregateJob
{
    private double m_ans;

    public MinJob()
    {
        this.m_ans = double.MaxValue;
    }

    public override double getResult()
    {
        if (this.m_ans == double.MaxValue)
        {
            return 0;
        }
        return this.m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        zWuZ dar = dset.getTotalSetMaxMin(
                fidx, distinctField, conditionField, bIgnoreError);
        m_ans = dar.GetAt(1);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        zWuZ dar = dset.getTotalMaxMin(
                gds, fidx, distinctField, conditionField, bIgnoreError);
        m_ans = zyuZ.__min(m_ans, dar.GetAt(1));
    }
}
