/// <summary>
/// Turns the rows of one group in an OZGroupedDataSet into chart components. makeChartData first
/// folds every row into dataTable, whose key holds the y field values, then the x field values,
/// plus one value field in bubble mode; rows with the same key are merged. It then walks that table
/// recursively. The y binders descend the y levels and the x binders the x levels, each writing the
/// chosen keys into the shared currentKey and narrowing a search key. At the bottom a make*Shape
/// method reads the cells, builds one chart model per page and wraps it in an OZPageChart. All
/// working state lives in fields, so makeChartData must run first and calls on one instance must
/// not overlap.
/// </summary>
internal class ChartDataBuilder {
    /// <summary>
    /// Set from ds.getRowCount for the chosen group while the table is built.
    /// </summary>
    private int rowCount;
    /// <summary>
    /// True when caption fields are configured. Every shape builder then collects a caption list
    /// parallel to its values, reading from captionOffset.
    /// </summary>
    private bool hasCaptions;
    /// <summary>
    /// True when extra value fields are configured. Their columns follow the captions and are
    /// merged with their own options in makeChartDataTable.
    /// </summary>
    private bool hasExtraValues;
    /// <summary>
    /// Set in BuildChartData only when both XPSq() and XQSq() are on and there are at least two x
    /// fields. It makes the tree shape builders use the DoubleBind model classes and forces x tree
    /// binding.
    /// </summary>
    private bool doubleBind;
    /// <summary>
    /// Copied from chartProperty.XFRq() at the start of makeChartData. It adds a key slot for value
    /// field 1 and routes building to the bubble path.
    /// </summary>
    private bool bubbleMode;
    /// <summary>
    /// Decides whether the last xTreeDepth x levels are grouped into trees (xBindTree and its
    /// variants) instead of being listed as plain keys.
    /// </summary>
    private bool xTreeBind;
    /// <summary>
    /// Decides whether the last yTreeDepth y levels are grouped into trees instead of being paged
    /// as plain keys.
    /// </summary>
    private bool yTreeBind;
    /// <summary>
    /// Number of trailing x fields that form tree levels. BuildChartData clamps it to the x field
    /// count.
    /// </summary>
    private int xTreeDepth;
    /// <summary>
    /// Number of trailing y levels held in a y tree. In the V2 paths it can be one more than the y
    /// field count, the extra level being value labels.
    /// </summary>
    private int yTreeDepth;
    /// <summary>
    /// Source of every setting read here. Some of its settings are overridden during binding and
    /// restored afterwards.
    /// </summary>
    private ChartProperty chartProperty;
    /// <summary>
    /// Keyed table of aggregated rows, built by makeChartDataTable and only read afterwards. The
    /// binders call getkeys on it to list keys, and the shape builders call init2 and get_double to
    /// read cells.
    /// </summary>
    private oz.client.util.OZDataTable_String dataTable;
    private OZChartComponent chartContainer;
    /// <summary>
    /// Value field names. Their order fixes value columns 0 to V-1 in dataTable and the order of
    /// their options and labels.
    /// </summary>
    private OZList<string> valueFields;
    /// <summary>
    /// Display labels parallel to valueFields. They are used for series names, titles and the
    /// value-label tree level.
    /// </summary>
    private OZList<string> valueLabels;
    /// <summary>
    /// x field names. They occupy key slots Y to Y+X-1, Y being the y field count.
    /// </summary>
    private OZList<string> xFields;
    /// <summary>
    /// y field names. They occupy key slots 0 to Y-1.
    /// </summary>
    private OZList<string> yFields;
    /// <summary>
    /// Caption field names. Their text is stored from column captionOffset for the first row of
    /// each key.
    /// </summary>
    private OZList<string> captionFields;
    /// <summary>
    /// Extra value field names. Their numbers are stored from column V+C+1 and appended to bubble
    /// points.
    /// </summary>
    private OZList<string> extraValueFields;
    /// <summary>
    /// Full key of the cell being built, with y slots first, then x slots, plus one more slot in
    /// bubble mode. The binders set the upper slots while descending. The shape builders overwrite
    /// the trailing slots per cell and read the others for titles and positions.
    /// </summary>
    private oz.client.util.OZCDataKey currentKey;
    /// <summary>
    /// Number of leaves added since the current tree list was started. makeTree and V2_makeTree
    /// open a new tree each time it reaches a multiple of MAX_ROW, so callers reset it to 0 before
    /// every build.
    /// </summary>
    private int treeLeafCount;
    /// <summary>
    /// Tree level, counted within the y tree, that holds value labels in the V2 paths. The
    /// constructor sets it to 0.
    /// </summary>
    private int valueLevel;
    /// <summary>
    /// Value of XSSq() saved before BuildChartData may force XRemainCut on, so that it can be
    /// restored.
    /// </summary>
    private bool savedRemainCut;
    /// <summary>
    /// Value of XNOq() saved before BuildChartData may raise the row cap to int.MaxValue, so that
    /// it can be restored.
    /// </summary>
    private int savedMaxRows;
    private bool hasTopError;
    private bool hasBottomError;
    /// <summary>
    /// First dataTable column of captions. It is set to V + 1 for V value fields, right after the
    /// hit-count column at V.
    /// </summary>
    private int captionOffset;
    /// <summary>
    /// First dataTable column of top error values. It equals V + 1 + C for C caption fields.
    /// </summary>
    private int topErrorOffset;
    /// <summary>
    /// First dataTable column of bottom error values. It lies after the top error columns when top
    /// errors exist.
    /// </summary>
    private int bottomErrorOffset;
    
    /// <summary>
    /// Only stores the container and property and sets neutral defaults. The field lists, dataTable
    /// and offsets stay unset until makeChartData builds the table, so no binder or shape builder
    /// may run on a fresh instance.
    /// </summary>
    public ChartDataBuilder(OZChartComponent container, ChartProperty property) {
        rowCount = 0;
        hasCaptions = false;
        hasTopError = false;
        hasBottomError = false;
        hasExtraValues = false;
        doubleBind = false;
        bubbleMode = false;
        xTreeBind = false;
        yTreeBind = false;
        // Tree depths start at 1; BuildChartData replaces them from the properties before any tree
        // is built.
        xTreeDepth = 1;
        yTreeDepth = 1;
        chartProperty = property;
        dataTable = null;
        chartContainer = container;
        treeLeafCount = 0;
        valueLevel = 0;
        savedRemainCut = false;
        savedMaxRows = 0;
        // These three offsets start at 1 and are recomputed from the field counts in
        // makeChartDataTable.
        captionOffset = 1;
        topErrorOffset = 1;
        bottomErrorOffset = 1;
    }
    
    /// <summary>
    /// Entry point. It returns a list of groups, one per y group, or a single group when there are
    /// no y fields; each group holds chart components. It returns null when makeChartDataTable
    /// rejects the field setup or BuildChartData finds nothing to chart. gds selects the group
    /// inside ozds for every row that is read.
    /// </summary>
    public OZList<OZList<OZCBaseComponent>> makeChartData(OZGroupedDataSet ozds, int gds) {
        // bubbleMode must be known before the table is built, because it adds a key slot and
        // changes the field check.
        bubbleMode = chartProperty.XFRq();
        // A false result means required fields are missing; no chart list is built then.
        if(!makeChartDataTable(ozds, gds))
            return null;
        if(bubbleMode)
            return BuildBubbleChartData();
        return BuildChartData();
    }
    
    /// <summary>
    /// Sorts one chart's rows by the numeric value of their row names. The value row, caption row
    /// and error rows at each index move with their name, so all the lists stay aligned. It is a
    /// shell sort with gaps 1, 4, 13, 40 and so on, each pass a gapped insertion sort, so rows with
    /// equal numbers may change their relative order. Null caption or error lists are skipped;
    /// lists that are not null must have an entry for every row name.
    /// </summary>
    public static void sort_For_X(OZList<zWuZ> colData, OZList<string> rowNames, OZList<OZList<string>> Caption, OZList<zWuZ> TError, OZList<zWuZ> BError) {
        int gap = 1;
        // Picks the largest gap of the form 3g+1 that is not above a third of the count. With 10
        // names the bound is 3, so the gap grows from 1 to 4 and stops, and the passes run with
        // gaps 4 and then 1. With fewer than 3 names the gap stays 1, which is a plain insertion
        // sort.
        for(; gap <= rowNames.length() / 3; gap = gap * 3 + 1);
        // (gap - 1) / 3 walks the same sequence back down: 13, 4, 1, then 0, which ends the sort.
        for(; gap > 0; gap = (gap - 1) / 3) {
            for(int i = gap; i < rowNames.length(); i++) {
                // The pivot name is parsed once here; each neighbour is parsed again with
                // zyuZ._ttof at every comparison below.
                double pivotValue = zyuZ._ttof(rowNames.GetAt(i));
                zWuZ pivotData = colData.GetAt(i);
                // Pivot captions and error rows are held aside like the value row, so the shifts
                // below can overwrite their slots.
                OZList<string> pivotCaption = null;
                if(Caption != null)
                    pivotCaption = Caption.GetAt(i);
                zWuZ pivotTop = null;
                if(TError != null)
                    pivotTop = TError.GetAt(i);
                zWuZ pivotBottom = null;
                if(BError != null)
                    pivotBottom = BError.GetAt(i);
                int j = i;
                // Shifts each entry one gap to the right while the entry a gap to the left is
                // greater than the pivot. The test j > gap - 1 keeps j - gap at 0 or above.
                for(; j > gap - 1 && zyuZ._ttof(rowNames.GetAt(j - gap)) > pivotValue; j -= gap) {
                    rowNames.SetAt(j, rowNames.GetAt(j - gap));
                    colData.SetAt(j, colData.GetAt(j - gap));
                    if(Caption != null)
                        Caption.SetAt(j, Caption.GetAt(j - gap));
                    if(TError != null)
                        TError.SetAt(j, TError.GetAt(j - gap));
                    if(BError != null)
                        BError.SetAt(j, BError.GetAt(j - gap));
                }
                // The pivot name is written back as zyuZ.valueOf of the parsed double, not as its
                // original text, so the text of sorted row names can change.
                rowNames.SetAt(j, zyuZ.valueOf((object)pivotValue));
                colData.SetAt(j, pivotData);
                if(Caption != null)
                    Caption.SetAt(j, pivotCaption);
                if(TError != null)
                    TError.SetAt(j, pivotTop);
                if(BError != null)
                    BError.SetAt(j, pivotBottom);
            }
        }
    }
    
    /// <summary>
    /// Returns true when the chart type from XiDq() is below 100 or above 300 and ends in the digit
    /// 3. For example, 13 and 403 match, but 203 does not because it lies between 100 and 300.
    /// </summary>
    private bool IsSubTypeThree() {
        int chartType = chartProperty.XiDq();
        return (chartType < 100 || chartType > 300) && chartType % 10 == 3;
    }
    
    /// <summary>
    /// Reads the remaining rows of group gds once and folds them into dataTable, keyed by the y and
    /// x field values. Rows whose key fields cannot be read are skipped. A key seen for the first
    /// time stores its values, captions, extra values and error values. A repeated key merges only
    /// the value and extra value columns, each by its field's option, and keeps the first row's
    /// captions and error values. Returns false before reading any row when the required fields are
    /// missing.
    /// </summary>
    private bool makeChartDataTable(OZGroupedDataSet ds, int gds) {
        yFields = chartProperty.XaRq();
        xFields = chartProperty.XjQq();
        valueFields = chartProperty.XWPq();
        valueLabels = chartProperty.XVPq();
        captionFields = chartProperty.XCNq();
        // The caption and extra value flags are derived from the list lengths here, so they are
        // valid only after this method runs.
        hasCaptions = captionFields.length() > 0;
        extraValueFields = chartProperty.XYPq();
        hasExtraValues = extraValueFields.length() > 0;
        // Column layout of a table row: value fields at 0 to V-1, the hit count at V, captions
        // from V+1. With V = 2 the count sits in column 2 and the first caption in column 3.
        captionOffset = valueFields.length() + 1;
        OZList<string> topErrorFields = chartProperty.XlRq();
        OZList<string> bottomErrorFields = chartProperty.XWQq();
        hasTopError = topErrorFields.length() > 0;
        hasBottomError = bottomErrorFields.length() > 0;
        // Both branches give V + 1 + C, because C is zero without captions. With V = 2 and one
        // caption, top errors start at column 4.
        if(hasCaptions)
        {
            topErrorOffset = captionOffset + captionFields.length();
            bottomErrorOffset = captionOffset + captionFields.length();
        }
        else
        {
            topErrorOffset = valueFields.length() + 1;
            bottomErrorOffset = valueFields.length() + 1;
        }
        // Bottom errors follow the top error columns. With top errors starting at column 4 and two
        // top error fields, bottom errors start at column 6.
        if(hasTopError)
            bottomErrorOffset += topErrorFields.length();
        // When XzQq() is 3, the last x field is read as a forced double and turned back into text.
        // Keys for that field are then the text of the number rather than the raw cell text.
        bool numericX = chartProperty.XzQq() == 3;
        rowCount = ds.getRowCount(gds);
        if(bubbleMode)
        {
            // Bubble charts need a second value field, because it becomes part of the key.
            if(valueFields.length() < 2)
                return false;
        }
        else
        {
            // Because && binds tighter than ||, this reads as (no x and no y fields) or no value
            // fields. Either case builds no table.
            if(xFields.length() == 0 && yFields.length() == 0 || valueFields.length() == 0)
                return false;
        }
        int hitCount = 0;
        // Width is one column per value, caption, extra value, top error and bottom error field,
        // plus one for the hit count.
        dataTable = new oz.client.util.OZDataTable_String(valueFields.length() + captionFields.length() + extraValueFields.length() + topErrorFields.length() + bottomErrorFields.length() + 1);
        oz.client.util.OZCDataKey key;
        // Running sums and counts for value columns whose option is "avg". The tally key is the
        // full key text, then the field name, then the column index, so each key and column keeps
        // its own tally.
        JavaMap<string, double> avgSums = new JavaMap<string, double>();
        JavaMap<string, int> avgCounts = new JavaMap<string, int>();
        bool scatter = false;
        // Chart types 610, 612 and 615 set scatter, which makes the last x key of every row unique
        // so rows are never merged.
        if(chartProperty.XiDq() == 612 || chartProperty.XiDq() == 610 || chartProperty.XiDq() == 615)
            scatter = true;
        var rowPrefix = "";
        var rowIndex = 0;
        // Each nextRow call advances the group cursor; every field read in the loop body uses the
        // current row.
        for(; ds.nextRow(gds); )
        {
            // A new key for each row. Slots 0 to Y-1 take y values, Y to Y+X-1 take x values, and
            // in bubble mode slot Y+X takes the text of value field 1.
            key = new oz.client.util.OZCDataKey(yFields.length() + xFields.length() + (bubbleMode ? 1 : 0));
            try
            {
                int p = 0;
                for(; p < yFields.length(); p++)
                    key.@add(ds.getString(gds, ds.getFieldIndex(yFields.@get(p))), p);
                // Fills every x slot except the last. With X of at least 1 the loop leaves p at
                // X-1, so the following test takes the last x field. With X = 0 the loop leaves p
                // at 0, the test fails and no x slot is set.
                for(p = 0; p < xFields.length() - 1; p++)
                    key.@add(ds.getString(gds, ds.getFieldIndex(xFields.@get(p))), p + yFields.length());
                if(p < xFields.GetCount())
                {
                    if(scatter)
                        rowPrefix = string.Concat(rowIndex++, "#%$oz*&^");
                    if(numericX)
                        key.@add(rowPrefix + zyuZ.valueOf((object)ds.getForcedDouble(gds, ds.getFieldIndex(xFields.@get(p)))), p + yFields.length());
                    else
                        key.@add(rowPrefix + ds.getString(gds, ds.getFieldIndex(xFields.@get(p))), p + yFields.length());
                }
                // Putting the second value field into the key keeps bubble points that share x and
                // y but differ in that value apart.
                if(bubbleMode)
                    key.@add(ds.getString(gds, ds.getFieldIndex(valueFields.@get(1))), xFields.length() + yFields.length());
            }
            catch(System.Exception )
            {
                // A failure while reading any key field drops the whole row instead of storing a
                // partial key.
                key = null;
                continue;
            }
            // The true branch of init(key) reads the values already stored for the key and merges
            // the row into them. The false branch writes the row as the key's first data.
            if(dataTable.init(key))
            {
                // The hit count is stored as a double in column V. It is read here, incremented,
                // and written back after the columns are merged.
                hitCount = (int)dataTable.get_double(valueFields.length());
                hitCount++;
                for(var p = 0; p < valueFields.length(); p++)
                {
                    double value;
                    try
                    {
                        // A value that cannot be read leaves its column unchanged for this row,
                        // but the hit count still rises.
                        value = ds.getForcedDouble(gds, ds.getFieldIndex(valueFields.@get(p)));
                    }
                    catch(System.Exception )
                    {
                        continue;
                    }
                    var current = dataTable.get_double(p);
                    // getValueOption_1(p) gives the merge rule for value field p: "sum", "avg",
                    // "max" or "min". With any other option, a stored value that is not NaN is
                    // left unchanged, so the first row's value is kept.
                    var option = chartProperty.getValueOption_1(p);
                    if(!double.IsNaN(current))
                    {
                        if(JavaStringMethods.equals(option, "sum"))
                            current += value;
                        else if(JavaStringMethods.equals(option, "avg"))
                        {
                            // Running average. The first repeat seeds the sum with the stored
                            // value plus the new one and sets the count to 2; later repeats add to
                            // the saved sum. Values 10, 20 and 30 give 10, then 30 / 2 = 15, then
                            // 60 / 3 = 20.
                            var avgKey = key.getAllKey() + valueFields.@get(p) + zyuZ.valueOf((object)p);
                            if(!avgSums.containsKey(avgKey))
                                value = current + value;
                            else
                            {
                                double sum = avgSums.@get(avgKey);
                                value = sum + value;
                            }
                            avgSums.put(avgKey, value);
                            var count = 1;
                            if(!avgCounts.containsKey(avgKey))
                                count = 2;
                            else
                            {
                                count = avgCounts.@get(avgKey);
                                count++;
                            }
                            avgCounts.put(avgKey, count);
                            current = value / count;
                        }
                        else if(JavaStringMethods.equals(option, "max"))
                        {
                            // "max" keeps the larger number and "min" the smaller; an equal value
                            // changes nothing.
                            if(current < value)
                                current = value;
                        }
                        else if(JavaStringMethods.equals(option, "min") && current > value)
                            current = value;
                    }
                    else if(JavaStringMethods.equals(option, "avg"))
                    {
                        // When the stored cell reads as NaN, an "avg" column restarts from the new
                        // value with a count of 1 if it has no tally yet. An existing tally keeps
                        // growing from its saved sum.
                        var avgKey = key.getAllKey() + valueFields.@get(p) + zyuZ.valueOf((object)p);
                        if(!avgSums.containsKey(avgKey))
                            value = double.IsNaN(current) ? value : current + value;
                        else
                        {
                            double sum = avgSums.@get(avgKey);
                            value = sum + value;
                        }
                        avgSums.put(avgKey, value);
                        var count = 1;
                        if(!avgCounts.containsKey(avgKey))
                            count = 1;
                        else
                        {
                            count = avgCounts.@get(avgKey);
                            count++;
                        }
                        avgCounts.put(avgKey, count);
                        current = value / count;
                    }
                    else
                        current = value;
                    // Written back for every readable value. Under "max" and "min" the cell
                    // changes only when the new value wins.
                    dataTable.put_double(p, current);
                }
                // Extra values are merged with their own options from getValueOption_W_1,
                // independent of the value columns.
                if(hasExtraValues)
                {
                    for(var p = 0; p < extraValueFields.length(); p++)
                    {
                        double value;
                        try
                        {
                            value = ds.getForcedDouble(gds, ds.getFieldIndex(extraValueFields.@get(p)));
                        }
                        catch(System.Exception )
                        {
                            continue;
                        }
                        // Extra value p sits after the caption columns, at V + C + 1 + p.
                        var current = dataTable.get_double(valueFields.length() + captionFields.length() + p + 1);
                        if(!double.IsNaN(current))
                        {
                            // For "avg", extra values use the hit count instead of separate
                            // tallies. A stored 10 with hitCount 2 and a new value of 20 gives (10
                            // * 1 + 20) / 2 = 15.
                            var option = chartProperty.getValueOption_W_1(p);
                            if(JavaStringMethods.equals(option, "sum"))
                                current += value;
                            else if(JavaStringMethods.equals(option, "avg"))
                                current = (current * (hitCount - 1) + value) / hitCount;
                            else if(JavaStringMethods.equals(option, "max"))
                            {
                                if(current < value)
                                    current = value;
                            }
                            else if(JavaStringMethods.equals(option, "min") && current > value)
                                current = value;
                        }
                        else
                            current = value;
                        dataTable.put_double(valueFields.length() + captionFields.length() + p + 1, current);
                    }
                }
                // Stores the increased hit count, so a third row with this key starts from 2.
                dataTable.put_double(valueFields.length(), hitCount);
                key = null;
            }
            else
            {
                // First row for this key: each value column takes the row's number, or a null
                // string cell when the number cannot be read.
                for(var p = 0; p < valueFields.length(); p++)
                {
                    try
                    {
                        double value = ds.getForcedDouble(gds, ds.getFieldIndex(valueFields.@get(p)));
                        dataTable.put_double(p, value);
                    }
                    catch(System.Exception )
                    {
                        dataTable.put_String(p, null);
                    }
                }
                // Captions are stored as text from captionOffset, with a null cell where a field
                // cannot be read.
                if(hasCaptions)
                {
                    for(var p = 0; p < captionFields.length(); p++)
                    {
                        try
                        {
                            var caption = ds.getString(gds, ds.getFieldIndex(captionFields.@get(p)));
                            dataTable.put_String(captionOffset + p, caption);
                        }
                        catch(System.Exception )
                        {
                            dataTable.put_String(captionOffset + p, null);
                        }
                    }
                }
                if(hasExtraValues)
                {
                    for(var p = 0; p < extraValueFields.length(); p++)
                    {
                        try
                        {
                            var value = ds.getForcedDouble(gds, ds.getFieldIndex(extraValueFields.@get(p)));
                            dataTable.put_double(valueFields.length() + captionFields.length() + p + 1, value);
                        }
                        catch(System.Exception )
                        {
                            dataTable.put_String(valueFields.length() + captionFields.length() + p + 1, null);
                        }
                    }
                }
                // Error values are kept only from the first row of each key; the merge branch does
                // not touch these columns.
                if(hasTopError)
                {
                    for(var p = 0; p < topErrorFields.length(); p++)
                    {
                        // An empty error field name stores a null cell without reading. Error
                        // fields are passed to getForcedDouble by name, not through getFieldIndex.
                        if(JavaStringMethods.length(topErrorFields.@get(p)) == 0)
                            dataTable.put_String(topErrorOffset + p, null);
                        else
                        {
                            try
                            {
                                var value = ds.getForcedDouble(gds, topErrorFields.@get(p));
                                dataTable.put_double(topErrorOffset + p, value);
                            }
                            catch(System.Exception )
                            {
                                dataTable.put_String(topErrorOffset + p, null);
                            }
                        }
                    }
                }
                if(hasBottomError)
                {
                    for(var p = 0; p < bottomErrorFields.length(); p++)
                    {
                        if(JavaStringMethods.length(bottomErrorFields.@get(p)) == 0)
                            dataTable.put_String(bottomErrorOffset + p, null);
                        else
                        {
                            try
                            {
                                var value = ds.getForcedDouble(gds, bottomErrorFields.@get(p));
                                dataTable.put_double(bottomErrorOffset + p, value);
                            }
                            catch(System.Exception )
                            {
                                dataTable.put_String(bottomErrorOffset + p, null);
                            }
                        }
                    }
                }
                // Marks the key as seen once; later rows with the same key continue counting from
                // here.
                dataTable.put_double(valueFields.length(), 1);
            }
        }
        // Returns true even when the group had no rows, which leaves dataTable empty.
        return true;
    }
    
    /// <summary>
    /// Chooses the binding strategy for non-bubble charts from the field counts and chart
    /// properties, and runs it. With y fields the result has one group per last-level y parent;
    /// otherwise it has a single group. XRemainCut and the row cap are restored before every return
    /// that follows binding.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> BuildChartData() {
        // Saved first, because the non-grouped x case below overwrites both settings.
        savedRemainCut = chartProperty.XSSq();
        savedMaxRows = chartProperty.XNOq();
        // Without value fields there is nothing to chart, so it returns null before touching any
        // property.
        if(valueFields.length() == 0)
            return null;
        bool groupedX = chartProperty.XzQq() == 1;
        // When x is not grouped (XzQq() is not 1), all x keys go into one chart. The row cap
        // becomes int.MaxValue, so any positive number of x keys gives one row page: 500 /
        // 2147483647 rounds up to 1.
        if(!groupedX)
        {
            chartProperty.setXBindType1(true);
            chartProperty.setXBindType2(true);
            chartProperty.setXRemainCut(true);
            chartProperty.setMaxRowsNum(2147483647);
        }
        // Double binding needs both XPSq() and XQSq(), and the test below also requires at least
        // two x fields.
        doubleBind = chartProperty.XPSq();
        if(doubleBind)
            doubleBind = chartProperty.XQSq();
        if(xFields.length() < 2)
            doubleBind = false;
        // x tree binding needs both XISq() and XTSq(); xTreeDepth is read from XKNq() in either
        // case.
        xTreeBind = chartProperty.XISq();
        xTreeDepth = chartProperty.XKNq();
        if(xTreeBind)
            xTreeBind = chartProperty.XTSq();
        // Double binding always asks for an x tree at least two levels deep. The checks that
        // follow can still turn the tree off when x is absent or not grouped.
        if(doubleBind)
        {
            xTreeBind = true;
            xTreeDepth = zyuZ.__max(xTreeDepth, 2);
        }
        if(xFields.length() < 1)
            xTreeBind = false;
        if(!groupedX)
            xTreeBind = false;
        // Tree depth cannot exceed the x field count: with one x field, a requested depth of 3
        // becomes 1.
        if(xTreeDepth > xFields.length())
            xTreeDepth = xFields.length();
        // y tree binding needs both XJSq() and XYSq(), and the test below also requires at least
        // one y field.
        yTreeBind = chartProperty.XJSq();
        yTreeDepth = chartProperty.XLNq();
        if(yTreeBind)
            yTreeBind = chartProperty.XYSq();
        if(yFields.length() < 1)
            yTreeBind = false;
        // With several values, y fields and XKSq() on, the y tree may be one level deeper than the
        // y fields, the extra level holding value labels. Two y fields and a requested depth of 5
        // give 3. In all other cases the depth is capped at the y field count.
        if(yFields.length() > 0 && valueFields.length() > 1 && chartProperty.XKSq() && yTreeDepth > yFields.length())
            yTreeDepth = yFields.length() + 1;
        else if(yTreeDepth > yFields.length())
            yTreeDepth = yFields.length();
        // currentKey and search are sized for all y and x slots; the binders fill and clear their
        // slots as they descend.
        currentKey = new oz.client.util.OZCDataKey(yFields.length() + xFields.length());
        oz.client.util.OZCSearchKey search = new oz.client.util.OZCSearchKey(yFields.length() + xFields.length());
        if(yFields.length() > 0)
        {
            OZList<OZList<OZCBaseComponent>> yShapes;
            // With several values, x and y fields and XKSq() on, each y key gets its own charts
            // whose series are values (V_yBind). When y tree binding is also on, value labels
            // become a tree level instead (V2_yBind).
            if(xFields.GetCount() > 0 && valueFields.length() > 1 && chartProperty.XKSq())
            {
                if(yTreeBind)
                    yShapes = V2_yBind(null, search, "^%OZ_VIRTUAL_NULL$#", 0);
                else
                    yShapes = V_yBind(null, search, "^%OZ_VIRTUAL_NULL$#", 0);
            }
            else if(yTreeBind && !bubbleMode)
                yShapes = yBindTree(null, search, "^%OZ_VIRTUAL_NULL$#", 0);
            else
                yShapes = yBind(null, search, "^%OZ_VIRTUAL_NULL$#", 0);
            // currentKey is dropped as soon as binding ends; the charts keep what they read from
            // it.
            currentKey = null;
            search = null;
            chartProperty.setXRemainCut(savedRemainCut);
            chartProperty.setMaxRowsNum(savedMaxRows);
            // When the container's XDMq() is true, an empty result is replaced by one group
            // holding one placeholder chart.
            if(chartContainer.XDMq())
            {
                // The result counts as empty when it has no group, or a single group with no
                // charts.
                if(yShapes == null || yShapes.length() < 1 || yShapes.length() == 1 && yShapes.GetAt(0).length() < 1)
                {
                    yShapes = new OZList<OZList<OZCBaseComponent>>();
                    OZList<OZCBaseComponent> emptyShapes = new OZList<OZCBaseComponent>();
                    yShapes.push(emptyShapes);
                    emptyShapes.push(CreateEmptyShape());
                }
            }
            return yShapes;
        }
        // No y fields but several values: the value fields themselves become the series.
        if(valueFields.length() > 1)
        {
            OZList<OZList<OZCBaseComponent>> valueShapes = new OZList<OZList<OZCBaseComponent>>();
            OZList<OZCBaseComponent> subShapes = new OZList<OZCBaseComponent>();
            // Series pages: ceil(V / XOOq()). Five values with XOOq() = 2 give a ratio of 2.5,
            // which rounds up to 3 pages.
            double ratio = (double)valueFields.length() / (double)chartProperty.XOOq();
            int seriesCount = (int)ratio;
            if(ratio - seriesCount > 0)
                seriesCount++;
            if(xTreeBind)
                subShapes = V_xBindTree(subShapes, search, "^%OZ_VIRTUAL_NULL$#", "^%OZ_VIRTUAL_NULL$#", 0, 1);
            else
                subShapes = V_xBind(subShapes, search, "^%OZ_VIRTUAL_NULL$#", "^%OZ_VIRTUAL_NULL$#", 0, seriesCount);
            currentKey = null;
            search = null;
            chartProperty.setXRemainCut(savedRemainCut);
            chartProperty.setMaxRowsNum(savedMaxRows);
            if(chartContainer.XDMq())
            {
                if(subShapes == null || subShapes.length() < 1)
                {
                    subShapes = new OZList<OZCBaseComponent>();
                    subShapes.push(CreateEmptyShape());
                }
            }
            valueShapes.push(subShapes);
            return valueShapes;
        }
        // No y fields, one value and no x fields leaves nothing to chart, so it returns null after
        // restoring the properties.
        if(xFields.length() == 0)
        {
            currentKey = null;
            search = null;
            chartProperty.setXRemainCut(savedRemainCut);
            chartProperty.setMaxRowsNum(savedMaxRows);
            return null;
        }
        OZList<OZList<OZCBaseComponent>> chartShapes = new OZList<OZList<OZCBaseComponent>>();
        OZList<OZCBaseComponent> shapes = new OZList<OZCBaseComponent>();
        // A single series named by an empty string, so the x binders build one value per x key.
        OZList<OZList<string>> colNames = new OZList<OZList<string>>();
        OZList<string> emptyRow = new OZList<string>();
        emptyRow.push("");
        colNames.push(emptyRow);
        if(xTreeBind)
            shapes = xBindTree(shapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, null, 0, 1);
        else
            shapes = xBind(shapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, null, 0, 1);
        colNames = null;
        currentKey = null;
        search = null;
        chartProperty.setXRemainCut(savedRemainCut);
        chartProperty.setMaxRowsNum(savedMaxRows);
        if(chartContainer.XDMq())
        {
            if(shapes == null || shapes.length() < 1)
            {
                shapes = new OZList<OZCBaseComponent>();
                shapes.push(CreateEmptyShape());
            }
        }
        chartShapes.push(shapes);
        return chartShapes;
    }
    
    /// <summary>
    /// Bubble charts turn off tree and double binding and size both keys with one extra slot for
    /// the value-field key. With y fields, yBind pages the last y level and sends each page through
    /// xBind_Bubble. Without them, one call builds all points as a single series. The XDMq()
    /// placeholder and the property restore of BuildChartData do not happen on this path.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> BuildBubbleChartData() {
        // Bubble points need two value fields, since field 1 is also part of the key.
        if(valueFields.length() < 2)
            return null;
        doubleBind = false;
        xTreeBind = false;
        yTreeBind = false;
        currentKey = new oz.client.util.OZCDataKey(yFields.length() + xFields.length() + 1);
        oz.client.util.OZCSearchKey search = new oz.client.util.OZCSearchKey(yFields.length() + xFields.length() + 1);
        if(yFields.length() > 0)
        {
            OZList<OZList<OZCBaseComponent>> yShapes = yBind(null, search, "^%OZ_VIRTUAL_NULL$#", 0);
            currentKey = null;
            search = null;
            return yShapes;
        }
        OZList<OZList<OZCBaseComponent>> chartShapes = new OZList<OZList<OZCBaseComponent>>();
        OZList<OZCBaseComponent> shapes = new OZList<OZCBaseComponent>();
        var rowNames = new OZList<string>();
        // With no y fields, rowNames is only passed along: makeShape_Bubble builds one unnamed
        // series and never reads from it.
        shapes = xBind_Bubble(shapes, search, "^%OZ_VIRTUAL_NULL$#", rowNames, 0, 1);
        chartShapes.push(shapes);
        rowNames = null;
        currentKey = null;
        search = null;
        return chartShapes;
    }
    
    /// <summary>
    /// Walks the y levels recursively. Above the last level it lists the keys at slot depth under
    /// the parent chain, writes each into currentKey and recurses. At the last y level it splits
    /// that level's keys into pages of XOOq() series and hands them to xBind, xBindTree or
    /// xBind_Bubble, which adds one group per last-level parent. chartShapes is created at depth 0
    /// and passed down through every call.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> yBind(OZList<OZList<OZCBaseComponent>> chartShapes, oz.client.util.OZCSearchKey search, string parent, int depth) {
        OZList<string> keys;
        // The last y level is reached when depth + 1 == Y, for example depth 1 with two y fields.
        if(depth + 1 == yFields.length())
        {
            OZList<string> rowKeys;
            if(depth == 0)
            {
                chartShapes = new OZList<OZList<OZCBaseComponent>>();
                rowKeys = dataTable.getkeys(depth);
            }
            else
            {
                // The parent key constrains slot depth - 1, so only keys under it are listed.
                search.@add(parent, depth - 1);
                rowKeys = dataTable.getkeys(depth, search);
            }
            // Series pages: 7 keys with XOOq() = 3 give 2.33, which rounds up to 3 pages of 3, 3
            // and 1 keys.
            var ratio = (double)rowKeys.length() / (double)chartProperty.XOOq();
            int seriesCount = (int)ratio;
            if(ratio > seriesCount)
                seriesCount++;
            OZList<OZCBaseComponent> subShapes = new OZList<OZCBaseComponent>();
            // Without XNSq(), x binding works on a cleared copy, so x keys are listed across the
            // whole table rather than under the current y parents. The caller's search keeps its y
            // slots.
            if(!chartProperty.XNSq())
            {
                search = search.copyMe();
                search.clear();
            }
            if(bubbleMode)
                subShapes = xBind_Bubble(subShapes, search, "^%OZ_VIRTUAL_NULL$#", rowKeys, 0, seriesCount);
            else
            {
                OZList<OZList<string>> colNames = new OZList<OZList<string>>();
                // Page series takes keys from XOOq() * series up to min(count, XOOq() * (series +
                // 1)), end excluded. An empty page still gets an empty list so that list indexes
                // match series numbers.
                for(var series = 0; series < seriesCount; series++)
                {
                    var start = chartProperty.XOOq() * series;
                    var end = zyuZ.__min(rowKeys.length(), chartProperty.XOOq() * (series + 1));
                    if(end - start < 1)
                        colNames.push(new OZList<string>());
                    else
                    {
                        OZList<string> names = new OZList<string>();
                        for(var k = start; k < end; k++)
                            names.push(rowKeys.GetAt(k));
                        colNames.push(names);
                    }
                }
                if(xTreeBind)
                    subShapes = xBindTree(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, null, 0, seriesCount);
                else
                    subShapes = xBind(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, null, 0, seriesCount);
                colNames = null;
            }
            // With XNSq(), the x binders wrote x slots into the shared search. They are removed so
            // the next y group starts from y slots only.
            if(chartProperty.XNSq())
            {
                for(var i = 0; i < xFields.length(); i++)
                    search.@remove(yFields.length() + i);
            }
            chartShapes.push(subShapes);
            rowKeys = null;
            return chartShapes;
        }
        if(depth < 1)
        {
            // Depth 0 clears search so that keys left over from a previous run do not filter the
            // top level.
            search.clear();
            keys = dataTable.getkeys(depth);
            chartShapes = new OZList<OZList<OZCBaseComponent>>();
        }
        else
        {
            for(var i = depth; i < search.getSize(); i++)
                search.@remove(i);
            // Below the top, the parent key is set at slot depth - 1 before listing this level's
            // keys.
            search.@add(parent, depth - 1);
            keys = dataTable.getkeys(depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            // The slot is written before recursing, because the shape builders read the upper y
            // slots for titles and positions.
            currentKey.@add(keys.GetAt(i), depth);
            chartShapes = yBind(chartShapes, search, keys.GetAt(i), depth + 1);
        }
        keys = null;
        return chartShapes;
    }
    
    /// <summary>
    /// Same walk as yBind, but at depth Y - yTreeDepth the remaining y levels are grouped into
    /// trees by makeTree. Each tree holds at most XOOq() leaves and becomes one series page for the
    /// x binders. The result gets one group per parent at the switch level.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> yBindTree(OZList<OZList<OZCBaseComponent>> chartShapes, oz.client.util.OZCSearchKey search, string parent, int depth) {
        OZList<string> keys;
        // With 3 y fields and yTreeDepth 2, trees start at depth 1 and slots 1 and 2 become tree
        // levels.
        if(depth + yTreeDepth == yFields.length())
        {
            if(depth == 0)
                chartShapes = new OZList<OZList<OZCBaseComponent>>();
            else
                search.@add(parent, depth - 1);
            var yTrees = new OZList<oz.client.util.OZChartTreeNode>();
            var root = new oz.client.util.OZChartTreeNode();
            yTrees.push(root);
            // treeLeafCount counts leaves across all trees of this build and must start at 0, or
            // the first split comes early.
            treeLeafCount = 0;
            // pre 0 and index depth make tree level index map to y slot index, up to slot Y - 1.
            makeTree(yTrees, root, search, null, 0, yFields.length(), chartProperty.XOOq(), depth);
            int treeCount = yTrees.length();
            // Clears the Y - depth tree slots from search, so the x binders are not filtered by
            // the last tree branch.
            for(var i = 0; i < yFields.length() - depth; i++)
                search.@remove(depth + i);
            OZList<OZCBaseComponent> subShapes = new OZList<OZCBaseComponent>();
            // As in yBind, without XNSq() the x side lists keys without any y constraint.
            if(!chartProperty.XNSq())
            {
                search = search.copyMe();
                search.clear();
            }
            OZList<OZList<string>> colNames;
            // With XOSq(), each tree's leaf names become that page's filter list, so only x keys
            // occurring with those leaves are listed.
            if(chartProperty.XOSq())
            {
                colNames = new OZList<OZList<string>>();
                for(var i = 0; i < treeCount; i++)
                {
                    var tree = yTrees.GetAt(i);
                    // getChildDepth() - 1 selects the deepest level of the tree, its leaves; a
                    // tree without that level gives no list.
                    OZList<oz.client.util.OZChartTreeNode> leaves = tree.getChildDatas(tree.getChildDepth() - 1);
                    if(leaves != null)
                    {
                        OZList<string> names = new OZList<string>();
                        for(var k = 0; k < leaves.length(); k++)
                            names.push(leaves.GetAt(k).getData());
                        colNames.push(names);
                        leaves = null;
                    }
                }
            }
            else
                colNames = null;
            if(xTreeBind)
                subShapes = xBindTree(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, yTrees, 0, treeCount);
            else
                subShapes = xBind(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, yTrees, 0, treeCount);
            if(colNames != null)
                colNames = null;
            if(chartProperty.XNSq())
            {
                for(var i = 0; i < xFields.length(); i++)
                    search.@remove(yFields.length() + i);
            }
            chartShapes.push(subShapes);
            if(yTrees != null)
                yTrees = null;
            return chartShapes;
        }
        if(depth < 1)
        {
            search.clear();
            keys = dataTable.getkeys(depth);
            chartShapes = new OZList<OZList<OZCBaseComponent>>();
        }
        else
        {
            for(var i = depth; i < search.getSize(); i++)
                search.@remove(i);
            search.@add(parent, depth - 1);
            keys = dataTable.getkeys(depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), depth);
            chartShapes = yBindTree(chartShapes, search, keys.GetAt(i), depth + 1);
        }
        keys = null;
        return chartShapes;
    }
    
    /// <summary>
    /// Multi-value version of yBind for charts that have both x and y fields. At the last y level
    /// it adds one group per y key; that group's charts have one series per value field, in pages
    /// of XOOq() values. The y key is written to currentKey and passed on as rowsY, where
    /// V_makeShape uses it as the legend title.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> V_yBind(OZList<OZList<OZCBaseComponent>> chartShapes, oz.client.util.OZCSearchKey search, string parent, int depth) {
        OZList<string> keys;
        if(depth + 1 == yFields.length())
        {
            OZList<string> rowKeys;
            if(depth == 0)
            {
                chartShapes = new OZList<OZList<OZCBaseComponent>>();
                rowKeys = dataTable.getkeys(depth);
            }
            else
            {
                search.@add(parent, depth - 1);
                rowKeys = dataTable.getkeys(depth, search);
            }
            // Here the pages count value fields, not keys: 4 values with XOOq() = 3 give 2 pages.
            var ratio = (double)valueFields.length() / (double)chartProperty.XOOq();
            var seriesCount = (int)ratio;
            if(ratio - seriesCount > 0)
                seriesCount++;
            if(!chartProperty.XNSq())
            {
                search = search.copyMe();
                search.clear();
            }
            for(var i = 0; i < rowKeys.length(); i++)
            {
                OZList<OZCBaseComponent> subShapes = new OZList<OZCBaseComponent>();
                // Without XNSq(), the copy is cleared again for every key. With it, the y key is
                // set at slot depth and removed after that key's charts are built.
                if(!chartProperty.XNSq())
                    search.clear();
                else
                    search.@add(rowKeys.GetAt(i), depth);
                currentKey.@add(rowKeys.GetAt(i), depth);
                if(xTreeBind)
                    subShapes = V_xBindTree(subShapes, search, "^%OZ_VIRTUAL_NULL$#", rowKeys.GetAt(i), 0, 1);
                else
                    subShapes = V_xBind(subShapes, search, "^%OZ_VIRTUAL_NULL$#", rowKeys.GetAt(i), 0, seriesCount);
                if(chartProperty.XNSq())
                    search.@remove(depth);
                // Each y key adds its own group, unlike yBind, which adds one group per parent.
                chartShapes.push(subShapes);
            }
            if(chartProperty.XNSq())
            {
                for(var i = 0; i < xFields.length(); i++)
                    search.@remove(yFields.length() + i);
            }
            rowKeys = null;
            return chartShapes;
        }
        if(depth < 1)
        {
            search.clear();
            keys = dataTable.getkeys(depth);
            chartShapes = new OZList<OZList<OZCBaseComponent>>();
        }
        else
        {
            for(var i = depth; i < search.getSize(); i++)
                search.@remove(i);
            search.@add(parent, depth - 1);
            keys = dataTable.getkeys(depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), depth);
            chartShapes = V_yBind(chartShapes, search, keys.GetAt(i), depth + 1);
        }
        keys = null;
        return chartShapes;
    }
    
    /// <summary>
    /// Version of yBindTree in which the y tree gets an extra value-label level. Trees start where
    /// depth + yTreeDepth - 1 == Y, because the label level has no key slot: with 1 y field and
    /// yTreeDepth 2, trees start at depth 0. V2_makeTree builds the trees, and V2_xBind or
    /// V2_xBindTree receive the last parent key as rowsY.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> V2_yBind(OZList<OZList<OZCBaseComponent>> chartShapes, oz.client.util.OZCSearchKey search, string parent, int depth) {
        OZList<string> keys;
        if(depth + yTreeDepth - 1 == yFields.length())
        {
            if(depth == 0)
                chartShapes = new OZList<OZList<OZCBaseComponent>>();
            else
                search.@add(parent, depth - 1);
            var yTrees = new OZList<oz.client.util.OZChartTreeNode>();
            var root = new oz.client.util.OZChartTreeNode();
            yTrees.push(root);
            // treeLeafCount restarts at 0 so the XOOq() leaf limit applies to this build alone.
            treeLeafCount = 0;
            V2_makeTree(yTrees, root, search, 0, yFields.length(), chartProperty.XOOq(), depth);
            int treeCount = yTrees.length();
            // Clears yTreeDepth - 1 slots, the tree levels that hold keys.
            for(var i = 0; i < yTreeDepth - 1; i++)
                search.@remove(depth + i);
            OZList<OZCBaseComponent> subShapes = new OZList<OZCBaseComponent>();
            if(!chartProperty.XNSq())
            {
                search = search.copyMe();
                search.clear();
            }
            OZList<OZList<string>> colNames;
            if(chartProperty.XOSq())
            {
                colNames = new OZList<OZList<string>>();
                for(var i = 0; i < treeCount; i++)
                {
                    var tree = yTrees.GetAt(i);
                    OZList<oz.client.util.OZChartTreeNode> leaves = tree.getChildDatas(tree.getChildDepth() - 1);
                    if(leaves != null)
                    {
                        OZList<string> names = new OZList<string>();
                        for(var k = 0; k < leaves.length(); k++)
                            names.push(leaves.GetAt(k).getData());
                        colNames.push(names);
                        leaves = null;
                    }
                }
            }
            else
                colNames = null;
            if(xTreeBind)
                subShapes = V2_xBindTree(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, yTrees, parent, 0, treeCount);
            else
                subShapes = V2_xBind(subShapes, search, "^%OZ_VIRTUAL_NULL$#", colNames, yTrees, parent, 0, treeCount);
            if(colNames != null)
                colNames = null;
            if(chartProperty.XNSq())
            {
                for(var i = 0; i < xFields.length(); i++)
                    search.@remove(yFields.length() + i);
            }
            chartShapes.push(subShapes);
            if(yTrees != null)
                yTrees = null;
            return chartShapes;
        }
        if(depth < 1)
        {
            search.clear();
            keys = dataTable.getkeys(depth);
            chartShapes = new OZList<OZList<OZCBaseComponent>>();
        }
        else
        {
            for(var i = depth; i < search.getSize(); i++)
                search.@remove(i);
            search.@add(parent, depth - 1);
            keys = dataTable.getkeys(depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), depth);
            chartShapes = V2_yBind(chartShapes, search, keys.GetAt(i), depth + 1);
        }
        keys = null;
        return chartShapes;
    }
    
    /// <summary>
    /// Walks the x levels below the y keys already in currentKey. At the last x level it lists the
    /// x keys and calls makeShape once per value field and series page, so V values and S pages
    /// give V * S calls, each adding one chart per row page. With no x fields, V_makeShape2 charts
    /// the value labels as categories instead.
    /// </summary>
    private OZList<OZCBaseComponent> xBind(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, OZList<OZList<string>> colNames, OZList<oz.client.util.OZChartTreeNode> yTrees, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        // No x fields: the categories are the value labels, in pages of XNOq(). Five labels with
        // XNOq() = 2 give 3 pages.
        if(xFields.length() < 1)
        {
            OZList<string> labels = new OZList<string>();
            for(var i = 0; i < valueFields.GetCount(); i++)
                labels.Add(valueLabels.GetAt(i));
            int rowPages = 0;
            var ratio = (double)labels.GetCount() / (double)chartProperty.XNOq();
            rowPages = (int)ratio;
            if(ratio > rowPages)
                rowPages++;
            for(var series = 0; series < loop_MaxSeries; series++)
                subChartShapes = V_makeShape2(subChartShapes, colNames == null ? null : colNames.GetAt(series), yTrees == null ? null : yTrees.GetAt(series), labels, rowPages);
            labels = null;
            return subChartShapes;
        }
        if(depth + 1 == xFields.length())
        {
            OZList<string> rowKeys = null;
            var rowPages = 0;
            // Below depth 0, the parent x key constrains slot Y + depth - 1.
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            double ratio;
            // Without XOSq(), one key list serves every series page; with it, the keys are listed
            // again for each page below.
            if(!chartProperty.XOSq())
            {
                rowKeys = dataTable.getkeys(yFields.length() + depth, search);
                // Row pages of XNOq() x keys: 25 keys with XNOq() = 10 give 3 pages.
                ratio = (double)rowKeys.length() / (double)chartProperty.XNOq();
                rowPages = (int)ratio;
                if(ratio > rowPages)
                    rowPages++;
            }
            // The value loop is outside the series loop, so all pages of value 0 come before any
            // chart of value 1.
            for(int v = 0; v < valueFields.length(); v++)
            {
                for(int series = 0; series < loop_MaxSeries; series++)
                {
                    if(chartProperty.XOSq())
                    {
                        // With XOSq() but no filter lists, the series loop ends at once and this
                        // value gets no chart.
                        if(colNames == null || colNames.length() < 1)
                            break;
                        // Keeps only the x keys that appear with this page's y names at slot Y -
                        // 1. An empty page or no y fields lists them unfiltered.
                        if(yFields.length() < 1 || colNames.@get(series).length() < 1)
                            rowKeys = dataTable.getkeys(yFields.length() + depth, search);
                        else
                            rowKeys = dataTable.getkeys(yFields.length() + depth, search, colNames.@get(series), yFields.length() - 1);
                        ratio = (double)rowKeys.length() / (double)chartProperty.XNOq();
                        rowPages = (int)ratio;
                        if(ratio > rowPages)
                            rowPages++;
                    }
                    subChartShapes = makeShape(subChartShapes, colNames == null ? null : colNames.GetAt(series), yTrees == null ? null : yTrees.GetAt(series), rowKeys, loop_MaxSeries, rowPages, v);
                    if(chartProperty.XOSq())
                        rowKeys = null;
                }
            }
            rowKeys = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            // Depth 0 clears every x slot, so the top x keys are listed under the y slots only.
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            // Each x key goes into currentKey before recursing, so xKeys and the bottom title can
            // read it later.
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = xBind(subChartShapes, search, keys.GetAt(i), colNames, yTrees, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// x counterpart of yBindTree. It walks the x levels until xTreeDepth remain, then builds x
    /// trees with makeTree, each holding at most XNOq() leaves, and calls makeShapeTree for each
    /// value and series page. Without XOSq() the trees are built once; with it they are rebuilt for
    /// every page, filtered by that page's y names.
    /// </summary>
    private OZList<OZCBaseComponent> xBindTree(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, OZList<OZList<string>> colNames, OZList<oz.client.util.OZChartTreeNode> yTrees, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        if(depth + xTreeDepth == xFields.length())
        {
            int treeCount = 0;
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            OZList<oz.client.util.OZChartTreeNode> xTrees = null;
            if(!chartProperty.XOSq())
            {
                xTrees = new OZList<oz.client.util.OZChartTreeNode>();
                var root = new oz.client.util.OZChartTreeNode();
                xTrees.push(root);
                treeLeafCount = 0;
                // pre = Y maps tree level index to key slot Y + index, and the XNOq() row cap
                // limits leaves per tree.
                makeTree(xTrees, root, search, null, yFields.length(), xFields.length(), chartProperty.XNOq(), depth);
                treeCount = xTrees.length();
                // makeTree leaves the x slots it touched in search; they are cleared before charts
                // are built.
                for(var i = 0; i < xFields.length() - depth; i++)
                    search.@remove(yFields.length() + depth + i);
            }
            for(var v = 0; v < valueFields.length(); v++)
            {
                for(int series = 0; series < loop_MaxSeries; series++)
                {
                    if(chartProperty.XOSq())
                    {
                        xTrees = new OZList<oz.client.util.OZChartTreeNode>();
                        var root = new oz.client.util.OZChartTreeNode();
                        xTrees.push(root);
                        treeLeafCount = 0;
                        // This path reads colNames by index, so with XOSq() on the caller must
                        // supply one name list per series.
                        makeTree(xTrees, root, search, colNames.GetAt(series), yFields.length(), xFields.length(), chartProperty.XNOq(), depth);
                        treeCount = xTrees.length();
                        for(var i = 0; i < xFields.length() - depth; i++)
                            search.@remove(yFields.length() + depth + i);
                    }
                    // treeCount is the number of x trees, and makeShapeTree makes one chart for
                    // each.
                    subChartShapes = makeShapeTree(subChartShapes, colNames == null ? null : colNames.GetAt(series), yTrees == null ? null : yTrees.GetAt(series), xTrees, loop_MaxSeries, treeCount, v);
                    if(chartProperty.XOSq())
                        xTrees = null;
                }
            }
            xTrees = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = xBindTree(subChartShapes, search, keys.GetAt(i), colNames, yTrees, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// Makes one bubble chart per series page. After each page it clears slots Y + X - 1 and Y - 1
    /// of search, so the next page does not keep the previous page's last y key.
    /// </summary>
    private OZList<OZCBaseComponent> xBind_Bubble(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, OZList<string> rowsY, int depth, int loop_MaxSeries) {
        for(var series = 0; series < loop_MaxSeries; series++)
        {
            subChartShapes = makeShape_Bubble(subChartShapes, rowsY, search, loop_MaxSeries, series);
            if(yFields.length() + xFields.length() > 0)
                search.@remove(yFields.length() + xFields.length() - 1);
            if(yFields.length() > 0)
                search.@remove(yFields.length() - 1);
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Multi-value x walk. At the last x level, or at once when there are no x fields, it splits
    /// the value fields into pages of XOOq() column indexes and calls V_makeShape for each, passing
    /// start as the first column. rowsY is the y key used for the legend, or the sentinel when
    /// there is no y key.
    /// </summary>
    private OZList<OZCBaseComponent> V_xBind(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, string rowsY, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        if(xFields.length() < 1)
        {
            // No x fields: an empty key list and a single row page, so each chart has one unnamed
            // category.
            OZList<string> rowKeys = new OZList<string>();
            for(var series = 0; series < loop_MaxSeries; series++)
            {
                var start = chartProperty.XOOq() * series;
                // Page series covers value indexes start to end - 1. Five values with XOOq() = 2
                // give [0, 1], [2, 3] and [4].
                int end = zyuZ.__min(valueFields.length(), chartProperty.XOOq() * (series + 1));
                IntArray valueIndexes;
                if(end - start < 1)
                    valueIndexes = new IntArray();
                else
                {
                    valueIndexes = new IntArray();
                    for(var v = start; v < end; v++)
                        valueIndexes.push(v);
                }
                subChartShapes = V_makeShape(subChartShapes, rowsY, rowKeys, valueIndexes, 1, start);
                valueIndexes = null;
            }
            rowKeys = null;
            return subChartShapes;
        }
        if(depth + 1 == xFields.length())
        {
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            // All value pages share one x key list and one row page count.
            OZList<string> rowKeys = dataTable.getkeys(yFields.length() + depth, search);
            var ratio = (double)rowKeys.length() / (double)chartProperty.XNOq();
            int rowPages = (int)ratio;
            if(ratio > rowPages)
                rowPages++;
            for(var series = 0; series < loop_MaxSeries; series++)
            {
                var start = chartProperty.XOOq() * series;
                int end = zyuZ.__min(valueFields.length(), chartProperty.XOOq() * (series + 1));
                IntArray valueIndexes;
                if(end - start < 1)
                    valueIndexes = new IntArray();
                else
                {
                    valueIndexes = new IntArray();
                    for(var v = start; v < end; v++)
                        valueIndexes.push(v);
                }
                subChartShapes = V_makeShape(subChartShapes, rowsY, rowKeys, valueIndexes, rowPages, start);
                valueIndexes = null;
            }
            rowKeys = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = V_xBind(subChartShapes, search, keys.GetAt(i), rowsY, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// x walk for the V2 y trees. Each page passes one y tree to V2_makeShape, which takes value
    /// columns from the tree's value-label level.
    /// </summary>
    private OZList<OZCBaseComponent> V2_xBind(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, OZList<OZList<string>> colNames, OZList<oz.client.util.OZChartTreeNode> yTrees, string rowsY, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        OZList<string> rowKeys = null;
        if(xFields.length() < 1)
        {
            rowKeys = new OZList<string>();
            for(var series = 0; series < loop_MaxSeries; series++)
                subChartShapes = V2_makeShape(subChartShapes, yTrees == null ? null : yTrees.GetAt(series), rowsY, rowKeys, 1);
            rowKeys = null;
            return subChartShapes;
        }
        if(depth + 1 == xFields.length())
        {
            var rowPages = 0;
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            double ratio;
            if(!chartProperty.XOSq())
            {
                rowKeys = dataTable.getkeys(yFields.length() + depth, search);
                ratio = (double)rowKeys.length() / (double)chartProperty.XNOq();
                rowPages = (int)ratio;
                if(ratio > rowPages)
                    rowPages++;
            }
            for(var series = 0; series < loop_MaxSeries; series++)
            {
                if(chartProperty.XOSq())
                {
                    // With XOSq() but no filter lists, no chart is made for this x group.
                    if(colNames == null || colNames.length() < 1)
                        break;
                    if(yFields.length() < 1 || colNames.@get(series).length() < 1)
                        rowKeys = dataTable.getkeys(yFields.length() + depth, search);
                    else if(valueLevel == yTreeDepth - 1)
                    {
                        var yTree = yTrees.GetAt(series);
                        // getChildDepth() - 2 is the level just above the leaves.
                        int treeLevel = yTree.getChildDepth() - 2;
                        OZList<oz.client.util.OZChartTreeNode> nodes = yTree.getChildDatas(treeLevel);
                        if(nodes != null)
                        {
                            OZList<string> names = new OZList<string>();
                            for(var k = 0; k < nodes.length(); k++)
                                names.Add(nodes.GetAt(k).getData());
                            nodes = null;
                            rowKeys = dataTable.getkeys(yFields.length() + depth, search, names, yFields.length() - 2);
                            names = null;
                        }
                    }
                    else
                        rowKeys = dataTable.getkeys(yFields.length() + depth, search, colNames.@get(series), yFields.length() - 1);
                    ratio = (double)rowKeys.length() / (double)chartProperty.XNOq();
                    rowPages = (int)ratio;
                    if(ratio > rowPages)
                        rowPages++;
                }
                subChartShapes = V2_makeShape(subChartShapes, yTrees == null ? null : yTrees.GetAt(series), rowsY, rowKeys, rowPages);
                if(chartProperty.XOSq())
                    rowKeys = null;
            }
            rowKeys = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = V2_xBind(subChartShapes, search, keys.GetAt(i), colNames, yTrees, rowsY, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// Tree version of V_xBind. At the switch level it builds x trees of at most XNOq() leaves. For
    /// each page of XOOq() value columns it calls V_makeShapeTree, which makes one chart per tree.
    /// </summary>
    private OZList<OZCBaseComponent> V_xBindTree(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, string rowsY, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        if(depth + xTreeDepth == xFields.length())
        {
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            var xTrees = new OZList<oz.client.util.OZChartTreeNode>();
            var root = new oz.client.util.OZChartTreeNode();
            xTrees.push(root);
            treeLeafCount = 0;
            // search is passed without y filter names, so the tree covers every x key under the
            // current y slots.
            makeTree(xTrees, root, search, null, yFields.length(), xFields.length(), chartProperty.XNOq(), depth);
            int treeCount = xTrees.length();
            for(var i = 0; i < xFields.length() - depth; i++)
                search.@remove(yFields.length() + depth + i);
            for(var series = 0; series < loop_MaxSeries; series++)
            {
                var start = chartProperty.XOOq() * series;
                int end = zyuZ.__min(valueFields.length(), chartProperty.XOOq() * (series + 1));
                IntArray valueIndexes;
                if(end - start < 1)
                    valueIndexes = new IntArray();
                else
                {
                    valueIndexes = new IntArray();
                    for(var v = start; v < end; v++)
                        valueIndexes.push(v);
                }
                subChartShapes = V_makeShapeTree(subChartShapes, rowsY, xTrees, valueIndexes, treeCount, start);
                valueIndexes = null;
            }
            xTrees = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = V_xBindTree(subChartShapes, search, keys.GetAt(i), rowsY, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// Tree version of V2_xBind. The x trees are built once when XOSq() is off. When it is on, they
    /// are rebuilt for each page, filtered by that page's y names or by the key level above
    /// value-label leaves, and each page goes to V2_makeShapeTree.
    /// </summary>
    private OZList<OZCBaseComponent> V2_xBindTree(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZCSearchKey search, string parent, OZList<OZList<string>> colNames, OZList<oz.client.util.OZChartTreeNode> yTrees, string rowsY, int depth, int loop_MaxSeries) {
        OZList<string> keys;
        if(depth + xTreeDepth == xFields.length())
        {
            int treeCount = 0;
            if(depth != 0)
                search.@add(parent, yFields.length() + depth - 1);
            OZList<oz.client.util.OZChartTreeNode> xTrees = null;
            if(!chartProperty.XOSq())
            {
                xTrees = new OZList<oz.client.util.OZChartTreeNode>();
                var root = new oz.client.util.OZChartTreeNode();
                xTrees.push(root);
                treeLeafCount = 0;
                makeTree(xTrees, root, search, null, yFields.length(), xFields.length(), chartProperty.XNOq(), depth);
                treeCount = xTrees.length();
                for(var i = 0; i < xFields.length() - depth; i++)
                    search.@remove(yFields.length() + depth + i);
            }
            for(var series = 0; series < loop_MaxSeries; series++)
            {
                if(chartProperty.XOSq())
                {
                    xTrees = new OZList<oz.client.util.OZChartTreeNode>();
                    var root = new oz.client.util.OZChartTreeNode();
                    xTrees.push(root);
                    treeLeafCount = 0;
                    OZList<string> subKeys = null;
                    // When the value labels are the leaves of the y tree, the filter names come
                    // from one level above them, since labels are not keys.
                    if(valueLevel == yTreeDepth - 1)
                    {
                        var yTree = yTrees.GetAt(series);
                        int treeLevel = yTree.getChildDepth() - 2;
                        OZList<oz.client.util.OZChartTreeNode> nodes = yTree.getChildDatas(treeLevel);
                        if(nodes != null)
                        {
                            subKeys = new OZList<string>();
                            for(var k = 0; k < nodes.length(); k++)
                                subKeys.push(nodes.GetAt(k).getData());
                            nodes = null;
                        }
                    }
                    else
                        subKeys = colNames.GetAt(series);
                    makeTree(xTrees, root, search, subKeys, yFields.length(), xFields.length(), chartProperty.XNOq(), depth);
                    if(valueLevel == yTreeDepth - 1)
                        subKeys = null;
                    treeCount = xTrees.length();
                    for(var i = 0; i < xFields.length() - depth; i++)
                        search.@remove(yFields.length() + depth + i);
                }
                subChartShapes = V2_makeShapeTree(subChartShapes, yTrees == null ? null : yTrees.GetAt(series), rowsY, xTrees, treeCount);
                if(chartProperty.XOSq())
                    xTrees = null;
            }
            if(xTrees != null)
                xTrees = null;
            return subChartShapes;
        }
        if(depth < 1)
        {
            for(var i = 0; i < xFields.length(); i++)
                search.@remove(yFields.length() + i);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        else
        {
            for(var i = depth; i < xFields.GetCount(); i++)
                search.@remove(yFields.GetCount() + i);
            search.@add(parent, yFields.length() + depth - 1);
            keys = dataTable.getkeys(yFields.length() + depth, search);
        }
        for(var i = 0; i < keys.length(); i++)
        {
            currentKey.@add(keys.GetAt(i), yFields.length() + depth);
            subChartShapes = V2_xBindTree(subChartShapes, search, keys.GetAt(i), colNames, yTrees, rowsY, depth + 1, loop_MaxSeries);
        }
        keys = null;
        return subChartShapes;
    }
    
    /// <summary>
    /// Builds one bubble chart for series page series. Series are the y keys from XOOq() * series
    /// up to XOOq() * (series + 1), or one unnamed series without y fields. Points are the keys at
    /// slot Y + X under each series. Point i of every series goes into list i, so values is grouped
    /// by point position, not by series. Each point holds all V values, then the extra values.
    /// </summary>
    private OZList<OZCBaseComponent> makeShape_Bubble(OZList<OZCBaseComponent> subChartShapes, OZList<string> rowsY, oz.client.util.OZCSearchKey search, int loop_MaxSeries, int series) {
        OZList<OZList<zWuZ>> values = new OZList<OZList<zWuZ>>();
        OZList<string> seriesNames = new OZList<string>();
        OZList<string> groupNames = new OZList<string>();
        OZList<zWuZ> pointValues;
        OZList<OZList<string>> captions = null;
        if(hasCaptions)
            captions = new OZList<OZList<string>>();
        OZList<string> pointCaptions;
        ChartPosition xKeys = new ChartPosition(xFields.length());
        ChartPosition yKeys = new ChartPosition(yFields.length());
        // xKeys and yKeys take every slot above the last x and last y level, the trailing slots
        // being set per point.
        for(var i = 0; i < xFields.length() - 1; i++)
            xKeys.@add(currentKey.getKey(yFields.length() + i), i);
        for(var i = 0; i < yFields.length() - 1; i++)
            yKeys.@add(currentKey.getKey(i), i);
        OZList<OZList<zWuZ>> pointLists = new OZList<OZList<zWuZ>>();
        OZList<OZList<string>> captionLists = null;
        if(hasCaptions)
            captionLists = new OZList<OZList<string>>();
        for(var row = chartProperty.XOOq() * series; row < chartProperty.XOOq() * (series + 1); row++)
        {
            if(yFields.length() > 0)
            {
                // Stops at the end of the y keys, so the last page can hold fewer series.
                if(row + 1 > rowsY.length())
                    break;
                seriesNames.push(rowsY.GetAt(row));
                currentKey.@add(rowsY.GetAt(row), yFields.length() - 1);
                search.@add(rowsY.GetAt(row), yFields.length() - 1);
            }
            else
            {
                // Without y fields only row 0 runs, giving a single series.
                if(row > 0)
                    break;
                seriesNames.push("");
            }
            // Keys at slot Y + X are the value-field texts added in bubble mode.
            OZList<string> pointKeys = dataTable.getkeys(yFields.length() + xFields.length(), search);
            for(var i = 0; i < pointKeys.length(); i++)
            {
                // List i is created by the first series that has an i-th point; later series
                // append to it.
                if(pointLists.length() <= i)
                {
                    pointValues = new OZList<zWuZ>();
                    pointLists.push(pointValues);
                }
                else
                    pointValues = pointLists.GetAt(i);
                currentKey.@add(pointKeys.GetAt(i), yFields.length() + xFields.length());
                zWuZ point = new zWuZ();
                // A missing cell gives double.MaxValue for every value of that point.
                if(dataTable.init2(currentKey))
                {
                    for(var v = 0; v < valueFields.length(); v++)
                        point.push(dataTable.get_double(v));
                }
                else
                {
                    for(var v = 0; v < valueFields.GetCount(); v++)
                        point.push(double.MaxValue);
                }
                var found = false;
                // Column 1 of the table row, read as text, is added to groupNames once per
                // distinct value.
                var groupName = dataTable.get_String(1);
                for(var g = 0; g < groupNames.length(); g++)
                {
                    if(JavaStringMethods.equals(groupNames.GetAt(g), groupName))
                        found = true;
                }
                if(!found)
                    groupNames.push(groupName);
                if(hasCaptions)
                {
                    if(captionLists.length() <= i)
                    {
                        pointCaptions = new OZList<string>();
                        captionLists.push(pointCaptions);
                    }
                    else
                        pointCaptions = captionLists.GetAt(i);
                    // Only the first caption field goes into bubble captions.
                    pointCaptions.push(dataTable.get_String(captionOffset));
                }
                if(hasExtraValues)
                {
                    for(var v = 0; v < extraValueFields.length(); v++)
                        point.push(dataTable.get_double(valueFields.length() + captionFields.length() + v + 1));
                }
                pointValues.push(point);
            }
            pointKeys = null;
        }
        for(var i = 0; i < pointLists.length(); i++)
            values.Add(pointLists.GetAt(i));
        pointLists = null;
        if(hasCaptions)
        {
            for(var i = 0; i < captionLists.length(); i++)
                captions.Add(captionLists.GetAt(i));
            captionLists = null;
        }
        var model = new oz.client.util.OZChartModel3(values, seriesNames, groupNames, captions, xKeys, yKeys);
        // The first count is V plus the extras when extra values exist; the second is always V.
        model.setValueCount(hasExtraValues ? valueFields.length() + extraValueFields.length() : valueFields.length(), valueFields.length());
        model.setTitle(chartProperty.getTitle());
        var xTitle = chartProperty.XkQq();
        // Empty titles fall back to field names: the x titles use value field 1, the y titles
        // value field 0.
        if(JavaStringMethods.length(xTitle) == 0)
            model.setXTitle(valueFields.GetAt(1));
        else
            model.setXTitle(xTitle);
        xTitle = chartProperty.XlQq();
        if(JavaStringMethods.length(xTitle) == 0)
            model.setXTitle2(valueFields.GetAt(1));
        else
            model.setXTitle2(xTitle);
        string bottomTitle = chartProperty.XANq();
        if(JavaStringMethods.length(bottomTitle) == 0)
        {
            if(xFields.length() > 1)
            {
                // The bottom title defaults to the key two slots from the end of currentKey, and
                // only when there are at least two x fields.
                var keySize = currentKey.getSize();
                model.setBottomTitle(currentKey.getKey(keySize - 2));
            }
        }
        else
            model.setBottomTitle(bottomTitle);
        var legendTitle = chartProperty.XGOq();
        if(JavaStringMethods.length(legendTitle) != 0)
            model.setLegendTitle(legendTitle);
        else if(yFields.length() > 1)
            model.setLegendTitle(currentKey.getKey(yFields.length() - 2));
        else if(yFields.length() == 1)
            model.setLegendTitle(yFields.GetAt(yFields.length() - 1));
        var yTitle = chartProperty.XbRq();
        if(JavaStringMethods.length(yTitle) == 0)
            model.setYTitle_L(valueFields.GetAt(0));
        else
            model.setYTitle_L(yTitle);
        yTitle = chartProperty.XdRq();
        if(JavaStringMethods.length(yTitle) == 0)
            model.setYTitle_L2(valueFields.GetAt(0));
        else
            model.setYTitle_L2(yTitle);
        // Each chart gets its own clone of chartProperty for the container's XDYq().
        subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
        return subChartShapes;
    }
    
    /// <summary>
    /// Builds the charts for one value column, vIndex, and one series page. In the values matrix
    /// each row is an x key (a category) and each column a series: a rowsY key, or a leaf of yTree.
    /// loop_MaxRow pages of XNOq() x keys each give one chart apiece.
    /// </summary>
    private OZList<OZCBaseComponent> makeShape(OZList<OZCBaseComponent> subChartShapes, OZList<string> rowsY, oz.client.util.OZChartTreeNode yTree, OZList<string> rowsX, int loop_MaxSeries, int loop_MaxRow, int vIndex) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            OZList<oz.client.util.OZChartTreeNode> yNodes = null;
            if(yTree != null)
            {
                yNodes = yTree.getChildDatas(yTree.getChildDepth() - 1);
                // A tree without a leaf level produces no chart for this page.
                if(yNodes == null)
                    continue;
            }
            OZList<zWuZ> values = new OZList<zWuZ>();
            OZList<string> rowNames = new OZList<string>();
            zWuZ rowValues;
            OZList<OZList<string>> captions = null;
            OZList<string> rowCaptions = null;
            OZList<zWuZ> topErrors = null;
            zWuZ rowTop = null;
            OZList<zWuZ> bottomErrors = null;
            zWuZ rowBottom = null;
            if(hasCaptions)
                captions = new OZList<OZList<string>>();
            if(hasTopError)
                topErrors = new OZList<zWuZ>();
            if(hasBottomError)
                bottomErrors = new OZList<zWuZ>();
            ChartPosition xKeys = new ChartPosition(xFields.length());
            ChartPosition yKeys = new ChartPosition(yFields.length());
            // xKeys takes the x keys above the last level. yKeys takes the y keys above the tree
            // levels: with Y = 3 and yTreeDepth 1, slots 0 and 1.
            for(var i = 0; i < xFields.length() - 1; i++)
                xKeys.@add(currentKey.getKey(yFields.length() + i), i);
            for(var i = 0; i < yFields.length() - yTreeDepth; i++)
                yKeys.@add(currentKey.getKey(i), i);
            // Page row covers columns XNOq() * row up to the start of the next page, and stops at
            // the end of rowsX.
            for(int col = chartProperty.XNOq() * row; col < chartProperty.XNOq() * (row + 1); col++)
            {
                if(xFields.length() > 0)
                {
                    if(col + 1 > rowsX.length())
                        break;
                    rowNames.Add(rowsX.GetAt(col));
                    // The x key goes into the last x slot before any lookup for this category.
                    currentKey.@add(rowsX.GetAt(col), yFields.length() + xFields.length() - 1);
                }
                else
                {
                    // With no x fields each page has one category, named by an empty string.
                    if(col > chartProperty.XNOq() * row)
                        break;
                    rowNames.push("");
                }
                rowValues = new zWuZ();
                if(hasCaptions)
                    rowCaptions = new OZList<string>();
                if(hasTopError)
                    rowTop = new zWuZ();
                if(hasBottomError)
                    rowBottom = new zWuZ();
                if(yTree == null)
                {
                    for(var i = 0; i < rowsY.length(); i++)
                    {
                        if(yFields.length() > 0)
                            currentKey.@add(rowsY.GetAt(i), yFields.length() - 1);
                        // When init2 returns false for the full currentKey, the cell gets
                        // double.MaxValue.
                        if(dataTable.init2(currentKey))
                            rowValues.push(dataTable.get_double(vIndex));
                        else
                            rowValues.push(double.MaxValue);
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + vIndex));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + vIndex));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex));
                    }
                }
                else
                {
                    for(var i = 0; i < yNodes.length(); i++)
                    {
                        oz.client.util.OZChartTreeNode node = yNodes.@get(i);
                        // Walks from the leaf upward, writing each level into y slots from the
                        // last one backward. With yTreeDepth 2, the leaf fills slot Y - 1 and its
                        // parent slot Y - 2.
                        for(var level = 0; level < yTreeDepth; level++)
                        {
                            currentKey.@add(node.getData(), yFields.length() - 1 - level);
                            node = node.getParent();
                        }
                        if(dataTable.init2(currentKey))
                            rowValues.push(dataTable.get_double(vIndex));
                        else
                            rowValues.Add(double.MaxValue);
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + vIndex));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + vIndex));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex));
                    }
                }
                values.push(rowValues);
                if(hasCaptions)
                    captions.Add(rowCaptions);
                if(hasTopError)
                    topErrors.Add(rowTop);
                if(hasBottomError)
                    bottomErrors.Add(rowBottom);
            }
            // Rows are sorted by the numeric value of their x names unless x is grouped (XzQq() ==
            // 1) or the chart is a scatter type. For scatter types, CheckScatterType strips the
            // row-index prefixes instead and data order is kept.
            if(chartProperty.XzQq() != 1 && !CheckScatterType(rowNames))
                sort_For_X(values, rowNames, captions, topErrors, bottomErrors);
            oz.client.util.OZChartModel1 model;
            if(yTree == null)
            {
                var seriesNames = new OZList<string>(rowsY);
                var rightCols = new IntArray();
                OZList<string> rightFields = chartProperty.XXPq();
                // rightCols gets one entry per series: -1 when the charted value field is listed
                // by XXPq(), otherwise 1. Since a chart shows one value field, all its entries are
                // the same. With no XXPq() fields the vector is null.
                if(rightFields.length() > 0)
                {
                    var valueName = valueFields.GetAt(vIndex);
                    var isRight = false;
                    for(var i = 0; i < rightFields.GetCount(); i++)
                    {
                        if(JavaStringMethods.equals(valueName, rightFields.GetAt(i)))
                        {
                            isRight = true;
                            break;
                        }
                    }
                    for(var i = 0; i < seriesNames.GetCount(); i++)
                        rightCols.Add(isRight ? -1 : 1);
                }
                model = new oz.client.util.OZChartModel1(values, seriesNames, rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                if(rightCols.length() < 1)
                    rightCols = null;
                model.setRightColVector(rightCols);
            }
            else
            {
                var rightCols = new IntArray();
                OZList<string> rightFields = chartProperty.XXPq();
                if(rightFields.length() > 0)
                {
                    var valueName = valueFields.GetAt(vIndex);
                    var isRight = false;
                    for(var i = 0; i < rightFields.GetCount(); i++)
                    {
                        if(JavaStringMethods.equals(valueName, rightFields.GetAt(i)))
                        {
                            isRight = true;
                            break;
                        }
                    }
                    for(var i = 0; i < yNodes.GetCount(); i++)
                        rightCols.Add(isRight ? -1 : 1);
                }
                yNodes = null;
                // The model gets a new node built from yTree rather than yTree itself.
                model = new oz.client.util.OZChartModel4(values, new oz.client.util.OZChartTreeNode(yTree), rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                if(rightCols.length() < 1)
                    rightCols = null;
                model.setRightColVector(rightCols);
            }
            // For XzQq() == 3 the date pattern comes from label 6 of xTzbQ. "STRING" becomes
            // "yyyy-MM-dd". A "D_" or "d_" prefix is cut, so "D_yyyy" gives "yyyy". A "date_"
            // prefix is cut, so "date_MM/dd" gives "MM/dd".
            if(chartProperty.XzQq() == 3)
            {
                OZChartLabel pattern = chartProperty.xTzbQ.@get(6);
                model.strRowDateTypePattern = pattern.getPattern();
                if(JavaStringMethods.equals(model.strRowDateTypePattern, "STRING"))
                    model.strRowDateTypePattern = "yyyy-MM-dd";
                else if(model.strRowDateTypePattern.IndexOf("D_") == 0 || model.strRowDateTypePattern.IndexOf("d_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 2);
                else if(model.strRowDateTypePattern.IndexOf("date_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 5);
            }
            model.setTitle(chartProperty.getTitle());
            // The x titles default to the last x field name when one exists.
            var xTitle = chartProperty.XkQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle(xTitle);
            xTitle = chartProperty.XlQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle2(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle2(xTitle);
            string bottomTitle = chartProperty.XANq();
            if(JavaStringMethods.length(bottomTitle) == 0)
            {
                if(xFields.length() > 1)
                {
                    var keySize = currentKey.getSize();
                    model.setBottomTitle(currentKey.getKey(keySize - 2));
                }
            }
            else
                model.setBottomTitle(bottomTitle);
            // Legend title, in order: the property's text; else the y key just above the tree
            // levels; else, when every y level is in the tree, the value label for several values
            // or the first tree y field's name.
            var legendTitle = chartProperty.XGOq();
            if(JavaStringMethods.length(legendTitle) != 0)
            {
                model.setLegendTitle(legendTitle);
                model.setLegendTitle_Pie(legendTitle);
            }
            else if(yFields.length() > yTreeDepth)
                model.setLegendTitle(currentKey.getKey(yFields.length() - yTreeDepth - 1));
            else if(yFields.length() == yTreeDepth)
            {
                if(valueFields.length() > 1)
                    model.setLegendTitle(valueLabels.GetAt(vIndex));
                else if(yFields.length() > 0)
                    model.setLegendTitle(yFields.GetAt(yFields.length() - yTreeDepth));
            }
            // Without a set legend title, the pie legend uses the value label for several values,
            // or else the last x field name.
            if(JavaStringMethods.length(legendTitle) == 0)
            {
                if(valueFields.length() > 1)
                    model.setLegendTitle_Pie(valueLabels.GetAt(vIndex));
                else if(xFields.length() > 0)
                    model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - 1));
            }
            // All four y titles default to the label of the charted value.
            var yTitle = chartProperty.XbRq();
            if(JavaStringMethods.length(yTitle) == 0)
                model.setYTitle_L(valueLabels.GetAt(vIndex));
            else
                model.setYTitle_L(yTitle);
            yTitle = chartProperty.XdRq();
            if(JavaStringMethods.length(yTitle) == 0)
                model.setYTitle_L2(valueLabels.GetAt(vIndex));
            else
                model.setYTitle_L2(yTitle);
            yTitle = chartProperty.XcRq();
            if(JavaStringMethods.length(yTitle) == 0)
                model.setYTitle_R(valueLabels.GetAt(vIndex));
            else
                model.setYTitle_R(yTitle);
            yTitle = chartProperty.XeRq();
            if(JavaStringMethods.length(yTitle) == 0)
                model.setYTitle_R2(valueLabels.GetAt(vIndex));
            else
                model.setYTitle_R2(yTitle);
            subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Tree counterpart of makeShape: rowsX is a list of x trees, and page row takes tree row. Its
    /// leaves are the categories, and each leaf is walked up xTreeDepth levels into the trailing x
    /// slots. Models are OZChartModel2 or OZChartModel5, or their DoubleBind versions when
    /// doubleBind is set.
    /// </summary>
    private OZList<OZCBaseComponent> makeShapeTree(OZList<OZCBaseComponent> subChartShapes, OZList<string> rowsY, oz.client.util.OZChartTreeNode yTree, OZList<oz.client.util.OZChartTreeNode> rowsX, int loop_MaxSeries, int loop_MaxRow, int vIndex) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            OZList<oz.client.util.OZChartTreeNode> yNodes = null;
            if(yTree != null)
            {
                yNodes = yTree.getChildDatas(yTree.getChildDepth() - 1);
                if(yNodes == null)
                    continue;
            }
            // Works on a new node built from the page's tree, and that node is what the model
            // receives.
            oz.client.util.OZChartTreeNode xTree = new oz.client.util.OZChartTreeNode(rowsX.GetAt(row));
            OZList<oz.client.util.OZChartTreeNode> xNodes = xTree.getChildDatas(xTree.getChildDepth() - 1);
            // A tree without a leaf level produces no chart for this page.
            if(xNodes == null)
                xTree = null;
            else
            {
                OZList<zWuZ> values = new OZList<zWuZ>();
                zWuZ rowValues;
                OZList<OZList<string>> captions = null;
                OZList<string> rowCaptions = null;
                OZList<zWuZ> topErrors = null;
                zWuZ rowTop = null;
                OZList<zWuZ> bottomErrors = null;
                zWuZ rowBottom = null;
                if(hasCaptions)
                    captions = new OZList<OZList<string>>();
                if(hasTopError)
                    topErrors = new OZList<zWuZ>();
                if(hasBottomError)
                    bottomErrors = new OZList<zWuZ>();
                ChartPosition xKeys = new ChartPosition(xFields.length());
                ChartPosition yKeys = new ChartPosition(yFields.length());
                // Only the x slots above the tree levels go into xKeys.
                for(var i = 0; i < xFields.length() - xTreeDepth; i++)
                    xKeys.@add(currentKey.getKey(yFields.length() + i), i);
                for(var i = 0; i < yFields.length() - yTreeDepth; i++)
                    yKeys.@add(currentKey.getKey(i), i);
                for(var i = 0; i < xNodes.length(); i++)
                {
                    oz.client.util.OZChartTreeNode node = xNodes.@get(i);
                    for(var level = 0; level < xTreeDepth; level++)
                    {
                        // With xTreeDepth 2, the leaf fills the last x slot and its parent the
                        // slot before it.
                        currentKey.@add(node.getData(), yFields.length() + xFields.length() - 1 - level);
                        node = node.getParent();
                    }
                    rowValues = new zWuZ();
                    if(hasCaptions)
                        rowCaptions = new OZList<string>();
                    if(hasTopError)
                        rowTop = new zWuZ();
                    if(hasBottomError)
                        rowBottom = new zWuZ();
                    if(yTree == null)
                    {
                        for(var j = 0; j < rowsY.length(); j++)
                        {
                            if(yFields.length() > 0)
                                currentKey.@add(rowsY.GetAt(j), yFields.length() - 1);
                            if(dataTable.init2(currentKey))
                                rowValues.push(dataTable.get_double(vIndex));
                            else
                                rowValues.push(double.MaxValue);
                            if(hasCaptions)
                                rowCaptions.Add(dataTable.get_String(captionOffset + vIndex));
                            if(hasTopError)
                                rowTop.Add(dataTable.get_double(topErrorOffset + vIndex));
                            if(hasBottomError)
                                rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex));
                        }
                    }
                    else
                    {
                        for(var j = 0; j < yNodes.length(); j++)
                        {
                            node = yNodes.@get(j);
                            for(var level = 0; level < yTreeDepth; level++)
                            {
                                currentKey.@add(node.getData(), yFields.length() - 1 - level);
                                node = node.getParent();
                            }
                            if(dataTable.init2(currentKey))
                                rowValues.push(dataTable.get_double(vIndex));
                            else
                                rowValues.push(double.MaxValue);
                            if(hasCaptions)
                                rowCaptions.Add(dataTable.get_String(captionOffset + vIndex));
                            if(hasTopError)
                                rowTop.Add(dataTable.get_double(topErrorOffset + vIndex));
                            if(hasBottomError)
                                rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex));
                        }
                    }
                    values.push(rowValues);
                    if(hasCaptions)
                        captions.Add(rowCaptions);
                    if(hasTopError)
                        topErrors.Add(rowTop);
                    if(hasBottomError)
                        bottomErrors.Add(rowBottom);
                }
                xNodes = null;
                oz.client.util.OZChartModel2 model;
                IntArray rightCols = new IntArray();
                OZList<string> rightFields = chartProperty.XXPq();
                if(yTree == null)
                {
                    OZList<string> seriesNames = new OZList<string>(rowsY);
                    if(rightFields.length() > 0)
                    {
                        string valueName = valueFields.GetAt(vIndex);
                        bool isRight = false;
                        for(var i = 0; i < rightFields.GetCount(); i++)
                        {
                            if(JavaStringMethods.equals(valueName, rightFields.GetAt(i)))
                            {
                                isRight = true;
                                break;
                            }
                        }
                        for(var i = 0; i < seriesNames.GetCount(); i++)
                            rightCols.Add(isRight ? -1 : 1);
                    }
                    // doubleBind picks the DoubleBind model; both model types take the same
                    // arguments.
                    if(doubleBind)
                        model = new oz.client.util.OZChartModel_DoubleBind(values, seriesNames, xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                    else
                        model = new oz.client.util.OZChartModel2(values, seriesNames, xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                    if(rightCols.length() < 1)
                        rightCols = null;
                    model.setRightColVector(rightCols);
                }
                else
                {
                    if(rightFields.length() > 0)
                    {
                        string valueName = valueFields.GetAt(vIndex);
                        bool isRight = false;
                        for(var i = 0; i < rightFields.GetCount(); i++)
                        {
                            if(JavaStringMethods.equals(valueName, rightFields.GetAt(i)))
                            {
                                isRight = true;
                                break;
                            }
                        }
                        for(var i = 0; i < yNodes.GetCount(); i++)
                            rightCols.Add(isRight ? -1 : 1);
                    }
                    yNodes = null;
                    if(doubleBind)
                        model = new oz.client.util.OZChartModel_DoubleBind2(values, new oz.client.util.OZChartTreeNode(yTree), xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                    else
                        model = new oz.client.util.OZChartModel5(values, new oz.client.util.OZChartTreeNode(yTree), xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                    if(rightCols.length() < 1)
                        rightCols = null;
                    model.setRightColVector(rightCols);
                }
                model.setTitle(chartProperty.getTitle());
                string xTitle = chartProperty.XkQq();
                // The default x title is the x field just above the tree levels: x fields A, B and
                // C with depth 2 give A.
                if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                    model.setXTitle(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                else
                    model.setXTitle(xTitle);
                xTitle = chartProperty.XlQq();
                if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                    model.setXTitle2(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                else
                    model.setXTitle2(xTitle);
                string bottomTitle = chartProperty.XANq();
                if(JavaStringMethods.length(bottomTitle) == 0)
                {
                    if(xFields.length() > xTreeDepth)
                    {
                        var keySize = currentKey.getSize();
                        // The bottom title is the key xTreeDepth + 1 slots from the end of
                        // currentKey.
                        model.setBottomTitle(currentKey.getKey(keySize - xTreeDepth - 1));
                    }
                }
                else
                    model.setBottomTitle(bottomTitle);
                var legendTitle = chartProperty.XGOq();
                if(JavaStringMethods.length(legendTitle) != 0)
                {
                    model.setLegendTitle(legendTitle);
                    model.setLegendTitle_Pie(legendTitle);
                }
                else if(yFields.length() > yTreeDepth)
                    model.setLegendTitle(currentKey.getKey(yFields.length() - yTreeDepth - 1));
                else if(yFields.length() == yTreeDepth)
                {
                    if(valueFields.length() > 1)
                        model.setLegendTitle(valueLabels.GetAt(vIndex));
                    else if(yFields.length() > 0)
                        model.setLegendTitle(yFields.GetAt(yFields.length() - yTreeDepth));
                }
                // Without a set legend title, the pie legend uses the x field just above the tree
                // levels.
                if(JavaStringMethods.length(legendTitle) == 0 && xFields.length() > xTreeDepth)
                    model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                var yTitle = chartProperty.XbRq();
                if(JavaStringMethods.length(yTitle) == 0)
                    model.setYTitle_L(valueLabels.GetAt(vIndex));
                else
                    model.setYTitle_L(yTitle);
                yTitle = chartProperty.XdRq();
                if(JavaStringMethods.length(yTitle) == 0)
                    model.setYTitle_L2(valueLabels.GetAt(vIndex));
                else
                    model.setYTitle_L2(yTitle);
                yTitle = chartProperty.XcRq();
                if(JavaStringMethods.length(yTitle) == 0)
                    model.setYTitle_R(valueLabels.GetAt(vIndex));
                else
                    model.setYTitle_R(yTitle);
                yTitle = chartProperty.XeRq();
                if(JavaStringMethods.length(yTitle) == 0)
                    model.setYTitle_R2(valueLabels.GetAt(vIndex));
                else
                    model.setYTitle_R2(yTitle);
                subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
            }
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Charts for one page of value columns. Series are the labels of the values in rowsV, and rows
    /// are x keys paged by XNOq(). vIndex is the page's first value column and series i reads
    /// column vIndex + i, so rowsV must be the run of indexes that starts at vIndex.
    /// </summary>
    private OZList<OZCBaseComponent> V_makeShape(OZList<OZCBaseComponent> subChartShapes, string rowsY, OZList<string> rowsX, IntArray rowsV, int loop_MaxRow, int vIndex) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            OZList<zWuZ> values = new OZList<zWuZ>();
            OZList<string> seriesNames = new OZList<string>();
            for(var i = 0; i < rowsV.GetCount(); i++)
                seriesNames.Add(valueLabels.GetAt(rowsV.GetAt(i)));
            OZList<string> rowNames = new OZList<string>();
            zWuZ rowValues;
            OZList<OZList<string>> captions = null;
            OZList<string> rowCaptions = null;
            OZList<zWuZ> topErrors = null;
            zWuZ rowTop = null;
            OZList<zWuZ> bottomErrors = null;
            zWuZ rowBottom = null;
            if(hasCaptions)
                captions = new OZList<OZList<string>>();
            if(hasTopError)
                topErrors = new OZList<zWuZ>();
            if(hasBottomError)
                bottomErrors = new OZList<zWuZ>();
            ChartPosition xKeys = new ChartPosition(xFields.length());
            // yKeys is one slot longer than Y and takes every y key, since the series here are
            // values, not y keys.
            ChartPosition yKeys = new ChartPosition(yFields.length() + 1);
            for(var i = 0; i < xFields.length() - 1; i++)
                xKeys.@add(currentKey.getKey(yFields.length() + i), i);
            for(var i = 0; i < yFields.length(); i++)
                yKeys.@add(currentKey.getKey(i), i);
            for(int col = chartProperty.XNOq() * row; col < chartProperty.XNOq() * (row + 1); col++)
            {
                if(xFields.length() > 0)
                {
                    if(col + 1 > rowsX.length())
                        break;
                    rowNames.push(rowsX.GetAt(col));
                    currentKey.@add(rowsX.GetAt(col), yFields.length() + xFields.length() - 1);
                }
                else
                {
                    if(col > chartProperty.XNOq() * row)
                        break;
                    rowNames.push("");
                }
                rowValues = new zWuZ();
                if(hasCaptions)
                    rowCaptions = new OZList<string>();
                if(hasTopError)
                    rowTop = new zWuZ();
                if(hasBottomError)
                    rowBottom = new zWuZ();
                // One lookup per category fills every value series, because all values share one
                // key.
                if(dataTable.init2(currentKey))
                {
                    for(var i = 0; i < rowsV.length(); i++)
                    {
                        rowValues.push(dataTable.get_double(vIndex + i));
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + vIndex + i));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + vIndex + i));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex + i));
                    }
                }
                else
                {
                    for(var i = 0; i < rowsV.length(); i++)
                    {
                        rowValues.push(double.MaxValue);
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + vIndex + i));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + vIndex + i));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex + i));
                    }
                }
                values.push(rowValues);
                if(hasCaptions)
                    captions.Add(rowCaptions);
                if(hasTopError)
                    topErrors.Add(rowTop);
                if(hasBottomError)
                    bottomErrors.Add(rowBottom);
            }
            if(chartProperty.XzQq() != 1 && !CheckScatterType(rowNames))
                sort_For_X(values, rowNames, captions, topErrors, bottomErrors);
            oz.client.util.OZChartModel1 model = new oz.client.util.OZChartModel1(values, seriesNames, rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
            if(chartProperty.XzQq() == 3)
            {
                OZChartLabel pattern = chartProperty.xTzbQ.@get(6);
                model.strRowDateTypePattern = pattern.getPattern();
                if(JavaStringMethods.equals(model.strRowDateTypePattern, "STRING"))
                    model.strRowDateTypePattern = "yyyy-MM-dd";
                else if(model.strRowDateTypePattern.IndexOf("D_") == 0 || model.strRowDateTypePattern.IndexOf("d_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 2);
                else if(model.strRowDateTypePattern.IndexOf("date_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 5);
            }
            model.setTitle(chartProperty.getTitle());
            var xTitle = chartProperty.XkQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle(xTitle);
            xTitle = chartProperty.XlQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle2(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle2(xTitle);
            string bottomTitle = chartProperty.XANq();
            if(JavaStringMethods.length(bottomTitle) == 0)
            {
                if(xFields.length() > 1)
                {
                    var keySize = currentKey.getSize();
                    model.setBottomTitle(currentKey.getKey(keySize - 2));
                }
            }
            else
                model.setBottomTitle(bottomTitle);
            var legendTitle = chartProperty.XGOq();
            if(JavaStringMethods.length(legendTitle) != 0)
            {
                model.setLegendTitle(legendTitle);
                model.setLegendTitle_Pie(legendTitle);
            }
            else if(!JavaStringMethods.equals(rowsY, "^%OZ_VIRTUAL_NULL$#"))
            {
                model.setLegendTitle(rowsY);
                model.setLegendTitle_Pie(rowsY);
            }
            else if(xFields.length() > 0)
                model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - 1));
            var yTitle = chartProperty.XbRq();
            // With several y fields, the y titles default to the y key at slot Y - 2.
            if(JavaStringMethods.length(yTitle) == 0 && yFields.length() > 1)
                model.setYTitle_L(currentKey.getKey(yFields.length() - 2));
            else
                model.setYTitle_L(yTitle);
            yTitle = chartProperty.XdRq();
            if(JavaStringMethods.length(yTitle) == 0 && yFields.length() > 1)
                model.setYTitle_L2(currentKey.getKey(yFields.length() - 2));
            else
                model.setYTitle_L2(yTitle);
            yTitle = chartProperty.XcRq();
            if(JavaStringMethods.length(yTitle) == 0 && yFields.length() > 1)
                model.setYTitle_R(currentKey.getKey(yFields.length() - 2));
            else
                model.setYTitle_R(yTitle);
            yTitle = chartProperty.XeRq();
            if(JavaStringMethods.length(yTitle) == 0 && yFields.length() > 1)
                model.setYTitle_R2(currentKey.getKey(yFields.length() - 2));
            else
                model.setYTitle_R2(yTitle);
            OZList<string> rightFields = chartProperty.XXPq();
            IntArray rightCols = new IntArray();
            // One right-axis flag per value series: -1 when its field is in XXPq(), otherwise 1.
            for(var i = 0; i < rowsV.length(); i++)
            {
                var valueName = valueFields.GetAt(rowsV.GetAt(i));
                var isRight = false;
                for(var k = 0; k < rightFields.length(); k++)
                {
                    if(JavaStringMethods.equals(valueName, rightFields.GetAt(k)))
                    {
                        isRight = true;
                        break;
                    }
                }
                rightCols.push(isRight ? -1 : 1);
            }
            if(rightCols.length() < 1)
                rightCols = null;
            model.setRightColVector(rightCols);
            subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Charts for no x fields. Categories are the value labels in rowsV, paged by XNOq(), and
    /// series are the rowsY keys or the yTree leaves. Category col reads value column col, so the
    /// labels must be in value field order. Titles are taken as set in the properties, with no
    /// fallback to field names.
    /// </summary>
    private OZList<OZCBaseComponent> V_makeShape2(OZList<OZCBaseComponent> subChartShapes, OZList<string> rowsY, oz.client.util.OZChartTreeNode yTree, OZList<string> rowsV, int loop_MaxRow) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            OZList<oz.client.util.OZChartTreeNode> yNodes = null;
            if(yTree != null)
            {
                yNodes = yTree.getChildDatas(yTree.getChildDepth() - 1);
                if(yNodes == null)
                    continue;
            }
            OZList<zWuZ> values = new OZList<zWuZ>();
            OZList<string> rowNames = new OZList<string>();
            zWuZ rowValues;
            OZList<OZList<string>> captions = null;
            OZList<string> rowCaptions = null;
            OZList<zWuZ> topErrors = null;
            zWuZ rowTop = null;
            OZList<zWuZ> bottomErrors = null;
            zWuZ rowBottom = null;
            if(hasCaptions)
                captions = new OZList<OZList<string>>();
            if(hasTopError)
                topErrors = new OZList<zWuZ>();
            if(hasBottomError)
                bottomErrors = new OZList<zWuZ>();
            // xKeys stays empty because there are no x slots.
            ChartPosition xKeys = new ChartPosition(1);
            ChartPosition yKeys = new ChartPosition(yFields.GetCount());
            for(var i = 0; i < yFields.GetCount() - yTreeDepth; i++)
                yKeys.@add(currentKey.getKey(i), i);
            for(int col = chartProperty.XNOq() * row; col < chartProperty.XNOq() * (row + 1); col++)
            {
                // Stops at the end of the value labels, so the last page can be shorter.
                if(col + 1 > rowsV.GetCount())
                    break;
                rowNames.Add(rowsV.GetAt(col));
                rowValues = new zWuZ();
                if(hasCaptions)
                    rowCaptions = new OZList<string>();
                if(hasTopError)
                    rowTop = new zWuZ();
                if(hasBottomError)
                    rowBottom = new zWuZ();
                if(yTree == null)
                {
                    for(var i = 0; i < rowsY.GetCount(); i++)
                    {
                        if(yFields.GetCount() > 0)
                            currentKey.@add(rowsY.GetAt(i), yFields.GetCount() - 1);
                        if(dataTable.init2(currentKey))
                            rowValues.Add(dataTable.get_double(col));
                        else
                            rowValues.Add(double.MaxValue);
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + col));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + col));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + col));
                    }
                }
                else
                {
                    for(var i = 0; i < yNodes.GetCount(); i++)
                    {
                        oz.client.util.OZChartTreeNode node = yNodes.@get(i);
                        for(var level = 0; level < yTreeDepth; level++)
                        {
                            currentKey.@add(node.getData(), yFields.GetCount() - 1 - level);
                            node = node.getParent();
                        }
                        if(dataTable.init2(currentKey))
                            rowValues.Add(dataTable.get_double(col));
                        else
                            rowValues.Add(double.MaxValue);
                        if(hasCaptions)
                            rowCaptions.Add(dataTable.get_String(captionOffset + col));
                        if(hasTopError)
                            rowTop.Add(dataTable.get_double(topErrorOffset + col));
                        if(hasBottomError)
                            rowBottom.Add(dataTable.get_double(bottomErrorOffset + col));
                    }
                }
                values.Add(rowValues);
                if(hasCaptions)
                    captions.Add(rowCaptions);
                if(hasTopError)
                    topErrors.Add(rowTop);
                if(hasBottomError)
                    bottomErrors.Add(rowBottom);
            }
            oz.client.util.OZChartModel1 model;
            OZList<string> seriesNames;
            if(yTree == null)
            {
                seriesNames = new OZList<string>(rowsY);
                model = new oz.client.util.OZChartModel1(values, seriesNames, rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
            }
            else
            {
                // yNodes is emptied before the model is built; the model gets its own node copy of
                // yTree.
                yNodes.RemoveAll();
                yNodes = null;
                model = new oz.client.util.OZChartModel4(values, new oz.client.util.OZChartTreeNode(yTree), rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
            }
            model.setTitle(chartProperty.getTitle());
            var xTitle = chartProperty.XkQq();
            model.setXTitle(xTitle);
            xTitle = chartProperty.XlQq();
            model.setXTitle2(xTitle);
            string bottomTitle = chartProperty.XANq();
            model.setBottomTitle(bottomTitle);
            var legendTitle = chartProperty.XGOq();
            if(JavaStringMethods.length(legendTitle) != 0)
            {
                model.setLegendTitle(legendTitle);
                model.setLegendTitle_Pie(legendTitle);
            }
            else if(yFields.GetCount() > yTreeDepth)
                model.setLegendTitle(currentKey.getKey(yFields.GetCount() - yTreeDepth - 1));
            var yTitle = chartProperty.XbRq();
            model.setYTitle_L(yTitle);
            yTitle = chartProperty.XdRq();
            model.setYTitle_L2(yTitle);
            subChartShapes.Add(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Tree counterpart of V_makeShape. Each x tree in rowsX becomes one chart, its leaves the
    /// categories and the value columns from vIndex onward the series. Right-axis flags are set per
    /// value as in V_makeShape. The y axis titles come straight from the properties.
    /// </summary>
    private OZList<OZCBaseComponent> V_makeShapeTree(OZList<OZCBaseComponent> subChartShapes, string rowsY, OZList<oz.client.util.OZChartTreeNode> rowsX, IntArray rowsV, int loop_MaxRow, int vIndex) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            oz.client.util.OZChartTreeNode xTree = new oz.client.util.OZChartTreeNode(rowsX.GetAt(row));
            int leafDepth = xTree.getChildDepth() - 1;
            var xNodes = xTree.getChildDatas(leafDepth);
            // A tree without a leaf level produces no chart.
            if(xNodes == null)
                xTree = null;
            else
            {
                OZList<zWuZ> values = new OZList<zWuZ>();
                OZList<string> seriesNames = new OZList<string>();
                for(var i = 0; i < rowsV.GetCount(); i++)
                    seriesNames.Add(valueLabels.GetAt(rowsV.GetAt(i)));
                zWuZ rowValues;
                OZList<OZList<string>> captions = null;
                OZList<string> rowCaptions = null;
                OZList<zWuZ> topErrors = null;
                zWuZ rowTop = null;
                OZList<zWuZ> bottomErrors = null;
                zWuZ rowBottom = null;
                if(hasCaptions)
                    captions = new OZList<OZList<string>>();
                if(hasTopError)
                    topErrors = new OZList<zWuZ>();
                if(hasBottomError)
                    bottomErrors = new OZList<zWuZ>();
                ChartPosition xKeys = new ChartPosition(xFields.length());
                ChartPosition yKeys = new ChartPosition(yFields.length() + 1);
                for(var i = 0; i < xFields.length() - xTreeDepth; i++)
                    xKeys.@add(currentKey.getKey(yFields.length() + i), i);
                for(var i = 0; i < yFields.length(); i++)
                    yKeys.@add(currentKey.getKey(i), i);
                for(var i = 0; i < xNodes.length(); i++)
                {
                    oz.client.util.OZChartTreeNode node = xNodes.@get(i);
                    for(var level = 0; level < xTreeDepth; level++)
                    {
                        // The x slots are filled from the leaf upward; the single lookup below
                        // then reads every value column of the page.
                        currentKey.@add(node.getData(), yFields.length() + xFields.length() - 1 - level);
                        node = node.getParent();
                    }
                    rowValues = new zWuZ();
                    if(hasCaptions)
                        rowCaptions = new OZList<string>();
                    if(hasTopError)
                        rowTop = new zWuZ();
                    if(hasBottomError)
                        rowBottom = new zWuZ();
                    if(dataTable.init2(currentKey))
                    {
                        for(var k = 0; k < rowsV.length(); k++)
                        {
                            rowValues.push(dataTable.get_double(vIndex + k));
                            if(hasCaptions)
                                rowCaptions.Add(dataTable.get_String(captionOffset + vIndex + k));
                            if(hasTopError)
                                rowTop.Add(dataTable.get_double(topErrorOffset + vIndex + k));
                            if(hasBottomError)
                                rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex + k));
                        }
                    }
                    else
                    {
                        for(var k = 0; k < rowsV.length(); k++)
                        {
                            rowValues.push(double.MaxValue);
                            if(hasCaptions)
                                rowCaptions.Add(dataTable.get_String(captionOffset + vIndex + k));
                            if(hasTopError)
                                rowTop.Add(dataTable.get_double(topErrorOffset + vIndex + k));
                            if(hasBottomError)
                                rowBottom.Add(dataTable.get_double(bottomErrorOffset + vIndex + k));
                        }
                    }
                    values.push(rowValues);
                    if(hasCaptions)
                        captions.Add(rowCaptions);
                    if(hasTopError)
                        topErrors.Add(rowTop);
                    if(hasBottomError)
                        bottomErrors.Add(rowBottom);
                }
                xNodes = null;
                oz.client.util.OZChartModel2 model;
                // doubleBind picks the DoubleBind model with the same arguments.
                if(doubleBind)
                    model = new oz.client.util.OZChartModel_DoubleBind(values, seriesNames, xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                else
                    model = new oz.client.util.OZChartModel2(values, seriesNames, xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                model.setTitle(chartProperty.getTitle());
                string xTitle = chartProperty.XkQq();
                if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                    model.setXTitle(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                else
                    model.setXTitle(xTitle);
                xTitle = chartProperty.XlQq();
                if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                    model.setXTitle2(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                else
                    model.setXTitle2(xTitle);
                string bottomTitle = chartProperty.XANq();
                if(JavaStringMethods.length(bottomTitle) == 0)
                {
                    if(xFields.length() > xTreeDepth)
                    {
                        var keySize = currentKey.getSize();
                        model.setBottomTitle(currentKey.getKey(keySize - xTreeDepth - 1));
                    }
                }
                else
                    model.setBottomTitle(bottomTitle);
                var legendTitle = chartProperty.XGOq();
                if(JavaStringMethods.length(legendTitle) != 0)
                {
                    model.setLegendTitle(legendTitle);
                    model.setLegendTitle_Pie(legendTitle);
                }
                else if(!JavaStringMethods.equals(rowsY, "^%OZ_VIRTUAL_NULL$#"))
                {
                    model.setLegendTitle(rowsY);
                    model.setLegendTitle_Pie(rowsY);
                }
                else if(xFields.length() > xTreeDepth)
                    model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                string yTitle = chartProperty.XbRq();
                model.setYTitle_L(yTitle);
                yTitle = chartProperty.XdRq();
                model.setYTitle_L2(yTitle);
                yTitle = chartProperty.XcRq();
                model.setYTitle_R(yTitle);
                yTitle = chartProperty.XeRq();
                model.setYTitle_R2(yTitle);
                OZList<string> rightFields = chartProperty.XXPq();
                IntArray rightCols = new IntArray();
                for(var i = 0; i < rowsV.length(); i++)
                {
                    string valueName = valueFields.GetAt(rowsV.GetAt(i));
                    bool isRight = false;
                    for(var k = 0; k < rightFields.length(); k++)
                    {
                        if(object.Equals(valueName, rightFields.GetAt(k)))
                        {
                            isRight = true;
                            break;
                        }
                    }
                    rightCols.push(isRight ? -1 : 1);
                }
                if(rightCols.length() < 1)
                    rightCols = null;
                model.setRightColVector(rightCols);
                subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
            }
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Recursively adds the keys of slots pre + index to pre + total - 1 under parent, narrowing
    /// search on the way down, and returns the node where building continues. Leaves at the last
    /// level are counted in treeLeafCount, and every MAX_ROW leaves StartNewTree opens another tree
    /// in xTrees, so each tree holds at most MAX_ROW leaves. When sub is not empty and y fields
    /// exist, keys are limited to those seen with the names in sub at slot pre - 1.
    /// </summary>
    private oz.client.util.OZChartTreeNode makeTree(OZList<oz.client.util.OZChartTreeNode> xTrees, oz.client.util.OZChartTreeNode parent, oz.client.util.OZCSearchKey search, OZList<string> sub, int pre, int total, int MAX_ROW, int index) {
        OZList<string> keys;
        // Levels before the last add branch nodes; the last level adds the counted leaves.
        if(index < total - 1)
        {
            if(search == null)
                keys = dataTable.getkeys(pre + index);
            else if(yFields.length() < 1 || sub == null || sub.length() < 1)
                keys = dataTable.getkeys(pre + index, search);
            else
                keys = dataTable.getkeys(pre + index, search, sub, pre - 1);
            for(var i = 0; i < keys.length(); i++)
            {
                if(search != null)
                    search.@add(keys.GetAt(i), pre + index);
                oz.client.util.OZChartTreeNode child = parent.addElement_String(keys.GetAt(i));
                // The recursive call may have moved to a new tree. Taking the parent of the
                // returned node keeps adding siblings in whichever tree is now current.
                parent = makeTree(xTrees, child, search, sub, pre, total, MAX_ROW, index + 1).getParent();
                if(search != null)
                    search.@remove(pre + index);
            }
            if(keys != null)
                keys = null;
            return parent;
        }
        if(search == null)
            keys = dataTable.getkeys(pre + index);
        else if(yFields.length() < 1 || sub == null || sub.length() < 1)
            keys = dataTable.getkeys(pre + index, search);
        else
            keys = dataTable.getkeys(pre + index, search, sub, pre - 1);
        for(var i = 0; i < keys.length(); i++)
        {
            // Split rule: with MAX_ROW 3 and 7 leaves, leaves 0 to 2 go into the first tree, a new
            // tree starts before leaf 3 and another before leaf 6, giving 3 trees.
            if(treeLeafCount > 0 && treeLeafCount % MAX_ROW == 0)
                parent = StartNewTree(xTrees, parent);
            parent.addElement_String(keys.GetAt(i));
            treeLeafCount++;
        }
        if(keys != null)
            keys = null;
        return parent;
    }
    
    /// <summary>
    /// Opens a new root in xTrees and returns the node under it where the next leaf goes. The
    /// branch from parent.getCopyParent(), taken from its top, is attached under the new root, and
    /// its first leaf becomes the insertion point; when that call returns null, the new root itself
    /// is used. Then, starting from the old insertion node and moving upward, each node that
    /// reports isLeaf and has a parent is removed from the old tree.
    /// </summary>
    private oz.client.util.OZChartTreeNode StartNewTree(OZList<oz.client.util.OZChartTreeNode> xTrees, oz.client.util.OZChartTreeNode parent) {
        oz.client.util.OZChartTreeNode newRoot = new oz.client.util.OZChartTreeNode();
        xTrees.Add(newRoot);
        oz.client.util.OZChartTreeNode previous = parent;
        parent = parent.getCopyParent();
        if(parent == null)
            parent = newRoot;
        else
        {
            while(parent.getParent() != null)
                parent = parent.getParent();
            newRoot.addElement_TreeNode(parent);
        }
        parent = parent.getFirstLeaf();
        // The walk stops at the first node that does not report isLeaf or has no parent.
        while(previous.isLeaf() && previous.getParent() != null)
        {
            oz.client.util.OZChartTreeNode next = previous.getParent();
            previous.removeFromParent();
            previous = next;
        }
        return parent;
    }
    
    /// <summary>
    /// Charts for the V2 y trees, with x keys as categories. Each y leaf is a series. Its
    /// value-label ancestor picks the value column and right-axis flag, and its key ancestors fill
    /// the y slots.
    /// </summary>
    private OZList<OZCBaseComponent> V2_makeShape(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZChartTreeNode yTree, string rowsY, OZList<string> rowsX, int loop_MaxRow) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            OZList<oz.client.util.OZChartTreeNode> yNodes = null;
            if(yTree != null)
            {
                yNodes = yTree.getChildDatas(yTree.getChildDepth() - 1);
                if(yNodes == null)
                    continue;
            }
            OZList<zWuZ> values = new OZList<zWuZ>();
            OZList<string> rowNames = new OZList<string>();
            zWuZ rowValues;
            OZList<OZList<string>> captions = null;
            OZList<string> rowCaptions = null;
            OZList<zWuZ> topErrors = null;
            zWuZ rowTop = null;
            OZList<zWuZ> bottomErrors = null;
            zWuZ rowBottom = null;
            if(hasCaptions)
                captions = new OZList<OZList<string>>();
            if(hasTopError)
                topErrors = new OZList<zWuZ>();
            if(hasBottomError)
                bottomErrors = new OZList<zWuZ>();
            ChartPosition xKeys = new ChartPosition(xFields.length());
            ChartPosition yKeys = new ChartPosition(yFields.length() + 1);
            for(var i = 0; i < xFields.length() - 1; i++)
                xKeys.@add(currentKey.getKey(yFields.length() + i), i);
            // yKeys takes one slot more than yBind's, matching the label level that holds no key.
            for(var i = 0; i < yFields.length() - yTreeDepth + 1; i++)
                yKeys.@add(currentKey.getKey(i), i);
            // valueIndexes entry i is the value column of leaf i, and stays 0 when no label
            // matches.
            IntArray valueIndexes = new IntArray(yNodes.length());
            for(var i = yNodes.length() - 1; i >= 0; i--)
                valueIndexes.@set(i, 0);
            OZList<string> rightFields = chartProperty.XXPq();
            IntArray rightCols = new IntArray();
            for(var i = 0; i < yNodes.length(); i++)
            {
                oz.client.util.OZChartTreeNode node = yNodes.@get(i);
                for(var level = 0; level < yTreeDepth; level++)
                {
                    // Levels are counted from the leaf; level yTreeDepth - 1 - valueLevel holds
                    // the value label.
                    if(valueLevel == yTreeDepth - level - 1)
                    {
                        string valueName = "";
                        for(var v = 0; v < valueFields.length(); v++)
                        {
                            if(JavaStringMethods.equals(valueLabels.@get(v), node.getData()))
                            {
                                valueIndexes.@set(i, v);
                                valueName = valueFields.GetAt(v);
                                break;
                            }
                        }
                        bool isRight = false;
                        for(var k = 0; k < rightFields.length(); k++)
                        {
                            if(JavaStringMethods.equals(rightFields.@get(k), valueName))
                            {
                                isRight = true;
                                break;
                            }
                        }
                        // A flag is pushed only when the label level is reached, so rightCols has
                        // one entry per leaf that has one.
                        rightCols.push(isRight ? -1 : 1);
                        break;
                    }
                    node = node.getParent();
                }
            }
            for(var col = chartProperty.XNOq() * row; col < chartProperty.XNOq() * (row + 1); col++)
            {
                if(xFields.length() > 0)
                {
                    if(col + 1 > rowsX.length())
                        break;
                    rowNames.push(rowsX.GetAt(col));
                    currentKey.@add(rowsX.GetAt(col), yFields.length() + xFields.length() - 1);
                }
                else
                {
                    if(col > chartProperty.XNOq() * row)
                        break;
                    rowNames.push("");
                }
                rowValues = new zWuZ();
                if(hasCaptions)
                    rowCaptions = new OZList<string>();
                if(hasTopError)
                    rowTop = new zWuZ();
                if(hasBottomError)
                    rowBottom = new zWuZ();
                for(var i = 0; i < yNodes.length(); i++)
                {
                    oz.client.util.OZChartTreeNode node = yNodes.@get(i);
                    for(var level = 0; level < yTreeDepth; level++)
                    {
                        if(valueLevel != yTreeDepth - level - 1)
                        {
                            // The label level takes no key slot, so levels above it move one slot
                            // to the right. With yTreeDepth 3 and valueLevel 1, the leaf fills
                            // slot Y - 1, the label level is skipped, and the top level fills slot
                            // Y - 2.
                            if(valueLevel > yTreeDepth - level - 1)
                                currentKey.@add(node.getData(), yFields.length() - level);
                            else
                                currentKey.@add(node.getData(), yFields.length() - 1 - level);
                        }
                        node = node.getParent();
                    }
                    // The cell column is the leaf's value column, not a fixed vIndex.
                    if(dataTable.init2(currentKey))
                        rowValues.push(dataTable.get_double(valueIndexes.@get(i)));
                    else
                        rowValues.push(double.MaxValue);
                    if(hasCaptions)
                        rowCaptions.Add(dataTable.get_String(captionOffset + valueIndexes.@get(i)));
                    if(hasTopError)
                        rowTop.Add(dataTable.get_double(topErrorOffset + valueIndexes.@get(i)));
                    if(hasBottomError)
                        rowBottom.Add(dataTable.get_double(bottomErrorOffset + valueIndexes.@get(i)));
                }
                values.push(rowValues);
                if(hasCaptions)
                    captions.Add(rowCaptions);
                if(hasTopError)
                    topErrors.Add(rowTop);
                if(hasBottomError)
                    bottomErrors.Add(rowBottom);
            }
            valueIndexes = null;
            if(chartProperty.XzQq() != 1 && !CheckScatterType(rowNames))
                sort_For_X(values, rowNames, captions, topErrors, bottomErrors);
            yNodes = null;
            // The model always takes the tree form here, with a new node built from yTree.
            oz.client.util.OZChartModel1 model = new oz.client.util.OZChartModel4(values, new oz.client.util.OZChartTreeNode(yTree), rowNames, captions, topErrors, bottomErrors, xKeys, yKeys, true);
            if(chartProperty.XzQq() == 3)
            {
                OZChartLabel pattern = chartProperty.xTzbQ.@get(6);
                model.strRowDateTypePattern = pattern.getPattern();
                if(JavaStringMethods.equals(model.strRowDateTypePattern, "STRING"))
                    model.strRowDateTypePattern = "yyyy-MM-dd";
                else if(model.strRowDateTypePattern.IndexOf("D_") == 0 || model.strRowDateTypePattern.IndexOf("d_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 2);
                else if(model.strRowDateTypePattern.IndexOf("date_") == 0)
                    model.strRowDateTypePattern = zyuZ.substr(model.strRowDateTypePattern, 5);
            }
            model.setTitle(chartProperty.getTitle());
            var xTitle = chartProperty.XkQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle(xTitle);
            xTitle = chartProperty.XlQq();
            if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > 0)
                model.setXTitle2(xFields.GetAt(xFields.length() - 1));
            else
                model.setXTitle2(xTitle);
            string bottomTitle = chartProperty.XANq();
            if(JavaStringMethods.length(bottomTitle) == 0)
            {
                if(xFields.length() > 1)
                {
                    var keySize = currentKey.getSize();
                    model.setBottomTitle(currentKey.getKey(keySize - 2));
                }
            }
            else
                model.setBottomTitle(bottomTitle);
            var legendTitle = chartProperty.XGOq();
            if(JavaStringMethods.length(legendTitle) != 0)
            {
                model.setLegendTitle(legendTitle);
                model.setLegendTitle_Pie(legendTitle);
            }
            else if(!JavaStringMethods.equals(rowsY, "^%OZ_VIRTUAL_NULL$#"))
            {
                model.setLegendTitle(rowsY);
                model.setLegendTitle_Pie(rowsY);
            }
            else if(xFields.length() > 0)
                model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - 1));
            var yTitle = chartProperty.XbRq();
            model.setYTitle_L(yTitle);
            yTitle = chartProperty.XdRq();
            model.setYTitle_L2(yTitle);
            yTitle = chartProperty.XcRq();
            model.setYTitle_R(yTitle);
            yTitle = chartProperty.XeRq();
            model.setYTitle_R2(yTitle);
            if(rightCols.GetCount() < 1)
                rightCols = null;
            model.setRightColVector(rightCols);
            subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// Tree counterpart of V2_makeShape. For each page it pairs the y tree with x tree row: x
    /// leaves are the categories, y leaves the series, and value columns come from the label level.
    /// Nothing is produced when yTree is null or has no leaves.
    /// </summary>
    private OZList<OZCBaseComponent> V2_makeShapeTree(OZList<OZCBaseComponent> subChartShapes, oz.client.util.OZChartTreeNode yTree, string rowsY, OZList<oz.client.util.OZChartTreeNode> rowsX, int loop_MaxRow) {
        for(var row = 0; row < loop_MaxRow; row++)
        {
            if(yTree != null)
            {
                OZList<oz.client.util.OZChartTreeNode> yNodes = yTree.getChildDatas(yTree.getChildDepth() - 1);
                if(yNodes != null)
                {
                    oz.client.util.OZChartTreeNode xTree = new oz.client.util.OZChartTreeNode(rowsX.GetAt(row));
                    int leafDepth = xTree.getChildDepth() - 1;
                    OZList<oz.client.util.OZChartTreeNode> xNodes = xTree.getChildDatas(leafDepth);
                    if(xNodes == null)
                        xTree = null;
                    else
                    {
                        OZList<zWuZ> values = new OZList<zWuZ>();
                        zWuZ rowValues = null;
                        OZList<OZList<string>> captions = null;
                        OZList<string> rowCaptions = null;
                        OZList<zWuZ> topErrors = null;
                        zWuZ rowTop = null;
                        OZList<zWuZ> bottomErrors = null;
                        zWuZ rowBottom = null;
                        if(hasCaptions)
                            captions = new OZList<OZList<string>>();
                        if(hasTopError)
                            topErrors = new OZList<zWuZ>();
                        if(hasBottomError)
                            bottomErrors = new OZList<zWuZ>();
                        ChartPosition xKeys = new ChartPosition(xFields.length());
                        ChartPosition yKeys = new ChartPosition(yFields.length() + 1);
                        for(var i = 0; i < xFields.length() - xTreeDepth; i++)
                            xKeys.@add(currentKey.getKey(yFields.length() + i), i);
                        for(var i = 0; i < yFields.length() - yTreeDepth + 1; i++)
                            yKeys.@add(currentKey.getKey(i), i);
                        // A plain int array whose entries start at 0, so an unmatched label reads
                        // value column 0.
                        var valueIndexes = new int[yNodes.length()];
                        OZList<string> rightFields = chartProperty.XXPq();
                        IntArray rightCols = new IntArray();
                        for(var i = 0; i < yNodes.length(); i++)
                        {
                            oz.client.util.OZChartTreeNode node = yNodes.@get(i);
                            for(var level = 0; level < yTreeDepth; level++)
                            {
                                if(valueLevel == yTreeDepth - level - 1)
                                {
                                    string valueName = "";
                                    for(var v = 0; v < valueFields.length(); v++)
                                    {
                                        if(JavaStringMethods.equals(valueLabels.@get(v), node.getData()))
                                        {
                                            valueIndexes[i] = v;
                                            valueName = valueFields.GetAt(v);
                                            break;
                                        }
                                    }
                                    bool isRight = false;
                                    for(var k = 0; k < rightFields.length(); k++)
                                    {
                                        if(JavaStringMethods.equals(rightFields.@get(k), valueName))
                                        {
                                            isRight = true;
                                            break;
                                        }
                                    }
                                    rightCols.push(isRight ? -1 : 1);
                                    break;
                                }
                                node = node.getParent();
                            }
                        }
                        // For each x leaf the trailing x slots are set first; then every y leaf is
                        // looked up with those x slots fixed.
                        for(var x = 0; x < xNodes.length(); x++)
                        {
                            oz.client.util.OZChartTreeNode node = xNodes.@get(x);
                            for(var level = 0; level < xTreeDepth; level++)
                            {
                                currentKey.@add(node.getData(), yFields.length() + xFields.length() - 1 - level);
                                node = node.getParent();
                            }
                            rowValues = new zWuZ();
                            if(hasCaptions)
                                rowCaptions = new OZList<string>();
                            if(hasTopError)
                                rowTop = new zWuZ();
                            if(hasBottomError)
                                rowBottom = new zWuZ();
                            for(var i = 0; i < yNodes.length(); i++)
                            {
                                node = yNodes.@get(i);
                                for(var level = 0; level < yTreeDepth; level++)
                                {
                                    if(valueLevel != yTreeDepth - level - 1)
                                    {
                                        if(valueLevel > yTreeDepth - level - 1)
                                            currentKey.@add(node.getData(), yFields.length() - level);
                                        else
                                            currentKey.@add(node.getData(), yFields.length() - 1 - level);
                                    }
                                    node = node.getParent();
                                }
                                if(dataTable.init2(currentKey))
                                    rowValues.push(dataTable.get_double(valueIndexes[i]));
                                else
                                    rowValues.push(double.MaxValue);
                                if(hasCaptions)
                                    rowCaptions.Add(dataTable.get_String(captionOffset + valueIndexes[i]));
                                if(hasTopError)
                                    rowTop.Add(dataTable.get_double(topErrorOffset + valueIndexes[i]));
                                if(hasBottomError)
                                    rowBottom.Add(dataTable.get_double(bottomErrorOffset + valueIndexes[i]));
                            }
                            values.push(rowValues);
                            if(hasCaptions)
                                captions.Add(rowCaptions);
                            if(hasTopError)
                                topErrors.Add(rowTop);
                            if(hasBottomError)
                                bottomErrors.Add(rowBottom);
                        }
                        valueIndexes = null;
                        yNodes = null;
                        xNodes = null;
                        oz.client.util.OZChartModel1 model;
                        // doubleBind picks OZChartModel_DoubleBind2; otherwise OZChartModel5 takes
                        // the same arguments.
                        if(doubleBind)
                            model = new oz.client.util.OZChartModel_DoubleBind2(values, new oz.client.util.OZChartTreeNode(yTree), xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                        else
                            model = new oz.client.util.OZChartModel5(values, new oz.client.util.OZChartTreeNode(yTree), xTree, captions, topErrors, bottomErrors, xKeys, yKeys, true);
                        model.setTitle(chartProperty.getTitle());
                        var xTitle = chartProperty.XkQq();
                        if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                            model.setXTitle(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                        else
                            model.setXTitle(xTitle);
                        xTitle = chartProperty.XlQq();
                        if(JavaStringMethods.length(xTitle) == 0 && xFields.length() > xTreeDepth)
                            model.setXTitle2(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                        else
                            model.setXTitle2(xTitle);
                        string bottomTitle = chartProperty.XANq();
                        if(JavaStringMethods.length(bottomTitle) == 0)
                        {
                            if(xFields.length() > xTreeDepth)
                            {
                                var keySize = currentKey.getSize();
                                model.setBottomTitle(currentKey.getKey(keySize - xTreeDepth - 1));
                            }
                        }
                        else
                            model.setBottomTitle(bottomTitle);
                        var legendTitle = chartProperty.XGOq();
                        if(JavaStringMethods.length(legendTitle) != 0)
                        {
                            model.setLegendTitle(legendTitle);
                            model.setLegendTitle_Pie(legendTitle);
                        }
                        else if(!JavaStringMethods.equals(rowsY, "^%OZ_VIRTUAL_NULL$#"))
                        {
                            model.setLegendTitle(rowsY);
                            model.setLegendTitle_Pie(rowsY);
                        }
                        else if(xFields.length() > xTreeDepth)
                            model.setLegendTitle_Pie(xFields.GetAt(xFields.length() - xTreeDepth - 1));
                        string yTitle = chartProperty.XbRq();
                        model.setYTitle_L(yTitle);
                        yTitle = chartProperty.XdRq();
                        model.setYTitle_L2(yTitle);
                        yTitle = chartProperty.XcRq();
                        model.setYTitle_R(yTitle);
                        yTitle = chartProperty.XeRq();
                        model.setYTitle_R2(yTitle);
                        if(rightCols.length() < 1)
                            rightCols = null;
                        model.setRightColVector(rightCols);
                        subChartShapes.push(new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true));
                    }
                }
            }
        }
        return subChartShapes;
    }
    
    /// <summary>
    /// makeTree with an extra level of value labels at valueLevel. When index - total + yTreeDepth
    /// - 1 equals valueLevel, that level gets one child per value label instead of keys. Below an
    /// inserted label level, pre drops by one, so pre + index still points at the right key slot.
    /// With 1 y field, yTreeDepth 2 and valueLevel 0, index 0 adds each label, then index 1 with
    /// pre -1 lists the keys of slot 0 as leaves.
    /// </summary>
    private oz.client.util.OZChartTreeNode V2_makeTree(OZList<oz.client.util.OZChartTreeNode> xTrees, oz.client.util.OZChartTreeNode parent, oz.client.util.OZCSearchKey search, int pre, int total, int MAX_ROW, int index) {
        if(valueLevel == index - total + yTreeDepth - 1)
        {
            // Labels above the last level become branches; at the last level they are counted as
            // leaves like keys.
            if(index < total)
            {
                for(var i = 0; i < valueFields.length(); i++)
                {
                    oz.client.util.OZChartTreeNode child = parent.addElement_String(valueLabels.GetAt(i));
                    parent = V2_makeTree(xTrees, child, search, pre - 1, total, MAX_ROW, index + 1).getParent();
                }
                return parent;
            }
            for(var i = 0; i < valueFields.length(); i++)
            {
                // Leaves, labels or keys, share the MAX_ROW split rule of makeTree.
                if(treeLeafCount > 0 && treeLeafCount % MAX_ROW == 0)
                    parent = StartNewTree(xTrees, parent);
                parent.addElement_String(valueLabels.GetAt(i));
                treeLeafCount++;
            }
            return parent;
        }
        OZList<string> keys;
        if(index < total)
        {
            if(search == null)
                keys = dataTable.getkeys(pre + index);
            else
                keys = dataTable.getkeys(pre + index, search);
            for(var i = 0; i < keys.length(); i++)
            {
                if(search != null)
                    search.@add(keys.GetAt(i), pre + index);
                oz.client.util.OZChartTreeNode child = parent.addElement_String(keys.GetAt(i));
                parent = V2_makeTree(xTrees, child, search, pre, total, MAX_ROW, index + 1).getParent();
                if(search != null)
                    search.@remove(pre + index);
            }
            if(keys != null)
                keys = null;
            return parent;
        }
        if(search == null)
            keys = dataTable.getkeys(pre + index);
        else
            keys = dataTable.getkeys(pre + index, search);
        for(var i = 0; i < keys.length(); i++)
        {
            if(treeLeafCount > 0 && treeLeafCount % MAX_ROW == 0)
                parent = StartNewTree(xTrees, parent);
            parent.addElement_String(keys.GetAt(i));
            treeLeafCount++;
        }
        if(keys != null)
            keys = null;
        return parent;
    }
    
    /// <summary>
    /// Builds a placeholder chart with one empty series, one empty category and a single NaN value.
    /// Before cloning, it turns off the legend, labels, data display and tooltips and sets x value
    /// type 1 on chartProperty itself, so these settings stay on the shared property for any chart
    /// cloned from it later.
    /// </summary>
    private OZCBaseComponent CreateEmptyShape() {
        ChartPosition xKeys = new ChartPosition(1);
        ChartPosition yKeys = new ChartPosition(1);
        OZList<string> seriesNames = new OZList<string>();
        seriesNames.push("");
        OZList<string> rowNames = new OZList<string>();
        rowNames.push("");
        OZList<zWuZ> values = new OZList<zWuZ>();
        zWuZ rowValues = new zWuZ();
        rowValues.push(double.NaN);
        values.push(rowValues);
        var model = new oz.client.util.OZChartModel1(values, seriesNames, rowNames, (OZList<OZList<string>>)null, (OZList<zWuZ>)null, (OZList<zWuZ>)null, xKeys, yKeys, true);
        model.setTitle(chartProperty.getTitle());
        model.setXTitle(chartProperty.XkQq());
        model.setXTitle2(chartProperty.XlQq());
        model.setBottomTitle(chartProperty.XANq());
        model.setLegendTitle(chartProperty.XGOq());
        model.setLegendTitle_Pie(chartProperty.XGOq());
        model.setYTitle_L(chartProperty.XbRq());
        model.setYTitle_L2(chartProperty.XdRq());
        // These setters run before Clone, so the placeholder's clone carries them.
        chartProperty.setShowLegend(false);
        chartProperty.setShowXLabel(false);
        chartProperty.setShowYLabel(false);
        chartProperty.setShowYLabel2(false);
        chartProperty.setShowData(false);
        chartProperty.setToolTipThick(0);
        chartProperty.setXValueType(1);
        return new OZPageChart((IChartCore)new ChartRootUnitShape(chartProperty.Clone(chartContainer.XDYq()), (oz.client.util.OZDefaultChartModel)model, true), chartContainer, chartContainer.XDYq(), true);
    }
    
    /// <summary>
    /// For chart types 610, 612 and 615, removes from each row name, in place, the row-index prefix
    /// and separator that makeChartDataTable added, then returns true; "12", the separator and
    /// "3.5" become "3.5". Names without the separator are kept. Other types return false and
    /// change nothing.
    /// </summary>
    private bool CheckScatterType(OZList<string> rowNames) {
        if(chartProperty.XiDq() == 612 || chartProperty.XiDq() == 610 || chartProperty.XiDq() == 615)
        {
            int separatorLength = JavaStringMethods.length("#%$oz*&^");
            string name;
            int count = rowNames.GetCount();
            for(var i = 0; i < count; i++)
            {
                name = rowNames.GetAt(i);
                // Only the first separator matters; everything after it is kept as the name.
                var position = name.IndexOf("#%$oz*&^");
                if(position != -1)
                    rowNames.SetAt(i, zyuZ.substr(name, position + separatorLength));
            }
            return true;
        }
        return false;
    }
}
