
/// <summary>
/// Sums a double field: doJobSummary replaces the total with the whole-set sum, while each
/// doJobTotal call adds one group's sum to the running total.
/// </summary>
class SumJob : AggregateJob
{
    private double m_ans;

    public SumJob()
    {
        this.m_ans = 0;
    }

    public override double getResult()
    {
        return this.m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans = dset.getTotalSetSum(fidx,
                distinctField, conditionField, bIgnoreError);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans += dset.getTotalSum(gds,  fidx,
                distinctField, conditionField, bIgnoreError);
    }
}
