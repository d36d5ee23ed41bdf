/*
 * Keeps merged cell ranges in an ordered map keyed by each range's top-left cell. A new range is
 * rejected if it overlaps a stored one, and stored ranges that the new one includes are dropped.
 * TryAdd scans every entry before it changes anything. Find walks forward from a cell's key and
 * returns the range that contains the cell, or null.
 */
using System.Collections.Generic;

internal class MergeTable
{
    /// <summary>
    /// Keys come from ExportUtil.key64 of the top-left row and column, so iteration follows that
    /// key order.
    /// </summary>
    public OZTreeMap<long, CellRange> xzvcQ = new OZTreeMap<long, CellRange>();

    public int XDrq()
    {
        return xzvcQ.Count;
    }

    public void Clear()
    {
        xzvcQ.Clear();
    }

    public bool TryAdd(CellRange data)
    {
        OZList<long> delkey_list = new OZList<long>();
        long key = ExportUtil.key64(data.GetRow1(), data.GetCol1());

        // All entries are checked, starting from the lowest key.
        OZTreeMap<long, CellRange>.Entry entry = xzvcQ.findFirstKeyAfter(long.MinValue);
        while (entry != null)
        {
            CellRange entrydata = entry.getValue();

            // Included ranges are only noted here and removed after the scan. A later overlap
            // therefore leaves the map as it was, and the entry walk is never disturbed by
            // deletions.
            if (data.InclusionCheck(entrydata))
            {
                delkey_list.Add(entry.getKey());
            }

            // An overlap returns false at once, with nothing deleted and nothing inserted.
            if (data.OverlapCheck(entrydata))
            {
                return false;
            }

            entry = xzvcQ.nextEntry(entry);
        }

        for (int i = 0; i < delkey_list.GetCount(); ++i)
        {
            xzvcQ.Remove(delkey_list.GetAt(i));
        }

        xzvcQ.put(key, data);

        return true;
    }

    /// <summary>
    /// Takes the column first and the row second, the reverse of the key64 order used inside.
    /// Returns null when no scanned range contains the cell.
    /// </summary>
    public CellRange Find(int Col1, int Row1)
    {

        long key = ExportUtil.key64(Row1, Col1);

        // Only entries from this key onward are scanned.
        OZTreeMap<long, CellRange>.Entry entry = xzvcQ.findFirstKeyAfter(key);

        bool rowFind = false, colFind = false;

        while (entry != null)
        {
            CellRange entrydata = entry.getValue();

            if (entrydata.InclusionCheck(Col1, Row1))
            {
                return entrydata;
            }

            if (!rowFind)
                rowFind = entrydata.InclusionRowCheck(Row1);

            if (!colFind)
                colFind = entrydata.InclusionColCheck(Col1);

            // Stops once the scanned ranges have covered both the row and the column, possibly
            // through different ranges, without any of them containing the cell.
            if (rowFind && colFind)
            {
                break;
            }

            entry = xzvcQ.nextEntry(entry);
        }

        return null;
    }

}
