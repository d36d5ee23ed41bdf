using System;
using System.IO;
using System.Reflection;

using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.ozz;
using oz.viewer.report;
using oz.viewer.view;
using oz.viewer.res;

using common.io.file;
using java.io;
using JString = zyuZ;
using DebugTrace = oz.viewer.common.COZSystemError;


namespace oz.viewer.frame
{
	using ByteStream = ByteArrayStream;
	using OZProject = OZWPFViewer_Lib.OZPFile;
    internal partial class OZCMainFrame
   {
        /// <summary>
        /// Loads a packaged report through the external module named in the print options. Returns
        /// 1 when it opens, 0 on any failure, and 2 for the REPORT_SAVE_ON result.
        /// </summary>
        public int RunOZDWithExternal(OZCViewerReportDoc pDoc)
        {
            Type TCodeHandle = GetBarCodePrintHandle(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx());
            if (TCodeHandle == null)
            {
                oz.viewer.error.OZCMessage.Showerrmsg(1020020000, 1020020014, "Fail to load library");
                return 0;
            }

            MethodInfo getOZD = TCodeHandle.GetMethod("OZ_GetOZDFromServlet");
            if (getOZD == null)
            {
                oz.viewer.error.OZCMessage.Showerrmsg(1020020000, 1020020014, "Fail to load library");
                return 0;
            }

            MemoryStream os = new MemoryStream();
            Object handle = getOZD.Invoke(null, new Object[] { pDoc.GetOptAll().GetOptConnection().GetOpenFile(), pDoc.GetOptAll().GetOptConnection().GetExtraParam(), os });
            // The handle from the external module is kept on the document so NewReport can later
            // ask the same module for a document serial.
            pDoc.dwPrintEx_TlsIndex = handle;

            // The external export runs before the handle and length are checked, so it runs even
            // when the module returned nothing.
            if (!zyuZ.IsEmpty(pDoc.GetOptAll().GetOptExport().GetExternalModule()))
            {
                RunExternalExport(pDoc);
            }

            if (handle == null)
                return 0;

            // A length of -2 cannot come from a MemoryStream, so in practice this branch never
            // returns 2; empty output returns 0.
            if (os.Length == -2)//REPORT_SAVE_ON
                return 2;
            else if (os.Length < 1)
                return 0;

            // Rewind before handing the buffer on, since the external module leaves the position
            // at the end of what it wrote.
            os.Seek(0, SeekOrigin.Begin);

            // 路径挂上
            MethodInfo setWorkPath = TCodeHandle.GetMethod("setWorkPath");
            if (setWorkPath != null)
                setWorkPath.Invoke(null, new Object[] { handle, mi.GetWorkingFolder() });

            ByteStream bbs = new ByteStream();
            // GetBuffer returns the whole internal array, which can be longer than os.Length, so
            // only the first os.Length bytes are copied.
            bbs.writeBytes(os.GetBuffer(), 0, (int)os.Length);
            if (!OpenOZD(bbs, pDoc.GetOptAll().GetOptConnection().GetOpenFile(), pDoc))
                return 0;

            return 1;
        }

        /// <summary>
        /// Replaces the package manager, applies e-form input from a file or Base64 text, then
        /// creates one report document for each packaged report. Returns false if the package
        /// cannot be opened or a viewer exception is raised; after either failure the manager is
        /// cleared.
        /// </summary>
        public bool OpenOZD(ByteStream pFile, string filename, OZCViewerReportDoc pDoc)
        {
            if (m_pOZZMng != null)
                m_pOZZMng = null;

            m_pOZZMng = new oz.viewer.ozz.COZZManager(pFile, filename, this, pDoc.GetOptAll().GetOptOZD().GetPassword(), false);

            // load EForm input
            string eformDataFilePath = pDoc.GetOptAll().GetOptOZD().GetEFormDataFilePath();
            if (!zyuZ.isEmpty(eformDataFilePath))
            {
                global::common.io.CJDataInputStream eformDataFileStream = null;
                try
                {
                    bool bUseRepositoryAgent = false;
                    // A path starting with "ozp" means a remote repository: the repository agent
                    // is set up first, and its type defaults to FROM_OZSERVER when no type is set.
                    if (JString.equalsIgnoreCase(zyuZ.left(eformDataFilePath, 3), "ozp"))
                    {
                        oz.client.util.CJOZAttributeList propAgent = new oz.client.util.CJOZAttributeList();
                        string raType = pDoc.GetOptAll().GetOptConnection().GetRAType();
                        if (!zyuZ.isEmpty(raType))
                        {
                            propAgent.put("repository_agent.type", raType);
                        }
                        else
                        {
                            propAgent.put("repository_agent.type", "FROM_OZSERVER");
                        }
                        oz.viewer.report.OZCViewerReportLoader.s_SettingRAParam(propAgent, pDoc.GetOptAll().GetOptConnection(), true);

                        pDoc.GetRepositoryAgent().Initialize(propAgent);
                        bUseRepositoryAgent = true;
                    }
                    else if (JString.equalsIgnoreCase(zyuZ.left(eformDataFilePath, 4), "http"))
                    {
                        bUseRepositoryAgent = true;
                    }

                    if (bUseRepositoryAgent)
                    {
                        ByteStream sbReturnStream = null;
                        string s = eformDataFilePath;
                        pDoc.GetRepositoryAgent().GetItemBinary(ref s, ref sbReturnStream, false, false);
                        eformDataFileStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new global::common.io.OZByteArrayInputStream(sbReturnStream)));
                    }
                    else
                    {
                        eformDataFileStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new OZFileInputStream(eformDataFilePath)));
                    }

                    m_pOZZMng.LoadEFormInputs(eformDataFileStream);
                }
                catch (Exception) { }

                // The stream is closed even after a failed load, so the file handle is not held.
                if (eformDataFileStream != null)
                {
                    try
                    {
                        eformDataFileStream.close();
                    }
                    catch (Exception) { }
                }
            }

            // load EForm data
            string strEFormData = pDoc.GetOptAll().GetOptOZD().GetEFormData();
            if (!zyuZ.isEmpty(strEFormData))
            {
                global::common.io.CJDataInputStream eformDataStream = null;
                try
                {
                    // This reads the same option that was tested above; unlike
                    // SettingReportDocumentData, the option is not cleared here.
                    string strParamValue = pDoc.GetOptAll().GetOptOZD().GetEFormData();
                    eformDataStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new ByteArrayInputStream(zyuZ.Base64_decode(strParamValue))));
                    m_pOZZMng.LoadEFormInputs(eformDataStream);
                }
                catch (Exception) { }

                if (eformDataStream != null)
                {
                    try
                    {
                        eformDataStream.close();
                    }
                    catch (Exception) { }
                }
            }

            OZCViewerOptAll pOptCloned = null;
            try
            {
                OZProject project = pDoc.CreateOZProject();

                // On open failure, message 27 is sent with a null document, while the exception
                // path below sends it with pDoc.
                if( !m_pOZZMng.Open( project ) )
			    {
                    pDoc.SetErrorReport(true);
                    CloseChildDocument(pDoc);
				    if( m_pOZZMng != null )
						m_pOZZMng = null;

                    SENDMESSAGE(27, "", null);
                    return false;
			    }

			    bool bSetZeroOff = false;
                pOptCloned = new OZCViewerOptAll();
			    // Options are copied before GetOZZ and NewReport can change them, so later
			    // documents loaded from a non-first document start from these values.
			    pDoc.GetOptAll().Clone(pOptCloned);
			    if( m_pOZZMng.HasMoreOZZ() )
			    {
				    JSONObject pLoader = m_pOZZMng.GetOZZ( pDoc, pDoc.GetOptAll().GetOptConnection() );
                    SetMultiOZD(m_pOZZMng.IsMulOZD());
				    string strSaveFormat = m_pOpt.GetOptExport().GetExportFormat();
				    // A child count of 1 is forced so a single-file save is not finished after the
				    // first packaged report while more are still to come.
				    if( m_pOpt.GetOptExport().IsSaveOneFile() && 
					    !m_pOpt.GetOptApplet().IsPreview() && 
					    GetChildCount() == 0 
					    && m_pOZZMng.HasMoreOZZ() /*마지막 Ozz가 아닌경우 저장되도록*/ )
				    {
					    SetChildCount( 1 );
					    pDoc.GetOptAll().GetOptApplet().SetChildCount_Int( 1 );
					    bSetZeroOff = true;
				    }

				    // Report Document 생성
				    NewReport( pDoc, pLoader );
			    }

			    // Every remaining packaged report gets its own document with the same project. Its
			    // open-file name is set to the package name and its display name is cleared, so
			    // each one shows under the package.
			    while( m_pOZZMng.HasMoreOZZ() )
			    {
				    OZCViewerReportDoc newDoc = CreateReportDocument();
                    newDoc.SetOZProject(project);
                    // A document with index 0 takes the frame options, and any other document
                    // takes the copy made above.
                    if (pDoc.GetIndex() > 0)
                    {
                        newDoc.LoadParameters(pOptCloned);
                    }
                    else
                    {
                        newDoc.LoadParameters(m_pOpt);
                    }
				    newDoc.GetOptAll().GetOptConnection().SetParamSetFlag(0);
				    newDoc.GetOptAll().GetOptConnection().SetOpenFile( filename );
				    newDoc.GetOptAll().GetOptConnection().SetDisplayName("");


				    JSONObject pLoader = m_pOZZMng.GetOZZ( newDoc, newDoc.GetOptAll().GetOptConnection() );
				    // The child count is reset only when this is the last packaged report, and
				    // only if it was forced to 1 above.
				    if( !m_pOZZMng.HasMoreOZZ() )
				    {
					    if( bSetZeroOff )
					    {
						    SetChildCount(0);
						    newDoc.GetOptAll().GetOptApplet().SetChildCount_Int(0);
					    }
				    }

				    m_nErrorReportCount++;
				    NewReport( newDoc, pLoader );
			    }

                // With concatenated pages, hidden documents are removed from the structure list
                // and the tree. Every visible document recounts its total pages so the joined page
                // numbers stay consistent.
                if (m_wndContainer != null && GetGlobalOptAll().GetOptGlobal().IsConcatPage())
                {

                    for (int i = 0; i < m_wndContainer.GetSize(); i++)
                    {
                        OZCViewerReportDoc tmpDoc = m_wndContainer.GetAt(i).GetDocument();
                        if (tmpDoc.IsHidden())
                        {

                            ((oz.viewer.report.OZCViewerReportStructures)m_pRStructures).SetHiddenAt(true, tmpDoc.GetIndex());

                            m_pWndTreeView.SelectItem(tmpDoc.GetIndex());
                            DeleteItemTree(tmpDoc.GetIndex(), true);

                        }
                        else
                        {


                            tmpDoc.GetReportManager().SetTotalPage(false);
                        }
                    }

                    // The active view is resized only when more than one page is displayed.
                    if (GetAcitveView() != null && GetAcitveView().GetDocument().GetReportManager().GetPageDisplay() != 1)
                    {
                        GetAcitveView().UpdateSize_Post();
                    }
                }
                else if (m_wndContainer != null)
                {

                    for (int i = 0; i < m_wndContainer.GetSize(); i++)
                    {
                        OZCViewerReportDoc tmpDoc = m_wndContainer.GetAt(i).GetDocument();

                        if (tmpDoc.IsHidden())
                        {
                            m_pWndTreeView.SelectItem(tmpDoc.GetIndex());
                            DeleteItemTree(tmpDoc.GetIndex(), true);

                        }
                    }
                }


            }
            catch (oz.viewer.error.OZCException oe)
            {
                DebugTrace.printStackTrace_Debug(oe);

                SENDMESSAGE(27, "", pDoc);

                pDoc.SetErrorReport(true);
                oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020040011, oz.viewer.error.OZCMessage.GetErrorMessage(oe));
                CloseChildDocument(pDoc);

                if (pOptCloned != null)
                    pOptCloned = null;

                if (m_pOZZMng != null)
                    m_pOZZMng = null;

                return false;
            }

            if (pOptCloned != null)
                pOptCloned = null;

            return true;
        }

        public OZCViewerReportDoc CreateReportDocument()
        {
            return CreateReportDocument(null);
        }

        public OZCViewerReportDoc CreateReportDocument(oz.viewer.opt.OZCViewerOptAll pOptAll)
        {
            return CreateReportDocument(pOptAll,false);
        }

        /// <summary>
        /// Builds a report document. When bDirect is set, it is built from the current document and
        /// takes a copy of that document's inputs and modification bytes. With options given, it
        /// becomes the current document only if it needs the UI; otherwise it is kept as the direct
        /// document.
        /// </summary>
        public OZCViewerReportDoc CreateReportDocument(oz.viewer.opt.OZCViewerOptAll pOptAll, bool bDirect)
        {
            OZCViewerReportDoc pDoc;
            if (bDirect)
            {
                pDoc = new OZCViewerReportDoc(m_pCurrentDoc);
                m_pCurrentDoc.saveInputs(pDoc.m_inputLoadData, pDoc.m_inputLoadData.m_version);
                pDoc.m_pModiBytes = oz.viewer.ozz.COZZManager.SaveModiFile(m_pCurrentDoc.GetReportManager(), false);
                pDoc.m_bModiIgnoreRevision = false;
            }
            else
            {
                pDoc = new OZCViewerReportDoc(new OZCViewerReportView(controller));
            }

            OZCViewerReportDoc oldDoc = m_pCurrentDoc;

            pDoc.GetReportView().SetMainFrame(this);

            if (pOptAll != null)
            {
                pDoc.SetSavedTodayTime(pOptAll.GetOptSystem().GetCurrentDatetime(), true);
                pDoc.SetParameters(pOptAll);
                
                if (IsNeededUIJob(pDoc))
                    m_pCurrentDoc = pDoc;
                else
                    m_pDirectDoc = pDoc;
            }
            else
                m_pCurrentDoc = pDoc;

            // In concatenated mode the previous current document is put back, because errors while
            // printing joined reports are handled by reloading that same document object.
            if (oldDoc != null && m_pCurrentDoc.GetOptAll() != null && m_pCurrentDoc.GetOptAll().GetOptGlobal() != null)
            {
                Boolean isConcat = m_pCurrentDoc.GetOptAll().GetOptGlobal().IsConcatPage() || m_pCurrentDoc.GetOptAll().GetOptGlobal().IsConcatPreview();
                if (m_pCurrentDoc != oldDoc && isConcat)
                {
                    // 연결 보고서 출력시 에러가 발생할 경우, 문서 리로딩 방식으로 처리하므로
                    // 이전에 사용된 문서 객체 (m_pCurrentDoc) 를 그대로 사용해야 합니다. (OZQBAG-10964)
                    m_pCurrentDoc = oldDoc;
                }
            }


            pDoc.SetFrame(this);

            return pDoc;

        }
        
        /// <summary>
        /// Applies pending e-form input and memo data from the connection options once. Each option
        /// is cleared before use, so any other document sharing these options does not apply it
        /// again.
        /// </summary>
        private void SettingReportDocumentData(OZCViewerReportDoc pDoc)
		{
            oz.viewer.opt.OZCViewerOptAll pOpt = pDoc.GetOptAll();
			if (!zyuZ.IsEmpty( pOpt.GetOptConnection().GetEFormDataFilePath()) )
			{
				global::common.io.CJDataInputStream eformDataFileStream = null;
				try
				{
					// !!! Very Important
					// EFromInput을 한번만 적용하기 위해, 이미 젹용할 걸 빈문자열로 바꾼다.
					// 여러 UIOD에 대해 한번만 적용하기 위해
					string str = pOpt.GetOptConnection().GetEFormDataFilePath();
					
					// Cleared before reading, so a failed read also prevents any retry.
					pOpt.GetOptConnection().SetEFormDataFilePath("");

					// 절대 경로
					// 먼저 상대 경로와 원격 저장소를 체크해본 다음 절대 경로를 체크하도록 수정
					bool bUseRepositoryAgent = false;
					if (JString.equalsIgnoreCase(zyuZ.left(str, 3), "ozp") )
					{
						oz.client.util.CJOZAttributeList propAgent = new oz.client.util.CJOZAttributeList();
						string raType = pDoc.GetOptAll().GetOptConnection().GetRAType();
						if (!zyuZ.isEmpty(raType) )
						{
							propAgent.put("repository_agent.type", raType);
						}
						else
						{
							propAgent.put("repository_agent.type", "FROM_OZSERVER");
						}
						oz.viewer.report.OZCViewerReportLoader.s_SettingRAParam(propAgent, pDoc.GetOptAll().GetOptConnection(),true);
						pDoc.GetRepositoryAgent().Initialize( propAgent );
						bUseRepositoryAgent = true;
					}
					else if (JString.equalsIgnoreCase(zyuZ.left(str, 4), "http"))
					{
						bUseRepositoryAgent = true;
					}

					// 상대 경로의 파일이나 원격의 파일을 이용하여 ozz를 출력하기위해서 Stream을 읽는다.
					if (bUseRepositoryAgent)
					{
						ByteStream sbReturnStream = null;
						string s = str;
						pDoc.GetRepositoryAgent().GetItemBinary(ref s, ref sbReturnStream, false, false);
						eformDataFileStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new global::common.io.OZByteArrayInputStream(sbReturnStream)));
					}
					else
					{
						eformDataFileStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new OZFileInputStream(str)));
					}
					
					Vector<CPropInputCalculator> calculators = new Vector<CPropInputCalculator>();
					COZZManager.s_LoadEFormInputs(calculators,eformDataFileStream);
					// Only the first calculator loaded is applied; any others are ignored.
					if( calculators.length() > 0 ) pDoc.applyInput(calculators.GetAt(0), false, true);
				}
				catch (System.Exception)
				{
				}
			}

			if (!zyuZ.IsEmpty(pOpt.GetOptConnection().GetEFormData()) )
			{
				global::common.io.CJDataInputStream eformDataStream = null;
				try
				{
					string str = pOpt.GetOptConnection().GetEFormData();
					pOpt.GetOptConnection().SetEFormData("");
					eformDataStream = new global::common.io.CJDataInputStream(new BufferedInputStream(new ByteArrayInputStream(zyuZ.Base64_decode(str))));
					Vector<CPropInputCalculator> calculators = new Vector<CPropInputCalculator>();
					COZZManager.s_LoadEFormInputs(calculators,eformDataStream);
					if( calculators.length() > 0 ) pDoc.applyInput(calculators.GetAt(0), false, true);
				}
				catch (System.Exception)
				{
				}
			}

			if (!zyuZ.IsEmpty(pOpt.GetOptConnection().GetMemoData()) )
			{
				try
				{
					string str = pOpt.GetOptConnection().GetMemoData();
					pOpt.GetOptConnection().SetMemoData("");
					pDoc.m_pModiBytes = zyuZ.Base64_decode(str);
					// Memo data is applied without checking its revision, unlike the modification
					// bytes copied in CreateReportDocument.
					pDoc.m_bModiIgnoreRevision = true;
				}
				catch (System.Exception)
				{
				}
			}
		}

        public bool CreateScrollView(OZCViewerReportView view)
        {
            controller.getContainer().InsertChildView(view);
            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
            {
                for (int i = 0; i < GetDocCount(); i++)
                {
                    GetDocAt(i).GetReportView().UpdateSize_Post();
                }
            }

            return true;
        }

        /// <summary>
        /// Large bundle print or export and export-only or print-only jobs run without the UI, so
        /// they are treated as direct jobs.
        /// </summary>
        public bool IsNeededUIJob(OZCViewerReportDoc pDoc)
        {
            if (pDoc.GetOptAll().GetOptPrint().GetLargeBundlePrintingByPage() ||
                pDoc.GetOptAll().GetOptExport().GetLargeBundleExport() ||
                pDoc.GetOptAll().GetOptApplet().IsOnlyExport() ||
                pDoc.GetOptAll().GetOptApplet().IsOnlyPrint() ||
                pDoc.GetOptAll().GetOptExport().GetLargeBundleExportByPage() )
                return false;

            return true;
        }

        public void Refresh()
        {
            Refresh(false);
        }

        /// <summary>
        /// Reuses the frame's last refresh dialog for a document that has none, resetting it first.
        /// With bAuto the dialog starts running without being shown; otherwise it is only shown.
        /// </summary>
        public void Refresh(bool bAuto)
        {
            oz.viewer.doc.OZCViewerReportDoc pDoc = GetDocument();

            oz.viewer.ui.dlg.OZCRealtime dlgRefresh = pDoc.GetRefresh();
            if (dlgRefresh == null && m_pRefresh != null)
            {
                m_pRefresh.Reset();
                dlgRefresh = m_pRefresh;
                pDoc.SetRefresh(m_pRefresh);
                dlgRefresh.SetDocument(pDoc);
            }
            else if (dlgRefresh == null)
            {
                dlgRefresh = new oz.viewer.ui.dlg.OZCRealtime(controller);
                pDoc.SetRefresh(dlgRefresh);
                dlgRefresh.SetDocument(pDoc);
            }


            if (!dlgRefresh.isVisible() && !bAuto)
                dlgRefresh.setVisible(true);


            if (bAuto)
                dlgRefresh.Run();

            m_pRefresh = dlgRefresh;
        }

        public void RunWithOZZ(string filename)
        {
            OZCViewerReportDoc pDoc = CreateReportDocument();
            pDoc.LoadParameters(null);
            pDoc.GetOptAll().GetOptConnection().SetOpenFile(filename);

            RunWithOZZ(pDoc);
        }

        public void RunWithOZZ(string filename, System.IO.Stream fileStream)
        {
            OZCViewerReportDoc pDoc = CreateReportDocument();
            pDoc.LoadParameters(null);
            pDoc.GetOptAll().GetOptConnection().SetOpenFile(filename);
            pDoc.GetOptAll().GetOptConnection().SetOpenFileStream(fileStream);

            RunWithOZZ_Stream(pDoc);
        }

        /// <summary>
        /// Reads the report file through the repository agent and opens it. When not in preview,
        /// the job is marked as direct.
        /// </summary>
        public Boolean RunWithOZZ(OZCViewerReportDoc pDoc)
        {
            if (!m_pOpt.GetOptApplet().IsPreview())
            {
                mi.SetDirect(true);
                mi.SetExcuteFile(m_pOpt.GetOptExport().IsExecuteFile());
            }
            
            String filename = pDoc.GetOptAll().GetOptConnection().GetOpenFile();
            ByteStream pFile = null;
            int nBuffLen = 0;

            // 원격 경로 연동 이벤트 내부에서 파일의 존재 여부 체크 하면서 파일패스 수정 처리함에 따른 에러 방지 처리
            // 원격 경로 일 경우 RepositoryAgent 로드 하도록 처리 수정
            if (JString.equalsIgnoreCase(zyuZ.left(filename, 3), "ozp"))
            {
                oz.client.util.CJOZAttributeList propAgent = new oz.client.util.CJOZAttributeList();
                string raType = pDoc.GetOptAll().GetOptConnection().GetRAType();
                if (!zyuZ.isEmpty(raType))
                {
                    propAgent.put("repository_agent.type", raType);
                }
                else
                {
                    propAgent.put("repository_agent.type", "FROM_OZSERVER");
                }
                oz.viewer.report.OZCViewerReportLoader.s_SettingRAParam(propAgent, pDoc.GetOptAll().GetOptConnection(),true);
                pDoc.GetRepositoryAgent().Initialize( propAgent );
            }            

            try
            {
                pDoc.GetRepositoryAgent().GetItemBinary(ref filename, ref pFile, false, false);
                nBuffLen = pFile.GetLength();
            }
            catch (System.Exception te)
            {
                DebugTrace.printStackTrace_Debug(te);
                if (pFile != null)
                    pFile = null;

                SENDMESSAGE(27, "", pDoc);
                pDoc.SetErrorReport(true);
                oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020040011, oz.viewer.error.OZCMessage.GetErrorMessage(te));
                CloseChildDocument(pDoc);
                return false;
            }

            ByteStream pData = new ByteStream();
            // Only the reported length is copied, so any extra capacity in the source buffer is
            // left out.
            pData.writeBytes(pFile, 0, nBuffLen);
            pData.setPosition(0);
            Boolean bResult = OpenOZD(pData, filename, pDoc);
            pFile = null;

            return bResult;
        }
        
        public bool RunWithOZZ_Stream(OZCViewerReportDoc pDoc)
        {
			if( !m_pOpt.GetOptApplet().IsPreview() )
			{
				mi.SetDirect(true);
				mi.SetExcuteFile(m_pOpt.GetOptExport().IsExecuteFile());
			}

			String filename = pDoc.GetOptAll().GetOptConnection().GetOpenFile();
            System.IO.Stream is_reader = pDoc.GetOptAll().GetOptConnection().GetOpenFileStream();
			
			ByteStream bs = new ByteStream();
            byte[] data_array = new byte[1024];
            int nReaded;
            try
            {
                // Reads the caller's stream to its end in 1 KB chunks; the stream is not closed
                // here.
                while ((nReaded = is_reader.Read(data_array, 0, data_array.Length)) > 0)
                {
                    bs.write(data_array, 0, nReaded);
                }
            }
            finally
            {
                data_array = null;
            }

            // Rewind so OpenOZD reads from the first byte.
            bs.setPosition(0);
			return OpenOZD(bs,filename,pDoc);
		}

        internal void ShowLoadingDialog(oz.viewer.doc.OZCViewerReportDoc pDoc)
        {
            // Progress바 보여주기
            bool bGlobalProgressBar = GetGlobalOptAll().GetOptGlobal().IsUsePreviewProgressbar();
            // The shared progress bar is used only for jobs that show the UI; direct jobs use the
            // per-report dialog.
            bool bUseGlobalProgressBar = bGlobalProgressBar && !IsDirectJob(pDoc);
            if (bUseGlobalProgressBar)
            {
                if (!oz.api.OZReportAPI.isAPI() && m_ProgressGlobal == null)
                {
                    m_ProgressGlobal = new oz.viewer.ui.dlg.OZProgressDlg(this);
                    m_ProgressGlobal.SetGlobalProgressBar(true);
                }
            }
            else
            {
                if (!oz.api.OZReportAPI.isAPI() && m_loadingDlg == null)
                {
                    m_loadingDlg = new oz.viewer.ui.dlg.OZProgressDlg(this);
                }
            }

            String strTile = "";
            if (!bUseGlobalProgressBar)
            {
                // dialog title
                strTile = m_pResFile.GetResourceString("PROGRESSBAR_TITLE");
                if (!zyuZ.IsEmpty(strTile) && m_loadingDlg != null)
                {
                    m_loadingDlg.setTitle(strTile);
                }
            }

            mi.SetUseProgressBar(pDoc.GetOptAll().GetOptApplet().GetUseProgressBar());

            Boolean visibleProgressBar = false;
            if (mi.IsUseProgressBar())
                visibleProgressBar = true;

            // set progress bar label
            strTile = m_pResFile.GetResourceString("PROGRESSBAR_OZ");
            if (zyuZ.IsEmpty(strTile))
            {
                strTile = oz.viewer.res.CStringResource.GetStringResource("61042");
            }
            if (m_loadingDlg != null)
            {
                UIThread.InvokeUI(new UIThread.InvokeUIDelegate(() =>
                {
                    m_loadingDlg.SetDlgItemText(0, strTile);
                    // A range of 0 to 9 gives ten steps for one report's loading stages.
                    m_loadingDlg.SetRange(0, 9);
                    m_loadingDlg.setVisible(visibleProgressBar);
                }));
            }
        }

		public void NewReport( OZCViewerReportDoc pDoc, JSONObject pInputValues_JSON_4Rebind )
		{
            // When a frame-level e-form data file is set, each new report takes the next stored
            // input in order until the list runs out.
            if (!zyuZ.IsEmpty(m_pOpt.GetOptGlobal().GetEformDataFile()) && m_pEFormInputs != null && m_pEFormInputs.GetCount() > 0 && m_nEFormInputsIndex < m_pEFormInputs.GetCount())
			{
				pDoc.applyInput(m_pEFormInputs.GetAt(m_nEFormInputsIndex++),false,true);
			}
			// Progress바 보여주기
			bool bGlobalProgressBar = GetGlobalOptAll().GetOptGlobal().IsUsePreviewProgressbar();
			bool bUseGlobalProgressBar = bGlobalProgressBar && !IsDirectJob(pDoc);
			bool isLoadFinish = false;
			string strTitle = "";
			if (!oz.api.OZReportAPI.isAPI() && bUseGlobalProgressBar == true)
			{
				if (m_ProgressGlobal == null)
				{
					m_ProgressGlobal = new oz.viewer.ui.dlg.OZProgressDlg(this);
					m_ProgressGlobal.SetGlobalProgressBar(true);
					if( !zyuZ.IsEmpty(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()) )
					{
						Type pTCodeHandle = GetBarCodePrintHandle(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx());
						if( pTCodeHandle != null )
						{
							MethodInfo m_pOZAPGetDocSerial = pTCodeHandle.GetMethod("OZ_GetDocSerial");
							if ( m_pOZAPGetDocSerial != null )
							{
								strTitle =  (string)m_pOZAPGetDocSerial.Invoke(null, new Object[]{pDoc.dwPrintEx_TlsIndex});
								m_ProgressGlobal.setTitle(strTitle);
							}
						}
					}
				}
				// Example: with two child reports and no single package file, totalCount is 3.
				// When the bar's value is 1, currPos becomes 2 and the label shows "(2/3)".
				int currPos=1; int totalCount=1;
				if (!m_bOpenOZDFile)
				{
					totalCount = 1 + m_pOpt.GetOptApplet().GetChildCount();
				}
				m_ProgressGlobal.SetRange(totalCount);
				m_ProgressGlobal.setVisible(true);
				if (!m_bOpenOZDFile)
				{
					if (m_ProgressGlobal.m_progress.getValue() < totalCount)
						currPos = (int)m_ProgressGlobal.m_progress.getValue() + 1;
				}
				m_ProgressGlobal.SetPos(false);
				// dialog title
				strTitle = m_pResFile.GetResourceString("PROGRESSBAR_TITLE");
				if (!zyuZ.IsEmpty(strTitle) && m_loadingDlg != null)
				{
					m_loadingDlg.setTitle(strTitle);
				}
				// set progress bar label

				String strText = m_pResFile.GetResourceString("PROGRESSBAR_OZ");
				if (zyuZ.IsEmpty(strText))
				{
					strText = oz.viewer.res.CStringResource.GetStringResource("62038");
				}  
				strTitle = string.Format("{0} ({1}/{2})", strText, currPos, totalCount);
				m_ProgressGlobal.SetDlgItemText(1, strTitle);
				// The shared bar ends only when no more packaged reports remain and the last
				// position is reached.
				if ((m_pOZZMng == null || m_pOZZMng.IsMulOZD() == false || !m_pOZZMng.HasMoreOZZ()))
				{
					isLoadFinish = (currPos == totalCount);
					if (isLoadFinish)
					{
						m_ProgressGlobal.End();
					}
				}
			}
			else
			{
				if (!oz.api.OZReportAPI.isAPI() && mi.IsUseProgressBar() && m_loadingDlg == null)
				{
					m_loadingDlg = new oz.viewer.ui.dlg.OZProgressDlg(this);
					if( !zyuZ.IsEmpty(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()) )
					{
						Type pTCodeHandle = GetBarCodePrintHandle(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx());
						if( pTCodeHandle != null )
						{
							MethodInfo m_pOZAPGetDocSerial = pTCodeHandle.GetMethod("OZ_GetDocSerial");
							if ( m_pOZAPGetDocSerial != null )
							{
								strTitle =  (string)m_pOZAPGetDocSerial.Invoke(null, new Object[]{pDoc.dwPrintEx_TlsIndex});
								m_loadingDlg.setTitle(strTitle);
							}
						}
					}
				}
			}

            ShowLoadingDialog(pDoc);
			NewReport_counstruct(pDoc, isLoadFinish,pInputValues_JSON_4Rebind);
		}

		/// <summary>
		/// Builds the report. UI jobs also spread the options to all documents and start a hidden
		/// auto refresh when a refresh interval is set. Then it sends the post command and removes
		/// the view for direct jobs. The loading dialogs are always closed in finally.
		/// </summary>
		public void NewReport_counstruct(OZCViewerReportDoc pDoc, bool bFinishProgress, JSONObject pInputValues_JSON_4Rebind)
		{
			try
			{
				bool ret = true;
				if (pDoc.GetOptAll().GetOptPrint().GetLargeBundlePrintingByPage()
					|| pDoc.GetOptAll().GetOptExport().GetLargeBundleExport()
					|| pDoc.GetOptAll().GetOptExport().GetLargeBundleExportByPage())
				{
					ret = GenerateReportDocument(pDoc, pInputValues_JSON_4Rebind);
				}
				else
				{
					ret = GenerateReportDocument(pDoc, pInputValues_JSON_4Rebind);
					if (ret)
					{
						ChangeOptionsToAllDocument();
						oz.viewer.opt.OZCViewerOptConnection pOptCon = pDoc.GetOptAll().GetOptConnection();
						if (!IsDirectJob(pDoc) && pOptCon.GetRefreshTotalSeconds() > 0)
						{
							Refresh(true);
							// Refresh(true) runs the dialog without showing it; it is hidden again
							// here so auto refresh stays in the background.
							m_pRefresh.setVisible(false);
						}
					}
				 }

				if (ret && JavaStringMethods.length(pDoc.GetOptAll().GetOptApplet().GetPostCommand())  != 0)
				{
					OZList<string> vArg = new OZList<string>();
					vArg.Add(pDoc.GetOptAll().GetOptApplet().GetPostCommand());
					m_pNotifier.OZNotify("OZPostCommand", vArg, true );
				}

                // For a direct job the view is dropped after output unless pages are joined, a
                // single spool is used, or the print driver uses a print control.
                if (ret && IsDirectJob(pDoc) && !m_pOpt.GetOptGlobal().IsConcatPage() && !m_bOneSpoolForDirect)
				{
                    if (pDoc.GetReportView().m_pPrintWorker == null || !pDoc.GetReportView().m_pPrintWorker.GetDriver().UsePrintControl())
                    {
					    if (m_wndContainer != null)
					    {
						    m_wndContainer.DeleteChildView(pDoc.GetReportView());
					    }
					    if (m_pDirectDoc != null)
					    {
						    m_pDirectDoc = null;
					    }
                    }
				}
			}
			catch(System.Exception e)
			{
				DebugTrace.printStackTrace_Debug(e);
				oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020040011,oz.viewer.error.OZCMessage.GetErrorMessage(e));
			}
			finally
			{
				if (m_loadingDlg != null)
				{
                    // In concatenated mode the loading dialog is kept open for the following
                    // reports.
                    if(!m_pOpt.GetOptGlobal().IsConcatPage())
                        destroyLoadingDlg();
				}
				if (m_ProgressGlobal != null)
				{
					if (bFinishProgress)
					{
						m_ProgressGlobal.End();
						destroyGlobalLoadingDlg();
					}
				}
			}
		}

#if SMART_FRAME_SIZE
        /// <summary>
        /// Sizes the frame so the report's scroll area fits, keeping the frame's border size.
        /// Example: on a 1920-wide screen a 2000-wide frame is cut to 1900 at x=10, while an
        /// 800-wide frame is centred at x=560. Set frame X or Y values take priority.
        /// </summary>
        private void SmartFrameSize(oz.viewer.doc.OZCViewerReportDoc pDoc)
		{
			if (mi.VIEWER_TYPE == 1 || IsDirectJob(pDoc))
			{
				return;
			}

			BoundsRect frameBounds = new BoundsRect(m_pApp.GetFrameBounds());

			// Toolbar만 있을 경우 창 조정 안함.
			BoundsRect contentBounds;
			if ((GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && GetAcitveView() != null)
                contentBounds = new BoundsRect(GetAcitveView().thisPanel.GetPanelBounds());
			else
				contentBounds = new BoundsRect(pDoc.GetReportView().thisPanel.GetPanelBounds());

			// This is the space around the content, such as the toolbar, which is added back to
			// the report size.
			Dimension sz = frameBounds.Size().minus(contentBounds.Size());

			// Frame Size에 맞춤
			Dimension maxScreenSize = pDoc.GetScreenScrollSize();
			FrameSize frameSize = new FrameSize();

			frameSize.width = maxScreenSize.width + sz.width;
			frameSize.height = maxScreenSize.height + sz.height;

            int iScreenWidth = oz.viewer.ui.item.OZUIConst.getScreenWidthSize();
            int iScreenHeight = oz.viewer.ui.item.OZUIConst.getScreenHeightSize();
                
            int x;
            int y;

            if (frameSize.width > iScreenWidth)
            {
                x = 10;
                frameSize.width = iScreenWidth - 20;
            }
            else
            {
                x = (int)((iScreenWidth - frameSize.width) / 2d);
            }

			if (frameSize.height > iScreenHeight)
            {
                y = 10;
                frameSize.height = iScreenHeight - 20;
            }
            else
            {
                y = (int)((iScreenHeight - frameSize.height) / 2d);
            }

            if( pDoc.GetOptAll().GetOptApplet().GetFrameX() > -1 ) x = pDoc.GetOptAll().GetOptApplet().GetFrameX();
			if( pDoc.GetOptAll().GetOptApplet().GetFrameY() > -1 ) y = pDoc.GetOptAll().GetOptApplet().GetFrameY();

            m_pApp.setBounds(new FrameRect(x, y, frameSize.width, frameSize.height));
		}
#endif

		/// <summary>
		/// Marks every document as multi-document when there are two or more, and clears the flag
		/// on the only one when there is one. Direct jobs and empty counters are skipped.
		/// </summary>
		private void ChangeOptionsToAllDocument()
		{
			if (IsDirectJob())
				return;

			if (m_pCounter.GetSize() < 1)
				return;

			OZCViewerReportDoc pDoc = null;

			if (m_pCounter.GetSize() < 2)
			{	
				pDoc = m_wndContainer.GetAt(0).GetDocument();
				pDoc.GetOptAll().GetOptApplet().SetMultiDocument(false);
			}
			else 
			{
				for (int i = 0; i < m_wndContainer.GetSize(); i++)
				{
					pDoc = m_wndContainer.GetAt(i).GetDocument();
					pDoc.GetOptAll().GetOptApplet().SetMultiDocument(true);
				}
			}
		}
    }

}
