/*
 * Walks a chain of bands over grouped data sets and hands each group reached at the chain's end to
 * an overridable accumulator. doJob saves the cursor state of every band after the first, then the
 * recursive doJob_ positions each band's data set on a row or group and calls doJobTotal at the
 * last band. Afterwards doJob restores the saved states and rethrows any exception it caught.
 * Subclasses override doJobTotal to add per-group values, doJobSummary to take a whole-set value,
 * and getResult or getResult_decimal to report the result; the base versions do nothing or return
 * 0.
 */
using System;
using oz.viewer;
using oz.viewer.util;
using common.io;
using java.io;

/// <summary>
/// The virtual members are no-ops so a subclass overrides only the result type, double or decimal,
/// that it produces.
/// </summary>
internal class AggregateJob
{
    public virtual void doJobSummary(OZGroupedDataSet dset, int fidx, int distinctField,
            int conditionField, bool bIgnoreError)
    {
    }

    /// <summary>
    /// Called once for each group reached at the last band of the path, so subclasses add into a
    /// running result rather than replace it.
    /// </summary>
    public virtual void doJobTotal(OZGroupedDataSet dset, int gds, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
    }

    public virtual double getResult()
    {
        return 0;
    }

    public virtual Decimal? getResult_decimal()
    {
        return 0;
    }

    /// <summary>
    /// bandPath[0] is the starting band. With bJustRow only the current row of band 0 is walked
    /// into deeper bands, which reads bandPath[1], so the path needs at least two entries;
    /// otherwise the walk starts from band 0's current group.
    /// </summary>
    public void doJob(OZList<OZBandDataInfo> bandPath, bool bJustRow, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        // preStates[cnt - 1] holds the state of band cnt so the loop at the end can put every
        // deeper band back where it was.
        OZList<GroupCursorState> preStates = new OZList<GroupCursorState>();
        int cnt = 1;
        for (; cnt < bandPath.GetCount(); cnt++)
        {
            OZBandDataInfo bandOnPath = (OZBandDataInfo)bandPath.GetAt(cnt);
            OZGroupedDataSet gds = bandOnPath.getDataSource();
            gds.Xaxq();
            int bandGDSIndex = bandOnPath.getGDSIndex();

            preStates.add(gds.GetState(bandGDSIndex));
        }

        OZBandDataInfo bandOnPath_ = (OZBandDataInfo)bandPath.GetAt(0);
        OZGroupedDataSet gds_ = bandOnPath_.getDataSource();
        int bandGDSIndex_ = bandOnPath_.getGDSIndex();

        System.Exception throwe = null;

        try
        {
            if (bJustRow)
            {
                // Turns the current row into an absolute zero-based index: for example 10
                // cumulative rows before this group plus current row 3 minus 1 gives 12.
                int index = gds_.getCumulativeRows(bandGDSIndex_) + gds_.getCurrentRow(bandGDSIndex_) - 1;
                // When the next band reads the same data set the horizontal index is the HC group
                // index; for a different data set the HC cumulative row count is passed instead.
                if (bandPath.GetAt(1).getDataSource() == gds_)
                {
                    doJob_(bandPath, 1, index, gds_.getHCGroupIndex(),
                            fidx, distinctField, conditionField, bIgnoreError);
                }
                else
                {
                    int sub_hccurrow = gds_.getHCCumulativeRows(bandGDSIndex_);
                    doJob_(bandPath, 1, index, sub_hccurrow,
                            fidx, distinctField, conditionField, bIgnoreError);
                }
            }
            else
            {
                // Band 0's state is saved here because the walk moves its cursor; the finally
                // block restores it even when doJob_ throws.
                GroupCursorState curState = gds_.GetState(bandGDSIndex_);
                try
                {
                    doJob_(bandPath, 0, gds_.getGroupIndex(bandGDSIndex_),
                            gds_.getHCGroupIndex(),
                            fidx, distinctField, conditionField, bIgnoreError);
                }
                finally
                {
                    gds_.SetState(curState);
                }
            }
        }
        catch (System.Exception e)
        {
            // The exception is held rather than rethrown at once so the deeper bands are still
            // restored by the next loop.
            throwe = e;
        }

        cnt = 1;
        for (; cnt < bandPath.GetCount(); cnt++)
        {
            bandOnPath_ = (OZBandDataInfo)bandPath.GetAt(cnt);
            gds_ = bandOnPath_.getDataSource();
            gds_.SetState(preStates.get(cnt - 1));
        }

        if (throwe != null)
        {
            throw throwe;
        }
    }

    /// <summary>
    /// Recursive step: nBandIndex is this band's position in the path, index the row or group to
    /// position on, and hcIndex the horizontal index passed down.
    /// </summary>
    private void doJob_(OZList<OZBandDataInfo> bandPath, int nBandIndex, int index, int hcIndex, int fidx,
            int distinctField, int conditionField, bool bIgnoreError)
    {
        OZBandDataInfo currentBand = (OZBandDataInfo)bandPath.GetAt(nBandIndex);
        OZGroupedDataSet gds = currentBand.getDataSource();
        int bandGDSIndex = currentBand.getGDSIndex();

        if (nBandIndex == bandPath.GetSize() - 1)
        {
            // Negative indices are clamped to 0 before positioning.
            gds.setGroupPosition(
                bandGDSIndex,
                zyuZ.__max(index, 0),
                zyuZ.__max(hcIndex, 0));

            doJobTotal(gds, bandGDSIndex, fidx,
                    distinctField, conditionField, bIgnoreError);
            return;
        }

        gds.setGroupPosition(
            bandGDSIndex,
            zyuZ.__max(index, 0),
            zyuZ.__max(hcIndex, 0));

        // subRow is the row count of the positioned group and subCurRow the rows before it, so
        // subCurRow + i is the absolute index of child row i.
        int subRow = gds.getRowCount(bandGDSIndex);
        int subCurRow = gds.getCumulativeRows(bandGDSIndex);

        int i;

        if (bandPath.GetAt(nBandIndex + 1).getDataSource() == gds)
        {
            for (i = 0; i < subRow; i++)
            {
                doJob_(bandPath, nBandIndex + 1, subCurRow + i, hcIndex,
                        fidx, distinctField, conditionField, bIgnoreError);
            }
        }
        else
        {
            // For a different data set each child's horizontal row is offset by the rows of the
            // preceding HC groups; for example HC group index 0 gives offset 0, and offset 5 with
            // a row index of 2 passes 7.
            int hccumRow = ((gds.getHCGroupIndex() > 0)
                    ? gds.ProcessCumulativeRows(gds.getHCGroupIndex() - 1)
                    : 0);

            for (i = 0; i < subRow; i++)
            {
                int hcrow = gds.getHCRowIndex(bandGDSIndex, i);
                hcrow = hccumRow + hcrow;

                doJob_(bandPath, nBandIndex + 1, subCurRow + i,
                        hcrow, fidx, distinctField, conditionField,
                        bIgnoreError);
            }
        }
    }
}
