/*
 * Counts matches of the target string given at construction, which is passed to the data set with
 * every call. doJobSummary replaces the count with the whole-set frequency, while doJobTotal adds
 * each group's frequency; getResult and getResult2 return the same count as double and int.
 */
using System;
using oz.viewer.util;

class FrequencyJob : AggregateJob
{
    private int m_ans;

    private String m_target;

    public FrequencyJob(String _target)
    {
        this.m_ans = 0;
        this.m_target = _target;
    }

    public override double getResult()
    {
        return this.m_ans;
    }

    public int getResult2()
    {
        return this.m_ans;
    }

    public override void doJobSummary(OZGroupedDataSet dset, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans = dset.getTotalSetFreq(fidx,
                distinctField, conditionField, this.m_target, bIgnoreError);
    }

    public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        this.m_ans += dset.getTotalFreq(gds,  fidx,
                distinctField, conditionField, this.m_target, bIgnoreError);
    }
}
