
/// <summary>
/// Tracks a double maximum with double.MinValue as the starting sentinel, so getResult reports 0
/// until a value replaces it. doJobSummary takes element 0 of getTotalSetMaxMin, and doJobTotal
/// keeps the larger of the running value and each group's element 0.
/// </summary>
class MaxJob : AggregateJob
{
    private double m_ans;

    public MaxJob()
    {
        this.m_ans = double.MinValue;
    }

    public override double getResult()
    {
        if (this.m_ans == double.MinValue)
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

        m_ans = dar.GetAt(0);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        zWuZ dar = dset.getTotalMaxMin(
                gds, fidx, distinctField, conditionField, bIgnoreError);

        m_ans = zyuZ.__max(m_ans, dar.GetAt(0));
    }
}
