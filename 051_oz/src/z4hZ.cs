/*
 * Presents a group of result sections (a DataSetGroup) as one grouped report dataset, and works on
 * one section at a time: currentDataSet, found at index xH4Q. setGroupPosition chooses the section
 * for each group level. updateFields binds the first section on first use and builds the combined
 * field lists and the name-to-index map. The row moves turn a 1-based row into a section row,
 * through ChangeGDSHCRow for levels above 0 and ConvertSrcSort when xI4Q is set or xJ4Q is
 * nonzero, and then call trymove. The edit methods pass changes to the section's cud_ methods and
 * clear caches after they succeed.
 */
using OZWPFViewer_Lib;
internal class z4hZ : OZGroupedDataSet {
	/// <summary>
	/// Section of hcDataSet at index xH4Q; null until setGroupPosition, updateFields or
	/// start_ProcessingGDS assigns one, and most readers use it without a null check.
	/// </summary>
	private ReportDataSet currentDataSet;
	private DataSetGroup hcDataSet;
	public JavaMap<long, double> x94Q;
	public JavaMap<long, System.Nullable<decimal>> xa5Q;
	public OZList<JavaMap<long, double>> xxLQ;
	public OZList<JavaMap<long, System.Nullable<decimal>>> xyLQ;
	/// <summary>
	/// Source row index most recently reached by a successful move on level 0; when a later level-0
	/// move targets the same positive index, trymove is skipped. Zero means there is no such row,
	/// so every section switch or cache clear resets it.
	/// </summary>
	private int lastMovedIndex;

	public z4hZ(OZReportTemplate pReportTemplate, string odi, string dataSet) : this(pReportTemplate, odi, dataSet, 1) {
	}
	/// <summary>
	/// For level 0, maps each group index to a section index of hcDataSet; filled by
	/// setGroupPosition, read by getCumulativeRows and emptied by RemoveAllCache(true).
	/// </summary>
	protected IntArray x64Q = new IntArray();
	public z4hZ(OZReportTemplate pReportTemplate, string odi, string dataSet, int gds_cnt) : base(pReportTemplate, odi, dataSet, gds_cnt) {
		hcDataSet = null;
		currentDataSet = null;
		lastMovedIndex = 0;
		xxLQ = null;
		x94Q = null;
	}

	/// <summary>
	/// Builds an instance with the same template, names and one group level, clones xM4Q through
	/// Xgxq, and shares the same hcDataSet; setHCDataSet resets that group's cache and every
	/// position.
	/// </summary>
	public override OZGroupedDataSet getInitNew() {
		z4hZ a = new z4hZ(this.x63Q, this.xa4Q, this.xHLQ, 1);
		if (xM4Q != null) {
			a.xM4Q = xM4Q.Xgxq();
		}
		a.x63Q = this.x63Q;
		a.setHCDataSet(hcDataSet);
		a.x83Q = this.x83Q;
		a.x93Q = this.x93Q;
		a.xN4Q = this.xN4Q;
		a.xb4Q = this.xb4Q;
		return a;
	}

	/// <summary>
	/// True only when the group holds more than one section.
	/// </summary>
	public override bool isDetail() {
		if (hcDataSet == null) {
			return false;
		}
		return (hcDataSet.GetDataSetCount() > 1);
	}

	public override int size() {
		if (hcDataSet == null) {
			return 1;
		}
		return hcDataSet.GetDataSetCount();
	}

	/// <summary>
	/// Resets all state tied to the old group: group cache, list caches, every level position (-1),
	/// and the bound section, so the next updateFields binds section 0 again. Always returns true.
	/// </summary>
	public bool setHCDataSet(DataSetGroup hsds) {
		this.hcDataSet = hsds;
		if (hcDataSet != null) {
			hcDataSet.RemoveAllCache();
		}
		x94Q = null;
		xa5Q = null;
		for (int i = 0; i < xw4Q; i++) {
			xu4Q[i] = (-1);
		}
		currentDataSet = null;
		Xkxq();
		RemoveAllCache();
		return true;
	}
	/// <summary>
	/// With xJ4Q zero the current section's own per-level map is returned; otherwise a local map
	/// per level is built once and kept across section changes until RemoveAllCache(true) drops it.
	/// Null while no section is bound.
	/// </summary>
	protected override JavaMap<long, double> getCache(int gds) {
		if (currentDataSet == null) {
			return null;
		}
		if (xJ4Q != 0) {
			if (xxLQ == null) {
				xxLQ = new OZList<JavaMap<long, double>>();
				xxLQ.SetCount(xw4Q);
				for (int i = 0; i < xw4Q; i++) {
					xxLQ.SetAt(i, new JavaMap<long, double>());
				}
			}
		}
		return ((xJ4Q == (0) ? currentDataSet.xxLQ.@get(gds) : xxLQ.@get(gds)));
	}

	protected override JavaMap<long, System.Nullable<decimal>> getCache_decimal(int gds) {
		if (currentDataSet == null) {
			return null;
		}
		if (xJ4Q != 0) {
			if (xyLQ == null) {
				xyLQ = new OZList<JavaMap<long, System.Nullable<decimal>>>();
				xyLQ.SetCount(xw4Q);
				for (int i = 0; i < xw4Q; i++) {
					xyLQ.SetAt(i, new JavaMap<long, System.Nullable<decimal>>());
				}
			}
		}
		return ((xJ4Q == (0) ? currentDataSet.xyLQ.@get(gds) : xyLQ.@get(gds)));
	}

	/// <summary>
	/// Same choice as getCache but with one map for the whole group; null when no group is set.
	/// </summary>
	protected override JavaMap<long, double> getListCache() {
		if (hcDataSet == null) {
			return null;
		}
		if (xJ4Q != 0) {
			if (x94Q == null) {
				x94Q = new JavaMap<long, double>();
			}
			return x94Q;
		} else {
			return hcDataSet.xxLQ;
		}
	}

	protected override JavaMap<long, System.Nullable<decimal>> getListCache_decimal() {
		if (hcDataSet == null) {
			return null;
		}
		if (xJ4Q != 0) {
			if (xa5Q == null) {
				xa5Q = new JavaMap<long, System.Nullable<decimal>>();
			}
			return xa5Q;
		} else {
			return hcDataSet.xyLQ;
		}
	}


	public override void setGroupPosition(int gds, int idx, int hc_idx) {
		// Levels above 0: a negative idx only marks the level as unpositioned and loads nothing.
		if (gds > 0) {
			if (idx < 0) {
				xu4Q[gds] = -(1);
				return;
			}
			if (hcDataSet != null) {
				// When the same position is requested again with a section bound, the level is
				// only rewound; idx 0 always goes on to rebuild the boundaries.
				if (xu4Q[gds] == idx && currentDataSet != null && idx != 0) {
					this.first(gds);
					return;
				}
				if (this.xE4Q.containsKey(gds)) {
					GroupingInfo gi = this.xE4Q.@get(gds);
					if (gi.xZ4Q != null && gi.xZ4Q.xC5Q != null) {
						// A section index held by the grouping info overrides the hc_idx argument.
						hc_idx = gi.xZ4Q.xC5Q.getHCGroupIndex();
					}
					// When the level was already placed in another section, ProcessingGDS runs
					// with int.MaxValue before the switch.
					if (currentDataSet != null && xu4Q[gds] >= 0 && gi.x34Q >= 0 && gi.x34Q != hc_idx) {
						ProcessingGDS(gds, int.MaxValue);
					}
					xu4Q[gds] = idx;
					this.RemoveAllCache(false);
					// Switching section loads it, initialises its per-level caches, rebinds
					// fields, resets gi.x24Q and records the section in gi.x34Q.
					if (gi.x34Q != hc_idx || currentDataSet == null) {
						xH4Q = hc_idx;
						currentDataSet = hcDataSet.GetDataSet(xH4Q);
						currentDataSet.InitCache(xw4Q);
						updateFields();
						gi.x24Q = 0;
						gi.x34Q = this.xH4Q;
						XHxq();
					} else {
						gi.x34Q = this.xH4Q;
					}
					int start = gi.xW4Q;
					int end = gi.xY4Q.GetCount();
					// Pads xD4Q[gds] up to xu4Q[gds] entries, appending the current xC4Q count for
					// levels gds through start+end. Example: xu4Q[gds]=3, one entry present,
					// xC4Q[gds] holding 10 → two entries of 10 are added.
					for (; xD4Q[gds].GetCount() < xu4Q[gds]; ) {
						for (int a = gds; a < start + end + 1; a++) {
							xD4Q[a].Add(xC4Q[a].GetCount());
						}
					}
					this.ProcessingGDS(gds, 0);
					// Padding is repeated after ProcessingGDS(gds, 0), since the count may still
					// be short.
					for (; xD4Q[gds].GetCount() < xu4Q[gds]; ) {
						for (int b = gds; b < start + end + 1; b++) {
							xD4Q[b].Add(xC4Q[b].GetCount());
						}
					}
					// Unless gi.xZ4Q.xH5Q is set, one more boundary is appended so that entry
					// xu4Q[gds] exists, which getFetchedRowCount uses as this group's start.
					if ((gi.xZ4Q == null || !gi.xZ4Q.xH5Q) && xD4Q[gds].GetCount() == xu4Q[gds]) {
						for (int c = gds; c < start + end + 1; c++) {
							xD4Q[c].Add(xC4Q[c].GetCount());
						}
					}
				} else {
					xu4Q[gds] = idx;
				}
				this.first(gds);
				return;
			}
		} else {
			// Level 0: records the position and extends x64Q, filling gaps with consecutive
			// section numbers. Example: empty x64Q, idx=2, hc_idx=7 → 5 and 6 are added, then 7.
			xu4Q[0] = idx;
			if (idx >= 0) {
				for (; x64Q.GetCount() < idx; ) {
					x64Q.Add(hc_idx - (idx - x64Q.GetCount()));
				}
				if (x64Q.GetCount() == idx) {
					x64Q.Add((hc_idx));
				}
			}
			// A negative section index falls back to section 0 when one is already bound;
			// otherwise xH4Q becomes -1 and nothing is loaded.
			if (hc_idx < 0) {
				if (hcDataSet != null && currentDataSet != null) {
					hc_idx = 0;
				} else {
					xH4Q = (-1);
				}
			}
			if (hcDataSet != null && hc_idx >= 0) {
				// The same section already loaded is only rewound.
				if (xH4Q == hc_idx && currentDataSet != null) {
					this.first(0);
					return;
				}
				xH4Q = hc_idx;
				RemoveAllCache(false);
				currentDataSet = hcDataSet.GetDataSet(xH4Q);
				currentDataSet.InitCache(xw4Q);
				updateFields();
				XHxq();
				this.first(gds);
			}
		}
	}

	public override void updateFields() {
		bool bRowCount = false;
		int a = 0;
		// First binding: section 0 is loaded, every level position is set to 0, and the field
		// lists (plus the grouping infos, when there are several levels) are set if level 0 has
		// none.
		if (currentDataSet == null && hcDataSet != null) {
			bRowCount = true;
			xH4Q = 0;
			currentDataSet = hcDataSet.GetDataSet(xH4Q);
			currentDataSet.InitCache(xw4Q);
			for (a = 0; a < xw4Q; a++) {
				xu4Q[a] = 0;
			}
			if (xt4Q.@get(0) == null) {
				for (a = 0; a < xw4Q; a++) {
					xt4Q.@set(a, currentDataSet.getFields());
				}
				if (xw4Q > 1) {
					int groupCount = xA4Q.GetCount();
					for (a = 0; a < groupCount; a++) {
						GroupingInfo gi = xA4Q.GetAt(a);
						gi.SetDataFields(currentDataSet.getFields());
					}
				}
			}
			try {
				// Probes row 1 with the level-0 fields. On failure or OZReportException every
				// level row becomes -1 (empty); on success every level row becomes 0, and each
				// further level's field list is also moved to row 1.
				bool bSuccess = currentDataSet.trymove(1, xt4Q.@get(0));
				if (!bSuccess) {
					for (a = 0; a < xw4Q; a++) {
						xv4Q[a] = (-1);
					}
				} else {
					xg4Q = 0;
					xv4Q[0] = 0;
					for (a = 1; a < xw4Q; a++) {
						xv4Q[a] = 0;
						currentDataSet.trymove(1, xt4Q.@get(a));
					}
					xc4Q = false;
				}
			} catch (OZReportException) {
				for (a = 0; a < xw4Q; a++) {
					xv4Q[a] = (-1);
				}
			}
		} else {
			// Already bound: a section holding no data triggers Xkxq.
			if (hcDataSet != null && !currentDataSet.IsContainData()) {
				Xkxq();
			}
		}
		// xs4Q is built once for each level, in a fixed order: the level's fields, then the
		// section meta fields from XLsq, then the xb4Q extras. Indices in xy4Q and getDataFields
		// follow this order.
		if (xs4Q == null && currentDataSet != null) {
			int b = 0;
			xs4Q = new OZList<OZList<DataValue>>(xw4Q);
			if (xt4Q.@get(0) == null) {
				for (a = 0; a < xw4Q; a++) {
					xt4Q.@set(a, currentDataSet.getFields());
				}
				if (xw4Q > 1) {
					int count = xA4Q.GetCount();
					for (a = 0; a < count; a++) {
						GroupingInfo gi2 = xA4Q.GetAt(a);
						gi2.SetDataFields(currentDataSet.getFields());
					}
				}
			}
			for (a = 0; a < xw4Q; a++) {
				xs4Q.@set(a, new OZList<DataValue>());
				for (b = 0; b < xt4Q.@get(a).GetCount(); b++) {
					xs4Q.@get(a).Add(xt4Q.@get(a).GetAt(b));
				}
			}
			OZList<HCField> fieldMeta = currentDataSet.GetMetaSet().XLsq();
			if (fieldMeta != null) {
				for (a = 0; a < xw4Q; a++) {
					for (b = 0; b < fieldMeta.GetCount(); b++) {
						xs4Q.@get(a).Add(fieldMeta.GetAt(b));
					}
				}
			}
			if (xb4Q != null) {
				for (a = 0; a < xw4Q; a++) {
					for (b = 0; b < xb4Q.GetCount(); b++) {
						xs4Q.@get(a).Add(xb4Q.GetAt(b));
					}
				}
			}
		}
		if (!xz4Q && xs4Q != null) {
			xy4Q = new JavaMap<string, int>();
			xz4Q = false;
			// Walks from the last field to the first, so for duplicate names the lowest index is
			// kept by put. xz4Q ends true only when the list is nonempty.
			for (a = xs4Q.@get(0).GetCount(); a-- > 0; ) {
				DataValue tdfField = xs4Q.@get(0).GetAt(a);
				xy4Q.put(tdfField.getFieldName(), a);
				xz4Q = true;
			}
		}
		XFxq();
		// XHxq runs here only when this call did the first binding.
		if (bRowCount) {
			XHxq();
		}
	}

	public override bool isContainData(int gds) {
		if (xs4Q == null) {
			updateFields();
		}
		if (gds > 0) {
			return base.isContainData(gds);
		}
		return currentDataSet.IsContainData();
	}

	/// <summary>
	/// Checks whether the current 1-based row (xg4Q+1 for a negative gds, else xv4Q[gds]+1) is the
	/// section's last, after sort conversion.
	/// </summary>
	public override bool _EOF(int gds) {
		if (xs4Q == null) {
			updateFields();
		}
		if (gds < 0) {
			int idx = xg4Q + 1;
			if (xI4Q || xJ4Q != 0) {
				idx = ConvertSrcSort(idx);
			}
			return currentDataSet.IsLastRow(idx);
		}
		if (gds > 0) {
			return base._EOF(gds);
		}
		{
			int idx = xv4Q[gds] + 1;
			if (xI4Q || xJ4Q != 0) {
				idx = ConvertSrcSort(idx);
			}
			return currentDataSet.IsLastRow(idx);
		}
	}

	public override bool _nextRow(int gds) {
		// Binding stops with OZBindStoppedException once the template's xKVbQ flag is set.
		if (this.x63Q.xKVbQ) {
			throw new OZBindStoppedException();
		}
		if (xs4Q == null) {
			updateFields();
			if (xs4Q == null) {
				throw new OZDataBindException("'fields' is null! DataSet is not binded!", xHLQ, "");
			}
		}
		// The position is advanced first and restored on every failure. Example: xv4Q[0]=4 becomes
		// 5, target row 6, xg4Q=5. For levels above 0, a negative ChangeGDSHCRow result means the
		// group has no more rows.
		xv4Q[gds]++;

		int idx = xv4Q[gds] + 1;
		if (gds > 0) {
			idx = this.ChangeGDSHCRow(idx, gds);
			if (idx < 0) {
				xv4Q[gds]--;
				return false;
			}
		}
		int oldIdx = xg4Q;
		xg4Q = idx - 1;
		if (xI4Q || xJ4Q != 0) {
			idx = this.ConvertSrcSort(idx);
		}
		try {
			// A level-0 move to the index already reached counts as success without calling
			// trymove.
			bool success = (gds == 0 && idx > 0 && lastMovedIndex == idx) || currentDataSet.trymove(idx, xt4Q.@get(gds));
			if (!success) {
				lastMovedIndex = 0;
				xg4Q = oldIdx;
				xv4Q[gds]--;
			} else {
				if (gds == 0) {
					lastMovedIndex = idx;
				}
				xc4Q = false;
			}
			return success;
		} catch (OZReportException) {
			xv4Q[gds]--;
			return false;
		}
	}

	public override bool _previousRow(int gds) {
		// Returns false at row 1 or before. The target row is xv4Q[gds] itself: at xv4Q=3 (row 4)
		// it moves to row 3 and xv4Q becomes 2.
		if (xv4Q[gds] < 1) {
			return false;
		}
		if (xs4Q == null) {
			updateFields();
		}
		int idx = xv4Q[gds];
		if (gds > 0) {
			idx = this.ChangeGDSHCRow(idx, gds);
			if (idx < 0) {
				return false;
			}
		}
		int oldIdx = xg4Q;
		xg4Q = idx - 1;
		xv4Q[gds]--;
		if (xI4Q || xJ4Q != 0) {
			idx = this.ConvertSrcSort(idx);
		}
		try {
			if ((gds == 0 && idx > 0 && lastMovedIndex == idx) || currentDataSet.trymove(idx, xt4Q.@get(gds))) {
				if (gds == 0) {
					lastMovedIndex = idx;
				}
				xc4Q = false;
				return true;
			}
			lastMovedIndex = 0;
			xv4Q[gds]++;
			xg4Q = oldIdx;
			return false;
		} catch (OZReportException) {
			xv4Q[gds]++;
			return false;
		}
	}

	/// <summary>
	/// Moves to 1-based row idx and returns the row that was current before. With bChekcIndex, a
	/// target equal to the current row only clears xc4Q. idx 0 or below rewinds through first. A
	/// failed move restores the position, and DataFetchException is reported through
	/// zyuZ.SEND_ERROR.
	/// </summary>
	public override int _setRowIndex(int gds, int idx, bool bChekcIndex) {
		if (xs4Q == null) {
			updateFields();
		}
		if (bChekcIndex && idx > 0 && (xv4Q[gds] + 1) == idx) {
			xc4Q = false;
			return xv4Q[gds] + 1;
		}
		int oldRowIdx = xv4Q[gds] + 1;
		if (idx <= 0) {
			first(gds);
			xc4Q = false;
		} else {
			int chkIdx = idx;
			if (gds > 0) {
				chkIdx = this.ChangeGDSHCRow(chkIdx, gds);
				if (chkIdx < 0) {
					return oldRowIdx;
				}
			}
			int oldIdx = xg4Q;
			xg4Q = chkIdx - 1;
			xv4Q[gds] = idx - 1;
			if (xI4Q || xJ4Q != 0) {
				chkIdx = this.ConvertSrcSort(chkIdx);
			}
			try {
				if ((gds == 0 && chkIdx > 0 && lastMovedIndex == chkIdx) || currentDataSet.trymove(chkIdx, xt4Q.@get(gds))) {
					if (gds == 0) {
						lastMovedIndex = chkIdx;
					}
					xc4Q = false;
				} else {
					lastMovedIndex = 0;
					xv4Q[gds] = oldRowIdx - 1;
					xg4Q = oldIdx;
				}

			} catch (DataFetchException ex) {
				xv4Q[gds] = oldRowIdx - 1;
				zyuZ.SEND_ERROR(ex.X6tq());
			}
		}
		return oldRowIdx;
	}

	/// <summary>
	/// Level 0: a negative fetched count falls back to the full row count. A row within the fetched
	/// count is valid. Beyond that, trymove with a null field list tests whether the row exists.
	/// Exceptions give false.
	/// </summary>
	public override bool _IsValidRowIndex(int gds, int idx) {
		if (xs4Q == null) {
			updateFields();
		}
		if (idx <= 0) {
			return false;
		}
		if (gds > 0) {
			return base._IsValidRowIndex(gds, idx);
		}
		{
			int n;
			try {
				n = this.getFetchedRowCount(0);
				if (n < 0) {
					n = this.getRowCount(0);
					return (idx <= n);
				}
				if (idx <= n) {
					return true;
				}
			} catch (OZReportException) {
				return false;
			}

			bool success = false;
			if (xI4Q || xJ4Q != 0) {
				idx = this.ConvertSrcSort(idx);
			}
			try {
				success = currentDataSet.trymove(idx, null);
			} catch (DataFetchException) {
				return false;
			}
			return success;
		}
	}

	public override int getRowCount(int gds) {
		if (xs4Q == null) {
			updateFields();
		}
		if (gds > 0) {
			return base.getRowCount(gds);
		}
		// With xI4Q or a negative xJ4Q the filtered list for this section gives the count. With a
		// positive xJ4Q, ConvertSrcSort(int.MaxValue) first forces the full list. Without a list,
		// the section's own count is used.
		if (xI4Q || xJ4Q < 0) {
			IntArray sorted = xM4Q.xo4Q.@get(xH4Q);
			if (sorted != null) {
				return sorted.GetCount();
			}
		} else {
			if (xJ4Q > (0)) {
				this.ConvertSrcSort(int.MaxValue);
				IntArray sorted = xM4Q.xo4Q.@get(xH4Q);
				if (sorted != null) {
					return sorted.GetCount();
				}
			}
		}
		return currentDataSet.getRowCount();
	}

	public override int getCumulativeRows(int gds) {
		int r = 0;
		// Level 0 returns the rows in all groups before the current one. xC4Q[0][k] keeps the
		// running total through group k and grows lazily. Example: groups on sections with 4 and 3
		// rows, xu4Q[0]=2 → entries 4, 7 → returns 7. With xJ4Q nonzero, filtered list sizes are
		// used instead, and a missing list counts 0.
		if (xu4Q[gds] > 0) {
			if (gds > 0) {
				r = base.getCumulativeRows(gds);
			} else {
				int target = xu4Q[gds] - 1;
				int sKey = 0;
				int rc = 0;
				if (xC4Q[0].GetCount() > 0) {
					rc = xC4Q[0].GetAt(xC4Q[0].GetCount() - 1);
				}
				for (; xC4Q[0].GetCount() <= target; ) {
					int i = xC4Q[0].GetCount();
					sKey = x64Q.GetAt(i);
					if (xJ4Q != 0) {
						if (xM4Q.xo4Q.GetCount() > sKey) {
							IntArray tmp = xM4Q.xo4Q.@get(sKey);
							if (tmp != null) {
								rc += tmp.GetCount();
							}
						}
					} else {
						DataSetBase skip = hcDataSet.GetDataSet(sKey);
						rc += skip.getRowCount();
					}
					xC4Q[0].Add(rc);
				}
				r = xC4Q[0].GetAt(target);
			}
		}
		return r;
	}

	/// <summary>
	/// xALQ holds a running row total through each section; below 0 means not yet computed. The
	/// method walks back to the nearest computed section (or section 0), then fills forward.
	/// Example: counts 4,3,5, none computed, index 2 → 4, 7, then returns 12.
	/// </summary>
	public override int ProcessCumulativeRows(int index) {
		ReportDataSet zskip = hcDataSet.GetDataSet(index);
		if (zskip.xALQ < 0) {
			if (index == 0) {
				zskip.xALQ = zskip.getRowCount();
			} else {
				ReportDataSet ddf;
				int target = index;
				// step back
				index--;
				int off = 0;
				for (; index >= 0; ) {
					ddf = hcDataSet.GetDataSet(index);
					if (ddf.xALQ < 0) {
						if (index == 0) {
							off = ddf.getRowCount();
							ddf.xALQ = off;
							break;
						}
						index--;
					} else {
						off = ddf.xALQ;
						break;
					}
				}
				index++;
				for (; index < target; ) {
					ddf = hcDataSet.GetDataSet(index++);
					off += ddf.getRowCount();
					ddf.xALQ = off;
				}
				zskip.xALQ = off + zskip.getRowCount();
			}
		}
		return zskip.xALQ;
	}

	public override int getFetchedRowCount(int gds) {
		if (xI4Q || xJ4Q < 0) {
			return -1;
		}
		if (xs4Q == null) {
			updateFields();
		}
		int cnt = 0;
		try {
			// If the count fails, the error is reported and cnt stays 0.
			cnt = currentDataSet.getFetchedRowCount();
		} catch (OZReportException ex) {
			ViewerException.printStackTrace_Debug(ex);
			string buf = "[Exception: TotalAVG] Field must be number type: ";
			buf += ex.GetErrorMessageSuper();
			zyuZ.SEND_ERROR(buf);
		}
		// Levels above 0: ProcessingGDS gets a negative bound from cnt (cnt=10 → -11). The result
		// is the gap between this group's boundary and the next; with no next boundary it is the
		// xC4Q entries left, and with no boundary at all it is 0.
		if (gds > 0 && cnt > 0) {
			this.ProcessingGDS(gds, ((-1 * (cnt - 1)) - 2));
			IntArray cumm = xD4Q[gds];
			if (cumm.GetCount() > (xu4Q[gds] + 1)) {
				cnt = cumm.@get(xu4Q[gds] + 1) - (cumm.@get(xu4Q[gds]));
			} else {
				if (cumm.GetCount() <= xu4Q[gds]) {
					cnt = 0;
				} else {
					cnt = xC4Q[gds].GetCount() - (cumm.@get(xu4Q[gds]));
				}
			}
		}
		// Positive xJ4Q on level 0: an incremental filter scan keeps the 1-based rows passing
		// getForcedBool(0, xK4Q) in xM4Q.xo4Q[xH4Q]. The scan returns early when the list already
		// covers cnt. Otherwise xJ4Q is set to 0 so moves use raw rows, and the scan resumes at
		// the last kept row. Example: list [2,5], cnt=8 → rows 6 to 8 are tested.
		if (gds <= 0 && cnt > 0 && xJ4Q > (0)) {
			for (; xH4Q >= xM4Q.xo4Q.GetCount(); ) {
				xM4Q.xo4Q.Add(null);
			}
			IntArray sorted = xM4Q.xo4Q.@get(xH4Q);
			if (sorted == null) {
				sorted = new IntArray();
				xM4Q.xo4Q.@set(xH4Q, sorted);
			}
			int i = 0;
			if (sorted.GetCount() >= cnt) {
				return sorted.GetCount();
			}
			if (sorted.GetCount() > 0) {
				i = sorted.GetAt(sorted.GetCount() - 1);
			}
			if (i >= cnt) {
				return sorted.GetCount();
			}
			int keep = xJ4Q;
			DataSetLock aot = new DataSetLock(this, 0);
			try {
				xJ4Q = 0;
				_setRowIndex(0, i);
				cnt = currentDataSet.getFetchedRowCount();
				for (; cnt > i && nextRow(0);) {
					i++;
					try {
						// A test that throws skips continue, so that row is kept.
						if (!getForcedBool(0, xK4Q)) {
							continue;
						}
					} catch (System.Exception) {
					}
					sorted.Add(i);
				}
				// -1 marks the scan as done. A stopped bind restores the previous xJ4Q and
				// rethrows; other errors also mark it done.
				xJ4Q = (-1);
			} catch (OZBindStoppedException ex) {
				xJ4Q = keep;
				throw ex;
			} catch (System.Exception) {
				xJ4Q = (-1);
			} finally {
				// The DataSetLock made before the scan is always called, on success and on every catch
				// path.
				aot.Xbxq();
			}
			if (cnt < 0) {
				return (-1);
			}
			return sorted.GetCount();
		}
		return cnt;
	}

	public override bool isAvailable() {
		return (currentDataSet != null);
	}

	/// <summary>
	/// lastMovedIndex is always reset. Only with bClearList are section and group caches, local
	/// caches, every grouping info's x24Q, each level's boundaries and x64Q cleared.
	/// </summary>
	public override void RemoveAllCache(bool bClearList) {
		int a = 0;
		lastMovedIndex = 0;
		if (currentDataSet != null) {
			if (bClearList) {
				currentDataSet.RemoveAllCache();
				currentDataSet.InitCache(xw4Q);
				xxLQ = null;
				xyLQ = null;
			}
		}
		if (hcDataSet != null) {
			if (bClearList) {
				hcDataSet.RemoveAllCache();
				x94Q = null;
				xa5Q = null;
				int count = xA4Q.GetCount();
				for (a = 0; a < count; a++) {
					GroupingInfo groupingInfo = xA4Q.GetAt(a);
					groupingInfo.x24Q = 0;
				}
				for (a = 0; a < xw4Q; a++) {
					xC4Q[a].SetCount(0);
					xD4Q[a].SetCount(0);
				}
				x64Q.SetCount(0);
			}
		}
	}

	public override object processCalculatedField(int gds, int index, DataValue field) {
		// An unpositioned level is moved to its first row before reading.
		if (getCurrentRow(gds) <= 0) {
			nextRow(gds);
		}
		int x = getCurrentRow(gds);
		if (gds > 0) {
			// Levels above 0 map the group-relative row to a section row. Example: group start 10,
			// current row 3 → entry 12, and xC4Q[gds][12]+1 is used. A row past the group end or
			// past xC4Q yields a new empty object.
			if (xD4Q[gds].GetCount() > xu4Q[gds]) {
				x = xD4Q[gds].@get(xu4Q[gds]) + x - 1;
				if (x < xC4Q[gds].GetCount()) {
					if (xD4Q[gds].GetCount() > xu4Q[gds] + 1 && x >= xD4Q[gds].@get(xu4Q[gds] + 1)) {
						return new System.Object();
					}
					x = xC4Q[gds].GetAt(x) + 1;
				} else {
					return new System.Object();
				}
			} else {
				return new System.Object();
			}
		}
		int xx = x;
		if (xI4Q || xJ4Q != 0) {
			xx = ConvertSrcSort(x);
		}
		x--;
		xx--;
		// Results are cached per field name in currentDataSet.xzLQ, indexed by the zero-based
		// converted row xx. They are computed with the unconverted zero-based row x, and a null
		// entry is computed again.
		if (xx >= 0) {
			OZList<object> list = null;
			if (currentDataSet.xzLQ.containsKey(field.getFieldName())) {
				list = currentDataSet.xzLQ.@get(field.getFieldName());
			} else {
				list = new OZList<object>();
				currentDataSet.xzLQ.put(field.getFieldName(), list);
			}
			if (list != null) {
				if ((list.GetCount() > xx) && (list.GetAt(xx) != null)) {
					return list.GetAt(xx);
				}
				list.SetAtGrow(xx, real_processCalculatedField(x, field));
				return list.GetAt(xx);
			} else {
				return real_processCalculatedField(x, field);
			}
		}
		return new System.Object();
	}

	/// <summary>
	/// A supplied row must match the count of non-calculated fields. A null row is built blank:
	/// empty strings when bIgnoreType, else null values typed after the level-0 fields. The row is
	/// appended after the last row, and caches are cleared on success.
	/// </summary>
	public override bool AddRow(bool bIgnoreType, OZList<DataValue> pArray) {
		if (currentDataSet == null) {
			return false;
		}
		if ((pArray != null) && (pArray.size() != (getFieldCount() - getFormCalFieldCount()))) {
			return false;
		}
		if (pArray == null) {
			pArray = new OZList<DataValue>();
			int size = getFieldCount() - getFormCalFieldCount();
			DataValue tmpFld;
			for (int i = 0; i < size; i++) {
				if (bIgnoreType) {
					tmpFld = HCFieldSet.GetHCStringRCField("");
				} else {
					tmpFld = HCFieldSet.GetHCByteArraySetField(1, xs4Q.@get(0).GetAt(i).getFieldType());
					tmpFld.setNull(true);
				}
				pArray.@add(tmpFld);
			}
		}
		if (!currentDataSet.cud_c(currentDataSet.getRowCount() + 1, pArray)) {
			return false;
		}
		RemoveAllCache();
		return true;
	}

	/// <summary>
	/// Same row rules as AddRow; the index must be positive and pass IsValidRowIndex on level 0
	/// before cud_c inserts there.
	/// </summary>
	public override bool InsertRow(bool bIgnoreType, int nIndex, OZList<DataValue> pArray) {
		if (currentDataSet == null) {
			return false;
		}
		if (nIndex <= 0) {
			return false;
		}
		if ((pArray != null) && (pArray.size() != (getFieldCount() - getFormCalFieldCount()))) {
			return false;
		}
		if (!IsValidRowIndex(0, nIndex)) {
			return false;
		}
		if (pArray == null) {
			pArray = new OZList<DataValue>();
			int size = getFieldCount() - getFormCalFieldCount();
			DataValue tmpFld;
			for (int i = 0; i < size; i++) {
				if (bIgnoreType) {
					tmpFld = HCFieldSet.GetHCStringRCField("");
				} else {
					tmpFld = HCFieldSet.GetHCByteArraySetField(1, xs4Q.@get(0).GetAt(i).getFieldType());
					tmpFld.setNull(true);
				}
				pArray.@add(tmpFld);
			}
		}
		if (!currentDataSet.cud_c(nIndex, pArray)) {
			return false;
		}
		RemoveAllCache();
		return true;
	}

	/// <summary>
	/// Unless the row is in xBLQ, its current values go to cud_d. They come from the second stored
	/// list in xCLQ if there is one; otherwise the cursor is moved to the row to read each field
	/// and moved back. A zero result leaves the caches unchanged.
	/// </summary>
	public override int DeleteRow(bool bIgnoreType, int nIndex) {
		if (currentDataSet == null) {
			return 0;
		}
		if (xI4Q || xJ4Q != 0) {
			nIndex = ConvertSrcSort(nIndex);
		}
		OZList<DataValue> old = null;
		if ((currentDataSet.xBLQ == null) || !currentDataSet.xBLQ.containsKey(nIndex)) {
			old = new OZList<DataValue>();
			int dx = currentDataSet.conv(nIndex);
			if ((currentDataSet.xCLQ != null) && currentDataSet.xCLQ.containsKey(dx)) {
				OZList<OZList<DataValue>> y = currentDataSet.xCLQ.@get(dx);
				old.@add(y.@get(1));
			} else {
				int idx = _getCurrentRow(0);
				_setRowIndex(0, nIndex, true);
				int count = getFieldCount() - getFormCalFieldCount();
				for (int i = 0; i < count; i++) {
					DataValue field = getFieldObject(0, bIgnoreType, i);
					old.@add(field);
				}
				_setRowIndex(0, idx, true);
			}
		}
		int r = currentDataSet.cud_d(nIndex, old);
		if (r == 0) {
			return 0;
		}
		RemoveAllCache();
		return r;
	}

	/// <summary>
	/// Three cases: a row in xBLQ gets its column set directly. A row in xCLQ is changed only when
	/// null state or string text differs, and returns false otherwise. Any other row has its
	/// current values captured and goes through cud_u. lastMovedIndex is cleared before the move
	/// back so it really calls trymove.
	/// </summary>
	public override bool UpdateValueByIndex(bool bIgnoreType, int nIndex, int nCol, DataValue strValue) {
		if (currentDataSet == null) {
			return false;
		}
		int count = getFieldCount() - getFormCalFieldCount();
		if ((nCol < 0) || (nCol >= count)) {
			return false;
		}
		if (xI4Q || xJ4Q != 0) {
			nIndex = ConvertSrcSort(nIndex);
		}
		int idx = _getCurrentRow(0);
		if ((currentDataSet.xBLQ != null) && currentDataSet.xBLQ.containsKey(nIndex)) {
			InsertedRow cud = currentDataSet.xBLQ.@get(nIndex);
			cud.xhMQ.@set(nCol, strValue);

			lastMovedIndex = 0;
			_setRowIndex(0, idx);
			RemoveAllCache();
			return true;
		}

		int dx = currentDataSet.conv(nIndex);
		if ((currentDataSet.xCLQ != null) && currentDataSet.xCLQ.containsKey(dx)) {
			OZList<OZList<DataValue>> y = currentDataSet.xCLQ.@get(dx);
			if ((y.@get(0).@get(nCol).isNull() != strValue.isNull())
					|| !JavaStringMethods.equals(y.@get(0).@get(nCol).getString(), strValue.getString())) {
				y.@get(0).@set(nCol, strValue);

				lastMovedIndex = 0;
				_setRowIndex(0, idx);
				RemoveAllCache();
				return true;
			}
			
			_setRowIndex(0, idx);
			return false;

		}
		OZList<DataValue> old = new OZList<DataValue>();
		_setRowIndex(0, nIndex);
		for (int i = 0; i < count; i++) {
			old.@add(this.getFieldObject(0, bIgnoreType, i));
		}
		if (!currentDataSet.cud_u(dx, nCol, strValue, old)) {
			_setRowIndex(0, idx);
			return false;
		}

		lastMovedIndex = 0;
		_setRowIndex(0, idx);
		RemoveAllCache();
		return true;
	}

	public override bool RollBack() {
		if (currentDataSet == null) {
			return false;
		}
		bool bRollbacked = false;
		// False when X4rq reports nothing rolled back; caches are cleared only after a rollback.
		if (!currentDataSet.X4rq()) {
			return bRollbacked;
		}
		RemoveAllCache();
		return true;
	}

	/// <summary>
	/// Switches to section nGroupDSIndex when it differs and is non-negative, without InitCache or
	/// updateFields. It returns the prior section and index, to be passed to end_ProcessingGDS,
	/// which restores both.
	/// </summary>
	public override object start_ProcessingGDS(int nGroupDSIndex) {
		ReportDataSet orgDS = currentDataSet;
		int orgH = xH4Q;
		if ((xH4Q != nGroupDSIndex) && (nGroupDSIndex >= 0)) {
			xH4Q = nGroupDSIndex;
			currentDataSet = hcDataSet.GetDataSet(xH4Q);
			lastMovedIndex = 0;
			XHxq();
		}
		OZList<object> backupOrg = new OZList<object>();
		backupOrg.Add(orgDS);
		backupOrg.Add(orgH);
		return backupOrg;
	}

	public override void end_ProcessingGDS(object v) {
		OZList<object> backupOrg = (OZList<object>)v;
		ReportDataSet newds = (ReportDataSet)backupOrg.GetAt(0);
		// lastMovedIndex is reset only when the section really changes back.
		if (newds != currentDataSet) {
			lastMovedIndex = 0;
		}
		currentDataSet = newds;
		xH4Q = (int)backupOrg.GetAt(1);
	}

	/// <summary>
	/// Swaps the level-0 field list with the grouping info's x44Q and copies the new fields into
	/// the front of xs4Q[0], so the combined list stays aligned; a second call swaps them back.
	/// </summary>
	public override void backupFields4GDS(GroupingInfo groupingInfo) {
		OZList<DataValue> tmp = groupingInfo.x44Q;
		groupingInfo.x44Q = xt4Q.@get(0);
		xt4Q.@set(0, tmp);
		for (int i = 0; i < tmp.GetCount(); i++) {
			xs4Q.@get(0).SetAt(i, tmp.GetAt(i));
		}
	}

	public override DataValue getBackupField4GDS(GroupingInfo groupingInfo, int nFieldIndex) {
		return groupingInfo.x44Q.GetAt(nFieldIndex);
	}

	/// <summary>
	/// Refills allFields in the same order updateFields uses, but returns only the section's own
	/// field list. With no section, allFields is left empty and null is returned.
	/// </summary>
	public override OZList<DataValue> getDataFields(OZList<DataValue> allFields) {
		allFields.RemoveAll();
		if (currentDataSet == null) {
			return null;
		}
		OZList<DataValue> fld = currentDataSet.getFields();
		for (int i = 0; i < fld.GetCount(); i++) {
			allFields.Add(fld.GetAt(i));
		}
		OZList<HCField> fieldMeta = currentDataSet.GetMetaSet().XLsq();
		if (fieldMeta != null) {
			for (int i = 0; i < fieldMeta.GetCount(); i++) {
				allFields.Add(fieldMeta.GetAt(i));
			}
		}
		if (xb4Q != null) {
			for (int i = 0; i < xb4Q.GetCount(); i++) {
				allFields.Add(xb4Q.GetAt(i));
			}
		}
		return fld;
	}

	/// <summary>
	/// nIndex is returned unchanged when it falls within the XMsq meta list, else -1.
	/// </summary>
	public override int getFieldIndexAtDataFields(int nIndex) {
		if (currentDataSet == null) {
			return -1;
		}
		OZList<HCField> fieldMeta = currentDataSet.GetMetaSet().XMsq();
		if ((fieldMeta != null) && (nIndex < fieldMeta.GetCount())) {
			return nIndex;
		}
		return -1;
	}

	/// <summary>
	/// Resolves the row as the move methods do (xg4Q+1 for a negative gds, group mapping for levels
	/// above 0, sort conversion), then maps it through cud_conv; a row past its group gives 0.
	/// </summary>
	public override int getIndexIgnoreCUD(int gds) {
		if (xs4Q == null) {
			updateFields();
			if (xs4Q == null) {
				throw new OZDataBindException("'fields' is null! DataSet is not binded!", xHLQ, "");
			}
		}

		int idx;
		if (gds < 0) {
			idx = xg4Q + 1;
		} else {
			idx = xv4Q[gds] + 1;
			if (gds > 0) {
				idx = this.ChangeGDSHCRow(idx, gds);
				if (idx < 0) {
					return 0;
				}
			}
		}
		if (xI4Q || xJ4Q != 0) {
			idx = this.ConvertSrcSort(idx);
		}
		return currentDataSet.cud_conv(idx);
	}
}
