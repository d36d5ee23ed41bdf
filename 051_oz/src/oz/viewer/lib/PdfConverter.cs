/*
 * Turns one page of report components into plain-text or CSV output and writes it to a Java-style
 * writer, and also defines a small value wrapper that converts a boxed object into numbers or
 * numeric arrays. The constructor does all the work: makeText gathers each eligible component as a
 * TextPage entry holding a position, the text and a format pattern, then sorts the entries. If any
 * were gathered, writeText walks them in sorted order, joining entries that share an x value with
 * the separator and starting a new output line whenever x grows. Number reformatting from StrToNum
 * and AddComma, and CSV quoting, are applied one entry at a time. The entry list and its count are
 * instance fields that makeText fills and writeText reads, so writeText depends on makeText having
 * run first.
 */
using System;
using System.Text;
using System.Windows.Controls;
using StrUtil = JavaStringMethods;

namespace oz.viewer.lib
{
	/// <summary>
	/// Single-use converter: each instance handles one page, and all of its output is produced
	/// inside the constructor.
	/// </summary>
	class PdfConverter
	{
		/// <summary>
		/// Type codes compared against NumberUtil dynamic types, CompObject.getType() values and
		/// ReportComp.getDynamicType(); DYNAMIC_SS and DYNAMIC_MEMO share the value 8 but are
		/// checked against different getters.
		/// </summary>
		private const int DYNAMIC_REPORT = 7;
		private const int DYNAMIC_SS = 8;
		private const int DYNAMIC_MEMO = 8;
		private const int TYPE_DATAGRID = 56;
		private const int OzShape = 57;
		private const int OzCellRectangle = 82;

		/// <summary>
		/// Result codes of NumberFormatCvt.ISNumber. StrToNum switches on them, and the codes from
		/// NFC_INT through NFC_ALL_ZERO make a CSV value get quoted.
		/// </summary>
		private const int NFC_ERROR = -1;
		private const int NFC_INT_DEC = 0;
		private const int NFC_INT = 1;
		private const int NFC_INT_DEC_STR = 2;
		private const int NFC_MINUS_INT = 3;
		private const int NFC_MINUS_INT_DEC_STR = 4;
		private const int NFC_INT_STR_ZERO = 5;
		private const int NFC_DEC_ZERO = 6;
		private const int NFC_DEC_ZERO_STR = 7;
		private const int NFC_MINUS_DEC_ZERO = 8;
		private const int NFC_MINUS_DEC_ZERO_STR = 9;
		private const int NFC_ALL_ZERO = 10;

		/// <summary>
		/// Export options read throughout: table handling, merged-cell splitting, line removal,
		/// separators, charset and number handling.
		/// </summary>
		private opt.OZCViewerOptTxt m_pTxt;
		/// <summary>
		/// Scratch reference to the entry added most recently; only m_pPolygons is read back.
		/// </summary>
		private TextPage m_pPolygon;
		/// <summary>
		/// Number of entries that the latest makeText added to m_pPolygons. Zero means nothing is
		/// written, and the value also bounds the sort range.
		/// </summary>
		private int m_nLines;
		private string m_strType;
		private ResizableArray<TextPage> m_pPolygons = new ResizableArray<TextPage>();
		/// <summary>
		/// type picks the mode by a case-insensitive compare. "txt" gathers text-family components
		/// and may use alternative text, while "csv" gathers number-family components and never
		/// does. Any other type leaves m_nLines at 0, so nothing is written. The page flags and
		/// page number are used only by writeText.
		/// </summary>
		public PdfConverter(opt.OZCViewerOptTxt pTxt, Bands bands, java.io.Writer cfile, bool first_page, bool last_page, int page_num, string type, bool bAlternativeText)
		{
			m_pTxt = pTxt;
			m_strType = type;

            if (zyuZ.CompareNoCase(m_strType, "txt") == 0)
            {
                makeText(bands, true, bAlternativeText);
            }
            else if (zyuZ.CompareNoCase(m_strType, "csv") == 0)
            {
                makeText(bands, false, false);
            }

            // Guards writeText, which reads entry 0 without checking that the list has any
            // entries.
            if (m_nLines <= 0) return;
			writeText(cfile, first_page, last_page, page_num);
		}
        /// <summary>
        /// Shorthand that never substitutes alternative text.
        /// </summary>
        private void makeText(Bands page, bool bFormat)
        {
            makeText(page, bFormat, false);     
        }
        /// <summary>
        /// Fills m_pPolygons with one entry per text component and one per emitted grid cell, then
        /// sorts them. bFormat true keeps text-family components and false keeps number-family
        /// ones. The ResultReport, built on a null canvas with the page's dataset sizes, is only
        /// passed to getLinesToString to lay out memo text.
        /// </summary>
        private void makeText(Bands page, bool bFormat, bool bAlternativeText)
        {
            ResultReport report = new ResultReport((Canvas)null, page.dataset.engine, false, page.dataset.getPageWidth(), page.dataset.pageHeight, page.dataset.getPaperWidth());
            
            m_nLines = 0;
            
            //객체 모음
            ResizableArray<CompObject> compList = page.getCompList();
            
            // Save-as-table mode keeps only components whose dynamic type is DYNAMIC_REPORT. Those
            // with table info are grouped through HtmlConvertor.setTableInit into table_container,
            // and the rest go straight to except_table_list. After mergeTable, that list replaces
            // compList, so every other component is left out of the pass below.
            if(m_pTxt.GetSaveAsTable())
            {
                LinkedHashMap<string, CompObject> table_container = new LinkedHashMap<string, CompObject>();
                ResizableArray<CompObject> except_table_list = new ResizableArray<CompObject>();                
                ReportComp table = null;
                
                for (int i = 0, cnt = compList.size(); i < cnt; i++)
                {
                    CompObject compObj = compList.get(i);
                
                    if (bFormat)
                    {
                        if (compObj.isTextFamily() == false) continue;
                    }
                    else
                    {
                        if (compObj.isNumberFamily() == false) continue;
                    }
                    
                    if (NumberUtil.getDynamicType(compObj.getType()) == DYNAMIC_REPORT)
                    {
                        table = (ReportComp)compObj;
                        TableCell tableInfo = table.getTableCell();
                        if (tableInfo != null)
                        {
                            // Passes a TableCell built from the component's table info, not the
                            // info object itself.
                            TableCell tableDS = new TableCell(tableInfo);
                            HtmlConvertor.setTableInit(table_container, except_table_list, page, tableDS, (ReportComp)compObj);
                        }
                        else
                        {
                            except_table_list.add(compObj);
                        }
                    }
                                                        
                }
                HtmlConvertor.mergeTable(table_container, except_table_list);
                compList = except_table_list;
            }
            
            // Starts from a fresh list on each call, so entries from an earlier call cannot mix
            // in.
            m_pPolygons = new ResizableArray<TextPage>();
                
            CompObject compObject;
            
            // Filters by family again because compList may be either the table list built above or
            // the page's full component list.
            for (int i = 0; i < compList.size(); i++)
            {
                compObject = compList.get(i);
                if (bFormat)
                {
                    if (compObject.isTextFamily() == false) continue;
                }
                else
                {
                    if (compObject.isNumberFamily() == false) continue;
                }       
                
                if (chk_Type(compObject))
                {
                    ReportComp repComp = (ReportComp)compObject;
                    
                    string str;
                    
                    string alt_text = repComp.getAlternativeText();

                    // Alternative text is used only when it was requested and is non-empty.
                    // Otherwise memo components contribute their laid-out lines and the rest
                    // contribute their caption.
                    if (bAlternativeText && StrUtil.length(alt_text) != 0)
                    {
                        str = alt_text;
                    }
                    else if (((ReportComp)compObject).getDynamicType() == DYNAMIC_MEMO)
                    {
                        str = repComp.getLinesToString(report);
                    }
                    else
                    {
                        str = HtmlConvertor.s_getCaption(repComp);
                    }
                    
                    
                    // Positions are truncated to whole units before they are stored in the entry.
                    m_pPolygon = new TextPage((int)repComp.getLeft(), (int)repComp.getTop(), str, repComp.getPattern());
                    m_pPolygons.Add(m_pPolygon);
                    
                    m_nLines++;
                }
                else if (compObject.getType() == TYPE_DATAGRID)
                {
                    DataGridComp dataGrad = (DataGridComp)compObject;
                    
                    HtmlConvertor.TableMetrics tblMetrics = new HtmlConvertor.TableMetrics();
                    ResizableArray<ResizableArray<ReportComp>> values = HtmlConvertor.makeTableMetrics(dataGrad, tblMetrics);
                    if (values == null) continue;
                    
                    int cols = dataGrad.m_nCol_Count;
                    int rows = dataGrad.m_nRow_Count;
                    ReportComp repComp = null;                
                    bool isSplit = m_pTxt.IsSplitMergedCell();
                    
                    // Maps a row number to the top position recorded for that row; it is only
                    // filled in split mode.
                    HashMap<int, int> cellTop = new HashMap<int, int>();
                            
                    // Split mode first records, for each starting row number, the top of a cell
                    // that starts there, and later cells in the same row overwrite earlier ones.
                    // Example: a cell starting at row 2 with top 140 stores 2→140, so a merged
                    // slot in row 2 later gets top 140 instead of its component's own top.
                    if(isSplit)
                    {
                    
                        for(int rowpos = 0; rowpos < rows; rowpos++)
                        {
                            for(int colpos = 0; colpos < cols; colpos++)
                            {
                                repComp = values.get(rowpos).GetAt(colpos);
                                if(repComp != null)
                                {
                                    TableCell cellinfo = dataGrad.m_cellInitValue.get(repComp);
                                    if(cellinfo != null)
                                    {
                                        cellTop.put(cellinfo.m_nRow, (int)repComp.getTop());
                                    }
                                }
                            }
                        }
                        
                    }
                    
                    for(int rowpos = 0; rowpos < rows; rowpos++)
                    {
                        // Counts the slots passed over since the last emitted cell in this row:
                        // null slots, and, outside split mode, slots covered from a row above.
                        // Skipped slots after the row's last emitted cell never produce entries.
                        int skip_count = 0;
                        for(int colpos = 0; colpos < cols; colpos++)
                        {
                            repComp = values.get(rowpos).GetAt(colpos);
                            TableCell cellinfo = null;
                            if(repComp != null)
                            {
                                cellinfo = dataGrad.m_cellInitValue.get(repComp);
                            }
                            
                            // A default TableCell ensures the row and column comparisons below
                            // always have an object to read.
                            if(cellinfo == null)
                            {
                                cellinfo = new TableCell();
                            }
                            
                            // Null slots are always skipped. Outside split mode, a slot covered
                            // from above is skipped too, so its text appears only at its starting
                            // row.
                            if (repComp == null || (!isSplit && cellinfo.m_nRow < rowpos))
                            {
                                skip_count++;
                                continue;
                            }
                            
                            string str;
                            
                            if(repComp.getDynamicType() == DYNAMIC_MEMO)
                            {
                                str = repComp.getLinesToString(report);
                            }
                            else if(chk_Type(repComp))
                            {
                                str = HtmlConvertor.s_getCaption(repComp);
                            }
                            else
                            {
                                str = "";
                            }
                            double left = repComp.getLeft();
                            double top = repComp.getTop();
                            
                            // The slot holds a component whose starting column lies to the left,
                            // so its left is nudged by one unit to differ from that cell's
                            // position. Outside split mode, its text is also cleared so the value
                            // is not repeated.
                            if (cellinfo.m_nCol < colpos)
                            {
                                left = left + 1;
                                if(!isSplit)
                                {
                                    str = "";
                                }   
                            }
                            
                            // Covered from above, which only gets this far in split mode. The slot
                            // takes the top recorded for its own row if there is one, placing the
                            // repeated value on that row; otherwise it keeps the component's own
                            // top.
                            if (cellinfo.m_nRow < rowpos)
                            {
                                int value = 0;
                                if(cellTop.containsKey(rowpos))
                                {
                                    value = cellTop.get(rowpos);
                                    top = value;
                                }
                            }
                            
                            m_pPolygon = new TextPage((int)left, (int)top, str, repComp.getPattern());
                            m_pPolygons.Add(m_pPolygon);
                            m_nLines++;
                            
                            // Outside split mode, each slot skipped before this cell gets an empty
                            // entry one, two and more units left of it, so those slots still yield
                            // empty fields. Example: skip_count 2 at left 300 adds blanks at 299
                            // and 298.
                            if(!isSplit)
                            {
                                for (int skip = 1; skip <= skip_count; skip++)
                                {
                                    m_pPolygon = new TextPage((int)(left - skip), (int)top, "", repComp.getPattern());
                                    m_pPolygons.Add(m_pPolygon);
                                    m_nLines++;
                                } 
                                skip_count = 0;
                            }
                            
                        }
                    }
                    
                    // Empties the row lists and the matrix once the grid has been emitted.
                    if(values != null)
                    {
                        for(int k = 0, j = values.GetCount(); k < j; k++)
                            values.get(k).clear();
                        values.RemoveAll();
                        values = null;
                    }
             
                }
            }
            
            if (m_nLines < 1) return;
            
            // Called with inclusive bounds, so m_nLines - 1 is the last index; m_nLines equals the
            // number of entries added above.
            NumberFormatCvt.QuickSort(m_pPolygons, 0, m_nLines - 1);

            
        }
        /// <summary>
        /// Decides whether a component contributes a single text value. Under DYNAMIC_REPORT, a
        /// component dynamic type of 1 or 8 qualifies. Otherwise, a shape or cell rectangle
        /// qualifies when its formula value is empty, and under DYNAMIC_SS any other type qualifies
        /// with a component dynamic type of 1 or 8. Everything else returns false.
        /// </summary>
        public static bool chk_Type(CompObject comp)
        {
            int type = -1;
		    type = comp.getType();

		    int dyn_type = NumberUtil.getDynamicTypeIC(type);
		    if (dyn_type == DYNAMIC_REPORT || dyn_type == DYNAMIC_SS)
		    {
		        int comp_type = ((ReportComp)comp).getDynamicType();
                if(dyn_type == DYNAMIC_REPORT)
                {
                    switch(comp_type)
                    {
                    case 1: //text
					case 8: //Memo
					    return true;
                    }
                }
				// Example: type 57 with an empty formula value returns true under either dynamic
				// type. Type 82 under DYNAMIC_SS with a non-empty value returns false even when
				// its component dynamic type is 1.
				if (((OzCellRectangle == type || OzShape == type) && zyuZ.IsEmpty(((FormulaComp)comp).getValue())) ||
					(dyn_type == DYNAMIC_SS && (comp_type == 1 || comp_type == 8) && (OzCellRectangle != type && OzShape != type)))
				{
					return true;
				}

		    }
    		
            return false;
        }
        /// <summary>
        /// Writes the sorted entries as lines. An entry whose x is larger than the current row's
        /// starts a new line with CR LF; otherwise it is appended after the separator. Entries pass
        /// through number reformatting and then CSV quoting or line-break flattening, and the page
        /// trailer is written last.
        /// </summary>
        private void writeText(java.io.Writer cfile, bool first_page, bool last_page, int page_num)
	    {
		    bool bRemoveLine = m_pTxt.GetRemoveLine();  // 페이지 사이 공란 줄 삭제
		    bool bFPExcept =  m_pTxt.GetFisrtPageExcept();
		    bool bChange_Ture =  m_pTxt.GetChangeNumber();
		    int From_N =  m_pTxt.GetRemoveFrom(); // 삭제 시작행
		    int To_N =  m_pTxt.GetRemoveTo(); // 삭제 끝행
		    int LineCnt = 1;
		    string buf = "";
		    string wbuf = "";  // write 용.
		    string Separator =  m_pTxt.GetSeparator(); 
		    string sPageLineSeparator =  m_pTxt.GetPageLineSeparator(page_num);
		    // row tracks the x of the current output line. Seeding it from the first entry makes
		    // that entry join the first line without a leading line break.
		    int row = m_pPolygons.GetAt(0).x;
		    bool first_column = true;
            string charset = m_pTxt.GetCharset();

            bool isCsv;
            if (StrUtil.equals(m_strType, "CSV"))
            {
                isCsv = true;
            }
            else
            {
                isCsv = false;
            }
            long codepage = 0L;
            if (charset == "unicode")
                codepage = 1200L;

            for (int i = 0; i < m_pPolygons.GetSize(); i++)
               {
                   buf = m_pPolygons.GetAt(i).tString;

                   bool printable = false;
                   // Applies only to entries whose pattern NumberFormatCvt recognises as a number
                   // format.
                   if (NumberFormatCvt.IsNumberFormat(m_pPolygons.GetAt(i).strPattern))
                   {
                       // Only the first character of THREE_COMMA is searched for. Text that
                       // already contains it is not re-formatted and may instead have that
                       // character removed.
                       int nCommaPos = buf.IndexOf( StrUtil.charAt(NumberFormatCvt.THREE_COMMA, 0) );
                       if (nCommaPos == -1)
                       {
                           if (bChange_Ture == true)
                               buf = StrToNum(buf, m_strType, ref printable);
                       }
                       if (nCommaPos > -1 && (m_pTxt.GetRemoveSeparator() == true))
                       {
                            buf = buf.Replace(zyuZ.valueOf( (object)StrUtil.charAt(NumberFormatCvt.THREE_COMMA, 0) ), "");
                       }

			        }

			        // Standard CSV quoting: a field containing the separator, a quote or a line
			        // feed is wrapped in quotes, with inner quotes doubled, so a"b becomes "a""b".
			        // Carriage returns are dropped, so only line feeds stay inside the field.
			        // printable may already be true from StrToNum.
			        if (isCsv)
			        {
				        if (buf.IndexOf(Separator) != -1 && StrUtil.length(Separator) != 0 )
				        {
					        printable = true;
				        }
				        if (buf.IndexOf('"') != -1)
				        {
					        buf = zyuZ.Replace(buf, "\"", "\"\"");
					
					        printable = true;
				        }
				        if (buf.IndexOf('\n') != -1)
				        {
					        buf = zyuZ.Replace(buf, "\r", "");
					        printable = true;
				        }
				        if (printable)
				        {
					        buf = "\"" + buf + "\"";
				        }
                   }
                   else
                   {
                        // Plain text keeps each entry on one line by turning CR and LF into
                        // spaces.
                        buf = zyuZ.Replace(buf, '\r', ' ');
                        buf = zyuZ.Replace(buf, '\n', ' ');
                   }

			        // With line removal on, output lines numbered From_N through To_N are left
			        // out, with LineCnt counting from 1. On the first page with bFPExcept set, the
			        // normal path is followed instead.
			        if (bRemoveLine)
			        {
				        if (bFPExcept && first_page !=false)
				        {
					        if (row < m_pPolygons.GetAt(i).x)
					        {
						        wbuf = wbuf + "\r\n" + buf;                      
						        row = m_pPolygons.GetAt(i).x;
					        }
					        else
					        {
						        if(first_column == false)
							        wbuf = wbuf + Separator;
						        wbuf = wbuf + buf;
						        first_column = false;
					        }
				        }
				        else
				        {				        
					        if (row < m_pPolygons.GetAt(i).x)
					        {
						        LineCnt++;
						        if (LineCnt < From_N || LineCnt > To_N)
						        {
							        if(first_column)
							        {
								        wbuf = wbuf + buf;
							        }
							        else
							        {
								        wbuf = wbuf + "\r\n" + buf;
							        }
							        first_column = false;
						        }
						        row = m_pPolygons.GetAt(i).x;
					        }
					        else
					        {
						        if (LineCnt < From_N || LineCnt > To_N)
						        {
							        if(first_column == false)
								        wbuf = wbuf + Separator;
							        wbuf = wbuf + buf;
							        first_column = false;
						        }
					        }
				        }
			        }
			        else
			        {
				        if (row < m_pPolygons.GetAt(i).x)
				        {
					        wbuf = wbuf + "\r\n" + buf;                      
					        row = m_pPolygons.GetAt(i).x;
				        }
				        else
				        {
					        if(first_column == false)
						        wbuf = wbuf + Separator;
					        wbuf = wbuf + buf;
					        first_column = false;
				        }
			        }
                    // Each entry's fragment is written right away and wbuf is cleared, so wbuf
                    // holds at most one entry's text between writes.
                    if (codepage == 1200)
                    {
                        cfile.write(wbuf);
                    }
                    else
                    {
                        cfile.write(wbuf);
                    }
                    wbuf = "";
            }
		    // After the page body comes an optional page line separator on its own line. Except on
		    // the last page, IntervalOfLine + 1 line breaks follow: an interval of 2 gives three
		    // CR LF pairs, ending the last line and leaving two blank lines before the next page.
		    if (StrUtil.length(sPageLineSeparator)>0)
		    {
			    wbuf = wbuf + "\r\n" + sPageLineSeparator;
		    }
		    if (last_page == false)
		    {
			    for(int i = 0;i<m_pTxt.GetIntervalOfLine()+1;i++)
				    wbuf += "\r\n";
		    }
            if (codepage == 1200)
            {
                cfile.write(wbuf);
            }
            else
            {
                cfile.write(wbuf);
            }
	    }

        /// <summary>
        /// Trims the text and rebuilds it from the right, putting THREE_COMMA before each group of
        /// three characters. Example: "1234567" becomes 1, separator, 234, separator, 567, because
        /// a digit is prefixed with the separator each time three characters have been copied.
        /// </summary>
        private string AddComma(string str)
        {
		    str = zyuZ.TrimLeft(str);
		    str = zyuZ.TrimRight(str);

		    string str_t = str;
		    string new_str = "";
		    int three_check = 0;

		    for (int i = 0;i < StrUtil.length(str_t);i++)
		    {
			    if (three_check == 3)
			    {
				    three_check = 0;
				    new_str = zyuZ.substr(str_t, StrUtil.length(str_t)-1-i, 1) + NumberFormatCvt.THREE_COMMA + new_str;
			    }
				else
				{
					new_str = zyuZ.substr(str_t, StrUtil.length(str_t)-1-i, 1) + new_str;
				}

			    three_check++;
		    }
		    return new_str;
        }

        /// <summary>
        /// Reformats a number according to the class ISNumber reports. Integer parts longer than
        /// three characters get grouping from AddComma, and negative forms drop their first
        /// character and put "-" back in front of the trimmed rest. bNeedWrap is only ever set to
        /// true here, never cleared.
        /// </summary>
        private string StrToNum(string str, string exportType, ref bool bNeedWrap)
        {
		    string new_str = "";
		    string dot_str = NumberFormatCvt.DOT;

		    int num_check;
		    num_check = NumberFormatCvt.ISNumber(str);

		    switch (num_check)
		    {
                // Text that is not a number becomes an empty string.
                case NFC_ERROR:
			        new_str = "";
			        break;
                case NFC_INT_DEC:
			        new_str = str;
			    break;
                // Example: " 12345 " is trimmed and grouped as 12, separator, 345; "999" is kept
                // as it is.
                case NFC_INT:
			        str = zyuZ.TrimLeft(str);
			        str = zyuZ.TrimRight(str);
			        new_str = "";
			        if (StrUtil.length(str)>3)
			        {
				        new_str = AddComma(str);
			        }
			        else
			        {
				        new_str = str;
			        }
			    break;
                case NFC_INT_DEC_STR:
			        str = zyuZ.TrimLeft(str);
			        str = zyuZ.TrimRight(str);
			        new_str = str;
			    break;
                // Example: "- 1234" loses its first character, the rest is trimmed and grouped,
                // and the result is "-1", separator, "234".
                case NFC_MINUS_INT:
			        str = str.Trim();
			        string str_temp = zyuZ.substr(str, 1);
			        str_temp = str_temp.Trim();
			        if (StrUtil.length(str_temp) > 3)
			        {
				        new_str = "-" + AddComma(str_temp);
			        }
			        else
			        {
				        new_str = "-" + str_temp;
			        }
			    break;
                case NFC_MINUS_INT_DEC_STR:
			        str = str.Trim();

			        string str_temp2 = zyuZ.substr(str, 1);
			        str_temp2 = str_temp2.Trim();

			        new_str = "-" + str_temp2;
			        break;

                case NFC_INT_STR_ZERO:
			        new_str = "0";
			    break;
                // Splits at the first DOT. The integer part is grouped if it is longer than three
                // characters, and the part from the dot onward is appended unchanged, so
                // "12345.60" becomes 12, separator, "345.60".
                case NFC_DEC_ZERO:
			        str = zyuZ.TrimLeft(str);
			        str = zyuZ.TrimRight(str);
			        new_str = zyuZ.left(str, str.IndexOf( dot_str ));
			        str = zyuZ.substr( str, str.IndexOf( dot_str ));
			        if (StrUtil.length(new_str) > 3)
			        {
				        new_str = AddComma(new_str) + str;
			        }
			        else
			        {
				        new_str = new_str + str;
			        }
			    break;
                case NFC_DEC_ZERO_STR:
			        str = zyuZ.TrimLeft(str);
			        str = zyuZ.TrimRight(str);
			        new_str = str;
			        break;
                
                case NFC_MINUS_DEC_ZERO:
			        str = str.Trim();

			        string str_temp3 = zyuZ.substr(str, 1);
			        str_temp3 = str_temp3.Trim();

			        new_str = zyuZ.left(str_temp3, str_temp3.IndexOf( dot_str ));
			        str_temp3 = zyuZ.substr( str_temp3, str_temp3.IndexOf( dot_str ));
			        if (StrUtil.length(new_str) > 3)
			        {
				        new_str = "-" + AddComma(new_str) + str_temp3;
			        }
			        else
			        {
				        new_str = "-" + new_str + str_temp3;
			        }
			    break;
                case NFC_MINUS_DEC_ZERO_STR:
			        str = str.Trim();

			        string str_temp4 = zyuZ.substr(str, 1);
			        str_temp4 = str_temp4.Trim();
			        new_str = "-" + str_temp4;
			        break;

		        // Every all-zero value is written as 0, DOT, 0.
		        case NFC_ALL_ZERO:
			        new_str = "0" + dot_str + "0";
			        break;
		        default:
			        new_str = str;
			        break;
		    }
            
            // For CSV, every class from NFC_INT to NFC_ALL_ZERO asks writeText to quote the field,
            // since grouping may have inserted the separator character.
            if (StrUtil.equals(exportType, "CSV") && num_check >= NFC_INT && num_check <= NFC_ALL_ZERO)
            {
                bNeedWrap = true;
        	}

	        return new_str;
        }
    }

    /// <summary>
    /// Holds one boxed value and converts it on request into a scalar, a string, or an array of a
    /// chosen element type.
    /// </summary>
    struct qValue
    {
        private object value;
        internal qValue(object o)
        {
            value = o;
        }
        /// <summary>
        /// Wraps each argument; an argument that is already a qValue is unwrapped to its inner
        /// value, so wrappers are never nested.
        /// </summary>
        internal static qValue[] FromParams(params object[] list)
        {
            qValue[] arr = new qValue[list.Length];
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] is qValue)
                {
                    arr[i] = new qValue(((qValue)list[i]).Value);
                }
                else
                {
                    arr[i] = new qValue(list[i]);
                }
            }
            return arr;
        }
        internal void Set(object o)
        {
            value = o;
        }
        public object Value
        {
            get { return value; }
        }
        /// <summary>
        /// The scalar accessors use System.Convert: null gives 0, strings are parsed, and
        /// out-of-range values throw OverflowException.
        /// </summary>
        public byte asByte()
        {
            return Convert.ToByte(value);
        }
        public Int16 asShort()
        {
            return Convert.ToInt16(value);
        }

        public UInt16 asUShort()
        {
            return Convert.ToUInt16(value);
        }

        public Int32 asInt()
        {
            return Convert.ToInt32(value);
        }

        public UInt32 asUInt()
        {
            return Convert.ToUInt32(value);
        }

        public float asFloat()
        {
            return Convert.ToSingle(value);
        }

        public double asDouble()
        {
            return Convert.ToDouble(value);
        }
        /// <summary>
        /// Byte arrays are decoded as text with Consts.UTF8 instead of showing a type name.
        /// Anything else goes through Convert.ToString, which returns an empty string for null.
        /// </summary>
        public string ToString()
        {
            if (value is Byte[])
            {
                Byte[] bytes = value as Byte[];
                return Consts.UTF8.GetString(bytes, 0, bytes.Length);
            }
            else
            {
                return Convert.ToString(value);
            }
        }
        /// <summary>
        /// Returns a byte array itself, narrows other integer arrays element by element, and
        /// encodes a string with Consts.UTF8. Any other type, or null, gives null.
        /// </summary>
        public byte[] asBytes()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is Byte[])
                {
                    return (value as Byte[]);
                }
                else if (value is Int16[])
                {
                    Int16[] array16 = value as Int16[];
                    byte[] array8 = new byte[array16.Length];
                    for (int i = 0; i < array16.Length; i++)
                    {
                        // Narrowing keeps only the low 8 bits in the default unchecked context, so
                        // 300 becomes 44 and -1 becomes 255.
                        array8[i] = (Byte)array16[i];
                    }
                    return array8;
                }
                else if (value is UInt16[])
                {
                    UInt16[] array16 = value as UInt16[];
                    byte[] array8 = new byte[array16.Length];
                    for (int i = 0; i < array16.Length; i++)
                    {
                        array8[i] = (Byte)array16[i];
                    }
                    return array8;
                }
                else if (value is Int32[])
                {
                    Int32[] array32 = value as Int32[];
                    byte[] array8 = new byte[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        array8[i] = (Byte)array32[i];
                    }
                    return array8;
                }
                else if (value is UInt32[])
                {
                    UInt32[] array32 = value as UInt32[];
                    byte[] array8 = new byte[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        array8[i] = (Byte)array32[i];
                    }
                    return array8;
                }
            }
            else if (value is string)
            {
                return Consts.UTF8.GetBytes(value as string);
            }
            return null;
        }
        /// <summary>
        /// Returns an Int16 array itself, widens bytes, and narrows or reinterprets the other
        /// integer arrays; non-array values give null.
        /// </summary>
        public Int16[] asShorts()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is Int16[])
                {
                    return (value as Int16[]);
                }
                else if (value is Byte[])
                {
                    byte[] array8 = value as Byte[];
                    Int16[] array16 = new Int16[array8.Length];
                    for (int i = 0; i < array8.Length; i++)
                    {
                        array16[i] = array8[i];
                    }
                    return array16;
                }
                else if (value is UInt16[])
                {
                    UInt16[] uArray16 = value as UInt16[];
                    Int16[] array16 = new Int16[uArray16.Length];
                    for (int i = 0; i < uArray16.Length; i++)
                    {
                        // Reinterprets the bits, so 65535 becomes -1.
                        array16[i] = (Int16)uArray16[i];
                    }
                    return array16;
                }
                else if (value is Int32[])
                {
                    Int32[] array32 = value as Int32[];
                    Int16[] array16 = new Int16[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        array16[i] = (Int16)array32[i];
                    }
                    return array16;
                }
                else if (value is UInt32[])
                {
                    UInt32[] array32 = value as UInt32[];
                    Int16[] array16 = new Int16[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        array16[i] = (Int16)array32[i];
                    }
                    return array16;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a UInt16 array itself and converts the other integer arrays element by element;
        /// non-array values give null.
        /// </summary>
        public UInt16[] asUShorts()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is UInt16[])
                {
                    return (value as UInt16[]);
                }
                else if (value is Byte[])
                {
                    byte[] array8 = value as Byte[];
                    UInt16[] array16 = new UInt16[array8.Length];
                    for (int i = 0; i < array8.Length; i++)
                    {
                        array16[i] = array8[i];
                    }
                    return array16;
                }
                else if (value is Int16[])
                {
                    Int16[] array16 = value as Int16[];
                    UInt16[] uArray16 = new UInt16[array16.Length];
                    for (int i = 0; i < array16.Length; i++)
                    {
                        // Reinterprets the bits, so -1 becomes 65535.
                        uArray16[i] = (UInt16)array16[i];
                    }
                    return uArray16;
                }
                else if (value is Int32[])
                {
                    Int32[] array32 = value as Int32[];
                    UInt16[] uArray16 = new UInt16[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        uArray16[i] = (UInt16)array32[i];
                    }
                    return uArray16;
                }
                else if (value is UInt32[])
                {
                    UInt32[] array32 = value as UInt32[];
                    UInt16[] uArray16 = new UInt16[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        uArray16[i] = (UInt16)array32[i];
                    }
                    return uArray16;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns an Int32 array itself. Byte, Int16 and UInt16 elements widen exactly.
        /// </summary>
        public Int32[] asInts()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is Int32[])
                {
                    return (value as Int32[]);
                }
                else if (value is Byte[])
                {
                    byte[] array8 = value as Byte[];
                    Int32[] array32 = new Int32[array8.Length];
                    for (int i = 0; i < array8.Length; i++)
                    {
                        array32[i] = array8[i];
                    }
                    return array32;
                }
                else if (value is Int16[])
                {
                    Int16[] array16 = value as Int16[];
                    Int32[] array32 = new Int32[array16.Length];
                    for (int i = 0; i < array16.Length; i++)
                    {
                        array32[i] = array16[i];
                    }
                    return array32;
                }
                else if (value is UInt16[])
                {
                    UInt16[] uArray16 = value as UInt16[];
                    Int32[] array32 = new Int32[uArray16.Length];
                    for (int i = 0; i < uArray16.Length; i++)
                    {
                        array32[i] = uArray16[i];
                    }
                    return array32;
                }
                else if (value is UInt32[])
                {
                    UInt32[] uArray32 = value as UInt32[];
                    Int32[] array32 = new Int32[uArray32.Length];
                    for (int i = 0; i < uArray32.Length; i++)
                    {
                        // Values above Int32.MaxValue wrap around in the default unchecked
                        // context, so 4294967295 becomes -1.
                        array32[i] = (Int32)uArray32[i];
                    }
                    return array32;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a UInt32 array itself and converts the other integer arrays element by element;
        /// non-array values give null.
        /// </summary>
        public UInt32[] asUInts()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is UInt32[])
                {
                    return (value as UInt32[]);
                }
                else if (value is Byte[])
                {
                    byte[] array8 = value as Byte[];
                    UInt32[] array32 = new UInt32[array8.Length];
                    for (int i = 0; i < array8.Length; i++)
                    {
                        array32[i] = array8[i];
                    }
                    return array32;
                }
                else if (value is Int16[])
                {
                    Int16[] array16 = value as Int16[];
                    UInt32[] uArray32 = new UInt32[array16.Length];
                    for (int i = 0; i < array16.Length; i++)
                    {
                        // Negative values wrap, so -1 becomes 4294967295.
                        uArray32[i] = (UInt32)array16[i];
                    }
                    return uArray32;
                }
                else if (value is UInt16[])
                {
                    UInt16[] uArray16 = value as UInt16[];
                    UInt32[] uArray32 = new UInt32[uArray16.Length];
                    for (int i = 0; i < uArray16.Length; i++)
                    {
                        uArray32[i] = uArray16[i];
                    }
                    return uArray32;
                }
                else if (value is Int32[])
                {
                    Int32[] array32 = value as Int32[];
                    UInt32[] uArray32 = new UInt32[array32.Length];
                    for (int i = 0; i < array32.Length; i++)
                    {
                        uArray32[i] = (UInt32)array32[i];
                    }
                    return uArray32;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a float array itself, narrows doubles, and reads a byte array as packed 4-byte
        /// floats.
        /// </summary>
        public float[] asFloats()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is Single[])
                {
                    return (value as Single[]);
                }
                else if (value is Double[])
                {
                    double[] doubles = value as Double[];
                    float[] floats = new float[doubles.Length];
                    for (int i = 0; i < doubles.Length; i++)
                    {
                        floats[i] = (Single)doubles[i];
                    }
                    return floats;
                }
                else if (value is Byte[])
                {
                    byte[] bytes = value as Byte[];
                    int start = 0;
                    // Trailing bytes beyond a multiple of four are ignored, so 10 bytes yield 2
                    // floats. BitConverter reads in the machine's byte order.
                    int count = bytes.Length / 4;
                    float[] floats = new float[count];
                    for (int i = 0; i < count; i++)
                    {
                        float f = BitConverter.ToSingle(bytes, start);
                        floats[i] = f;
                        start += 4;
                    }
                    return floats;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a double array itself, widens floats exactly, and reads a byte array as packed
        /// 8-byte doubles.
        /// </summary>
        public double[] asDoubles()
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsArray)
            {
                if (value is Double[])
                {
                    return (value as Double[]);
                }
                else if (value is Single[])
                {
                    float[] floats = value as Single[];
                    double[] doubles = new double[floats.Length];
                    for (int i = 0; i < floats.Length; i++)
                    {
                        doubles[i] = floats[i];
                    }
                    return doubles;
                }
                else if (value is Byte[])
                {
                    byte[] bytes = value as Byte[];
                    int start = 0;
                    // Trailing bytes beyond a multiple of eight are ignored, so 20 bytes yield 2
                    // doubles, read in the machine's byte order.
                    int count = bytes.Length / 8;
                    double[] doubles = new double[count];
                    for (int i = 0; i < count; i++)
                    {
                        double d = BitConverter.ToDouble(bytes, start);
                        doubles[i] = d;
                        start += 8;
                    }
                    return doubles;
                }
            }
            return null;
        }
    }
}
