/*
 * Tracks a decimal maximum. Decimal.MinValue is the starting sentinel, so getResult_decimal
 * reports 0 until a value replaces it. doJobSummary takes element 0 of the whole-set max/min pair,
 * and doJobTotal keeps the larger of the running value and each group's element 0.
 */
using System;

class DecimalMaxJob : AggregateJob
{
    private Decimal? m_ans;

    public DecimalMaxJob()
    {
        this.m_ans = Decimal.MinValue;
    }

    public override Decimal? getResult_decimal()
    {
        if (this.m_ans == Decimal.MinValue)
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

        m_ans = dar.GetAt(0);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        OZList<Decimal?> dar = dset.getTotalMaxMin_decimal(
                gds, fidx, distinctField, conditionField, bIgnoreError);

        m_ans = zyuZ.__max(m_ans, dar.GetAt(0));
    }
}
