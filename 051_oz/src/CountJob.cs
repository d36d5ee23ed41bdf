
/// <summary>
/// Counts rows: doJobSummary replaces the count with the whole-set count, while each doJobTotal
/// call adds one group's count, so each aggregation needs a fresh instance. getResult and
/// getResult2 return the same count as double and int.
/// </summary>
class CountJob : AggregateJob
{
    private int m_cnt;

    public CountJob()
    {
        this.m_cnt = 0;
    }

    public override double getResult()
    {
        return m_cnt;
    }

    public int getResult2()
    {
        return m_cnt;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_cnt = dset.getTotalSetCnt(distinctField,
                conditionField, bIgnoreError);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_cnt += dset.getTotalCnt(gds,
                distinctField, conditionField, bIgnoreError);
    }
}
