/*
 * Applies script commands and parameter rebinds to the open report documents. ScriptFunctionEx
 * chooses target documents from the command's "_at"/"_all" suffix, merges the parameter string
 * into each target's options, and then passes the command to ScriptFunction. ReBind maps a search
 * type to an action code, ReBindParse turns the parameter string into a map keyed "source,field",
 * and ReBindByParam either writes those values into the label source or pushes them into
 * connection/ODI parameters and previews again. m_ParamChangeValues links the two paths: a label
 * update stores its values there, and the next data or report rebind merges them in and clears
 * them. MoveReport steps the active document past hidden ones.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace oz.viewer.frame
{
	partial class OZCMainFrame
	{
		/// <summary>
		/// Always returns 0. A name ending in "_at" takes a comma list of document indices after
		/// '='; a name ending in "_all" targets every container entry; otherwise only the active
		/// document is targeted. ScriptFunction runs once after the loop with the OR of refresh
		/// bits from every target, even when there were no targets.
		/// </summary>
		public int ScriptFunctionEx(string str_cmd, string str_param, string str_delimiter)
		{
			bool bAt = false;
			bool bAll = false;

			// search for 'At' and 'All'
			string strCmd = str_cmd;
			// Only the part before '=' is checked for a suffix; with nIndex 0 (a leading '='), the
			// whole string is checked instead, as if there were no '='.
			int nIndex = strCmd.IndexOf('=');
			if (nIndex > 0)
			{
				string strFN = zyuZ.left(strCmd, nIndex);
				// The length test requires at least one character before the suffix, so "_all" on
				// its own is not a suffix match. Example: "print_all=x" gives strFN "print_all"
				// and sets bAll.
				if (JavaStringMethods.length(strFN) > 4 && zyuZ.CompareNoCase(zyuZ.right(strFN, 4), "_all") == 0)
				{
					bAll = true;
				}
				else if (JavaStringMethods.length(strFN) > 3 && zyuZ.CompareNoCase(zyuZ.right(strFN, 3), "_at") == 0)
				{
					bAt = true;
				}
			}
			else
			{
				// Without '=' only "_all" is recognized, because "_at" needs an index list after
				// the '='.
				if (JavaStringMethods.length(strCmd) > 4 && zyuZ.CompareNoCase(zyuZ.right(strCmd, 4), "_all") == 0)
				{
					bAll = true;
				}
			}

			int nAllRefresh = 0;
			OZList<string> lstIndices = new OZList<string>();
			if (bAt)
			{
				// Example: "print_at=0,2" gives str_index "0,2", and the split adds "0" and "2" to
				// lstIndices.
				string str_index = JavaStringMethods.substring(strCmd, nIndex + 1, JavaStringMethods.length(strCmd));
				StringUtil.split(",", str_index, lstIndices);
			}
			else if (bAll)
			{
				// Indices are stored as strings so that all three branches fill the same list,
				// which the loop below parses again with _ttoi.
				for (int i = 0; i < m_wndContainer.GetSize(); i++)
				{
					string strIndex = string.Format("{0}", i);
					lstIndices.Add(strIndex);
				}
			}
			else
			{
				// If there is no active document the list stays empty, the loop does nothing, and
				// ScriptFunction still runs.
				oz.viewer.doc.OZCViewerReportDoc pActiveDocument = GetDocument();
				if (pActiveDocument != null)
				{
					string strIndex = string.Format("{0}", pActiveDocument.GetIndex());
					lstIndices.Add(strIndex);
				}
			}

			oz.viewer.param.reader.CIReader pReader;
			oz.viewer.param.OZCViewerParameter _param = new oz.viewer.param.OZCViewerParameter();
			// One combined reader is built from str_param and shared by every target document, so
			// each target gets the same parameter values merged over its own options.
			oz.viewer.param.reader.CCombinedReader pCombinedReader = new oz.viewer.param.reader.CCombinedReader(this.mi.GetPath(), str_param, mi.getParamMap());
			pCombinedReader.SetParam((OZCApplet)null, str_param, str_delimiter);
			pReader = pCombinedReader;


			for (int i = 0; i < lstIndices.GetSize(); i++)
			{
				// An index with no view, or a view with no document, is skipped without error.
				int index = zyuZ._ttoi(lstIndices.GetAt(i));
				oz.viewer.view.OZCViewerReportView pView = this.FindView(index);
				oz.viewer.doc.OZCViewerReportDoc pDoc = null;
				if (pView != null)
				{
					pDoc = pView.GetDocument();
				}
				
				if (pDoc != null)
				{
					// oldPInfo receives a copy of the document's current OZPInfo, which is
					// restored at 130 so the script parameters cannot replace it.
					oz.viewer.opt.OZPInfo oldPInfo = new oz.viewer.opt.OZPInfo();
					oz.viewer.opt.OZPInfo openPInfo = pDoc.GetOptAll().GetOptOZD().GetOZPInfo();
					openPInfo.Clone(oldPInfo);

					// Set only for the comment-toolbar commands listed below. It causes the global
					// comment options to be copied back from this document after its options are
					// rebuilt.
					bool bSyncCommentOpt = false;
					// comment
					if (zyuZ.CompareNoCase(str_cmd, "commentbar_pen_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "commentbar_highlightpen_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "commentbar_eraser_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "commentbar_clear_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "commentbar_update_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "mode_comment_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "mode_input_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "show_commentbar_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "hide_commentbar_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "hide_comment_at_inputmode") == 0
						|| zyuZ.CompareNoCase(str_cmd, "show_comment_at_inputmode") == 0
						|| zyuZ.CompareNoCase(str_cmd, "hide_comment_at_inputmode_all") == 0
						|| zyuZ.CompareNoCase(str_cmd, "show_comment_at_inputmode_all") == 0
						)
					{
						// 주석 기능 : 주석 도구바와 관련된 명령은 모든 문서의 주석과 관련된 옵션이 동기화된다.
						GetGlobalOptAll().GetOptComment().Clone(pDoc.GetOptAll().GetOptComment());
						bSyncCommentOpt = true;
					}
					
					// save_memorystream이 처리되는 도큐먼트에서 메모리스트림 참조카운트를 위한 기초 정보를 저장한다.
					if (zyuZ.CompareNoCase(str_cmd, "save_memorystream") == 0 && m_pMemExportRefCountInfo == null)
					{
						// Created once and kept; later targets see it as non-null and do not reset
						// it.
						m_pMemExportRefCountInfo = new OZMemExportRefCountInfo();
					}

					// The global comment flags are captured before this document's options change,
					// then compared at 141–156 to decide which refresh bits to set.
					bool bInputMode = GetGlobalOptAll().GetOptComment().IsInputMode();
					bool bAllComment = GetGlobalOptAll().GetOptComment().IsAll();
					bool bHideAtInput = GetGlobalOptAll().GetOptComment().IsHideAtInputMode();

					oz.viewer.opt.OZCViewerOptAll clone = new oz.viewer.opt.OZCViewerOptAll();
					// getTotalOpt merges the reader's parameters over the document's current
					// options. The result is copied into a new object so the document holds its
					// own instance.
					oz.viewer.opt.OZCViewerOptAll opt = _param.getTotalOpt(pReader, pDoc.GetOptAll());
					opt.Clone(clone);
					
					// MemorySteam 참조카운트를 관리한다.
					if (this.m_pMemExportRefCountInfo != null && this.m_pMemExportRefCountInfo.m_nCheckCount == 0)
					{
						// While m_nCheckCount is 0, each target processed overwrites the recorded
						// document index and null-parameter options, so the last one processed
						// wins.
						this.m_pMemExportRefCountInfo.m_nDocIndex = pDoc.GetDocIndex();
						this.m_pMemExportRefCountInfo.m_pOptAll = pDoc.MakeNullParameters();
					}
					
					// The order matters: SetParameters installs the clone, then the saved OZPInfo
					// is put back, then the report manager connection and the loader are pointed
					// at parts of the same clone.
					pDoc.SetParameters(clone);
					pDoc.GetOptAll().GetOptOZD().SetOZPInfo(oldPInfo);
					pDoc.GetReportManager().m_pConn = clone.GetOptConnection();
					oz.viewer.report.OZCViewerReportLoader pLoader = pDoc.GetLeportLoader();
					if (pLoader != null)
					{
						pLoader.SetOpt(clone);
					}

					if(bSyncCommentOpt == true)
					{
						// The global comment options take this document's new comment options,
						// which makes later targets and the toolbar follow the last synced
						// document.
						clone.GetOptComment().Clone(GetGlobalOptAll().GetOptComment());
						bool nbInputMode = GetGlobalOptAll().GetOptComment().IsInputMode();
						if (bInputMode != nbInputMode)
						{
							// Bits accumulate across targets through OR. Example: if input mode
							// flips and the hide-at-input flag flips, nAllRefresh becomes 0x1|0x4
							// = 5.
							nAllRefresh = nAllRefresh | 0x00000001;
						}

						bool nbAll = GetGlobalOptAll().GetOptComment().IsAll();
						if (bAllComment != nbAll)
						{
							nAllRefresh = nAllRefresh | 0x00000002;
						}

						bool nbHideAtInput = GetGlobalOptAll().GetOptComment().IsHideAtInputMode();
						if (bHideAtInput != nbHideAtInput)
						{
							nAllRefresh = nAllRefresh | 0x00000004;
						}
						
						// Refreshes using the active document, not necessarily the document just
						// updated.
						RefreshCommentToolBar(GetDocument());
					}
				}
			}

			// after function
			ScriptFunction(str_cmd, nAllRefresh);

			return 0;
		}

		/// <summary>
		/// The mode picks a start index and direction, then skips documents marked hidden. The walk
		/// stops at the first visible document or at the first index FindView cannot resolve.
		/// Example: documents 0–3, active 1, document 2 hidden, "next_report" checks 2 (hidden),
		/// then 3 (visible), and activates 3. An unrecognized mode leaves index 0 and activates it
		/// without the hidden check.
		/// </summary>
		private void MoveReport(string strMode)
		{
			int index = 0;
			if(JavaStringMethods.equals(strMode, "home_report"))
			{
				index = 0;
				while(true)
				{
					oz.viewer.view.OZCViewerReportView pReportView = FindView(index);
					if(pReportView == null || pReportView.GetDocument().IsHidden() == false)
					{
						break;
					}
					++index;
				}
			}
			else if(JavaStringMethods.equals(strMode, "prev_report"))
			{
				index = GetDocument().GetIndex() - 1;
				while(true)
				{
					oz.viewer.view.OZCViewerReportView pReportView = FindView(index);
					if(pReportView == null || pReportView.GetDocument().IsHidden() == false)
					{
						break;
					}
					--index;
				}
			}
			else if(JavaStringMethods.equals(strMode, "next_report"))
			{
				index = GetDocument().GetIndex() + 1;
				while(true)
				{
					oz.viewer.view.OZCViewerReportView pReportView = FindView(index);
					if(pReportView == null || pReportView.GetDocument().IsHidden() == false)
					{
						break;
					}
					++index;
				}
			}
			else if(JavaStringMethods.equals(strMode, "end_report"))
			{
				index = GetDocCount() - 1;
				while(true)
				{
					oz.viewer.view.OZCViewerReportView pReportView = FindView(index);
					if(pReportView == null || pReportView.GetDocument().IsHidden() == false)
					{
						break;
					}
					--index;
				}
			}

			SetActiveReport(index, false, false, true);

			// The thumbnail panel is rebuilt only while visible: it is invalidated, resized, and
			// then the item from GetWantPageInfo(false) is selected.
			if(GetThumbnailView().thisPanel.isVisible())
			{
				int documentIndex =  GetWantPageInfo(false);
				GetThumbnailView().Invalidate(true);
				GetThumbnailView().UpdateSize_Post();
				GetThumbnailView().SelectItem(documentIndex);
			}
		}

		/// <summary>
		/// wParam is a document index compared against GetDocIndex, not a container position.
		/// lParam is a string array of search type, parameter string, separator, keep-page flag and
		/// keep-editing flag, and each flag is true only when the text is "true" in any case. The
		/// matching document's position from GetIndex is passed to ReBind. If no document matches,
		/// nothing happens, and 0 is returned either way.
		/// </summary>
		private int OnReBindByDocIndex(object wParam, object lParam)
		{
			int docIndex = (int)wParam;
			String[] arr = (String[])lParam;
			String searchType = arr[0];
			String param = arr[1];
			String strSeparator = arr[2];
			bool keepPage = zyuZ.CompareNoCase(arr[3], "true") == 0;
			bool bKeepEditing = zyuZ.CompareNoCase(arr[4], "true") == 0;

			oz.viewer.doc.OZCViewerReportDoc pDoc = null;
			for (int i = 0; i < m_wndContainer.GetSize(); i++)
			{
				oz.viewer.doc.OZCViewerReportDoc pCurDoc = m_wndContainer.GetAt(i).GetDocument();
				if (pCurDoc.GetDocIndex() == docIndex)
				{
					pDoc = pCurDoc;
					break;
				}
			}
			if (pDoc == null)
			{
				return 0;
			}
			ReBind(pDoc.GetIndex(), searchType, param, strSeparator, keepPage, bKeepEditing);
			return 0;
		}

		/// <summary>
		/// Fills changeValues with "OZFormParam,name" and "&lt;source key&gt;,name" entries built
		/// from the parameter string and the document template. It returns the input JSON as an
		/// object when one applies, otherwise null.
		/// </summary>
		private JSONObject ReBindParse(oz.viewer.doc.OZCViewerReportDoc pDoc, string param, string strSeparator, JavaMap<string, string> changeValues)
		{
			JSONObject objInputValues_JSON_4Rebind = null;
			oz.viewer.param.OZCViewerParameter _param = new oz.viewer.param.OZCViewerParameter();
			// The reader gets no parameter map, so only the given string and separator supply
			// options.
			oz.viewer.param.reader.OZDefaultReader reader = new oz.viewer.param.reader.OZDefaultReader((JavaMap<string, string>)null, this.mi.GetPath());
			reader.SetParam(param, strSeparator);

			oz.viewer.opt.OZCViewerOptAll opt = _param.getTotalOpt(reader);

			// 쿼리의 파라미터 설정으로 인한 'NullPointerException' 오류로 추가
			if (oz.cframework.cp.io.Environment.s_beForm && !zyuZ.IsEmpty(opt.GetOptConnection().GetInputJSON()))
			{
				// Only a parsed value of type 1 is kept as the result. Any other type, or a parse
				// exception, leaves the result null.
				string strJSON = opt.GetOptConnection().GetInputJSON();
				JSONParser objDeserializer = new JSONParser(strJSON);

				try
				{
					JSONValue objJSON = objDeserializer.Xdrcq();
					if (objJSON.getType() == 1)
					{
						objInputValues_JSON_4Rebind = (JSONObject)objJSON;
					}
				}
				catch (System.Exception)
				{
				}
			}

			// Each entry's getKey() serves both as the key prefix in changeValues and as the name
			// matched against ODI names below.
			OZList<OZDataObject> vecOZParams = pDoc.GetTemplate().XVkbq();
			ParameterList parameter = null;

			// OZ Global Parameter
			ParameterList _QParam = pDoc.GetTemplate().Xykbq();

			// 파라미터 이름 무시
			if(opt.GetOptConnection().IsParamNameIgnoreCase())
			{
				// Renaming happens before ApplyParameter so the template's parameters are matched
				// under their current names.
				opt.GetOptConnection().RenameParameter(_QParam); // 이전 파라미터 이름 → 현재 파라미터 이름 	
			}

			// 파라미터 적용
			opt.GetOptConnection().ApplyParameter(new ParameterList(_QParam));

			// 양식 파라미터
			parameter = opt.GetOptConnection().GetParameter();
			if(parameter != null)
			{
				// Each form parameter is written under "OZFormParam" and again under every
				// template entry's key. Example: parameter id=7 with entries A and B gives
				// "OZFormParam,id", "A,id" and "B,id", all set to "7". The ODI loop below can
				// later put a different value under the same key.
				int size = parameter.XDrq();
				for(int j = 0; j < size; j++)
				{
					string strKey = string.Format("OZFormParam,{0}", parameter.ElementAt(j).xqQ);
					changeValues.put(strKey, parameter.ElementAt(j).xzhQ);

					for(int i = 0; i < vecOZParams.size(); i++)
					{
						OZDataObject _osp = vecOZParams.@get(i);
						strKey = string.Format("{0},{1}", _osp.getKey(), parameter.ElementAt(j).xqQ);
						changeValues.put(strKey, parameter.ElementAt(j).xzhQ);
					}
				}
			}

			// ODI
			JavaMap<string, oz.viewer.odi.CODIParams> odiparams = opt.GetOptODI().GetODIParams();
			// For each ODI parameter set, the first template entry whose key matches the ODI name
			// case-insensitively has every field of its "OZParam" data source applied as an
			// empty-valued parameter list. If that data source is missing, the loop breaks and
			// nothing is applied.
			System.Collections.Generic.IEnumerator<string> iter = (System.Collections.Generic.IEnumerator<string>)odiparams.Keys.GetEnumerator();
			while(((System.Collections.IEnumerator)iter).MoveNext())
			{
				string key = ((string)iter.Current);
				oz.viewer.odi.CODIParams params_Renamed = odiparams.@get(key);

				for(int i = 0; i < vecOZParams.size(); i++)
				{
					OZDataObject _osp = vecOZParams.@get(i);
					string str = _osp.getKey();
					if(JavaStringMethods.equalsIgnoreCase(params_Renamed.GetODIName(), str))
					{
						OZGroupedDataSet dm = pDoc.GetTemplate().getDataSourceByName(str, "OZParam");
						if(dm == null)
						{
							break;
						}

						JavaMap<string, string> newodimap = new JavaMap<string, string>();
						for(int j = 0; j < dm.getFieldCount(); j++)
						{
							string fieldName = dm.getFieldName(j);
							newodimap.put(fieldName, "");
						}

						ParameterList odiparam = new ParameterList(newodimap);

						// 파라미터 이름 무시
						if(opt.GetOptConnection().IsParamNameIgnoreCase())
						{
							params_Renamed.RenameParameter(odiparam); // 이전 파라미터 이름 → 현재 파라미터 이름
						}

						// 파라미터 적용
						params_Renamed.ApplyParameter(odiparam);
						break;
					}
				}

				// Entries here use the ODI map key as prefix, not the ODI name compared above.
				ParameterList odiparameter = params_Renamed.GetParameter();
				if(odiparameter != null)
				{
					int size = odiparameter.XDrq();
					for(int j = 0; j < size; j++)
					{
						string strKey = string.Format("{0},{1}", key, odiparameter.ElementAt(j).xqQ);
						changeValues.put(strKey, odiparameter.ElementAt(j).xzhQ);
					}
				}
			}
			opt = null;
			return objInputValues_JSON_4Rebind;
		}

		/// <summary>
		/// strType is compared case-insensitively: "data" gives 1, "report" gives 2 and "label"
		/// gives 3. Any other type, or an index with no view, does nothing.
		/// </summary>
		public void ReBind(int nIndex, string strType, string param, string strSeparator, bool bKeepPage, bool bKeepEditing)
		{
			int nAction;
			if (zyuZ.CompareNoCase(strType, "label") == 0)
			{
				nAction = 3;
			}
			else if (zyuZ.CompareNoCase(strType, "report") == 0)
			{
				nAction = 2;
			}
			else if (zyuZ.CompareNoCase(strType, "data") == 0)
			{
				nAction = 1;
			}
			else
			{
				return;
			}

			oz.viewer.view.OZCViewerReportView pView = this.FindView(nIndex);
			if (pView == null)
			{
				return;
			}

			oz.viewer.doc.OZCViewerReportDoc pDocument = pView.GetDocument();
			// A data refresh becomes a report rebind when the document has an open file or a
			// project and uses OZD parameters. With no open file and no project, the action stays
			// 1.
			if (nAction == 1)
			{
				if (zyuZ.IsEmpty(pDocument.GetOptAll().GetOptConnection().GetOpenFile()) 
					&& pDocument.GetOZProject() == null)
				{
				}
				else
				{
					if (pDocument.GetOptAll().GetOptConnection().IsUseOZDParameter() == true)
					{
						nAction = 2;
					}
				}
			}

			// A new map is built for each call, so values from an earlier ReBind reach this one
			// only through the document's m_ParamChangeValues.
			JavaMap<string, string> changeValues = new JavaMap<string, string>();
			JSONObject objInputValues_JSON_4Rebind = ReBindParse(pDocument, param, strSeparator, changeValues);
			
			ReBindByParam(nAction, pDocument, changeValues, bKeepPage, bKeepEditing, objInputValues_JSON_4Rebind);
		}

		/// <summary>
		/// Values stored by an earlier label update are added only where changeValues has no entry,
		/// so the new values win. Example: stored "A,id"=1 and new "A,id"=2 keep 2, while stored
		/// "A,name"=x is added. The store is emptied at the end.
		/// </summary>
		private void ResetParamChangeValues(oz.viewer.doc.OZCViewerReportDoc pDoc, JavaMap<string, string> changeValues)
		{
			System.Collections.Generic.IEnumerator<string> i = (System.Collections.Generic.IEnumerator<string>)pDoc.m_ParamChangeValues.Keys.GetEnumerator();
			while(((System.Collections.IEnumerator)i).MoveNext())
			{
				string key = i.Current;
				string value_Renamed = pDoc.m_ParamChangeValues.@get(key);
				if(!changeValues.ContainsKey(key))
				{
					changeValues.put(key, value_Renamed);
				}
			}

			OZList<OZDataObject> vecOZParams = pDoc.GetTemplate().XVkbq();
			for(int i2 = 0; i2 < vecOZParams.size(); i2++)
			{
				OZDataObject _osp = vecOZParams.@get(i2);
				ParameterList parameter = null;

				// An entry with its own ODI parameters is updated there; otherwise the shared
				// connection parameter list is used.
				oz.viewer.odi.CODIParams _params = pDoc.GetOptAll().GetOptODI().GetODIParamByKey(_osp.getKey());
				if(_params != null)
				{
					parameter = _params.GetParameter();
				}
				else
				{
					parameter = pDoc.GetOptAll().GetOptConnection().GetParameter();
				}

				if(parameter != null)
				{
					System.Collections.Generic.IEnumerator<string> j = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
					while(((System.Collections.IEnumerator)j).MoveNext())
					{
						string key = j.Current;
						string value_Renamed = changeValues.@get(key);

						string temp = "";
						string data = "";

						temp = key;
						// Keys are read as "source,field". Only the first two comma tokens are
						// used, and the prefix is matched case-insensitively against the entry
						// key.
						string[] strToken = temp.Split(new char[]{','});

						if (zyuZ.CompareNoCase(strToken[0], _osp.getKey()) == 0)
						{
							// An existing name is replaced and a missing one is added, so
							// parameters that appear in neither list keep their values.
							if (parameter.Lookup(strToken[1], ref data))
							{
								parameter.ReplaceAt(strToken[1], (string)value_Renamed);
							}
							else
							{
								parameter.Add(strToken[1], (string)value_Renamed);
							}
						}
					}
				}
				else
				{
					// When there is no list yet, a new one is built from this entry's matching
					// keys and installed in the same place a lookup would have used.
					ParameterList _ndp = new ParameterList();
					System.Collections.Generic.IEnumerator<string> k = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
					while(((System.Collections.IEnumerator)k).MoveNext())
					{
						String key = ((String)k.Current);
						String value_Renamed = changeValues.@get(key);

						String temp = key;
						String[] strToken = temp.Split(new char[]{','});

						if (zyuZ.CompareNoCase(strToken[0], _osp.getKey()) == 0)
						{
							_ndp.Add(strToken[1], (String)value_Renamed);
						}
					}

					if (_params != null)
					{
						_params.SetParameter(_ndp);
					}
					else
					{
						pDoc.GetOptAll().GetOptConnection().SetParameter(_ndp);
					}
				}
			}

			// "OZFormParam" entries go into the connection parameters last. ReplaceAt returning
			// false is taken as an absent name, which is then added.
			ParameterList _ndp2 = pDoc.GetOptAll().GetOptConnection().GetParameter();
			if(_ndp2 != null)
			{
				System.Collections.Generic.IEnumerator<string> l = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
				while(((System.Collections.IEnumerator)l).MoveNext())
				{
					string key = l.Current;
					string value_Renamed = changeValues.@get(key);

					string temp = key;
					string[] strToken = temp.Split(new char[]{','});

					if (zyuZ.CompareNoCase(strToken[0], "OZFormParam") == 0)
					{
						if (!_ndp2.ReplaceAt(strToken[1], (string)value_Renamed))
						{
							_ndp2.Add(strToken[1], (string)value_Renamed);
						}
					}
				}
			}
			else
			{
				ParameterList _ndp = new ParameterList();
				System.Collections.Generic.IEnumerator<string> n = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
                while (((System.Collections.IEnumerator)n).MoveNext())
                {
                    string key = n.Current;
                    string value_Renamed = changeValues.@get(key);

                    string temp = key;
                    string[] strToken = temp.Split(new char[]{','});

                    if (zyuZ.CompareNoCase(strToken[0], "OZFormParam") == 0)
                    {
                        _ndp.Add(strToken[1], (string)value_Renamed);
                    }
                }

				pDoc.GetOptAll().GetOptConnection().SetParameter(_ndp);
			}
			// Cleared so that stored label values are replayed only once.
			pDoc.m_ParamChangeValues.clear();
		}

		/// <summary>
		/// Action 3 writes values into the template's parameter source, the toolbar and the page
		/// labels without building the report again. Actions 1 and 2 remove the TOC, merge the
		/// parameters into the options, empty the view(s), and call Preview again.
		/// </summary>
		public void ReBindByParam(int nAction,
			oz.viewer.doc.OZCViewerReportDoc pDoc,
			JavaMap<string, string> changeValues,
			bool bKeepPage,
			bool bKeepEditing,
			JSONObject pInputValues_JSON_4Rebind)
		{
			if (3 != nAction)
			{
				int docIndex = pDoc.GetIndex();
				// The TOC for this document is removed before a new preview can fill it again.
				DeleteTreeToc(docIndex);
				ResetParamChangeValues(pDoc, changeValues);
			}
			else
			{
				// Only fields that have an "OZFormParam,<field>" entry are overwritten; the other
				// fields keep their values.
				OneRowSource rec = (OneRowSource) pDoc.GetTemplate().Xzkbq();
				for (int i = 0; i < rec.getFieldCount(); i++)
				{
					string key = "OZFormParam," + rec.getFieldName(i);
					if (changeValues.containsKey(key))
					{
						object o = changeValues.@get(key);
						string val = zyuZ.valueOf(o);
						rec.setString(val, i);
					}
				}
				pDoc.GetTemplate().UpdateOZParam(changeValues);

				// keep parameter change values for SetText to viewer internal
				System.Collections.Generic.IEnumerator<string> iter = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
				while(((System.Collections.IEnumerator)iter).MoveNext())
				{
					String key = iter.Current;
					String value_Renamed = changeValues.@get(key);
					// Stored so that a later data or report rebind merges these values through
					// ResetParamChangeValues.
					pDoc.m_ParamChangeValues.put(key, value_Renamed);
				}

				{
					if (m_pToolCtrl.m_wndParamToolBar != null)
					{
						for (int i = 0; i < m_pToolCtrl.m_wndParamToolBar.m_ParamToolbarItems.GetCount(); i++)
						{
							oz.viewer.view.OZCParamToolbarItem pParamToolbarItem = m_pToolCtrl.m_wndParamToolBar.m_ParamToolbarItems.GetAt(i);
							// Toolbar items are matched with the same "odiname,fieldname" key
							// format used in changeValues.
							string key = string.Format("{0},{1}", pParamToolbarItem.get_odiname(), pParamToolbarItem.get_fieldname());
							if (changeValues.containsKey(key))
							{
								string o = changeValues.@get(key);
                                pParamToolbarItem.set_value(o);
							}
						}
					}
				}
				m_bIsUpdateOZParamToolBar = false;
			}

			if (m_pOpt.GetOptApplet().IsUserActionCommand())
			{
				// Reports the rebind through UserActionCommand("SearchParameter"), with the
				// document name, an action label taken from nAction, and the odiname, fieldname
				// and value attributes set from each key that has at least two tokens.
				oz.viewer.util.OZCJson pJSON = new oz.viewer.util.OZCJson();
				String documentName = pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pJSON.setAttribute("reportname", documentName);
				switch(nAction)
				{
				case 3:
					{
						pJSON.setAttribute("Action", "Action_SetText");
						break;
					}
				case 2:
					{
						pJSON.setAttribute("Action", "Action_ReBinding");
						break;
					}
				case 1:
					{
						pJSON.setAttribute("Action", "Action_Refresh");
						break;
					}
				}

				System.Collections.Generic.IEnumerator<string> i = (System.Collections.Generic.IEnumerator<string>)changeValues.Keys.GetEnumerator();
				while(((System.Collections.IEnumerator)i).MoveNext())
				{
					string key = i.Current;
					string value_Renamed = changeValues.@get(key);

					string temp = key;
					string[] strToken = temp.Split(new char[]{','});
					if (strToken != null && strToken.Length > 1)
					{
						pJSON.setAttribute("odiname", strToken[0]);
						pJSON.setAttribute("fieldname", strToken[1]);
						pJSON.setAttribute("value", value_Renamed);
					}
				}
				UserActionCommand("SearchParameter", pJSON.GetString());
			}


			// Captured before the preview resets the position, so bKeepPage can move back to the
			// same vertical/horizontal page.
			int nCurVPage = pDoc.GetReportManager().GetCurrentVPage();
			int nCurHPage = pDoc.GetReportManager().GetCurrentHPage();
			switch(nAction)
			{
				case 3:
					{
						// Every page component that exists updates its parameter labels from
						// changeValues, then the page is redrawn once.
						for (int i = 0; i < pDoc.GetReportManager().GetTotalVPages(false); i++)
						{
							for (int j = 0; j < pDoc.GetReportManager().GetTotalHPageAt(i, false); j++)
							{
								OZPage pPage = pDoc.GetReportManager().GetPageComponent(i, j, false);
								if (pPage != null)
								{
									pPage.UpdateParamLabels(changeValues);
								}
							}
						}


						pDoc.DrawPage();
	
					}
					break;
				case 2:
					{
						//---------빈페이지가 나타나는 오류수정
						if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() 
							|| GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
						{
							// In concatenated page or preview modes every view is emptied, because
							// their pages are shown together; otherwise only this document's view
							// is emptied.
							int nNumOfDoc = m_wndContainer.GetSize();
							for (int i = 0; i < nNumOfDoc; i++)
							{
								m_wndContainer.GetAt(i).EmptyWrap();
							}
						}
						else
						{
							pDoc.GetReportView().EmptyWrap();
						}

						// If the preview fails, the document is closed and the method returns,
						// which skips the page restore and the concat reactivation. The second
						// argument is false here for a report rebind and true in the data case.
						if (!pDoc.Preview(false, false, changeValues, false, bKeepEditing, pInputValues_JSON_4Rebind))
						{
							CloseChildDocument(pDoc, true);
							return;
						}
						if (bKeepPage)
						{
							pDoc.GetPagesControl().PageMoveTo(nCurVPage, nCurHPage, false, true, true);
						}

						pDoc.GetReportView().UpdateSize_Post();
						pDoc.DrawPage();
					}
					break;
				case 1:
					{
						//---------빈페이지가 나타나는 오류수정
						if (m_pReUseDM_Map != null)
						{
							// The reuse map is dropped only for a data refresh.
							m_pReUseDM_Map = null;
						}
						
						if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()
							|| GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
						{
							int nNumOfDoc = m_wndContainer.GetSize();
							for (int i = 0; i < nNumOfDoc; i++)
							{
								m_wndContainer.GetAt(i).EmptyWrap();
							}
						}
						else
						{
							pDoc.GetReportView().EmptyWrap();
						}

						if (!pDoc.Preview(false, true, changeValues, false, bKeepEditing, pInputValues_JSON_4Rebind))
						{
							CloseChildDocument(pDoc, true);
							return;
						}
						if (bKeepPage)
						{
							pDoc.GetPagesControl().PageMoveTo(nCurVPage, nCurHPage, false, true, true);
						}

						pDoc.GetReportView().UpdateSize_Post();
						pDoc.DrawPage();

						break;
					}
			}
			
			// In concatenated modes this document is made active again after the rebuild.
			if (m_pOpt.GetOptGlobal().IsConcatPage()
				|| m_pOpt.GetOptGlobal().IsConcatPreview())
			{ 
				SetActiveReport(pDoc.GetIndex());
			}
		}
	}
}
