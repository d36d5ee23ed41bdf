/*
 * Averages a decimal field. Across groups it keeps a running sum and divisor in m_sum_cnt and
 * recomputes the average after each group, so the result weights groups by their counts: groups
 * (10, 2) and (20, 3) give 30 / 5 = 6, not the mean of 5 and 6.67.
 */
using System;

class DecimalAvgJob : AggregateJob
{
    private Decimal? m_ans;

    private OZList<Decimal?> m_sum_cnt = new OZList<Decimal?>();

    public DecimalAvgJob()
    {
        this.m_ans = 0;
        m_sum_cnt.add(0);
        m_sum_cnt.add(0);
    }

    public override Decimal? getResult_decimal()
    {
        return m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans = dset.getTotalSetAvg_decimal(fidx,
                distinctField, conditionField, bIgnoreError);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        // The code adds element 0 of the result into the running sum and element 1 into the
        // running divisor.
        OZList<Decimal?> res = dset.getTotalAvg_decimal(gds, fidx,
                distinctField, conditionField, bIgnoreError);

        m_sum_cnt.set(0, m_sum_cnt.get(0) + res.GetAt(0));
        m_sum_cnt.set(1, m_sum_cnt.get(1) + res.GetAt(1));

        // A zero running sum yields 0 without dividing.
        m_ans = (m_sum_cnt.get(0) != 0) ? m_sum_cnt.get(0) / m_sum_cnt.get(1)
                : 0;
    }
}
