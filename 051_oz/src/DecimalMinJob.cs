/*
 * Tracks a decimal minimum. Decimal.MaxValue is the starting sentinel, so getResult_decimal
 * reports 0 until a value replaces it. doJobSummary takes element 1 of the whole-set max/min pair,
 * and doJobTotal keeps the smaller of the running value and each group's element 1.
 */
using System;

class DecimalMinJob : AggregateJob
{
    private Decimal? m_ans;

    public DecimalMinJob()
    {
        this.m_ans = Decimal.MaxValue;
    }

    public override Decimal? getResult_decimal()
    {
        if (this.m_ans == Decimal.MaxValue)
        {
            return 0;
        }
        return this.m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        OZList<Decimal?> dar = dset.getTotalSetMaxMin_decimal(
                fidx, distinctField, conditionField, bIgnoreError);
        m_ans = dar.GetAt(1);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        OZList<Decimal?> dar = dset.getTotalMaxMin_decimal(
                gds, fidx, distinctField, conditionField, bIgnoreError);
        m_ans = zyuZ.__min(m_ans, dar.GetAt(1));
    }
}
