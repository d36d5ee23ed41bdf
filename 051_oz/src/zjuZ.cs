/*
 * Exports a report template's grouped data sets to an Excel workbook, in .xlsx form when the flag
 * is set and in the older format otherwise, and does all of it inside the constructor. For each
 * data object, and then for xVVbQ, createHashtable builds one ExportDataSetEntry per set, links
 * each detail entry to its master by name, and calls writeAllSets. writeAllSets writes header and
 * data rows and recurses into details. currentRow, depth and sheetNumber are shared by every write
 * method, and each row moves to a new "Page{n}" sheet once the format's row limit is reached. The
 * workbook is saved and disposed before the constructor returns; XQ2bq and XW2bq then report
 * whether any data row was written and whether the save succeeded.
 */
using System;
using oz.viewer.error;
using oz.viewer.opt;


class zjuZ : System.IDisposable {
	/// <summary>
	/// writeFields writes fields with these type codes as number cells; it writes every other type
	/// as text.
	/// </summary>
	private const int SqlBit = -7;
	private const int SqlTinyInt = -6;
	private const int SqlSmallInt = 5;
	private const int SqlInteger = 4;
	private const int SqlBigInt = -5;
	private const int SqlFloat = 6;
	private const int SqlDouble = 8;
	private const int SqlReal = 7;
	private const int SqlNumeric = 2;
	private const int SqlDecimal = 3;

	private OZCViewerOptHdm options;
	private bool firstFieldCell;
	private bool firstHeaderCell;
	private bool hasWrittenData;
	/// <summary>
	/// When true, header and field rows leave the first depth columns blank, so nested detail rows
	/// move right by one column per level.
	/// </summary>
	private bool indent;
	private bool xlsx;
	/// <summary>
	/// Nesting level of the set being written. It is reset to 0 for top-level rows and raised and
	/// lowered by writeRecursiveXXX.
	/// </summary>
	private int depth;
	private OZReportTemplate template;
	private int currentRow;
	private int currentColumn;
	private IExcelWriter workbook;
	private int cellFormat;
	/// <summary>
	/// The first sheet is Page1, and each rollover pre-increments this before naming the new sheet.
	/// </summary>
	private int sheetNumber;
	private bool saveSucceeded;

	private OZList<ExportDataSetEntry> topLevelWrappers = new OZList<ExportDataSetEntry>();
	private OZList<ExportDataSetEntry> allWrappers = new OZList<ExportDataSetEntry>();
	/// <summary>
	/// Maps a data set name to the entries whose master name equals it.
	/// </summary>
	private JavaMap<string, OZList<ExportDataSetEntry>> detailWrappers = new JavaMap<string, OZList<ExportDataSetEntry>>();
	private OZList<string> dataSetNames = new OZList<string>();

	public zjuZ(OZCViewerOptHdm pTxt, string strFile, OZReportTemplate ozcreporttemplate, bool bXlsx) {
		currentRow = 0;
		currentColumn = 0;
		firstFieldCell = true;
		firstHeaderCell = true;
		hasWrittenData = false;
		saveSucceeded = true;
		xlsx = bXlsx;
		indent = pTxt.IsIndent();
		depth = 0;
		options = pTxt;
		template = ozcreporttemplate;

		workbook = null;

		try {
			// A failure to create the writer is rethrown as a ViewerException, so construction
			// ends before any file is opened.
			workbook = z8pZ.newInstance( xlsx );
		}
		catch ( System.Exception e ) {
			throw new ViewerException( e );
		}
		sheetNumber = 1;

		workbook.Open(strFile);
		cellFormat = workbook.AddCellFormat();

		string strSheetName = string.Format("Page{0}", sheetNumber);
		workbook.AddSheet(strSheetName);
		workbook.SetMargin(65535, 0);
		workbook.SetHeaderMargin(0);
		workbook.SetFooterMargin(0);
		if (xlsx) {
			workbook.SetGridLines(true);
		}

		// createHashtable writes each data object's sets right away. Clearing dataSetNames
		// afterwards keeps one object's names out of the next object's pass.
		OZList<OZDataObject> dsWrapperList = template.XVkbq();
		for(int i = 0; i < dsWrapperList.size(); i++) {
			OZList<string> notExportableSetsList = new OZList<string>();
			dsWrapperList.@get( i ).GetNotExportablesets(notExportableSetsList);
			OZDataObject dsWrapper = dsWrapperList.@get(i);
			createHashtable(dsWrapperList.@get(i).xCMbQ, notExportableSetsList, dsWrapper);
			dataSetNames.RemoveAll();
		}

		if(this.template.xVVbQ != null) {
			OZList<string> notExportableSetsList = new OZList<string>();
			template.xVVbQ.GetNotExportablesets(notExportableSetsList);
			// Because no data object is passed, createHashtable can attach only join data set
			// items to these sets, never OZDataSet definitions.
			createHashtable(template.xVVbQ.xCMbQ, notExportableSetsList, null);
			dataSetNames.RemoveAll();
		}

		try {
			// A failure in Save or Close does not leave the constructor. It clears saveSucceeded
			// and shows an error message, and the finally block disposes the writer in either
			// case.
			workbook.Save(template.Xwkbq().m_pFrame.GetMemExportFileMap());
			workbook.Close();
		}
		catch (System.Exception) {
			saveSucceeded = false;
			OZCMessage.Showerrmsg(1020090000, 1020090003);
		}
		finally {
			if(workbook != null)
				workbook.Dispose();
		}
	}

	private void createHashtable(JavaMap<string, OZGroupedDataSet> dsList, OZList<string> strArrNotExportableSets, OZDataObject odi) {
		foreach(string strKey in dsList.Keys) {
			// These data source names are also used as keys into dsList and detailWrappers.
			dataSetNames.Add(dsList.@get(strKey).getDataSourceName());
		}

		OZList<ExportDataSetEntry> wrappers = new OZList<ExportDataSetEntry>(); //This is a temporary array list, for converting the hashmap to list, processing, then adding the filtered to the final list

		{
			oz.cframework.cp.client.OZDataInfo prepOzDataInfo = null;
			// If the data manager lookup throws, prepOzDataInfo stays null and the later branches
			// are used instead.
			if(odi != null && odi.getType() != 2) {
				try {
					prepOzDataInfo = template.Xwkbq().GetDataManager().getOZDataInfo(odi.getKey());
				}
				catch(System.Exception) {
				}
			}

			ExportDataSetEntry wrapper;
			OZGroupedDataSet prepHcSet;
			int size = dataSetNames.GetCount();
			for(int i = 0; i < size; i++) {
				// Sets named OZParam get no entry, so they are neither written nor available as
				// masters.
				if(!JavaStringMethods.equals(dataSetNames.GetAt(i), "OZParam")) {
					bool notExportable = false;
					for(int nonExportablesi = 0; nonExportablesi < strArrNotExportableSets.GetCount(); nonExportablesi++) {
						string notExportableSet = strArrNotExportableSets.GetAt(nonExportablesi);
						// The match ignores case. A matching set still gets an entry; only the
						// flag passed into it changes.
						if(zyuZ.compareToIgnoreCase(notExportableSet, dataSetNames.GetAt(i)) == 0) {
							notExportable = true;
							break;
						}
					}
					oz.cframework.cp.client.OZDataSet dataSet = null;
					JoinDataSetItem pJoinDataSet = null;
					// Type 2 objects are searched service by service for the first set whose name
					// matches exactly.
					if(odi != null && odi.getType() == 2) {
						OZList<oz.cframework.cp.client.OZServiceDataInfo> arrServiceDataInfo = odi.xFMbQ;
						for(int ii = 0; ii < arrServiceDataInfo.size(); ii++) {
							oz.cframework.cp.client.OZServiceDataInfo sdi = arrServiceDataInfo.@get(ii);
							int setsSize = sdi.m_pSets.size();
							for(int j = 0; j < setsSize; j++) {
								oz.cframework.cp.client.OZDataSet set = sdi.m_pSets.@get(j);
								string setName= set.getName();
								if(JavaStringMethods.equals(dataSetNames.GetAt(i), setName)) {
									dataSet = set;
									break;
								}
							}
							if(dataSet != null) {
								break;
							}
						}
					} else if(prepOzDataInfo != null) {
						dataSet = prepOzDataInfo.GetSet(dataSetNames.GetAt(i));
					} else if(template.xVVbQ != null && i < template.xVVbQ.xbNbQ.GetCount()) {
						String names = template.xVVbQ.xbNbQ.GetAt(i);
						DataSetItem hm = template.xVVbQ.xDMbQ.@get(names);
						if(hm != null && hm is JoinDataSetItem) {
							pJoinDataSet = (JoinDataSetItem) hm;
						}
					}
					prepHcSet = dsList.@get(dataSetNames.GetAt(i));
					wrapper = new ExportDataSetEntry(prepHcSet, notExportable, dataSet, pJoinDataSet);
					wrappers.Add(wrapper);
					// Every exported name gets an empty detail list before any entry is assigned
					// to one.
					detailWrappers.put(dataSetNames.GetAt(i), new OZList<ExportDataSetEntry>());
					allWrappers.Add(wrapper);
				}
			}

			size = wrappers.GetCount();
			//We now filter the wrapper list to have a list of wrappers containing only the top level sets.
			for(int i = 0; i < size; i++) {
				string masterName = wrappers.ElementAt(i).getMasterName();
				// An empty master name marks a top-level set. Any other entry is appended to its
				// master's list, in dataSetNames order.
				if(JavaStringMethods.equals(masterName, "")) {
					topLevelWrappers.Add(wrappers.ElementAt(i));
				} else {
					OZList<ExportDataSetEntry> l = detailWrappers.@get(masterName);
					l.Add(wrappers.ElementAt(i));
				}
			}

			int snsSize = allWrappers.GetSize();
			// allWrappers holds only this call's entries, because clearWrappers emptied it after
			// the previous write.
			for(int j=0; j<snsSize; j++) {
				ExportDataSetEntry tmpW = allWrappers.ElementAt(j);
				String childKey = tmpW.XJ2bq();
				OZList<ExportDataSetEntry> sns = detailWrappers.@get(childKey);
				if(sns.GetSize() > 0) {
					tmpW.youhavedetails(true);
				}
			}

			writeAllSets();
		}
	}

	private void writeAllSets() {
		int masterSize = topLevelWrappers.GetSize();
		for(int masteri = 0; masteri < masterSize; masteri++) {
			ExportDataSetEntry master = topLevelWrappers.ElementAt(masteri);

			// Top-level sets always start at group position 0, 0.
			master.setGroupPosition(0, 0);

			OZGroupedDataSet set = master.Xf1q();
			// The first nextRow(0) decides whether the set has a row. A set with no rows, or an
			// entry whose XM2bq() is true, writes nothing, not even a header.
			bool bAdd = set.nextRow(0);
			if(bAdd && !master.XM2bq()) {
				// When XH2bq() is false, the set is written as one header followed by all its
				// rows. Otherwise each row gets its own header, its field row and its details; for
				// example, a master with 3 rows repeats that group three times.
				if(!master.XH2bq()) {
					oz.cframework.cp.client.OZDataSet dataSet = master.XK2bq();
					JoinDataSetItem pJoinDataSet = master.XI2bq();
					depth = 0;
					writeASet(set, dataSet, pJoinDataSet);
				} else {
					int rowCnt = set.getRowCount(0);
					for(int i = 0; i < rowCnt; i++) {
						depth = 0;
						oz.cframework.cp.client.OZDataSet dataSet = master.XK2bq();
						JoinDataSetItem pJoinDataSet = master.XI2bq();
						writeHeader(set, dataSet, pJoinDataSet);
						writeFields(set);
						// Recurses before advancing the master cursor, so the detail position is
						// taken from the current row.
						writeRecursiveXXX(master, master.XJ2bq());
						set.nextRow(0);
					}
				}
			}
		}
		clearWrappers();
	}
	/// <summary>
	/// depth is raised on entry and restored on return, so sibling rows keep their own indentation.
	/// </summary>
	private void writeRecursiveXXX(ExportDataSetEntry wrapper, string mastername) {
		depth++;
		OZList<ExportDataSetEntry> children = detailWrappers.@get(mastername);
		int childrenSize = children.GetSize();
		if(childrenSize > 0) {
			// These counts are read once before any child is positioned, so every child is placed
			// at the parent's current row.
			int parentRow = wrapper.Xf1q().getCumulativeRows(0);
			int parentHCRow = wrapper.Xf1q().getHCCumulativeRows(0);
			for(int childi = 0; childi < childrenSize; childi++) {
				ExportDataSetEntry child = children.ElementAt(childi);

				if(!child.XM2bq()) {
					child.setGroupPosition(parentRow, parentHCRow);
					OZGroupedDataSet set = child.Xf1q();
					if(set.nextRow(0)) {
						oz.cframework.cp.client.OZDataSet dataSet = child.XK2bq();
						JoinDataSetItem pJoinDataSet = child.XI2bq();
						// Children make the same choice as top-level sets: per-row header, fields
						// and recursion when XH2bq() is true, one flat block otherwise.
						if(child.XH2bq()) {
							int setCount = set.getRowCount(0);
							for(int i = 0; i < setCount; i++) {
								writeHeader(set, dataSet, pJoinDataSet);
								writeFields(set);
								writeRecursiveXXX(child, child.XJ2bq());
								set.nextRow(0);
							}
						} else {
							set = child.Xf1q();
							dataSet = child.XK2bq();
							pJoinDataSet = child.XI2bq();
							writeASet(set, dataSet, pJoinDataSet);
						}
					}
				}
			}

		}
		depth--;
	}


	private void writeFields(OZGroupedDataSet hcSet) {
		string str;
		int nMaxCnt = 65536;
		// Rows per sheet: 65536 for the older format, 1048576 for xlsx.
		if (xlsx) nMaxCnt = 1048576;
		firstFieldCell = true;
		int count = hcSet.getFieldCount();
		if(indent) {
			for(int i=0; i<depth;i++) {
				workbook.WriteString(i, currentRow, cellFormat, "");
			}
		}

		// With indent on and depth 2, columns 0 and 1 stay blank and the first visible field goes
		// to column 2. Hidden fields use no column.
		int columnindex = indent ? depth : 0;
		for(int i = 0; i < count; i++) {
			if(hcSet.isHiddenField(i)) {
				continue;
			}

			if (!firstFieldCell)
				workbook.WriteString(columnindex, currentRow, cellFormat, "");

			// A null or empty value, or a read that throws, becomes empty text.
			try {
				str = hcSet.getString( 0, i );
				if (zyuZ.IsEmpty(str))
					str = "";
			} catch (System.Exception) {
				str = "";
			}

			// Line breaks are removed so each value stays on a single line.
			str = str.Replace("\r", "");
			str = str.Replace("\n", "");

			int type = hcSet.getFieldType(i);
			if (type == SqlSmallInt ||
					type == SqlTinyInt ||
					type == SqlInteger ||
					type == SqlBigInt ||
					type == SqlNumeric ||
					type == SqlDecimal ||
					type == SqlFloat ||
					type == SqlReal ||
					type == SqlDouble ||
					type == SqlBit) {
				// The cleaned text is converted with zyuZ._ttof before it is written as a number.
				workbook.WriteNumber(columnindex, currentRow, cellFormat, zyuZ._ttof(str));
			} else {
				workbook.WriteString(columnindex, currentRow, cellFormat, str);
			}

			firstFieldCell = false;
			columnindex++;
		}

		currentRow++;

		// For the older format, after the row at index 65535 currentRow becomes 65536 and
		// 65536/65536 is 1. Sheet Page2 is then added and writing resumes at row 0.
		if (currentRow / nMaxCnt >= 1) { //The row count in the worksheet is limited.
			string strSheetName = string.Format("Page{0}", ++sheetNumber); //Sheet name 
			workbook.AddSheet(strSheetName);
			workbook.SetMargin(65535, 0);
			workbook.SetHeaderMargin(0);
			workbook.SetFooterMargin(0);
			currentRow = 0;
			if (xlsx) {
				workbook.SetGridLines(true);
			}
		}
		// Only field rows set this flag, so header rows alone leave XQ2bq false.
		hasWrittenData = true;
	}

	/// <summary>
	/// Uses the same indentation, column skipping and sheet rollover as writeFields, so each title
	/// sits above its value.
	/// </summary>
	private void writeHeader(OZGroupedDataSet hcSet, oz.cframework.cp.client.OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet)
	{
		string strFieldName, strDescription;

		int nMaxCnt = 65536;
		if (xlsx) nMaxCnt = 1048576;

		firstHeaderCell = true;
		int count = hcSet.getFieldCount();

		if(indent) {
			for(int i=0; i<depth;i++) {
				workbook.WriteString(i, currentRow, cellFormat, "");
			}
		}

		int columnindex = indent ? depth : 0;
		for(int i = 0; i < count; i++) {
			if(hcSet.isHiddenField(i)) {
				continue;
			}

			if (!firstHeaderCell)
				workbook.WriteString(columnindex, currentRow, cellFormat, "");
			strFieldName = hcSet.getFieldName(i);
			if (zyuZ.IsEmpty(strFieldName))
				strFieldName = "";
			// The field's DESCRIPTION attribute replaces its name. An empty description falls back
			// to the name kept in strDescription.
			if (options.IsSaveDescriptionAsTitle()) {
				strDescription = strFieldName;

				if (ozDataSet != null) {
					oz.cframework.cp.client.OZField fld = new oz.cframework.cp.client.OZField( (string)null);
					// If fld comes back null, the field list is scanned for an exact name match
					// instead.
					ozDataSet.getField(strFieldName, ref fld);
					if (fld != null) {
						strFieldName = fld.getAttr("DESCRIPTION");
						if (zyuZ.IsEmpty(strFieldName))
							strFieldName = strDescription;
					} else {
						OZList<oz.cframework.cp.client.OZField> fieldList = ozDataSet.getFieldList();
						for (int j = 0; j < fieldList.size(); j++) {
							fld = fieldList.@get(j);
							if (JavaStringMethods.equals(fld.getName(), strFieldName)) {
								strFieldName = fld.getAttr("DESCRIPTION");
								if (!zyuZ.IsEmpty(strFieldName))
									break;
								strFieldName = strDescription;
								break;
							}
						}
					}
				} else if (pJoinDataSet != null) {
					// The title comes from Xbabq() of the first JoinFieldInfo with an equal name;
					// == compares the text of two strings.
					OZList<JoinFieldInfo> fields = pJoinDataSet.xzQbQ;
					int n = fields.size();
					for (int j = 0; j < n; j++) {
						JoinFieldInfo fieldInfo = fields.@get(j);
						if( fieldInfo.getFieldName() == strFieldName) {
							strFieldName = fieldInfo.Xbabq();
							if(! zyuZ.IsEmpty(strFieldName))
								break;
							strFieldName = strDescription;
							break;
						}
					}
				}
			}
			strFieldName = strFieldName.Replace("\r", "");
			strFieldName = strFieldName.Replace("\n", "");
			workbook.WriteString(columnindex, currentRow, cellFormat, strFieldName );
			firstHeaderCell = false;
			columnindex++;
		}
		currentRow++;
		if (currentRow / nMaxCnt >= 1) {
			string strSheetName = string.Format("Page{0}", ++sheetNumber); 
			workbook.AddSheet(strSheetName);
			workbook.SetMargin(65535, 0);
			workbook.SetHeaderMargin(0);
			workbook.SetFooterMargin(0);
			currentRow = 0;
			if (xlsx) {
				workbook.SetGridLines(true);
			}
		}
	}

	/// <summary>
	/// The caller must already have moved the set to its first row, because each field row is
	/// written before the cursor advances.
	/// </summary>
	private void writeASet(OZGroupedDataSet set, oz.cframework.cp.client.OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet) {
		writeHeader(set, ozDataSet, pJoinDataSet);
		int rowCount = set.getRowCount(0);
		for(int j=0; j<rowCount; j++)
		{
			writeFields(set);
			set.nextRow(0);
		}
	}
	/// <summary>
	/// Leaves the entry collections empty, so the next createHashtable call starts without this
	/// call's entries.
	/// </summary>
	private void clearWrappers() {
		int thisSize = allWrappers.GetSize();
		for(int i=0; i<thisSize; i++) {
			ExportDataSetEntry wrapper = allWrappers.ElementAt(i);
			if(wrapper != null) {
				wrapper = null;
			}
		}
		thisSize = dataSetNames.GetCount();
		for(int i=1; i<thisSize; i++) {
			if(JavaStringMethods.equals(dataSetNames.GetAt(i), "OZParam")) {
				continue;
			}
			OZList<ExportDataSetEntry> l = detailWrappers.@get(dataSetNames.GetAt(i));
			detailWrappers.@remove(dataSetNames.GetAt(i));
		}
		detailWrappers.clear();
		allWrappers.RemoveAll();
		topLevelWrappers.RemoveAll();
	}

	/// <summary>
	/// True once any field row has been written.
	/// </summary>
	public  bool XQ2bq() {
		return hasWrittenData;
	}

	public  void Dispose() {
		if(workbook != null)
			workbook.Dispose();
	}

	/// <summary>
	/// False only when Save or Close threw in the constructor.
	/// </summary>
	public bool XW2bq() {
		return saveSucceeded;
	}
}
