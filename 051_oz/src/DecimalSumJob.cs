/*
 * Sums a decimal field: doJobSummary replaces the running total with the whole-set sum, and each
 * doJobTotal call adds one group's sum, so a new instance starts each aggregation at 0.
 */
using System;

class DecimalSumJob : AggregateJob
{
    private Decimal? m_ans;

    public DecimalSumJob()
    {
        m_ans = 0;
    }

    public override Decimal? getResult_decimal()
    {
        return m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans = dset.getTotalSetSum_decimal(fidx,
                distinctField, conditionField, bIgnoreError);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans += dset.getTotalSum_decimal(gds, fidx,
                distinctField, conditionField, bIgnoreError);
    }
}
