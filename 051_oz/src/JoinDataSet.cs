/*
 * Combines two grouped data sets into one by pairing their rows on key fields. For each HC group
 * index it keeps a list of (left row, right row) pairs, where 0 marks a missing side, and exposes
 * those pairs as ordinary rows. updateFields builds fieldMap, which routes each output field to a
 * left field, a right field or a calculated field. buildJoinRows then fills the pair list, either
 * all at once by sorting both sides and merging, or step by step through join_process_concurrent
 * as navigation asks for more rows. The navigation methods turn a cursor into a pair, position
 * both children on its rows and copy their values into the output fields, while setGroupPosition
 * and start/end_ProcessingGDS switch xH4Q, which selects the active pair list.
 */
using System;
using System.Linq;

    /**
     * Join DataSet : execute join operation and OutJoin operation.
     */
    class JoinDataSet : OZGroupedDataSet
    {
        /// <summary>
        /// Per-gds maps of double values, created lazily by getCache with one map per xw4Q slot and
        /// set back to null by RemoveAllCache(true).
        /// </summary>
        public OZList<JavaMap<long, double>> xxLQ;
        /// <summary>
        /// Decimal counterpart of xxLQ, created lazily by getCache_decimal and dropped by
        /// RemoveAllCache(true).
        /// </summary>
        public OZList<JavaMap<long, decimal?>> xyLQ;

        /** Left DataSet */
        private OZGroupedDataSet leftSet;
        /** Right DataSet */
        private OZGroupedDataSet rightSet;
        /// <summary>
        /// Pair list of the current xH4Q group: xT3Q holds a 1-based left row and xU3Q a 1-based
        /// right row, with 0 standing for no row on that side. It is one entry of joinRowsByGroup,
        /// so filling it fills that entry.
        /// </summary>
        private OZList<IntPoint> joinRows;
        /// <summary>
        /// One pair list per HC group index, grown on demand so index xH4Q exists before joinRows
        /// is taken from it. Lists built for other groups stay here and are reused when that group
        /// becomes current again, because buildJoinRows skips lists that already hold pairs.
        /// </summary>
        private OZList<OZList<IntPoint>> joinRowsByGroup;
        /// <summary>
        /// Join definition: xzQbQ lists the output fields, xFQbQ and xGQbQ the left and right key
        /// field names compared pairwise, Xeabq() selects which unmatched rows are kept and Xjabq()
        /// enables the incremental join path.
        /// </summary>
        private JoinDataSetItem joinMeta;
        /* per output field :
         * first  > 0 : index of the left DataSet field + 1
         * first  < 0 : -(index of the right DataSet field + 1)
         * first == 0 : calculated field
         */
        private OZList<IntPoint> fieldMap;
        /// <summary>
        /// Per HC group index, a map from calculated field name to values indexed by 0-based row;
        /// processCalculatedField fills it and RemoveAllCache(true) resets only the current group's
        /// map.
        /// </summary>
        private OZList<JavaMap<string, OZList<object>>> calcFieldCache;
        /// <summary>
        /// Set by _setSrcRowIndex from the current pair: true when that side's row number is 0 or
        /// less, which makes processCalculatedField return null or substitute the key for that
        /// side.
        /// </summary>
        private bool rightIsNull;
        private bool leftIsNull;
        /// <summary>
        /// Maps a left key field index to the right key field index of the same key pair.
        /// updateFields fills it only when Xeabq() is negative and only for the first key pair, so
        /// pairs with no left row can still show the key read from the right.
        /// </summary>
        private IntMap<int> keyFieldMap;
        /** count of the Data Fields expect calculated fields from the left DataSet */
        private int leftFieldCount;
        /// <summary>
        /// State of the incremental merge while it runs; null when no incremental join was started
        /// or when join_process_concurrent has read every left row, which makes later calls return
        /// at once.
        /// </summary>
        private z6hZ concurrentJoin;
        /// <summary>
        /// HC group index recorded for each level-0 group position by setGroupPosition;
        /// getCumulativeRows reads it to find the pair list that belongs to each group.
        /// </summary>
        private IntArray groupHcIndices = new IntArray();
        /// <summary>
        /// Created lazily by getListCache and set back to null by RemoveAllCache(true); xa5Q is the
        /// decimal counterpart used by getListCache_decimal.
        /// </summary>
        public JavaMap<long, double> x94Q;
        public JavaMap<long, decimal?> xa5Q;

        /// <summary>
        /// Only stores the inputs and empty containers: joinRows stays null and no field map exists
        /// until updateFields or a group switch runs, which is why most entry points call
        /// updateFields when xs4Q is null.
        /// </summary>
        public JoinDataSet(OZReportTemplate pReportTemplate, JoinDataSetItem meta, OZGroupedDataSet pLeftSet, OZGroupedDataSet pRightSet, string odi, string dataSet, int gds_cnt)
            : base(pReportTemplate, odi, dataSet, gds_cnt)
        {
            concurrentJoin = null;

            this.xxLQ = null;
            this.x94Q = null;
            leftIsNull = true;
            rightIsNull = true;

            joinMeta = meta;
            fieldMap = new OZList<IntPoint>();
            this.leftSet = pLeftSet;
            this.rightSet = pRightSet;
            joinRows = null;
            joinRowsByGroup = new OZList<OZList<IntPoint>>();
            calcFieldCache = new OZList<JavaMap<string, OZList<object>>>();
            keyFieldMap = new IntMap<int>();
            leftFieldCount = 0;
        }

        /// <summary>
        /// Builds an unpositioned twin from fresh children obtained through their own getInitNew,
        /// with a copy of xM4Q made by Xgxq() when one exists; the other fields are copied by
        /// assignment. Pair lists and caches are not carried over, so the twin builds its own join
        /// on first use.
        /// </summary>
        public override OZGroupedDataSet getInitNew()
        {
            JoinDataSet nds = new JoinDataSet(x63Q, joinMeta, leftSet.getInitNew(), rightSet.getInitNew(), xa4Q, xHLQ, 1);

            if (xM4Q != null)
                nds.xM4Q = xM4Q.Xgxq();

            nds.x63Q = this.x63Q;
            nds.x83Q = x83Q;
            nds.x93Q = x93Q;
            nds.xN4Q = xN4Q;
            nds.xb4Q = xb4Q;

            return nds;
        }

        /// <summary>
        /// A join counts as detail when either child is; with a child missing it never does.
        /// </summary>
        public override bool isDetail()
        {
            if (leftSet == null || rightSet == null)
                return false;

            return (leftSet.isDetail() || rightSet.isDetail());
        }

        /// <summary>
        /// Reports the size of whichever child has the larger Xsxq(), preferring the left on a tie,
        /// so left 2 against right 1 returns leftSet.size(); with a child missing it reports 1.
        /// </summary>
        public override int size()
        {
            if (leftSet == null || rightSet == null)
                return 1;

            if (leftSet.Xsxq() >= rightSet.Xsxq())
            {
                return leftSet.size();
            }
            return rightSet.size();
        }

        protected override JavaMap<long, double> getCache(int gds)
        {
            // Built on first use with one map per xw4Q slot, so gds must be below xw4Q;
            // RemoveAllCache(true) resets the list to null, which forces a rebuild here.
            if (this.xxLQ == null)
            {
                this.xxLQ = new OZList<JavaMap<long, double>>();
                this.xxLQ.SetCount(this.xw4Q);
                for (int i = 0; i < this.xw4Q; i++)
                {
                    this.xxLQ.SetAt(i, new JavaMap<long, double>());
                }
            }

            return this.xxLQ.@get(gds);
        }

        protected override JavaMap<long, decimal?> getCache_decimal(int gds)
        {
            // Same lazy one-map-per-slot construction as getCache, for decimal values.
            if (this.xyLQ == null)
            {
                this.xyLQ = new OZList<JavaMap<long, decimal?>>();
                this.xyLQ.SetCount(this.xw4Q);
                for (int i = 0; i < this.xw4Q; i++)
                {
                    this.xyLQ.SetAt(i, new JavaMap<long, decimal?>());
                }
            }

            return this.xyLQ.@get(gds);
        }

        protected override JavaMap<long, double> getListCache()
        {
            // Single shared map, created on first request and reset to null by
            // RemoveAllCache(true).
            if (this.x94Q == null)
                this.x94Q = new JavaMap<long, double>();

            return this.x94Q;
        }

        protected override JavaMap<long, decimal?> getListCache_decimal()
        {
            if (this.xa5Q == null)
                this.xa5Q = new JavaMap<long, decimal?>();

            return this.xa5Q;
        }

        /// <summary>
        /// Moves level gds to group idx whose rows come from HC group hc_idx. Both children are
        /// positioned first; for gds above 0 the pair list is rebuilt when the group's HC index
        /// changed and group start offsets are recorded in xD4Q, while for gds 0 hc_idx is recorded
        /// in groupHcIndices and the pair list is switched to it. Each positioned path ends by
        /// calling first on the level.
        /// </summary>
        public override void setGroupPosition(int gds, int idx, int hc_idx)
        {
            if (leftSet == null || rightSet == null)
                return;

            // The Xsxq() values of the two sides decide which child follows hc_idx directly; the
            // other child is aligned through the parent chain below.
            int leftOut = leftSet.Xsxq(), rightOut = rightSet.Xsxq();

            if (leftOut > rightOut)
            {
                // The left has the larger Xsxq(), so it takes hc_idx directly.
                leftSet.setGroupPosition(0, hc_idx, hc_idx);

                if (rightOut > 0 && rightSet.Xtxq() != null)
                {
                    // Walks up Xtxq() from the left, one step per unit of Xsxq(), until reaching
                    // the right side's Xsxq(): left 3 against right 1 steps up twice. This runs
                    // only when the right has a positive Xsxq() and a non-null Xtxq(), and the
                    // right is moved to that entry's HC group index only when the entry differs
                    // from it by ODI or data source name.
                    OZGroupedDataSet temp = leftSet.Xtxq();
                    leftOut--;

                    for (; temp != null && leftOut > rightOut; temp = temp.Xtxq(), leftOut--) ;

                    if (temp != null &&
                        (!JavaStringMethods.equals(temp.getODIName(), rightSet.getODIName())
                        || !JavaStringMethods.equals(temp.getDataSourceName(), rightSet.getDataSourceName())))
                        rightSet.setGroupPosition(0, temp.getHCGroupIndex(), temp.getHCGroupIndex());
                }
            }
            else if (leftOut < rightOut)
            {
                // Mirror of the branch above with the sides swapped.
                rightSet.setGroupPosition(0, hc_idx, hc_idx);

                if (leftOut > 0 && leftSet.Xtxq() != null)
                {
                    OZGroupedDataSet temp = rightSet.Xtxq();
                    rightOut--;

                    for (; temp != null && rightOut > leftOut; temp = temp.Xtxq(), rightOut--) ;

                    if (temp != null &&
                        (!JavaStringMethods.equals(temp.getODIName(), leftSet.getODIName())
                        || !JavaStringMethods.equals(temp.getDataSourceName(), leftSet.getDataSourceName())))
                        leftSet.setGroupPosition(0, temp.getHCGroupIndex(), temp.getHCGroupIndex());
                }
            }
            else
            {
                // Equal Xsxq() values: both children take hc_idx.
                leftSet.setGroupPosition(0, hc_idx, hc_idx);
                rightSet.setGroupPosition(0, hc_idx, hc_idx);
            }

            if (gds > 0)
            {
                // A negative idx only marks the level as unpositioned with -1 and leaves the pair
                // list untouched.
                if (idx < 0)
                {
                    xu4Q[gds] = -1;
                    return;
                }

                // Same nonzero group as before: nothing is rebuilt, the level is only rewound.
                if (xu4Q[gds] == idx && idx != 0)
                {
                    first(gds);
                    return;
                }

                if (xE4Q.containsKey(gds))
                {
                    GroupingInfo gi = xE4Q.@get(gds) as GroupingInfo;
                    // The HC index to load comes from gi.xZ4Q.xC5Q when that chain exists and
                    // otherwise falls back to hc_idx.
                    int add_old_hc = hc_idx;
                    if (gi.xZ4Q != null && gi.xZ4Q.xC5Q != null)
                        add_old_hc = gi.xZ4Q.xC5Q.getHCGroupIndex();

                    // When the level was positioned and gi had a different HC group loaded,
                    // ProcessingGDS runs to int.MaxValue for it before the switch.
                    if (xu4Q[gds] >= 0 && gi.x34Q >= 0 && gi.x34Q != add_old_hc)
                    {
                        ProcessingGDS(gds, int.MaxValue);
                    }

                    xu4Q[gds] = idx;
                    // RemoveAllCache(false) is only passed on to the children; this data set's own
                    // caches stay.
                    RemoveAllCache(false);

                    // Only a change of HC group rebuilds: the pair list for add_old_hc is selected
                    // or created, fields are refreshed, gi.x24Q is reset to 0 and gi.x34Q records
                    // the loaded group, so a later call with the same index skips this work.
                    if (gi.x34Q != add_old_hc)
                    {
                        xH4Q = add_old_hc;
                        while (joinRowsByGroup.GetCount() <= xH4Q)
                        {
                            joinRowsByGroup.Add(new OZList<IntPoint>());
                        }
                        joinRows = joinRowsByGroup.GetAt(xH4Q);

                        updateFields();
                        gi.x24Q = 0;
                        gi.x34Q = xH4Q;

                        buildJoinRows();
                        XHxq();
                    }
                    else
                    {
                        gi.x34Q = xH4Q;
                    }

                    // gds_sub and gds_cnt bound the levels, from gds up to gds_sub + gds_cnt, that
                    // share the offset bookkeeping below.
                    int gds_sub = gi.xW4Q, gds_cnt = gi.xY4Q.GetCount();

                    // Pads xD4Q on each of those levels with the current xC4Q counts until level
                    // gds has xu4Q[gds] entries, so the entry at xu4Q[gds] can become this group's
                    // start; with xu4Q[gds] of 3 and two entries, one entry holding the current
                    // count is appended per level.
                    while (this.xD4Q[gds].GetCount() < this.xu4Q[gds])
                    {
                        for (int i = gds; i < gds_sub + gds_cnt + 1; i++)
                            xD4Q[i].Add(this.xC4Q[i].GetCount());
                    }

                    // ProcessingGDS(gds, 0) runs between two identical padding loops, so xD4Q is
                    // brought to the same length after it before the optional extra entry below.
                    ProcessingGDS(gds, 0);

                    while (this.xD4Q[gds].GetCount() < this.xu4Q[gds])
                    {
                        for (int i = gds; i < gds_sub + gds_cnt + 1; i++)
                            xD4Q[i].Add(this.xC4Q[i].GetCount());
                    }

                    // The start of the position right after this one is added as well, unless the
                    // related GroupingInfo entry (xZ4Q) has its xH5Q flag set.
                    if ((gi.xZ4Q == null || !gi.xZ4Q.xH5Q)
                        && this.xD4Q[gds].GetCount() == this.xu4Q[gds])
                    {
                        for (int i = gds; i < gds_sub + gds_cnt + 1; i++)
                            xD4Q[i].Add(this.xC4Q[i].GetCount());
                    }
                }
                else
                {
                    // Without grouping info for gds only the position is stored.
                    xu4Q[gds] = idx;
                }

                first(gds);
                return;
            }


            /*
             * gds == 0
             */

            xu4Q[0] = idx;
            // groupHcIndices gets an entry for each group index up to idx; missing ones are filled
            // with consecutive values ending just below hc_idx. With 2 entries, idx 5 and hc_idx
            // 20, the loop appends 17, 18 and 19, and 20 is then added at index 5; an entry
            // already present at idx is kept.
            if (idx >= 0)
            {
                while (this.groupHcIndices.GetCount() < idx)
                    this.groupHcIndices.Add(hc_idx - (idx - this.groupHcIndices.GetCount()));

                if (this.groupHcIndices.GetCount() == idx)
                    this.groupHcIndices.Add(hc_idx);
            }

            // A negative HC index is clamped to 0, so the pair list for group 0 is used.
            if (hc_idx < 0)
                hc_idx = 0;

            if (hc_idx >= 0)
            {
                // Same HC group as already loaded: the pair list stays and only the cursor is
                // rewound.
                if (xH4Q == hc_idx)
                {
                    first(0);
                    return;
                }

                // Switching HC group: RemoveAllCache(false) goes to the children, the pair list
                // for the new index is selected with empty lists created as needed, fields are
                // refreshed and the join is built if that list is still empty.
                xH4Q = hc_idx;
                RemoveAllCache(false);

                while (joinRowsByGroup.GetCount() <= xH4Q)
                {
                    joinRowsByGroup.Add(new OZList<IntPoint>());
                }
                joinRows = joinRowsByGroup.GetAt(xH4Q);

                updateFields();

                buildJoinRows();
                XHxq();
                first(gds);
            }
        }

        /// <summary>
        /// Refreshes both children's fields and, only when xs4Q is null, rebuilds this set's output
        /// field lists: fieldMap and xy4Q while xz4Q is false, then the lists for each gds slot and
        /// grouping entry, followed by a join build. XFxq() runs on every call.
        /// </summary>
        public override void updateFields()
        {
            if (leftSet == null || rightSet == null)
                return;

            leftSet.updateFields();
            rightSet.updateFields();

            int index = 0;
            bool bNewUpdate = false;

            // A negative xH4Q is treated as group 0 so that a pair list exists for the code below.
            if (xH4Q < 0)
            {
                xH4Q = 0;
            }
            if (joinRows == null)
            {
                while (joinRowsByGroup.GetCount() <= xH4Q)
                {
                    joinRowsByGroup.Add(new OZList<IntPoint>());
                }
                joinRows = joinRowsByGroup.GetAt(xH4Q);
            }

            if (this.xs4Q == null)
            {
                // fieldMap, keyFieldMap and xy4Q are rebuilt only while xz4Q is false; xz4Q turns
                // true once any field binds, so if none binds the rebuild repeats on the next
                // call.
                if (!xz4Q)
                {
                    xy4Q = new JavaMap<string, int>();
                    xz4Q = false;
                    OZList<JoinFieldInfo> dmg = joinMeta.xzQbQ;
                    int cnt_fld = dmg.GetCount();
                    this.fieldMap.RemoveAll();
                    this.keyFieldMap.clear();

                    // leftFieldCount is the length of the left child's data-field list; it places
                    // right fields after the left ones in the combined list that getDataFields
                    // returns.
                    leftFieldCount = 0;
                    OZList<DataValue> _dataField = new OZList<DataValue>();
                    OZList<DataValue> dataField_left = leftSet.getDataFields(_dataField);
                    if (dataField_left != null)
                        leftFieldCount = dataField_left.GetCount();

                    // Key substitution is set up only for a negative Xeabq() with key lists of
                    // equal length, and only for the first pair since index is 0 here; a bind
                    // failure leaves keyFieldMap empty.
                    if (joinMeta.Xeabq() < 0 && joinMeta.xFQbQ.GetCount() == joinMeta.xGQbQ.GetCount())
                    {
                        try
                        {
                            // main case
                            this.keyFieldMap.put(leftSet.getFieldIndex(joinMeta.xFQbQ.GetAt(index)),
                                rightSet.getFieldIndex(joinMeta.xGQbQ.GetAt(index)));
                        }
                        catch (OZDataBindException)
                        {
                        }
                    }


                    index = 0;
                    for (; index < cnt_fld; index++)
                    {
                        JoinFieldInfo mt = dmg.GetAt(index);

                        try
                        {
                            // Xdabq() true means the field comes from the left child and is stored
                            // as +(index+1) with its data-field location; otherwise as -(index+1)
                            // with its location shifted past the left fields, so leftFieldCount 5
                            // and right location 2 give 7, while a negative location stays
                            // unshifted.
                            if (mt.Xdabq())
                            {// side1
                                int fld_index = leftSet.getFieldIndex(mt.Xcabq());
                                fieldMap.Add(new IntPoint(fld_index + 1, leftSet.getFieldIndexAtDataFields(fld_index)));
                            }
                            else
                            {// side2
                                int fld_index = rightSet.getFieldIndex(mt.Xcabq());
                                int loc = rightSet.getFieldIndexAtDataFields(fld_index);
                                if (loc >= 0)
                                {
                                    loc += leftFieldCount;
                                }

                                fieldMap.Add(new IntPoint(-fld_index - 1, loc));
                            }
                        }
                        catch (OZDataBindException)// be likely to be overlapped-Field.
                        {
                            // A field that fails to bind is skipped: it gets neither a fieldMap
                            // entry nor an xy4Q name.
                            continue;
                        }

                        // xy4Q maps the field name to its position in xzQbQ.
                        xy4Q.put(mt.getFieldName(), index);
                        xz4Q = true;
                    }

                    // Calculated fields from xb4Q follow all mapped fields: each name maps to its
                    // fieldMap position and its entry is (0, -1), meaning no source side and no
                    // data-field location.
                    if (xb4Q != null)
                    {
                        for (index = 0; index < xb4Q.GetCount(); index++)
                        {
                            xy4Q.put(xb4Q.GetAt(index).getFieldName(), fieldMap.GetCount());
                            fieldMap.Add(new IntPoint(0, -1));
                        }
                    }
                }

                // One field list per gds slot: xs4Q[index] receives the list in fieldMap order and
                // xt4Q[index] the combined left-then-right list, both produced by the same
                // getDataFields call.
                this.xs4Q = new OZList<OZList<DataValue>>(this.xw4Q);
                for (index = 0; index < this.xw4Q; index++)
                {
                    OZList<DataValue> fields = new OZList<DataValue>();
                    this.xt4Q.@set(index, getDataFields(fields));

                    this.xs4Q.@set(index, fields);
                }

                // With more than one slot, each grouping entry in xA4Q gets its own field list as
                // well.
                if (this.xw4Q > 1)
                {
                    int nGroupDSCount = this.xA4Q.GetCount();

                    for (index = 0; index < nGroupDSCount; index++)
                    {
                        GroupingInfo groupingInfo = this.xA4Q.GetAt(index);

                        OZList<DataValue> fields = new OZList<DataValue>();
                        groupingInfo.SetDataFields(getDataFields(fields));
                    }
                }

                bNewUpdate = true;
            }

            // XFxq() runs on every call, while the join is rebuilt only after a fresh field build;
            // buildJoinRows also returns early for a pair list that already holds pairs.
            XFxq();

            if (bNewUpdate)
            {
                buildJoinRows();
                XHxq();
            }
        }

        /// <summary>
        /// Makes pair idx (1-based) current: extends the incremental join to idx+1 pairs, returns
        /// false when fewer than idx pairs exist, positions each child on its row of the pair at
        /// gds 0, and fills the output fields of slot gds from the children, nulling fields of a
        /// side the pair leaves empty.
        /// </summary>
        private bool _setSrcRowIndex(int gds, int idx)
        {
            join_process_concurrent(idx + 1);

            if (joinRows.GetCount() < idx)
            {
                return false;
            }

            IntPoint indice = joinRows.GetAt(idx - 1);

            // A side whose row number is 0 belongs to an unmatched pair; that child is not
            // repositioned.
            leftIsNull = indice.xT3Q <= 0;
            if (indice.xT3Q > 0)
                leftSet._setRowIndex(0, indice.xT3Q, true);
            rightIsNull = indice.xU3Q <= 0;
            if (indice.xU3Q > 0)
                rightSet._setRowIndex(0, indice.xU3Q, true);

            int i;
            OZList<DataValue> allFields = xs4Q.GetAt(gds);
            for (i = 0; i < fieldMap.GetCount(); i++)
            {
                IntPoint dataField = fieldMap.GetAt(i);
                // Fields without a data-field location, such as calculated fields, are skipped
                // here and computed on demand by processCalculatedField.
                if (dataField.xU3Q >= 0)
                {
                    if (dataField.xT3Q > 0)
                    {
                        if (indice.xT3Q > 0)
                        {
                            // For a left key field tracked in keyFieldMap, the output slot is
                            // first replaced by the field object at the same left index in xt4Q's
                            // first list, before values are copied in or nulled.
                            if (keyFieldMap.containsKey(dataField.xT3Q - 1))
                            {
                                OZList<DataValue> fields = xt4Q.@get(0) as OZList<DataValue>;
                                DataValue f = fields.GetAt(dataField.xT3Q - 1);
                                allFields.SetAt(i, f);
                            }

                            leftSet.xs4Q.GetAt(0).GetAt(dataField.xT3Q - 1).CopyValue(allFields.GetAt(i)); // main row ~ same as leftSet.storeCurFieldValue();
                        }
                        else
                        {
                            if (keyFieldMap.containsKey(dataField.xT3Q - 1))
                            {
                                OZList<DataValue> fields = xt4Q.@get(0) as OZList<DataValue>;
                                DataValue f = fields.GetAt(dataField.xT3Q - 1);
                                allFields.SetAt(i, f);
                            }

                            // No left row: the left field shows null, including a key field
                            // swapped in just above.
                            allFields.GetAt(i).setNull(true);
                        }
                    }
                    else if (dataField.xT3Q < 0)
                    {
                        if (indice.xU3Q > 0)
                        {
                            rightSet.xs4Q.GetAt(0).GetAt(-dataField.xT3Q - 1).CopyValue(allFields.GetAt(i));     // main row ~ same as rightSet.storeCurFieldValue();
                        }
                        else
                        {
                            allFields.GetAt(i).setNull(true);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// For gds 0 it reports whether the current pair list has any pair; on the incremental path
        /// buildJoinRows has already requested the first pairs, so the count reflects at least that
        /// part of the join.
        /// </summary>
        public override bool isContainData(int gds)
        {
            if (leftSet == null || rightSet == null)
                return false;

            if (xs4Q == null)
                updateFields();

            if (gds > 0)
                return base.isContainData(gds);

            return (this.joinRows.GetCount() > 0);
        }

        /// <summary>
        /// Tells whether the cursor is on the last pair or beyond: gds below 0 uses xg4Q+1, gds 0
        /// uses xv4Q[0]+1, mapped by ConvertSrcSort when sorting is active. The incremental join is
        /// extended first, and its rounding always requests more than row pairs, so a partly built
        /// list is not taken for the end. With 5 pairs, xv4Q[0] of 4 gives row 5 and true; 3 gives
        /// row 4 and false.
        /// </summary>
        public override bool _EOF(int gds)
        {
            if (leftSet == null || rightSet == null)
                return true;

            if (this.xs4Q == null)
                updateFields();

            if (gds < 0)
            {
                int row = this.xg4Q + 1;

                if (xI4Q || xJ4Q != 0)
                    row = ConvertSrcSort(row);

                join_process_concurrent(row);

                return (row >= this.joinRows.GetCount());
            }
            else if (gds > 0)
            {
                return base._EOF(gds);
            }

            int row1 = this.xv4Q[gds] + 1;

            if (xI4Q || xJ4Q != 0)
                row1 = ConvertSrcSort(row1);

            join_process_concurrent(row1);

            return row1 >= this.joinRows.GetCount();
        }

        /// <summary>
        /// Advances level gds by one: xv4Q[gds] is the 0-based cursor, so the target pair after the
        /// increment is xv4Q[gds]+1, and x63Q.xKVbQ aborts with OZBindStoppedException. For gds
        /// above 0 ChangeGDSHCRow maps the group-relative row to a pair number; xg4Q takes idx1-1
        /// before ConvertSrcSort maps the row when sorting is active. A false result restores the
        /// cursor and xg4Q, an OZReportException restores the cursor.
        /// </summary>
        public override bool _nextRow(int gds)
        {
            if (leftSet == null || rightSet == null)
                return false;

            if (x63Q.xKVbQ)
                throw new OZBindStoppedException();

            if (xs4Q == null)
            {
                updateFields();

                // If updateFields still leaves xs4Q null the set cannot be bound, which is raised
                // as an exception rather than returned as false.
                if (xs4Q == null)
                    throw new OZDataBindException("'fields' is null! DataSet is not binded!", xHLQ, "");
            }

            xv4Q[gds]++;

            int idx1 = this.xv4Q[gds] + 1;

            if (gds > 0)
            {
                // convert a idx1 of S1 to a IDX of hc rows for S2.
                idx1 = ChangeGDSHCRow(idx1, gds);

                if (idx1 < 0)
                {
                    xv4Q[gds]--;
                    return false;
                }
            }

            int xg4Q_old = xg4Q;

            xg4Q = idx1 - 1;

            if (xI4Q || xJ4Q != 0)
                idx1 = ConvertSrcSort(idx1);


            try
            {
                bool result = _setSrcRowIndex(gds, idx1);
                if (!result)
                {
                    xg4Q = xg4Q_old;
                    --xv4Q[gds];
                }
                else
                    xc4Q = false;
                return result;
            }
            catch (OZReportException)
            {
                --xv4Q[gds];
                return false;
            }
        }

        /// <summary>
        /// Steps back one pair: the row before the current 1-based row xv4Q[gds]+1 is xv4Q[gds]
        /// itself, so a cursor of 3 (row 4) targets row 3, and a cursor below 1 has no earlier row.
        /// A false result restores the cursor and xg4Q, an OZReportException only the cursor.
        /// </summary>
        public override bool _previousRow(int gds)
        {
            if (leftSet == null || rightSet == null)
                return false;

            if (this.xv4Q[gds] < 1)
                return false;

            if (xs4Q == null)
                updateFields();

            int idx1 = this.xv4Q[gds];

            if (gds > 0)
            {
                idx1 = ChangeGDSHCRow(idx1, gds);

                if (idx1 < 0)
                    return false;
            }

            int xg4Q_old = xg4Q;

            xg4Q = idx1 - 1;

            xv4Q[gds]--;

            if (xI4Q || xJ4Q != 0)
                idx1 = ConvertSrcSort(idx1);


            try
            {
                if (_setSrcRowIndex(gds, idx1))
                {
                    xc4Q = false;
                    return true;
                }
                else
                {
                    ++xv4Q[gds];
                    xg4Q = xg4Q_old;

                    return false;
                }
            }
            catch (OZReportException)
            {
                ++xv4Q[gds];
                return false;
            }
        }


        /**
         * Set the row index of current row to the 'dataType' row index.
         *@param idx - row index
         *@return the row index of current row before function called
         */
        public override int _setRowIndex(int gds, int idx, bool bChekcIndex)
        {
            // With bChekcIndex, asking for the current row only clears xc4Q; idx of 0 or below
            // rewinds with first(gds). A failed positioning puts the cursor and xg4Q back, and a
            // DataFetchException puts the cursor back after reporting through zyuZ.SEND_ERROR;
            // other exceptions propagate.
            if (leftSet == null || rightSet == null)
                return xv4Q[gds] + 1;

            if (xs4Q == null)
                updateFields();

            if (bChekcIndex)
            {
                if (idx > 0 && xv4Q[gds] + 1 == idx)
                {
                    xc4Q = false;
                    return xv4Q[gds] + 1;
                }
            }

            int getRow = this.xv4Q[gds] + 1;

            if (idx <= 0)
            {
                first(gds);
                xc4Q = false;

                return getRow;
            }

            int idx1 = idx;

            if (gds > 0)
            {// sub-group dataset
                idx1 = ChangeGDSHCRow(idx1, gds);

                if (idx1 < 0)
                    return getRow;
            }

            int xg4Q_old = xg4Q;

            xg4Q = idx1 - 1;

            xv4Q[gds] = idx - 1;

            if (xI4Q || xJ4Q != 0)
                idx1 = ConvertSrcSort(idx1);

            try
            {
                if (_setSrcRowIndex(gds, idx1))
                {
                    xc4Q = false;
                }
                else
                {
                    xv4Q[gds] = getRow - 1;
                    xg4Q = xg4Q_old;
                }
            }
            catch (DataFetchException e)
            {
                xv4Q[gds] = getRow - 1;
                zyuZ.SEND_ERROR(e.GetErrorMessageSuper());
            }

            return getRow;
        }

        public override bool _IsValidRowIndex(int gds, int idx)
        {
            if (leftSet == null || rightSet == null)
                return false;

            if (xs4Q == null)
                updateFields();

            // Row numbers are 1-based, so 0 and negatives are never valid; for gds 0 the
            // incremental join is extended past idx before comparing with the pair count.
            if (idx <= 0)
                return false;

            if (gds > 0)
                return base._IsValidRowIndex(gds, idx);

            join_process_concurrent(idx + 1);

            return (idx <= this.joinRows.GetCount());
        }

        /// <summary>
        /// With sorting active the count comes from xM4Q.xo4Q for the current HC group, after
        /// ConvertSrcSort(int.MaxValue) when xJ4Q is positive; if that entry is missing, or without
        /// sorting, the incremental join is run to the end and the pair count returned.
        /// </summary>
        public override int getRowCount(int gds)
        {
            if (this.xs4Q == null)
                updateFields();

            if (gds > 0)
                return base.getRowCount(gds);

            if (this.xI4Q || xJ4Q < 0)
            {
                IntArray ac = xM4Q.xo4Q.@get(xH4Q) as IntArray;
                if (ac != null)
                    return ac.GetCount();
            }
            else if (xJ4Q > 0)
            {
                ConvertSrcSort(int.MaxValue);

                IntArray ac = xM4Q.xo4Q.@get(xH4Q) as IntArray;
                if (ac != null)
                    return ac.GetCount();
            }

            join_process_concurrent(-1);
            return joinRows.GetCount();
        }

        /// <summary>
        /// For gds 0, xC4Q[0] holds running totals of pairs per level-0 group, each adding the size
        /// of that group's pair list found through groupHcIndices; missing totals are appended up
        /// to group xu4Q[0]-1 and that total returned. Pair lists of 3, 0 and 4 for groups 0 to 2
        /// give totals 3, 3, 7, so xu4Q[0] of 3 returns 7; an unpositioned level returns 0.
        /// </summary>
        public override int getCumulativeRows(int gds)
        {
            int rows = 0;
            if (this.xu4Q[gds] > 0)
            {
                if (gds > 0)
                    rows = base.getCumulativeRows(gds);
                else
                {
                    int r = xu4Q[gds] - 1;
                    int n = 0, f;
                    n = xC4Q[0].GetCount() > 0 ? xC4Q[0].GetAt(xC4Q[0].GetCount() - 1) : 0;

                    while (xC4Q[0].GetCount() <= r)
                    {
                        int cnt = xC4Q[0].GetCount();
                        // groupHcIndices needs an entry for each group index reached here, which
                        // setGroupPosition appends; a pair list not yet created counts as 0 pairs.
                        f = groupHcIndices.GetAt(cnt);

                        if (joinRowsByGroup.GetCount() > f)
                        {
                            OZList<IntPoint> indice = joinRowsByGroup.@get(f) as OZList<IntPoint>;
                            if (indice != null)
                                n += indice.GetCount();
                        }

                        xC4Q[0].Add(n);
                    }

                    rows = xC4Q[0].GetAt(r);
                }
            }

            return rows;
        }

        /// <summary>
        /// Delegates to the same child that size() reads: the one with the larger Xsxq(), the left
        /// on a tie.
        /// </summary>
        public override int ProcessCumulativeRows(int index)
        {
            if (leftSet == null || rightSet == null)
                return 0;

            if (leftSet.Xsxq() >= rightSet.Xsxq())
                return leftSet.ProcessCumulativeRows(index);
            return rightSet.ProcessCumulativeRows(index);
        }

        /// <summary>
        /// Returns -1 on every path; without sorting it still calls updateFields first when fields
        /// are missing.
        /// </summary>
        public override int getFetchedRowCount(int gds)
        {
            if (xI4Q || xJ4Q < 0)
                return -1;

            if (xs4Q == null)
                updateFields();

            // Unavailable or not computable
            return -1;
        }

        /// <summary>
        /// Available only when both children exist and are available.
        /// </summary>
        public override bool isAvailable()
        {
            if (leftSet == null || rightSet == null)
                return false;

            return (leftSet.isAvailable() && rightSet.isAvailable());
        }

        /// <summary>
        /// With bClearList false only the children are told to clear. With true this set also drops
        /// its value caches, gives the current HC group a fresh calculated-field map while other
        /// groups keep theirs, resets x24Q on each grouping entry, empties xC4Q and xD4Q for all
        /// slots and clears groupHcIndices; the pair lists are not touched.
        /// </summary>
        public override void RemoveAllCache(bool bClearList)
        {
            if (leftSet == null || rightSet == null)
                return;

            leftSet.RemoveAllCache(bClearList);
            rightSet.RemoveAllCache(bClearList);

            int i = 0;
            if (bClearList)
            {
                this.xxLQ = null;
                this.xyLQ = null;
            }

            if (bClearList)
            {
                // The cache list is grown to reach xH4Q before that entry is replaced; with a
                // negative xH4Q nothing is grown or replaced.
                while (calcFieldCache.GetCount() <= xH4Q)
                {
                    calcFieldCache.Add(new JavaMap<string, OZList<object>>());
                }
                if (xH4Q >= 0)
                {
                    calcFieldCache.SetAt(xH4Q, new JavaMap<string, OZList<object>>());
                }
            }

            if (bClearList)
            {
                this.x94Q = null;
                this.xa5Q = null;

                int nGroupDSCount = this.xA4Q.GetCount();
                for (int index = 0; index < nGroupDSCount; index++)
                {
                    GroupingInfo groupingInfo = (GroupingInfo)this.xA4Q.GetAt(index);
                    groupingInfo.x24Q = 0;
                }

                for (i = 0; i < xw4Q; i++)
                {
                    xC4Q[i].SetCount(0);
                    xD4Q[i].SetCount(0);
                }

                groupHcIndices.SetCount(0);
            }
        }


        /**
         * Get the value of the calculated field corresponding to 'dataType'.
         * frequently used in StoreValues
         *@param index    - index of the dataType.
         *@return value corresponding to 'dataType', return null if not exist.
         */
        public override object processCalculatedField(int gds, int index, DataValue field)
        {
            // An unpositioned level is advanced once so there is a current row to read.
            if (this.getCurrentRow(gds) <= 0)
                nextRow(gds);

            int rows = getCurrentRow(gds);

            // For gds above 0 the 1-based row within the group becomes a pair number:
            // xD4Q[gds][xu4Q[gds]] is the group's start offset into xC4Q[gds], whose value there
            // is a 0-based pair, hence the +1. Start 4 and row 2 read xC4Q[gds][5]. A row reaching
            // the next group's start, beyond xC4Q, or a group without an offset returns a new
            // empty object.
            if (gds > 0)
            {
                if (xD4Q[gds].GetCount() > this.xu4Q[gds])
                {
                    rows = xD4Q[gds].@get(xu4Q[gds]) + rows - 1;

                    if( xC4Q[gds].GetCount() > rows )
                    {
                        if (xD4Q[gds].GetCount() > xu4Q[gds] + 1 && rows >= xD4Q[gds].@get(xu4Q[gds] + 1))
                        {
                            return new object();
                        }

                        rows = xC4Q[gds].GetAt(rows) + 1;
                    }
                    else
                    {
                        return new object();
                    }
                }
                else
                {
                    return new object(); // empty group set
                }
            }


            int target_row = rows;

            // target_row is the sort-converted row that indexes the cache, while rows stays
            // unconverted for the computation itself; both become 0-based just below.
            if (xI4Q || xJ4Q != 0)
                target_row = ConvertSrcSort(rows);


            rows -= 1;
            target_row -= 1;

            if (target_row >= 0)
            {
                IntPoint dataField = fieldMap.GetAt(index);
                // Mapped fields go to the child that owns them. When the left row is missing but
                // the right exists, a left key field in keyFieldMap is answered by its matching
                // right field, so unmatched right rows still show their key; otherwise a missing
                // side yields null.
                if (dataField.xT3Q > 0)
                {
                    if (leftIsNull)
                    {
                        if (!rightIsNull && keyFieldMap.containsKey(dataField.xT3Q - 1))
                        {
                            return rightSet.processCalculatedField(0, keyFieldMap.@get(dataField.xT3Q - 1), field);
                        }
                        return null;
                    }
                    return leftSet.processCalculatedField(0, dataField.xT3Q - 1, field);
                }
                else if (dataField.xT3Q < 0)
                {
                    if (rightIsNull)
                        return null;
                    return rightSet.processCalculatedField(0, -dataField.xT3Q - 1, field);
                }

                // Calculated fields are cached per HC group and field name; a slot holding null is
                // recomputed, so a null result is never served from the cache.
                while (calcFieldCache.GetCount() <= xH4Q)
                {
                    calcFieldCache.Add(new JavaMap<string, OZList<object>>());
                }

                JavaMap<string, OZList<object>> v = calcFieldCache.GetAt(xH4Q);
                OZList<object> l;

                if (v.containsKey(field.getFieldName()))
                    l = v.@get(field.getFieldName());
                else
                {
                    l = new OZList<object>();
                    v.put(field.getFieldName(), l);
                }

                if (l != null)
                {
                    if (l.GetCount() > target_row && l.GetAt(target_row) != null)
                        return l.GetAt(target_row);

                    l.SetAtGrow(target_row, real_processCalculatedField(rows, field));
                    return l.GetAt(target_row);
                }
                else
                    return real_processCalculatedField(rows, field);
            }

            // A row at or below 0 after conversion returns a new empty object.
            return new object();
        }





        /// <summary>
        /// Temporarily switches to HC group nGroupDSIndex and returns what end_ProcessingGDS needs
        /// to undo it: the left child's state, the right child's state and the previous xH4Q, in
        /// that order. Before switching, the incremental join of the current list is run to the
        /// end, because buildJoinRows skips lists that already hold pairs and a partial list would
        /// never be completed later. Errors while building the new group's join are swallowed.
        /// </summary>
        public override object start_ProcessingGDS(int nGroupDSIndex)
        {
            if (leftSet == null || rightSet == null)
                return null;

            if (this.xH4Q != nGroupDSIndex && nGroupDSIndex >= 0)
            {
                this.join_process_concurrent(-1);
            }

            OZList<object> ol = new OZList<object>();
            ol.Add(leftSet.start_ProcessingGDS(nGroupDSIndex));
            ol.Add(rightSet.start_ProcessingGDS(nGroupDSIndex));

            ol.Add((int)this.xH4Q);

            if (this.xH4Q != nGroupDSIndex && nGroupDSIndex >= 0)
            {
                this.xH4Q = nGroupDSIndex;

                while (joinRowsByGroup.GetCount() <= xH4Q)
                {
                    joinRowsByGroup.Add(new OZList<IntPoint>());
                }

                joinRows = joinRowsByGroup.GetAt(xH4Q);

                try
                {
                    buildJoinRows();
                }
                catch (Exception)
                {
                }

                XHxq();
            }

            return ol;
        }

        /// <summary>
        /// Undoes start_ProcessingGDS using its returned list: the current incremental join is
        /// completed if xH4Q differs from the saved index, the children are restored in reverse
        /// order (right, then left) and xH4Q and joinRows return to the saved group. A null value,
        /// which start returns when a child is missing, does nothing.
        /// </summary>
        public override void end_ProcessingGDS(object v)
        {
            if (v == null)
                return;

            OZList<object> ol = (OZList<object>)v;

            if ((int)ol.GetAt(2) != this.xH4Q && this.xH4Q >= 0)
            {
                this.join_process_concurrent(-1);
            }

            rightSet.end_ProcessingGDS(ol.GetAt(1));
            leftSet.end_ProcessingGDS(ol.GetAt(0));

            this.xH4Q = (int)ol.GetAt(2);
            joinRows = joinRowsByGroup.GetAt(xH4Q);
        }



        /// <summary>
        /// Swaps the field list saved in groupingInfo.x44Q with the combined list in xt4Q[0], then
        /// points each output field of slot 0 that has a data-field location at the entry of the
        /// swapped-out list given by that location, so slot 0 reads the saved values.
        /// </summary>
        public override void backupFields4GDS(GroupingInfo groupingInfo)
        {
            OZList<DataValue> backup = groupingInfo.x44Q;

            groupingInfo.x44Q = xt4Q.@get(0) as OZList<DataValue>;
            xt4Q.@set(0, backup);
            OZList<DataValue> fields_dest = xs4Q.@get(0) as OZList<DataValue>;
            for (int i = 0; i < fields_dest.GetCount(); i++)
            {
                IntPoint dataField = fieldMap.GetAt(i);

                if (dataField.xU3Q >= 0)
                {
                    fields_dest.SetAt(i, backup.GetAt(dataField.xU3Q));
                }

            }
        }

        /// <summary>
        /// Returns the saved value of an output field from groupingInfo.x44Q, located through the
        /// field's data-field position in fieldMap; it applies only to fields with a non-negative
        /// location.
        /// </summary>
        public override DataValue getBackupField4GDS(GroupingInfo groupingInfo, int nFieldIndex)
        {
            IntPoint dataField = fieldMap.GetAt(nFieldIndex);

            return groupingInfo.x44Q.GetAt(dataField.xU3Q);
        }

        /// <summary>
        /// Fills allFields in output order, mapped fields by fieldMap and then the calculated
        /// fields from xb4Q, and returns a separate list of all left data fields followed by all
        /// right ones, the order that fieldMap's right locations, offset by leftFieldCount, point
        /// into. If a child is missing or yields null, allFields is left empty and null is
        /// returned.
        /// </summary>
        public override OZList<DataValue> getDataFields(OZList<DataValue> allFields)
        {
            allFields.RemoveAll();

            if (leftSet == null || rightSet == null)
                return null;

            OZList<DataValue> fields = new OZList<DataValue>();

            OZList<DataValue> field_left = new OZList<DataValue>();
            OZList<DataValue> field_right = new OZList<DataValue>();
            OZList<DataValue> dataField_left = leftSet.getDataFields(field_left);
            if (dataField_left == null)
            {
                fields = null;
                return null;
            }

            OZList<DataValue> dataField_right = rightSet.getDataFields(field_right);
            if (dataField_right == null)
            {
                fields = null;
                dataField_left = null;
                return null;
            }

            int index = 0;
            for (index = 0; index < dataField_left.GetCount(); index++)
            {
                fields.Add(dataField_left.GetAt(index));
            }

            for (index = 0; index < dataField_right.GetCount(); index++)
            {
                fields.Add(dataField_right.GetAt(index));
            }

            dataField_left = null;
            dataField_right = null;


            for (index = 0; index < fieldMap.GetCount(); index++)
            {
                IntPoint dataField = fieldMap.GetAt(index);

                if (dataField.xT3Q > 0)
                {
                    // Mapped fields come from the lists each child filled through its allFields
                    // argument, not from the data-field lists the children return.
                    allFields.Add(field_left.GetAt(dataField.xT3Q - 1));
                }
                else if (dataField.xT3Q < 0)
                {
                    allFields.Add(field_right.GetAt(-dataField.xT3Q - 1));
                }
            }
            if (xb4Q != null)
            {
                for (int i = 0; i < xb4Q.GetCount(); i++)
                {
                    allFields.Add(xb4Q.GetAt(i));
                }
            }

            return fields;
        }

        /// <summary>
        /// Returns the location of output field nIndex in the combined list from getDataFields,
        /// which is -1 for a calculated field, or -1 when a child is missing.
        /// </summary>
        public override int getFieldIndexAtDataFields(int nIndex)
        {
            if (leftSet == null || rightSet == null)
                return -1;
            return fieldMap.GetAt(nIndex).xU3Q;
        }

        /// <summary>
        /// Output field names follow xzQbQ first, then xb4Q: with 4 entries in xzQbQ, index 5 names
        /// xb4Q[1].
        /// </summary>
        public override string getFieldName(int index)
        {
            if (this.xs4Q == null)
                updateFields();

            if (index < this.joinMeta.xzQbQ.size())
            {
                JoinFieldInfo mt = (JoinFieldInfo)this.joinMeta.xzQbQ.@get(index);
                return mt.getFieldName();
            }

            return ((DataValue)this.xb4Q.GetAt(index - this.joinMeta.xzQbQ.size())).getFieldName();
        }



        /// <summary>
        /// Continues the incremental merge started by buildJoinRows until joinRows holds
        /// target_count pairs rounded up to the next multiple of 10, or every left row is read; a
        /// negative target reads everything. A target of 23 stops at 30 or more, a target of 30 at
        /// 40. It does nothing once concurrentJoin is null or enough pairs exist.
        /// </summary>
        private void join_process_concurrent(int target_count)
        {
            if (joinRows == null || concurrentJoin == null)
                return;

            if (target_count < 0)
                target_count = int.MaxValue;
            else
            {
                if (joinRows.GetCount() >= target_count)
                    return;

                // with 10 buffer
                target_count = (target_count / 10 + 1) * 10;
            }

            int i;
            int cnt_tab = concurrentJoin.xo5Q.GetCount();
            bool bEnd = true;

            while (true)
            {
                // xy5Q counts the left rows consumed, so the next left row is xy5Q+1; xc4Q is set
                // before positioning, and if it is still set afterwards the left rows are taken as
                // exhausted.
                int row_l = concurrentJoin.xy5Q + 1;

                leftSet.xc4Q = true;
                leftSet.setRowIndex(0, row_l, false);
                if (leftSet.xc4Q)
                    break;

                try
                {
                    for (i = 0; i < cnt_tab; i++)
                    {
                        concurrentJoin.xt5Q.SetAt(i, leftSet.getString(0, concurrentJoin.xo5Q.@get(i)));
                    }
                }
                catch (Exception)
                {
                    // A left row whose key cannot be read is skipped without producing a pair.
                    concurrentJoin.xy5Q++;
                    continue;
                }


                bool bLeftEqual = false;

                // xs5Q holds the previous left key; a repeat of it reuses the right range xw5Q up
                // to xz5Q found for that key, adding 1 because right rows are 1-based. A repeat
                // whose key matched nothing adds a left-only pair unless xq5Q drops unmatched left
                // rows.
                if (concurrentJoin.xs5Q != null)
                {
                    bLeftEqual = true;

                    for (i = 0; i < cnt_tab; i++)
                    {
                        if (!JavaStringMethods.equals(concurrentJoin.xt5Q.@get(i), concurrentJoin.xs5Q.@get(i)))
                        {
                            bLeftEqual = false;
                            break;
                        }
                    }
                }

                if (bLeftEqual)
                {
                    if (concurrentJoin.xw5Q >= 0)
                    {
                        for (i = concurrentJoin.xw5Q; i < concurrentJoin.xz5Q; i++)
                        {
                            joinRows.Add(new IntPoint(row_l, i + 1));
                        }
                    }
                    else if (!concurrentJoin.xq5Q)
                    {
                        joinRows.Add(new IntPoint(row_l, 0));
                    }

                    concurrentJoin.xy5Q++;

                    if (joinRows.GetCount() >= target_count)
                    {
                        bEnd = false;
                        break;
                    }

                    continue;
                }

                // xv5Q means the right side is used up: remaining left rows become left-only
                // pairs, or the merge stops at once when xq5Q is set.
                if (concurrentJoin.xv5Q)
                {
                    if (concurrentJoin.xq5Q)
                        break;

                    joinRows.Add(new IntPoint(row_l, 0));

                    concurrentJoin.xy5Q++;

                    if (joinRows.GetCount() >= target_count)
                    {
                        bEnd = false;
                        break;
                    }

                    continue;
                }


                // xw5Q is cleared before comparing, so a new key with no match leaves no range for
                // its repeats.
                concurrentJoin.xw5Q = -1;

                // Keys are compared field by field until one differs. Fields flagged in xA5Q are
                // converted with zyuZ._ttof and compared as numbers, with the strings deciding
                // only on a numeric tie: '10' sorts after '9', and '1.0' against '1' is no match
                // because the strings differ.
                int cmp_ret = 0;
                for (i = 0; i < cnt_tab; i++)
                {
                    String s1 = concurrentJoin.xt5Q.GetAt(i);
                    String s2 = concurrentJoin.xu5Q.GetAt(i);
                    if (concurrentJoin.xA5Q.GetAt(i))
                    {
                        double d1 = zyuZ._ttof(s1);
                        double d2 = zyuZ._ttof(s2);
                        cmp_ret = (d1 > d2) ? 1 : (d1 == d2) ? s1.CompareTo(s2) : -1;
                    }
                    else
                        cmp_ret = s1.CompareTo(s2);

                    if (cmp_ret != 0)
                    {
                        break;
                    }
                }

                // Left key greater: right rows are read forward, with xz5Q the 0-based cursor and
                // xx5Q = xz5Q+1 the 1-based row, until one reaches the left key; each passed row
                // becomes a right-only pair when xr5Q is set, and xx5Q ends at 0 if the right side
                // runs out.
                if (cmp_ret > 0)
                {// advance right

                    if (concurrentJoin.xr5Q)
                    {
                        joinRows.Add(new IntPoint(0, concurrentJoin.xx5Q));
                    }
                    concurrentJoin.xx5Q = 0;

                    concurrentJoin.xz5Q += 1;
                    while (true)
                    {
                        rightSet.xc4Q = true;
                        concurrentJoin.xx5Q = concurrentJoin.xz5Q + 1;
                        rightSet.setRowIndex(0, concurrentJoin.xx5Q, false);
                        if (rightSet.xc4Q)
                        {
                            concurrentJoin.xx5Q = 0;	// out of scope
                            break;
                        }

                        try
                        {
                            for (i = 0; i < cnt_tab; i++)
                            {
                                concurrentJoin.xu5Q.SetAt(i, rightSet.getString(0, concurrentJoin.xp5Q.@get(i)));
                            }

                            cmp_ret = 0;
                            for (i = 0; i < cnt_tab; i++)
                            {
                                String s1 = concurrentJoin.xt5Q.GetAt(i);
                                String s2 = concurrentJoin.xu5Q.GetAt(i);
                                if (concurrentJoin.xA5Q.GetAt(i))
                                {
                                    double d1 = zyuZ._ttof(s1);
                                    double d2 = zyuZ._ttof(s2);
                                    cmp_ret = (d1 > d2) ? 1 : (d1 == d2) ? s1.CompareTo(s2) : -1;
                                }
                                else
                                    cmp_ret = s1.CompareTo(s2);

                                if (cmp_ret != 0)
                                {
                                    break;
                                }
                            }

                            if (cmp_ret <= 0)
                                break;

                            if (concurrentJoin.xr5Q)
                            {
                                joinRows.Add(new IntPoint(0, concurrentJoin.xx5Q));
                            }
                        }
                        catch (Exception)
                        {
                        }

                        concurrentJoin.xz5Q += 1;
                    }

                    concurrentJoin.xv5Q = (concurrentJoin.xx5Q < 1);
                }

                // Keys equal: xw5Q keeps the first matching right index for later repeats of this
                // left key, each following right row with an equal key is paired too, and the scan
                // stops at the first different key, which stays current for the next left row.
                // This scan compares every key field as plain strings.
                if (cmp_ret == 0)
                {
                    concurrentJoin.xw5Q = concurrentJoin.xz5Q;

                    joinRows.Add(new IntPoint(row_l, concurrentJoin.xx5Q));

                    concurrentJoin.xx5Q = 0;

                    concurrentJoin.xz5Q += 1;
                    while (true)
                    {
                        rightSet.xc4Q = true;
                        concurrentJoin.xx5Q = concurrentJoin.xz5Q + 1;
                        rightSet.setRowIndex(0, concurrentJoin.xx5Q, false);
                        if (rightSet.xc4Q)
                        {
                            concurrentJoin.xx5Q = 0;	// out of scope
                            break;
                        }

                        try
                        {
                            for (i = 0; i < cnt_tab; i++)
                            {
                                concurrentJoin.xu5Q.SetAt(i, rightSet.getString(0, concurrentJoin.xp5Q.@get(i)));
                            }

                            cmp_ret = 0;
                            for (i = 0; i < cnt_tab; i++)
                            {
                                cmp_ret = (concurrentJoin.xt5Q.@get(i).CompareTo(concurrentJoin.xu5Q.@get(i)));

                                if (cmp_ret != 0)
                                    break;
                            }

                            if (cmp_ret == 0)
                            {
                                joinRows.Add(new IntPoint(row_l, concurrentJoin.xx5Q));
                            }
                            else
                                break;
                        }
                        catch (Exception)
                        {
                        }

                        concurrentJoin.xz5Q += 1;
                    }

                    concurrentJoin.xv5Q = (concurrentJoin.xx5Q < 1);
                }
                else if (!concurrentJoin.xq5Q)
                {
                    // No match: the left row is kept alone unless xq5Q is set.
                    joinRows.Add(new IntPoint(row_l, 0));
                }

                // The current key becomes the previous key for spotting repeats.
                for (i = 0; i < cnt_tab; i++)
                {
                    concurrentJoin.xs5Q.SetAt(i, concurrentJoin.xt5Q.@get(i));
                }

                concurrentJoin.xy5Q++;

                // Stopping at the target keeps concurrentJoin alive, so the next call resumes at
                // left row xy5Q+1.
                if (joinRows.GetCount() >= target_count)
                {
                    bEnd = false;
                    break;
                }
            }

            // Runs only once the left rows are exhausted: with xr5Q, right rows not yet reached
            // become right-only pairs, then concurrentJoin is dropped and the join counts as
            // complete.
            if (bEnd)
            {
                if (concurrentJoin.xr5Q && !concurrentJoin.xv5Q)
                {
                    while (true)
                    {
                        rightSet.xc4Q = true;
                        concurrentJoin.xx5Q = concurrentJoin.xz5Q + 1;
                        rightSet.setRowIndex(0, concurrentJoin.xx5Q, false);
                        if (rightSet.xc4Q)
                        {
                            concurrentJoin.xx5Q = 0;	// out of scope
                            break;
                        }

                        joinRows.Add(new IntPoint(0, concurrentJoin.xx5Q));

                        concurrentJoin.xz5Q += 1;
                    }
                }

                concurrentJoin = null;
            }
        }

        /// <summary>
        /// Fills the pair list of the current HC group when it is empty; it does nothing when the
        /// list already holds pairs, when the key lists differ in length or when a key field fails
        /// to bind. Unmatched left rows are kept as (left, 0) unless Xeabq() is 0, and unmatched
        /// right rows are added as (0, right) when Xeabq() is negative.
        /// </summary>
        private void buildJoinRows()
        {
            if (leftSet == null || rightSet == null)
                return;

            if (joinRows == null || joinRows.GetCount() > 0)
                return;

            if (joinMeta.xFQbQ.GetCount() != joinMeta.xGQbQ.GetCount())
                return;

            int i;

            int cnt_tab = joinMeta.xFQbQ.GetCount();


            /*
             * join incrementally : rows are matched on demand
             * by join_process_concurrent
             */
            concurrentJoin = null;

            // The incremental path is taken when Xjabq() is set, unless xM4Q exists with an empty
            // xp4Q. Unlike the sorting path it reads both children in their existing row order,
            // primes the first readable right key, and asks join_process_concurrent(1) for the
            // first pairs.
            if (joinMeta.Xjabq() && !(xM4Q != null && xM4Q.xp4Q.GetCount() <= 0))
            {
                concurrentJoin = new z6hZ();
                try
                {
                    for (i = 0; i < cnt_tab; i++)
                    {
                        int pos_left = leftSet.getFieldIndex(joinMeta.xFQbQ.GetAt(i));
                        int pos_right = rightSet.getFieldIndex(joinMeta.xGQbQ.GetAt(i));

                        concurrentJoin.xo5Q.Add(pos_left);
                        concurrentJoin.xp5Q.Add(pos_right);

                        bool bCmpStr = false; // true if both key fields are numeric
                        // A key pair is compared numerically first only when the field types of
                        // both sides are among the listed codes; every other combination compares
                        // as strings.
                        switch (leftSet.getFieldType(pos_left))
                        {
                            case -6:
                            case -5:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                                switch (rightSet.getFieldType(pos_right))
                                {
                                    case -6:
                                    case -5:
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 5:
                                    case 6:
                                    case 7:
                                    case 8:
                                        bCmpStr = true;
                                        break;
                                }
                                break;
                        }

                        concurrentJoin.xA5Q.Add(bCmpStr);
                    }
                }
                catch (OZDataBindException)
                {
                    return;
                }

                // xq5Q drops unmatched left rows and xr5Q keeps unmatched right rows, the same
                // rules the sorting path uses below.
                concurrentJoin.xq5Q = (joinMeta.Xeabq() == 0);
                concurrentJoin.xr5Q = (joinMeta.Xeabq() < 0);

                concurrentJoin.xy5Q = 0;
                concurrentJoin.xz5Q = 0;

                int cnt_tab1 = concurrentJoin.xo5Q.length();
                for (i = 0; i < cnt_tab1; i++)
                {
                    // The previous-key list starts as this marker text, so the first left row is
                    // not taken for a repeat unless its key is exactly that text.
                    concurrentJoin.xs5Q.Add("^%OZ_VIRTUAL_NULL$#");
                }

                concurrentJoin.xt5Q.SetCount(cnt_tab1);
                concurrentJoin.xu5Q.SetCount(cnt_tab1);

                concurrentJoin.xx5Q = 0;
                // Finds the first right row whose keys can be read, skipping unreadable ones; xx5Q
                // is 0 and xv5Q true when there is none.
                while (true)
                {
                    rightSet.xc4Q = true;
                    concurrentJoin.xx5Q = concurrentJoin.xz5Q + 1;
                    rightSet.setRowIndex(0, concurrentJoin.xx5Q, false);
                    if (rightSet.xc4Q)
                    {
                        concurrentJoin.xx5Q = 0; // out of scope
                        break;
                    }

                    try
                    {
                        for (i = 0; i < cnt_tab1; i++)
                        {
                            concurrentJoin.xu5Q.SetAt(i, rightSet.getString(0, concurrentJoin.xp5Q.@get(i)));
                        }
                    }
                    catch (Exception)
                    {
                        concurrentJoin.xz5Q++;
                        continue;
                    }
                    break;
                }

                concurrentJoin.xv5Q = (concurrentJoin.xx5Q < 1);

                concurrentJoin.xw5Q = -1;

                join_process_concurrent(1);
                return;
            }


            /*
             * preprocess indice :
             * sort both sides by the key fields, merge them and sort the final indice.
             */
            IntArray indices_left = new IntArray();
            IntArray indices_right = new IntArray();

            try
            {
                for (i = 0; i < cnt_tab; i++)
                {
                    indices_left.Add(leftSet.getFieldIndex(joinMeta.xFQbQ.GetAt(i)));
                }

                for (i = 0; i < cnt_tab; i++)
                {
                    indices_right.Add(rightSet.getFieldIndex(joinMeta.xGQbQ.GetAt(i)));
                }
            }
            catch (OZDataBindException)
            {
                return;
            }


            bool xq5Q = (joinMeta.Xeabq() == 0);
            bool xr5Q = (joinMeta.Xeabq() < 0);

            // Row lists hold the 1-based row numbers of each child, in source order until sorted
            // by key below.
            IntArray leftRows = new IntArray();
            IntArray rightRows = new IntArray();

            // caches1 : indices of DataSet on the Left
            i = leftSet.getTotalRowCount(0);
            for (int c = 0; c < i; c++)
            {
                leftRows.Add(c + 1);
            }


            // caches2 : indices of DataSet on the Right
            i = rightSet.getTotalRowCount(0);
            for (int c = 0; c < i; c++)
            {
                rightRows.Add(c + 1);
            }


            OZList<DataSetSortKey> infos_left = new OZList<DataSetSortKey>();
            for (i = 0; i < indices_left.length(); i++)
            {
                // Each sort key puts the key field index into its low 8 bits under a fixed flag
                // value, so index 3 becomes 0x02100003.
                infos_left.Add(new DataSetSortKey(0x02100000 | (0xFF & indices_left.@get(i)), null));
            }

            // The child is held by a DataSetLock while its row list is sorted by key, and Xbxq()
            // in the finally block runs even if the sort throws.
            DataSetLock pLeftSet_LIM = new DataSetLock(leftSet, 0);
            try
            {
                leftSet._SortDataSet_Multi(leftRows, infos_left);
            }
            finally
            {
                pLeftSet_LIM.Xbxq();
            }


            OZList<DataSetSortKey> infos_right = new OZList<DataSetSortKey>();
            for (i = 0; i < indices_right.length(); i++)
            {
                infos_right.Add(new DataSetSortKey(0x02100000 | (0xFF & indices_right.@get(i)), null));
            }

            DataSetLock pRightSet_LIM = new DataSetLock(rightSet, 0);
            try
            {
                rightSet._SortDataSet_Multi(rightRows, infos_right);
            }
            finally
            {
                pRightSet_LIM.Xbxq();
            }



            //  Main Merge Sort Code //
            int idx_l = 0;
            int idx_r = 0;

            int fields_col_cnt = indices_left.length();// cnt left
            OZList<string> left_row_values = new OZList<string>();
            left_row_values.SetCount(fields_col_cnt);

            OZList<string> right_row_values = new OZList<string>();
            right_row_values.SetCount(fields_col_cnt);
            OZList<string> last_row_values = new OZList<string>();
            for (i = 0; i < fields_col_cnt; i++)
            {
                last_row_values.Add("^%OZ_VIRTUAL_NULL$#");
            }


            // Primes the merge with the first right row whose keys can be read; temp_r of 0 means
            // the right side is empty or unreadable, so every left row is unmatched.
            int temp_r = 0;
            for (; idx_r < rightRows.GetCount(); idx_r++)
            {
                rightSet.xc4Q = true;
                temp_r = rightRows.GetAt(idx_r);
                rightSet.setRowIndex(0, temp_r, false);
                if (rightSet.xc4Q)
                {
                    temp_r = 0; // out of scope
                    break;
                }

                try
                {
                    for (i = 0; i < fields_col_cnt; i++)
                    {
                        right_row_values.SetAt(i, rightSet.getString(0, indices_right.@get(i)));
                    }
                }
                catch (Exception)
                {
                    continue;
                }

                break;
            }

            bool no_rows_right = (temp_r < 1);



            // cached_l is the index in rightRows of the first right row matching the previous left
            // key, or -1 when it matched none; after a match idx_r points just past the matching
            // run.
            int cached_l = -1;

            while (idx_l < leftRows.GetCount())
            {
                int row_l = leftRows.GetAt(idx_l);

                leftSet.xc4Q = true;
                leftSet.setRowIndex(0, row_l, false);
                if (leftSet.xc4Q)
                    break;

                try
                {
                    for (i = 0; i < fields_col_cnt; i++)
                    {
                        left_row_values.SetAt(i, leftSet.getString(0, indices_left.@get(i)));
                    }
                }
                catch (Exception)
                {
                    idx_l++;
                    continue;
                }


                bool bLeftEqual = false;

                if (last_row_values != null)
                {
                    bLeftEqual = true;

                    for (i = 0; i < fields_col_cnt; i++)
                    {
                        if (!JavaStringMethods.equals(left_row_values.@get(i), last_row_values.@get(i)))
                        {
                            bLeftEqual = false;
                            break;
                        }
                    }
                }

                // A repeated left key gets the same right rows as its predecessor,
                // rightRows[cached_l] up to idx_r. Sorted left keys A, A, B against right keys A,
                // A, C: the first A pairs with both right A rows (cached_l 0, idx_r 2), the second
                // A reuses them, B matches nothing, and C is added afterwards as a right-only pair
                // when xr5Q is set.
                if (bLeftEqual)
                {
                    if (cached_l >= 0)
                    {
                        for (i = cached_l; i < idx_r; i++)
                        {
                            joinRows.Add(new IntPoint(row_l, rightRows.GetAt(i)));
                        }
                    }
                    else if (!xq5Q)
                    {
                        joinRows.Add(new IntPoint(row_l, 0));
                    }
                    idx_l++;
                }
                else if (no_rows_right)
                {
                    if (xq5Q)
                        break;
                    joinRows.Add(new IntPoint(row_l, 0));
                    idx_l++;
                }
                else
                {
                    cached_l = -1;

                    int cmp_ret = 0;

                    // This path compares every key value as a plain string, without the numeric
                    // option of the incremental path.
                    for (i = 0; i < fields_col_cnt; i++)
                    {
                        cmp_ret = (left_row_values.@get(i).CompareTo(right_row_values.@get(i)));
                        if (cmp_ret != 0)
                        {
                            break;
                        }
                    }

                    // Right keys below the left key are passed over; with xr5Q each becomes a
                    // right-only pair, and no_rows_right turns true when the right rows run out.
                    if (cmp_ret > 0)
                    {// advance right
                        if (xr5Q)
                        {
                            joinRows.Add(new IntPoint(0, temp_r));
                        }
                        temp_r = 0;

                        idx_r++;
                        for (; idx_r < rightRows.GetCount(); idx_r++)
                        {
                            rightSet.xc4Q = true;
                            temp_r = rightRows.GetAt(idx_r);
                            rightSet.setRowIndex(0, temp_r, false);
                            if (rightSet.xc4Q)
                            {
                                temp_r = 0; // out of scope
                                break;
                            }

                            try
                            {
                                for (i = 0; i < fields_col_cnt; i++)
                                {
                                    right_row_values.SetAt(i, rightSet.getString(0, indices_right.@get(i)));
                                }

                                cmp_ret = 0;
                                for (i = 0; i < fields_col_cnt; i++)
                                {
                                    cmp_ret = (left_row_values.@get(i).CompareTo(right_row_values.@get(i)));

                                    if (cmp_ret != 0)
                                        break;
                                }

                                if (cmp_ret <= 0)
                                    break;
                                if (xr5Q)
                                {
                                    joinRows.Add(new IntPoint(0, temp_r));
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        no_rows_right = (temp_r < 1);
                    }

                    if (cmp_ret == 0)
                    {
                        cached_l = idx_r;
                        joinRows.Add(new IntPoint(row_l, temp_r));
                        temp_r = 0;

                        idx_r++;
                        for (; idx_r < rightRows.GetCount(); idx_r++)
                        {
                            rightSet.xc4Q = true;
                            temp_r = rightRows.GetAt(idx_r);
                            rightSet.setRowIndex(0, temp_r, false);
                            if (rightSet.xc4Q)
                            {
                                temp_r = 0; // out of scope
                                break;
                            }

                            try
                            {
                                for (i = 0; i < fields_col_cnt; i++)
                                {
                                    right_row_values.SetAt(i, rightSet.getString(0, indices_right.@get(i)));
                                }

                                cmp_ret = 0;
                                for (i = 0; i < fields_col_cnt; i++)
                                {
                                    cmp_ret = (left_row_values.@get(i).CompareTo(right_row_values.@get(i)));

                                    if (cmp_ret != 0)
                                        break;
                                }

                                if (cmp_ret == 0)
                                {
                                    joinRows.Add(new IntPoint(row_l, temp_r));
                                }
                                else
                                    break;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        no_rows_right = (temp_r < 1);
                    }
                    else if (!xq5Q)
                    {
                        joinRows.Add(new IntPoint(row_l, 0));
                    }

                    for (i = 0; i < fields_col_cnt; i++)
                    {
                        last_row_values.SetAt(i, left_row_values.@get(i));
                    }

                    idx_l++;
                }
            }

            // With xr5Q, right rows the merge never reached are appended as right-only pairs
            // before the final sort.
            if (xr5Q)
            {
                if (!no_rows_right)
                {
                    for (; idx_r < rightRows.GetCount(); idx_r++)
                    {
                        rightSet.xc4Q = true;
                        temp_r = rightRows.GetAt(idx_r);
                        rightSet.setRowIndex(0, temp_r, false);
                        if (rightSet.xc4Q)
                        {
                            temp_r = 0; // out of scope
                            break;
                        }

                        joinRows.Add(new IntPoint(0, temp_r));
                    }
                }
            }

            // sort the ret array
            _SortJoinResult(joinRows, true);
        }

        /// <summary>
        /// Orders pairs by left row ascending with left 0 placed after every positive left row,
        /// then by right row. (3,2), (0,5), (1,4), (1,1) sort as (1,1), (1,4), (3,2), (0,5), so
        /// joined rows follow the left child's row numbers and right-only pairs come last.
        /// </summary>
        private static int pfnDSJRCompare(IntPoint nValue1, IntPoint nValue2)
        {
            if (nValue1.xT3Q < nValue2.xT3Q)
            {
                if (nValue1.xT3Q == 0)
                    return 1;
                return -1;
            }

            if (nValue1.xT3Q == nValue2.xT3Q)
            {
                if (nValue1.xU3Q < nValue2.xU3Q)
                    return -1;

                if (nValue1.xU3Q == nValue2.xU3Q)
                    return 0;
                return 1;
            }

            if (nValue2.xT3Q == 0)
                return -1;

            return 1;
        }


        /// <summary>
        /// Sorts the pair list in place with pfnDSJRCompare, reversed when bAscending is false,
        /// keeping pending index ranges on a stack. Ranges spanning more than 50 positions are
        /// partitioned around a median-of-three pivot and both sides pushed back; smaller ranges
        /// are finished by bubble sort. An empty list pushes the range (0, -1), which the bubble
        /// loop leaves alone.
        /// </summary>
        private static void _SortJoinResult(OZList<IntPoint> datas, bool bAscending)
        {
            int m_nIndexBase = 0;
            int i1;
            int i2;
            int i3;
            int nResult = 0;

            int iFirst, iLast;

            iFirst = m_nIndexBase;
            iLast = datas.GetCount() - 1;

            OZList<IntPoint> rawQueue = new OZList<IntPoint>();
            rawQueue.AddTail(new IntPoint(iFirst, iLast));

            while (rawQueue.IsEmpty() == false)
            {
                IntPoint sortRange = rawQueue.RemoveTail();
                IntPoint dataTemp;
                i1 = sortRange.xT3Q;
                i2 = sortRange.xU3Q;

                // Median of three: the first, middle and last entries are put in order, then the
                // middle one is parked at i2-1 and serves as the pivot for scanning between the
                // ends.
                if (i2 - i1 > 50)
                {
                    /*
                     * Best 3-Way Quick Sort
					 */
                    i3 = (i1 + i2) >> 1;

                    nResult = pfnDSJRCompare(datas.GetAt(i1 - m_nIndexBase),
                        datas.GetAt(i3 - m_nIndexBase));
                    if (!bAscending)
                        nResult *= -1;
                    if (nResult > 0)
                    {
                        dataTemp = datas.GetAt(i1 - m_nIndexBase);
                        datas.SetAt(i1 - m_nIndexBase, datas.GetAt(i3 - m_nIndexBase));
                        datas.SetAt(i3 - m_nIndexBase, dataTemp);
                    }

                    nResult = pfnDSJRCompare(datas.GetAt(i1 - m_nIndexBase),
                        datas.GetAt(i2 - m_nIndexBase));
                    if (!bAscending)
                        nResult *= -1;
                    if (nResult > 0)
                    {
                        dataTemp = datas.GetAt(i1 - m_nIndexBase);
                        datas.SetAt(i1 - m_nIndexBase, datas.GetAt(i2 - m_nIndexBase));
                        datas.SetAt(i2 - m_nIndexBase, dataTemp);
                    }

                    nResult = pfnDSJRCompare(datas.GetAt(i3 - m_nIndexBase),
                        datas.GetAt(i2 - m_nIndexBase));
                    if (!bAscending)
                        nResult *= -1;
                    if (nResult > 0)
                    {
                        dataTemp = datas.GetAt(i3 - m_nIndexBase);
                        datas.SetAt(i3 - m_nIndexBase, datas.GetAt(i2 - m_nIndexBase));
                        datas.SetAt(i2 - m_nIndexBase, dataTemp);
                    }

                    // comparator value of key:
                    IntPoint nKey = datas.GetAt(i3 - m_nIndexBase);

                    // save the key on: ( index-1 ) = index->high return from
                    // the pivot,
                    dataTemp = datas.GetAt(i3 - m_nIndexBase);
                    datas.SetAt(i3 - m_nIndexBase, datas.GetAt(i2 - 1 - m_nIndexBase));
                    datas.SetAt(i2 - 1 - m_nIndexBase, dataTemp);

                    i2--; // convert from begin iterator to last iterator

                    while (true)
                    {
                        if (bAscending)
                        {
                            // i1 scans up past entries below the pivot and i2 scans down past
                            // entries above it; entries on the wrong side are swapped until the
                            // scans cross.
                            for (i1++; i1 <= iLast
                                && pfnDSJRCompare(datas.GetAt(i1 - m_nIndexBase),
                                    nKey) < 0; i1++);
                            for (; --i2 >= m_nIndexBase
                                && pfnDSJRCompare(datas.GetAt(i2 - m_nIndexBase),
                                    nKey) > 0; )
                                ;
                        }
                        else
                        {
                            for (i1++; i1 <= iLast
                                && pfnDSJRCompare(datas.GetAt(i1 - m_nIndexBase),
                                    nKey) > 0; i1++);
                            for (; --i2 >= m_nIndexBase
                                && pfnDSJRCompare(datas.GetAt(i2 - m_nIndexBase),
                                    nKey) < 0; )
                                ;
                        }

                        if (i1 >= i2)
                            break;

                        dataTemp = datas.GetAt(i1 - m_nIndexBase);
                        datas.SetAt(i1 - m_nIndexBase, datas.GetAt(i2 - m_nIndexBase));
                        datas.SetAt(i2 - m_nIndexBase, dataTemp);
                    }

                    // pivot is on the wrong place,
                    dataTemp = datas.GetAt(i1 - m_nIndexBase);
                    // The pivot moves from i2-1 to the crossing point i1, its final place; only
                    // sides with at least two entries are queued again.
                    datas.SetAt(i1 - m_nIndexBase,
                        datas.GetAt(sortRange.xU3Q - 1 - m_nIndexBase));
                    datas.SetAt(sortRange.xU3Q - 1 - m_nIndexBase, dataTemp);

                    if (i1 - 1 > sortRange.xT3Q)
                    {
                        // add to queue
                        rawQueue.AddTail(new IntPoint(sortRange.xT3Q, i1 - 1));
                    }

                    if (sortRange.xU3Q > i1 + 1)
                    {
                        // add to queue
                        rawQueue
                            .AddTail(new IntPoint(i1 + 1, sortRange.xU3Q));
                    }
                    continue;
                }

                /*
				 * Bubble Sort
				 */
                while (i1 < i2)
                {
                    // Each pass carries the largest remaining entry of the range to its end, and
                    // the pass shortens by one as i1 grows, so a range of n entries takes n-1
                    // passes.
                    for (i3 = sortRange.xT3Q + 1; i3 < sortRange.xT3Q + i2 - i1 + 1; i3++)
                    {
                        nResult = pfnDSJRCompare(datas.GetAt(i3 - 1 - m_nIndexBase),
                            datas.GetAt(i3 - m_nIndexBase));
                        if (!bAscending)
                            nResult *= -1;
                        if (nResult > 0)
                        {
                            dataTemp = datas.GetAt(i3 - 1 - m_nIndexBase);
                            datas.SetAt(i3 - 1 - m_nIndexBase, datas.GetAt(i3 - m_nIndexBase));
                            datas.SetAt(i3 - m_nIndexBase, dataTemp);
                        }
                    }
                    i1++;
                }
            }
        }
    }
