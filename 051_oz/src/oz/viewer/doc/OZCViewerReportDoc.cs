/*
 * Keeps the state of one viewer document. It loads a report template through a loader and builds a
 * report manager that binds pages for preview, print and export. From these it derives the scroll
 * size, page offsets and zoom that the view uses. Preview drives the main path: it can refresh the
 * repository agent and data manager, then runs CreateManager (loader, margin options, paper
 * inversion, SetReportManager), hands over memo data, binds, and ends in CheckError, which always
 * runs Initialize. Zoom requests go through Repaint, which may compute a fit zoom and then calls
 * InitSizes (_SetScreen, then SetPage) before the view repaints. It also saves, collects,
 * validates and restores form input values, including ones read from a modification package.
 */
namespace oz.viewer.doc {
	using System;
	using System.Reflection;
	using System.Text;
	
	using CJDataInputStream = global::common.io.CJDataInputStream;
	using CPrintWorker = oz.viewer.print.CPrintWorker;
	using OZCMainFrame = oz.viewer.frame.OZCMainFrame;
	using OZCViewerOptAll = oz.viewer.opt.OZCViewerOptAll;
	using OZCViewerOptApplet = oz.viewer.opt.OZCViewerOptApplet;
	using CExportWorker = oz.viewer.export.CExportWorker;
	using OZCException = oz.viewer.error.OZCException;
	using OZCMessage = oz.viewer.error.OZCMessage;
	using OZCViewerReportInformation = oz.viewer.report.OZCViewerReportInformation;
	using OZCViewerReportLoader = oz.viewer.report.OZCViewerReportLoader;
	using OZCViewerReportManager = oz.viewer.report.OZCViewerReportManager;
	using IReportStructure = oz.viewer.report.IReportStructure;
	using OZCRealtime = oz.viewer.ui.dlg.OZCRealtime;
	using ComboBoxButton = oz.viewer.ui.item.ComboBoxButton;
	using OZCViewerReportView = oz.viewer.view.OZCViewerReportView;
	using OZCPagesControl = oz.viewer.view.OZCPagesControl;
	using OZCJson = oz.viewer.util.OZCJson;
	using OZInputInvalidInfo = oz.viewer.util.OZInputInvalidInfo;
	using CStringResource = oz.viewer.res.CStringResource;
	using OZInputValueList = oz.client.util.OZInputValueList;
	using OZInputHistoryRevision = oz.client.util.OZInputHistoryRevision;
	using CJOZAttributeList = oz.client.util.CJOZAttributeList;
	using OZPDFDocManager = oz.client.util.OZPDFDocManager;
	using OZDataManager = oz.cframework.cp.client.OZDataManager;
	
	/// <summary>
	/// Built either around an existing view, or as a copy of another document with its own new
	/// view. Options must be supplied through SetParameters or LoadParameters, and a frame through
	/// SetFrame, before Preview or any sizing method runs, because nearly every method reads
	/// m_pOptAll, m_pFrame or m_pRManager without a null check.
	/// </summary>
	internal class OZCViewerReportDoc {
		public const int XSCREEN_MARGIN = 10;
		public const int YSCREEN_MARGIN = 10;
		public const int ZOOM_FIT = 1;
		public const int ZOOMING = 2;
		public const int ZOOM_WIDTH = 3;
		public const int ZOOM_HEIGHT = 4;
		/// <summary>
		/// Side codes passed to ProcessAdjustMargin as nPosition. 1 and 3 take the branch that fits
		/// along xGibQ; 2 and 4 take the branch that fits along xHibQ.
		/// </summary>
		public const int LeftMargin = 1;
		public const int TopMargin = 2;
		public const int RightMargin = 3;
		public const int BottomMargin = 4;
		/// <summary>
		/// Gap in pixels between neighbouring pages. setShowPageMargin switches both values between
		/// 10 and 0, and _SetScreen and SetPage divide them by the zoom factor to turn them into
		/// unscaled units.
		/// </summary>
		private int XPAGE_MARGIN = 10;
		private int YPAGE_MARGIN = 10;
		public int m_parent_callbackfunc;
		/// <summary>
		/// Repository agent paired with m_pDataManager. Whenever either is replaced (Preview with
		/// refresh, RefreshDoc), setRepositoryAgent must be called again so the data manager works
		/// with the current agent.
		/// </summary>
		private zkjZ m_pRepositoryAgent = new zkjZ();
		private OZDataManager m_pDataManager = new OZDataManager();
		/// <summary>
		/// Template from the latest successful LoadReport. Preview keeps the previous one in
		/// temp_Template so that its input JSON and data-object values can be carried into the new
		/// template.
		/// </summary>
		private OZReportTemplate m_Template = null;
		private OZCViewerOptAll m_pOptAll = null;
		public OZCMainFrame m_pFrame = null;
		/// <summary>
		/// Parameter overrides filled by applyInput from name=value pairs in a modification
		/// package; m_ParamChangeValuesCount is not updated there.
		/// </summary>
		public JavaMap<string, string> m_ParamChangeValues = new JavaMap<string, string>();

		public int m_ParamChangeValuesCount = 0;
		/// <summary>
		/// Display DPI, measured against 72. Every zoom factor in this class is zoom/100 × DPI/72 ×
		/// m_BaseScale, so 100% at 96 DPI with base scale 1 gives 1.333.
		/// </summary>
		private int m_nDisplayDPI = 72;
		private double m_BaseScale = 1;
		private string m_strFormURL = "";
		public int m_parent_docindex = -1;
		private int m_docindex = 0;
		private int m_index = 0;
		private OZList<string> m_AryOdiURLs = new OZList<string>();
		private zByZ m_pOZProject = null;
		private OZReportTemplate temp_Template = null;
		/// <summary>
		/// Extra scale produced by automatic margin adjustment. CreateManager resets it to 1 and
		/// AdjustMargin sets it. GetRatio multiplies it in, and so does the vertical alignment in
		/// SetPage.
		/// </summary>
		private double m_AutoAdjustRatio = 1;
		/// <summary>
		/// Margin target computed in CreateManager, either from the margin options or from the
		/// report's own margin. DoAutoAdjustMargin passes it to AdjustMargin.
		/// </summary>
		private zbjZ m_AdjustMargin = new zbjZ();
		/// <summary>
		/// Together with m_XYRatio and m_bInversePaper, a per-report list kept in step by report
		/// index. They hold the paper size before any inversion, the display ratio, and whether the
		/// report is currently inverted. CreateManager fills all three with one entry per report on
		/// the first load.
		/// </summary>
		private OZList<OZSize> m_OriginPaperSizes = new OZList<OZSize>();
		private zWuZ m_XYRatio = new zWuZ();
		/// <summary>
		/// Whether paper inversion is allowed. CreateManager clears it for templates where Xmlbq()
		/// or Xvlbq() is true, and otherwise derives it from IsAvaiableHeigth.
		/// </summary>
		private bool m_bEnableInverPaper = false;
		private bool m_bError = false;
		private BoolArrayList m_bInversePaper = new BoolArrayList();
		private string m_strTitle = "";
		private oz.viewer.report.OZCViewerReportManager m_pRManager = null;
		/// <summary>
		/// Content size in unscaled units, written by _SetScreen. GetScreenScrollSize converts it
		/// to pixels, and Repaint reads it after measuring at zoom 100.
		/// </summary>
		public OZSize m_ScrollSize = new OZSize();
		private OZCViewerReportView m_pView = null;
		private OZCViewerReportLoader m_pLoader = null;
		/// <summary>
		/// Zoom applied by the last Repaint. The next Repaint compares against it to label a user
		/// action as zoomin, zoomout or empty.
		/// </summary>
		private double m_oldZoom = 100;
		/// <summary>
		/// Position of the first page inside the view, set by SetPage in unscaled units: xT3Q takes
		/// the horizontal offset and xU3Q the vertical one.
		/// </summary>
		public zajZ m_Offset1 = new zajZ();
		private OZCPagesControl m_pPageCtrl = null;
		/// <summary>
		/// Realtime refresh dialog attached to this document. Delete hides it before dropping the
		/// reference.
		/// </summary>
		private OZCRealtime m_pRefresh = null;
		bool m_bCheckDownLoadPages = false;
		public bool m_bPrintStop = false;
		/// <summary>
		/// Handles passed to the external print and export modules' OZ_Release in Delete; a module
		/// is released only when its handle is non-null.
		/// </summary>
		public object dwPrintEx_TlsIndex = null;
		public object dwExportEx_TlsIndex = null;
		/// <summary>
		/// Input values restored by applyInput, or saved before a reload by CreateManager when
		/// editing is kept. MakeJSonFromEFormData reads from it, so it must be set before e-form
		/// data is parsed.
		/// </summary>
		public OZInputValueList m_inputLoadData;
		public OZInputValueList m_inputLoadData_Backup;
		public OZList<OZInputHistoryRevision> m_InputHistoryRevisions = new OZList<OZInputHistoryRevision>();
		public bool m_InputHistoryWithData = false;
		private bool m_bIsHidden = false;
		private long m_today_saved = 0;
		/// <summary>
		/// Both creator fields start with the same fixed marker string; the copy constructor takes
		/// over the source document's values instead.
		/// </summary>
		private string m_strCreatorName = "#oz*CreatorValue=Init#oz*";
		private string m_strCreatorID = "#oz*CreatorValue=Init#oz*";

		/// <summary>
		/// Modification data handed to the report manager through SetMemoData at every Preview.
		/// CreateManager clears it on reload unless editing is kept, in which case it re-serializes
		/// the current modifications.
		/// </summary>
		public byte[] m_pModiBytes = null;
		public byte[] m_pCUDByte = null;
		public bool m_bModiIgnoreRevision = false;
		private OZPDFDocManager m_pPDFManager = new OZPDFDocManager();

		private double m_previousZoom = 0;
		public int m_nReportIndex = -1;
		private bool m_bInverserPaperOrientation = false;
		/// <summary>
		/// True when every report of a multi-report template shares size, orientation and all four
		/// margins. Only then (or when X8kbq() is 2) does one auto-adjust margin apply to the whole
		/// template.
		/// </summary>
		public bool m_bSamePaperInfoAtMultiReport = true;

		private int m_nCloseDocCount;
		public bool m_bSetPage_check;

		/// <summary>
		/// Raw e-form input bytes and their length, stored by applyInput. MakeJSonFromEFormData
		/// consumes them once and clears both fields.
		/// </summary>
		private byte[] m_pInputData2pBytes = null;
		private int m_pInputData2pBytesLen = 0;
		/// <summary>
		/// Name-to-value cache built lazily from m_pInputData2pBytes. Once non-null it is not
		/// rebuilt; Delete clears it.
		/// </summary>
		private CJOZAttributeList m_pEFormJsonDatas = null;

		/// <summary>
		/// Registers this document with the given view and resets all state. The data manager is
		/// bound to the repository agent created with the field, so a Preview without refresh
		/// already has a working pair.
		/// </summary>
		public OZCViewerReportDoc(OZCViewerReportView pView) {
			m_InputHistoryWithData = false;
			m_today_saved = 0;
			m_bIsHidden = false;
			m_pView = pView;
			m_pView.SetDocument(this);
			m_bEnableInverPaper = true;
			m_pFrame = null;
			m_pOptAll = null;
			m_nDisplayDPI = 72;
			m_BaseScale = 1;
			m_docindex = 0;
			m_index = 0;
			m_pLoader = null;
			m_pRManager = null;
			m_bError = false;
			m_AutoAdjustRatio = 1;
			m_strTitle = "";
			m_oldZoom = 100;
			m_pDataManager.setRepositoryAgent(m_pRepositoryAgent);
			m_pModiBytes = null;
			m_pCUDByte = null;
			m_Offset1.xT3Q = 0;
			m_Offset1.xU3Q = 0;
			m_previousZoom = 0;
			m_bInverserPaperOrientation = false;
			m_bSamePaperInfoAtMultiReport = true;
			m_strCreatorName = "#oz*CreatorValue=Init#oz*";
			m_strCreatorID = "#oz*CreatorValue=Init#oz*";
			m_pPDFManager = new OZPDFDocManager();
			m_nReportIndex = -1;
			m_nCloseDocCount = 0;
			m_pInputData2pBytes = null;
			m_pInputData2pBytesLen = 0;
			m_pEFormJsonDatas = null;
		}

		/// <summary>
		/// Builds a second document from comp, with a new view, data manager and pages state. The
		/// loader is a new loader built from comp's loader. Title, form URL, zoom, print-stop flag,
		/// auto-adjust ratio, DPI and creator fields are taken from comp, and the PDF manager is
		/// taken from comp rather than created. Options, frame, template and report manager are not
		/// taken over and must be set before use.
		/// </summary>
		public OZCViewerReportDoc(OZCViewerReportDoc comp) {
			m_inputLoadData = new OZInputValueList();
			m_InputHistoryWithData = false;
			m_today_saved = comp.m_today_saved;
			m_bIsHidden = comp.m_bIsHidden;
			m_bEnableInverPaper = comp.m_bEnableInverPaper;
			m_pView = new OZCViewerReportView();
			m_pView.SetDocument(this);
			m_pOptAll = null;
			m_pRManager = null;
			m_pPageCtrl = null;
			m_bError = false;
			m_pRefresh = null;
			m_pLoader = new OZCViewerReportLoader(comp.m_pLoader);
			m_docindex = 0;
			m_index = 0;
			m_strTitle = comp.m_strTitle;
			// The new data manager is bound to this document's own repository agent, created by
			// the field initializer, not to comp's agent.
			m_pDataManager = new OZDataManager();
			m_pDataManager.setRepositoryAgent(m_pRepositoryAgent);
			
			m_strFormURL = comp.m_strFormURL;
			m_pOZProject = null;
			m_oldZoom = comp.m_oldZoom;
			m_bPrintStop = comp.m_bPrintStop;
			m_AutoAdjustRatio = comp.m_AutoAdjustRatio;
			m_nDisplayDPI = comp.m_nDisplayDPI;
			m_BaseScale = 1;
			m_pModiBytes = null;
			m_pCUDByte = null;
			m_Offset1.xT3Q = 0;
			m_Offset1.xU3Q = 0;
			m_previousZoom = 0;
			m_bInverserPaperOrientation = false;
			m_bSamePaperInfoAtMultiReport = true;
			m_strCreatorName = comp.m_strCreatorName;
			m_strCreatorID = comp.m_strCreatorID;
			
			m_pPDFManager = comp.m_pPDFManager;
			m_nReportIndex = -1;
			
			m_pInputData2pBytes = null;
			m_pInputData2pBytesLen = 0;
			m_pEFormJsonDatas = null;
		}

		~OZCViewerReportDoc() {
			Delete();
		}

		/// <summary>
		/// Releases what the document holds. It calls the static OZ_Release of the external print
		/// module and then of the export module with their stored handles. It then hides and drops
		/// the realtime dialog, sets xKVbQ on the template, deletes the view, and clears the e-form
		/// cache and raw bytes. Reads m_pFrame and the options, so both must still be set when it
		/// runs.
		/// </summary>
		public void Delete() {
			// The frame returns a Type for the print module. Its OZ_Release method is looked up by
			// name through reflection and invoked with a null target, that is, as a static method.
			System.Type c = m_pFrame.GetBarCodePrintHandle(GetOptAll().GetOptPrint().GetExternalModuleEx());
			if (c != null && dwPrintEx_TlsIndex != null) {
				System.Reflection.MethodInfo sysFunc = c.GetMethod("OZ_Release");
				if (sysFunc != null) {
					sysFunc.Invoke(null, new object[]{dwPrintEx_TlsIndex});
				}
			}

			System.Type ptr = m_pFrame.GetUserExportHandle(GetOptAll().GetOptExport().GetExternalModule());
			// When the export module resolves to the same Type as the print module, OZ_Release is
			// not invoked a second time.
			if (ptr != null && dwExportEx_TlsIndex != null && c != ptr) {
				System.Reflection.MethodInfo sysFunc2 = ptr.GetMethod("OZ_Release");
				if (sysFunc2 != null) {
					sysFunc2.Invoke(null, new object[]{dwExportEx_TlsIndex});
				}
			}

			if (m_pRefresh != null) {
				m_pRefresh.setVisible(false);
				m_pRefresh = null;
			}

			if (m_Template != null) {
				m_Template.xKVbQ = true;
			}

			if (m_pView != null) {
				m_pView.Delete();
			}

			if (m_pEFormJsonDatas != null) {
				m_pEFormJsonDatas.clear();
				m_pEFormJsonDatas = null;
			}
			if (m_pInputData2pBytes != null) {
				m_pInputData2pBytes = null;
			}
		}

		public void SetIndex(int index) {
			m_index = index;
		}

		public int GetIndex() {
			return m_index;
		}

		public void SetDocIndex(int docindex) {
			m_docindex = docindex;
		}

		public int GetDocIndex() {
			return m_docindex;
		}

		public void SetParameters(OZCViewerOptAll pOptAll) {
			m_pOptAll = pOptAll;
		}

		/// <summary>
		/// Detaches the option set and returns it to the caller. Afterwards GetOptAll returns null,
		/// so methods that read options cannot run until SetParameters or LoadParameters supplies a
		/// new set.
		/// </summary>
		public OZCViewerOptAll MakeNullParameters() {
			OZCViewerOptAll pOptAll = m_pOptAll;
			m_pOptAll = null;
			return pOptAll;
		}

		/// <summary>
		/// The frame is stored first, then given this document through SetIndex, and only then does
		/// the view load its library from it. Preview and the sizing methods all use m_pFrame, so
		/// this must run before them.
		/// </summary>
		public void SetFrame(OZCMainFrame pFrame) {
			m_pFrame = pFrame;
			m_pFrame.SetIndex(this);
			GetReportView().LoadLibrary(m_pFrame);
		}

		public OZCViewerReportView GetReportView() {
			return m_pView;
		}

		public OZReportTemplate GetTemplate() {
			return m_Template;
		}

		public zkjZ GetRepositoryAgent() {
			return m_pRepositoryAgent;
		}

		public OZDataManager GetDataManager() {
			return m_pDataManager;
		}

		public OZCViewerReportManager GetReportManager() {
			return m_pRManager;
		}

		/// <summary>
		/// Returns null until CreateManager has created the report manager.
		/// </summary>
		public IReportStructure GetPageStructure(bool isPreview) {
			if (m_pRManager == null) {
				return null;
			}

			return m_pRManager.GetPageStructure(isPreview);
		}

		public String GetFormURL() {
			return m_strFormURL;
		}

		public void SetFormURL(String strOZURL) {
			m_strFormURL = strOZURL;
		}

		public void AddOdiURL(String strOZURL) {
			m_AryOdiURLs.Add(strOZURL);
		}

		public OZList<string> GetOdiURLS() {
			return m_AryOdiURLs;
		}

		public int GetDisplayDPI() {
			return m_nDisplayDPI;
		}

		public void SetDisplayDPI(int nDisplayDPI) {
			m_nDisplayDPI = nDisplayDPI;
		}

		public double GetBaseScale() {
			return m_BaseScale;
		}

		public void SetBaseScale(double baseScale) {
			m_BaseScale = baseScale;
		}

		public OZCViewerOptAll GetOptAll() {
			return m_pOptAll;
		}

		public zByZ GetOZProject() {
			return m_pOZProject;
		}

		public zByZ CreateOZProject() {
			m_pOZProject = new zByZ();
			return m_pOZProject;
		}

		public void SetOZProject(zByZ ozp) {
			m_pOZProject = ozp;
		}

		public zbjZ GetAdjustMargin() {
			return m_AdjustMargin;
		}

		/// <summary>
		/// Stores a new zbjZ built from rcRect rather than the caller's object.
		/// </summary>
		public void SetAdjustMargin(zbjZ rcRect) {
			m_AdjustMargin = new zbjZ(rcRect);
		}

		public double GetAutoAdjustRatio() {
			return m_AutoAdjustRatio;
		}

		public bool IsAvaibleInversePaper() {
			return m_bEnableInverPaper;
		}

		public bool IsErrorReport() {
			return m_bError;
		}

		public void SetErrorReport(bool bError) {
			m_bError = bError;
		}

		/// <summary>
		/// Appends rather than setting by index, so the order of calls decides which report index
		/// each ratio belongs to.
		/// </summary>
		public void SetXYRatio(double nRatio) {
			m_XYRatio.Add(nRatio);
		}

		/// <summary>
		/// Stores a copy of sz at nReportIndex. On an empty list one entry is added first, so index
		/// 0 always works. Any other index must already exist, which CreateManager ensures by
		/// adding one zero size per report on the first load.
		/// </summary>
		public void SetOriginPaperSize(int nReportIndex, OZSize sz) {
			if (m_OriginPaperSizes.GetCount() == 0) {
				m_OriginPaperSizes.Add(new OZSize(sz));
			}

			m_OriginPaperSizes.SetAt(nReportIndex, new OZSize(sz));
		}

		public OZSize GetOriginPaperSize() {
			OZSize sz = new OZSize();
			return sz;
		}

		/// <summary>
		/// Checks only report 0; false while no report has been registered.
		/// </summary>
		public bool IsInversePaper() {
			if (m_bInversePaper.GetCount() < 1) {
				return false;
			}

			return m_bInversePaper.get(0);
		}

		public bool IsInverserPaperOrientation() {
			return m_bInverserPaperOrientation;
		}

		public double GetRatio() {
			return GetRatio(m_nReportIndex);
		}

		/// <summary>
		/// Display ratio of a report: its XY ratio times the auto-adjust ratio. Example: a ratio of
		/// 0.684 after a SetInverseHoriToVert inversion, with an auto-adjust ratio of 1.1, gives
		/// about 0.752.
		/// </summary>
		public double GetRatio(int nReportIndex) {
			return GetXYRatio(nReportIndex) * GetAutoAdjustRatio();
		}

		/// <summary>
		/// Returns 1 before any ratio exists; otherwise nReportIndex must lie inside the list.
		/// </summary>
		public double GetXYRatio(int nReportIndex) {
			if (m_XYRatio.IsEmpty()) {
				return 1;
			}

			return m_XYRatio.get(nReportIndex);
		}

		//***************************************************************************
		//====================================================
		//     Preview
		//====================================================
		//
		//***************************************************************************
		public bool Preview(bool bRefresh, bool bReCreateData, JavaMap<string, string> pValues, bool bInverserPaperOrientationClicked, bool bKeepEditing, JSONObject pInputValues_JSON_4Rebind) {
			// At debug level 3 the user parameter string is logged, with each "$oz$" separator
			// turned into a line break.
			if (GetOptAll().GetOptInformation().GetDebug() == 3) {
				zyuZ.SEND_DEBUG("--------------------------------------------------------------------");
				zyuZ.SEND_DEBUG("User Defined Parameters");
				zyuZ.SEND_DEBUG("");
				string strParameter = GetOptAll().GetParameter();
				strParameter = zyuZ.Replace(strParameter, "$oz$", "\r\n");
				strParameter = "\r\n" + strParameter;
				zyuZ.SEND_DEBUG(strParameter);
				zyuZ.SEND_DEBUG("--------------------------------------------------------------------");
			}

			// On refresh both the repository agent and the data manager are replaced, and the new
			// manager is bound to the new agent before loading starts.
			if (bRefresh) {

				if (m_pRepositoryAgent != null) {
					m_pRepositoryAgent = null;
					m_pRepositoryAgent = new zkjZ();
				}

				if (m_pDataManager != null) {
					m_pDataManager = null;
					m_pDataManager = new OZDataManager();
				}

				m_pDataManager.setRepositoryAgent(m_pRepositoryAgent);
			}

			// The previous template is kept so that its input JSON (xZWbQ) can go to CreateManager
			// and its data objects can supply values further down.
			temp_Template = m_Template;
			// Toggling paper orientation first clears the wrap of the affected views. In
			// concatenated page or preview mode that is every document's view; otherwise it is
			// only this view.
			if (bInverserPaperOrientationClicked) {
				if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
					int cnt = m_pFrame.GetDocCount();
					for (int i=0; i < cnt; i++) {
						m_pFrame.GetDocAt(i).GetReportView().EmptyWrap();
					}
				} else {
					m_pView.EmptyWrap();
				}
			}

			m_bInverserPaperOrientation = bInverserPaperOrientationClicked;
			{
				JSONObject pInputValues_JSON_old = null;
				if (temp_Template != null) {
					pInputValues_JSON_old = temp_Template.xZWbQ;
				}

				// CreateManager loads the template and creates or reinitializes m_pRManager. On
				// failure it has already set m_bError and shown its message, so Preview only
				// stops.
				if (!CreateManager(bRefresh, bReCreateData, bInverserPaperOrientationClicked, bKeepEditing, pInputValues_JSON_old, pInputValues_JSON_4Rebind)) {
					return false;
				}

			}
			// Page gaps follow the continuous-page-gap option: 10 pixels when shown, 0 otherwise.
			setShowPageMargin(m_pOptAll.GetOptApplet().IsShowContinuousPageGap());
			// Applies when new parameter values arrive and data is not recreated. Each data object
			// in the new template first takes xEMbQ from the data object at the same position in
			// the old template. UpdateOZParam then applies pValues. Objects beyond the old
			// template's count keep their loaded state.
			if (pValues != null) {
				if (!bReCreateData) {
					OZList<OZDataObject> comps = m_Template.XVkbq();
					for (int i = 0; i < comps.size(); i++) {
						OZDataObject comp = comps.get(i);
						if (i < temp_Template.XVkbq().size()) {
							OZDataObject comp_orig = temp_Template.XVkbq().get(i);
							comp.xEMbQ.ReplaceAt(comp_orig.xEMbQ);
						}
					}
				}

				m_Template.UpdateOZParam(pValues);
			}

			// The toolbar is refreshed only when X4kbq() has entries and this document is not a
			// direct job.
			if (m_Template.X4kbq().GetCount() > 0 && !m_pFrame.IsDirectJob(this)) {
				m_pFrame.RefreshToolBar(this);
			}

			try {
				// Stored modification bytes are handed over before binding; their length is passed
				// as 0 when none are held.
				m_pRManager.SetMemoData(m_pModiBytes, m_pModiBytes != null ? m_pModiBytes.Length : 0, m_bModiIgnoreRevision);
				// Without a preview thread, binding always gets false. With one, the flag is true
				// only for a preview that is not a multi-job.
				if (!m_pOptAll.GetOptApplet().IsUsePreviewThread()) {
					m_pRManager.BindPreview(false);
				} else {
					m_pRManager.BindPreview(m_pOptAll.GetOptApplet().IsPreview() && !m_pOptAll.GetOptApplet().IsMultiJob());
				}
			} catch (System.Exception e) {
				// Any exception from memo data or binding is shown as an error and ends Preview
				// with false.
				ViewerException.printStackTrace_Debug(e);
				OZCMessage.Showerrmsg(1020070000, 1020070003, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				return false;
			}

			// CheckError sets m_bError from the manager's template state and always runs
			// Initialize. So the screen size and pages control are prepared here even when Preview
			// then returns false.
			CheckError();
			if (IsErrorReport()) {
				return false;
			}

			m_pFrame.CloseAllWindows(false);
			// temp_Template is cleared only on this successful path; the earlier returns leave it
			// pointing at the previous template.
			temp_Template = null;
			// In preview-stop mode a message carrying this document is posted to the frame, except
			// for direct jobs or when data was recreated.
			if (GetOptAll().GetOptApplet().IsPreviewStop() && !m_pFrame.IsDirectJob(this) && !bReCreateData) {
				m_pFrame.PostMessage_Flash(2126, this, true);
			}

			return true;
		}

		//***************************************************************************
		//====================================================
		//     Print
		//====================================================
		//
		//***************************************************************************
		public bool Print(CPrintWorker pWorker) {
			// Binds pages to the print worker. Only OZCException is caught here; afterwards
			// CheckError decides the result from the manager's template state.
			try {
				m_pRManager.BindPrint(pWorker);
			} catch (OZCException e) {
				ViewerException.printStackTrace_Debug(e);
				OZCMessage.Showerrmsg(1020070000, 1020070003, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				return false;
			}

			CheckError();
			if (IsErrorReport()) {
				return false;
			}

			return true;
		}

		//***************************************************************************
		//====================================================
		//     Export
		//====================================================
		//
		//***************************************************************************
		public bool Export(CExportWorker pWorker, bool bOnlyData) {
			// Same pattern as Print: bind pages to the export worker (optionally data only), catch
			// OZCException, then let CheckError decide.
			try {
				m_pRManager.BindExport(pWorker, bOnlyData);
			} catch (OZCException e) {
				ViewerException.printStackTrace_Debug(e);
				OZCMessage.Showerrmsg(1020070000, 1020070003, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				return false;
			}

			CheckError();
			if (IsErrorReport()) {
				return false;
			}

			return true;
		}

		//***************************************************************************
		//====================================================
		//     CreateManager
		//====================================================
		//
		//***************************************************************************
		public bool CreateManager(bool bRefresh, bool bReCreateData, bool bInverserPaperOrientationClicked, bool bKeepEditing, JSONObject pInputValues_JSON_old, JSONObject pInputValues_JSON_4Rebind) {
			// Large-bundle mode is on when any of the three large-bundle export or print options
			// is set; it is passed to the loader.
			bool bLargeBundle = false;
			if (m_pOptAll.GetOptExport().GetLargeBundleExportByPage() || m_pOptAll.GetOptExport().GetLargeBundleExport() || m_pOptAll.GetOptPrint().GetLargeBundlePrintingByPage()) {
				bLargeBundle = true;
			}

			bool bPreview = m_pOptAll.GetOptApplet().IsPreview();
			// The first call creates the loader with the frame; later calls keep the loader and
			// reset its arguments for this load.
			if (m_pLoader == null) {
				m_pLoader = new OZCViewerReportLoader(this, m_pOptAll.GetOptConnection(), bRefresh, bPreview, bLargeBundle, m_pFrame, m_pOptAll.GetOptApplet(), pInputValues_JSON_old, pInputValues_JSON_4Rebind, bKeepEditing);
			} else {
				m_pLoader.SetArguments(this, m_pOptAll.GetOptConnection(), bRefresh, !bPreview, bLargeBundle, m_pOptAll.GetOptApplet(), pInputValues_JSON_old, pInputValues_JSON_4Rebind, bKeepEditing);
			}

			try {
				// Before an existing template is reloaded, the input list is reset. When editing
				// is kept, the current inputs are saved into it, and the report manager's
				// modifications are serialized into m_pModiBytes so that Preview can hand them
				// back through SetMemoData.
				if (m_Template != null) {
					m_inputLoadData = new OZInputValueList();
					m_pModiBytes = null;
					if (bKeepEditing) {
						saveInputs(m_inputLoadData, m_inputLoadData.m_version);
						m_pModiBytes = oz.viewer.ozz.COZZManager.SaveModiFile(GetReportManager(), false);
						m_bModiIgnoreRevision = false;
					}
				}

				OZReportTemplate pReportTemplate = m_pLoader.LoadReport(bReCreateData);
				// Parameter errors are only warnings. They are shown in one dialog, each non-empty
				// line is logged as an error, and loading continues with the returned template.
				string strParameterError = m_pLoader.GetParameterErrorMessage();
				if (!zyuZ.IsEmpty(strParameterError)) {
					strParameterError = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020010020) + "\n\n" + strParameterError;
					MessageDialog.Show((UIComponent)null, strParameterError, "[WARN] ", System.Windows.MessageBoxButton.OK);
					StringTokenizer st = new StringTokenizer(strParameterError, "\n");
					while (st.XNnq()) {
						string v = st.XQnq();
						if (!zyuZ.IsEmpty(v)) {
							zyuZ.SEND_ERROR(v);
						}
					}
				}

				// A null template from the loader is the load failure signalled by return value;
				// it sets m_bError.
				if (pReportTemplate == null) {
					m_bError = true;
					return false;
				}

				m_Template = pReportTemplate;
				// Margin options are applied to the first report information of every report, but
				// only when Xmlbq() is false and auto-adjust margin is off.
				if (!m_Template.Xmlbq() && !m_pOptAll.GetOptApplet().IsAutoAdjustMargin()) {
					int nSize = m_Template.X5Zq().size();
					for (int nIndex = 0; nIndex < nSize; nIndex++) {
						OZReportForm pReport = (OZReportForm)m_Template.X5Zq().get(nIndex);
						zbjZ margin2 = pReport.GetReportInformation(0).GetReportMargin();
						// Add-margin options shift the content without changing the total: xCibQ
						// gains n and xDibQ loses n (the top option does the same to xEibQ and
						// xFibQ). Example: xCibQ 20 and xDibQ 20 with an addition of 5 become 25
						// and 15.
						if (m_pOptAll.GetOptApplet().GetAddMarginLeft() != 0) {
							margin2.xCibQ += m_pOptAll.GetOptApplet().GetAddMarginLeft();
							margin2.xDibQ -= m_pOptAll.GetOptApplet().GetAddMarginLeft();
						}

						if (m_pOptAll.GetOptApplet().GetAddMarginTop() != 0) {
							margin2.xEibQ += m_pOptAll.GetOptApplet().GetAddMarginTop();
							margin2.xFibQ -= m_pOptAll.GetOptApplet().GetAddMarginTop();
						}

						// An absolute margin option replaces xCibQ and takes the difference from
						// xDibQ. It runs after the add-margin step. Example: xCibQ 25 and xDibQ 15
						// with option 30 give xDibQ 15 − (30 − 25) = 10 and xCibQ 30.
						if (m_pOptAll.GetOptApplet().GetMarginLeft() != 0) {
							margin2.xDibQ -= m_pOptAll.GetOptApplet().GetMarginLeft() - margin2.xCibQ;
							margin2.xCibQ = m_pOptAll.GetOptApplet().GetMarginLeft();
						}

						if (m_pOptAll.GetOptApplet().GetMarginTop() != 0) {
							margin2.xFibQ -= m_pOptAll.GetOptApplet().GetMarginTop() - margin2.xEibQ;
							margin2.xEibQ = m_pOptAll.GetOptApplet().GetMarginTop();
						}

						pReport.GetReportInformation(0).SetReportMargin(margin2);
					}
				}

				// The ratio is reset before the sizes are rebuilt; AdjustMargin may raise it again
				// later.
				m_AutoAdjustRatio = 1;
				bool bInitOriginSize = false;
				// The per-report lists are empty only on this document's first load. They then get
				// one zero size, ratio 1 and not-inverted entry per report, and bInitOriginSize
				// selects the first-load branch below. Later loads take the branch that keeps or
				// toggles the stored inversion.
				if (m_OriginPaperSizes.GetCount() == 0) {
					bInitOriginSize = true;
					for (int nReportIndex = 0; nReportIndex < m_Template.X5Zq().size(); nReportIndex++) {
						m_OriginPaperSizes.Add(new OZSize(0, 0));
						m_XYRatio.Add(1);
						m_bInversePaper.Add(false);
					}
				}

				// When X8kbq() is 2 only the first report is processed. Zero reports raise
				// OZCException, which the catch below reports as a creation error.
				int reportcount = m_Template.X5Zq().size();
				if (GetTemplate().X8kbq() == 2) {
					reportcount = zyuZ.__min(1, reportcount);
				}

				if (reportcount == 0) {
					throw new OZCException("No report is exist.");
				}

				OZSize pagesize1 = new OZSize();
				bool orientation1;
				zbjZ margin21 = new zbjZ();
				m_bSamePaperInfoAtMultiReport = true;
				// Xmlbq() templates skip per-report paper handling: paper info is not treated as
				// shared, inversion is disabled, and the manager is reinitialized with a forced
				// refresh.
				if (m_Template.Xmlbq()) {
					m_bSamePaperInfoAtMultiReport = false;
					m_bEnableInverPaper = false;
					if (!SetReportManager(true)) {
						m_bError = true;
						return false;
					}
				} else {
					for (int nReportIndex = 0; nReportIndex < reportcount; nReportIndex++) {
						OZReportForm pReport = (OZReportForm)GetTemplate().X5Zq().get(nReportIndex);
						OZSize pagesize2 = pReport.GetReportInformation(0).GetReportSize();
						zbjZ margin2 = pReport.GetReportInformation(0).GetReportMargin();
						// First load: the current report's paper is compared with reports 1 onward
						// when X8kbq() is 1. The orientation option is then applied, the manager
						// is created or reinitialized, and the auto-adjust margin target is
						// computed.
						if (bInitOriginSize) {
							pagesize1 = pagesize2;
							orientation1 = pReport.GetReportInformation(0).GetOrientation();
							margin21 = margin2;
							// Any difference in size, orientation or any of the four margins
							// between the current report and a later report clears
							// m_bSamePaperInfoAtMultiReport.
							if (GetTemplate().X8kbq() == 1 && reportcount > 1) {
								OZSize pagesize = new OZSize();
								zbjZ margin = new zbjZ();
								for (int i = 1; i < reportcount; i++) {
									OZReportForm pReport1 = (OZReportForm)m_Template.X5Zq().get(i);
									pagesize = pReport1.GetReportInformation(0).GetReportSize();
									bool orientation = pReport1.GetReportInformation(0).GetOrientation();
									margin = pReport1.GetReportInformation(0).GetReportMargin();
									if (pagesize1.xGibQ != pagesize.xGibQ || pagesize1.xHibQ != pagesize.xHibQ || orientation1 != orientation || margin21.xCibQ != margin.xCibQ || margin21.xEibQ != margin.xEibQ || margin21.xDibQ != margin.xDibQ || margin21.xFibQ != margin.xFibQ) {
										m_bSamePaperInfoAtMultiReport = false;
										break;
									}
								}
							}

							// Orientation option (compared case-insensitively) when Xvlbq() is
							// false. "vertical" on a paper whose xGibQ exceeds xHibQ makes it
							// upright by scaling through SetInverseHoriToVert. "horizontal" on a
							// paper whose xGibQ is below xHibQ swaps the two sides. Otherwise the
							// original size is recorded as not inverted.
							if (m_Template.Xvlbq()) { m_bEnableInverPaper = false; } else {
								String str4 = GetOptAll().GetOptApplet().GetPaperOrientation();
								if (pagesize2.xGibQ > pagesize2.xHibQ&& zyuZ.compareToIgnoreCase(str4, "vertical") == 0) {
									SetOriginPaperSize(nReportIndex, pagesize2);
									SetInverseHoriToVert(nReportIndex);
								}
								else if (pagesize2.xGibQ < pagesize2.xHibQ&& zyuZ.compareToIgnoreCase(str4, "horizontal") == 0) {
									// The swap happens only if IsAvaiableHeigth accepts the new
									// inner xHibQ. If it does not, the original size is kept and
									// the report is marked not inverted.
									OZSize newSize = new OZSize();
									SetOriginPaperSize(nReportIndex, pReport.GetReportInformation(0).GetReportSize());
									newSize.xGibQ = m_OriginPaperSizes.get(nReportIndex).xHibQ;
									newSize.xHibQ = m_OriginPaperSizes.get(nReportIndex).xGibQ;
									m_bEnableInverPaper = m_Template.IsAvaiableHeigth(newSize.xHibQ - margin2.xEibQ - margin2.xFibQ);
									if (!m_bEnableInverPaper) {
										SetOriginPaperSize(nReportIndex, pReport.GetReportInformation(0).GetReportSize());
										m_bInversePaper.set(nReportIndex, false);
									} else {
										// Fields are moved by the ratio of new to old inner
										// extents. Example: 595 × 842 with 30 on every side
										// becomes 842 × 595, giving (842 − 60) / (595 − 60) ≈
										// 1.462 along xGibQ and (595 − 60) / (842 − 60) ≈ 0.684
										// along xHibQ.
										m_Template.ChaneReportPos((newSize.xGibQ - margin2.xCibQ - margin2.xDibQ) / (m_OriginPaperSizes.get(nReportIndex).xGibQ - 0 - margin2.xCibQ - margin2.xDibQ), (newSize.xHibQ - margin2.xEibQ - margin2.xFibQ) / (m_OriginPaperSizes.get(nReportIndex).xHibQ - margin2.xEibQ - margin2.xFibQ), nReportIndex);
										pReport.GetReportInformation(0).SetReportSize(newSize);
										pReport.GetReportInformation(0).SetReportOrientation(false);
										m_bInversePaper.set(nReportIndex, true);
									}
								} else {
									// No orientation option applies. The size is recorded as
									// original, and inversion stays enabled only if, for a paper
									// with xGibQ below xHibQ, IsAvaiableHeigth accepts the
									// computed extent.
									SetOriginPaperSize(nReportIndex, pReport.GetReportInformation(0).GetReportSize());
									m_bInversePaper.set(nReportIndex, false);
									// Enable Inverse Paper
									OZSize pSize = pReport.GetReportInformation(0).GetReportSize();
									if (pSize.xGibQ < pSize.xHibQ) {
										m_bEnableInverPaper = m_Template.IsAvaiableHeigth(pSize.xGibQ - margin2.xEibQ - margin2.xFibQ);
									}
								}
							}

							// Creates the manager on first use and reinitializes it otherwise; any
							// failure aborts CreateManager with m_bError set.
							if (!SetReportManager()) {
								m_bError = true;
								return false;
							}

							zbjZ AutoAdjust;
							// Auto-adjust margin applies when X8kbq() is 2 or paper info is
							// uniform. The target is then built from the four margin options, with
							// each 0 replaced by the report's own margin and negatives clamped to
							// 0. Example: options 0, 15, −3, 0 with report margins of 20 give 20,
							// 15, 0, 20. Otherwise the report's margin is the target.
							if (GetOptAll().GetOptApplet().IsAutoAdjustMargin()) {
								if (m_Template.X8kbq() == 2 || m_bSamePaperInfoAtMultiReport) {
									AutoAdjust = new zbjZ();
									AutoAdjust.xCibQ = GetOptAll().GetOptApplet().GetMarginLeft();
									AutoAdjust.xEibQ = GetOptAll().GetOptApplet().GetMarginTop();
									AutoAdjust.xDibQ = GetOptAll().GetOptApplet().GetMarginRight();
									AutoAdjust.xFibQ = GetOptAll().GetOptApplet().GetMarginBottom();
									if (AutoAdjust.xCibQ == 0) {
										AutoAdjust.xCibQ = margin2.xCibQ;
									}

									if (AutoAdjust.xEibQ == 0) {
										AutoAdjust.xEibQ = margin2.xEibQ;
									}

									if (AutoAdjust.xDibQ == 0) {
										AutoAdjust.xDibQ = margin2.xDibQ;
									}

									if (AutoAdjust.xFibQ == 0) {
										AutoAdjust.xFibQ = margin2.xFibQ;
									}

									if (AutoAdjust.xCibQ < 0) {
										AutoAdjust.xCibQ = 0;
									}

									if (AutoAdjust.xEibQ < 0) {
										AutoAdjust.xEibQ = 0;
									}

									if (AutoAdjust.xDibQ < 0) {
										AutoAdjust.xDibQ = 0;
									}

									if (AutoAdjust.xFibQ < 0) {
										AutoAdjust.xFibQ = 0;
									}
								} else {
									AutoAdjust = margin2;
								}
							} else {
								AutoAdjust = margin2;
							}

							m_AdjustMargin = AutoAdjust;
						} else {//  Inverse Paper Alternately Button Clicked
							// The orientation button toggles each report. An inverted report is
							// marked not inverted with ratio 1. A normal report is inverted by
							// swapping sides when its original xHibQ is larger, or scaled upright
							// by SetInverseHoriToVert when smaller. In both cases the manager is
							// reinitialized and a view size update is posted.
							if (bInverserPaperOrientationClicked) {// Inverse -> Normal
								if (m_bInversePaper.get(nReportIndex)) {
									m_XYRatio.set(nReportIndex, 1);
									m_bInversePaper.set(nReportIndex, false);
									if (!SetReportManager(true)) {
										m_bError = true;
										return false;
									}
								} else {// Normal -> Inverse
									if (m_OriginPaperSizes.get(nReportIndex).xHibQ > m_OriginPaperSizes.get(nReportIndex).xGibQ) {
										OZSize newSize = new OZSize();
										newSize.xGibQ = m_OriginPaperSizes.get(nReportIndex).xHibQ;
										newSize.xHibQ = m_OriginPaperSizes.get(nReportIndex).xGibQ;
										m_Template.ChaneReportPos((newSize.xGibQ - margin2.xCibQ - margin2.xDibQ) / (m_OriginPaperSizes.get(nReportIndex).xGibQ - 0 - margin2.xCibQ - margin2.xDibQ), (newSize.xHibQ - margin2.xEibQ - margin2.xFibQ) / (m_OriginPaperSizes.get(nReportIndex).xHibQ - margin2.xEibQ - margin2.xFibQ), nReportIndex);
										pReport.GetReportInformation(0).SetReportSize(newSize);
										pReport.GetReportInformation(0).SetReportOrientation(false);
										m_bInversePaper.set(nReportIndex, true);
									} else if (m_OriginPaperSizes.get(nReportIndex).xHibQ < m_OriginPaperSizes.get(nReportIndex).xGibQ) {
										SetInverseHoriToVert(nReportIndex);
									}

									if (!SetReportManager(true)) {
										m_bError = true;
										return false;
									}
								}

								if (m_pView != null) {
									m_pView.UpdateSize_Post();
								}
							} else {
								// A reload without toggling reapplies a stored inversion to the
								// template just returned by LoadReport, using the original size
								// recorded on the first load, so the orientation survives
								// refreshes.
								if (m_bInversePaper.get(nReportIndex)) {
									if (m_OriginPaperSizes.get(nReportIndex).xHibQ > m_OriginPaperSizes.get(nReportIndex).xGibQ) {
										OZSize newSize = new OZSize();
										newSize.xGibQ = m_OriginPaperSizes.get(nReportIndex).xHibQ;
										newSize.xHibQ = m_OriginPaperSizes.get(nReportIndex).xGibQ;
										m_Template.ChaneReportPos((newSize.xGibQ - margin2.xCibQ - margin2.xDibQ) / (m_OriginPaperSizes.get(nReportIndex).xGibQ - 0 - margin2.xCibQ - margin2.xDibQ), (newSize.xHibQ - margin2.xEibQ - margin2.xFibQ) / (m_OriginPaperSizes.get(nReportIndex).xHibQ - margin2.xEibQ - margin2.xFibQ), nReportIndex);
										pReport.GetReportInformation(0).SetReportSize(newSize);
										pReport.GetReportInformation(0).SetReportOrientation(false);
										m_bInversePaper.set(nReportIndex, true);
									} else if (m_OriginPaperSizes.get(nReportIndex).xHibQ < m_OriginPaperSizes.get(nReportIndex).xGibQ) {
										SetInverseHoriToVert(nReportIndex);
									}

									if (!SetReportManager(true)) {
										m_bError = true;
										return false;
									}

									if (m_pView != null) {
										m_pView.UpdateSize_Post();
									}
								} else {
									if (!SetReportManager(true)) {
										m_bError = true;
										return false;
									}
								}
							}
						}
					}
				}
			} catch (OZCException e) {
				ViewerException.printStackTrace_Debug(e);
				OZCMessage.Showerrmsg(1020070000, 1020070004, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				m_bError = true;
				return false;
			}

			// Reaching this point with m_bError set shows a generic error message, yet
			// CreateManager still returns true.
			if (m_bError) {
				OZCMessage.Showerrmsg(1020070000, 1020070002);
			}

			return true;
		}

		//***************************************************************************
		//====================================================
		//     SetInverseHoriToVert
		//====================================================
		//  Horizontal paper size change and move fields
		//***************************************************************************
		private void SetInverseHoriToVert(int nReportIndex) {
			// Turns a horizontal report upright without swapping its sides. Margins and the
			// binding margin are scaled, and the new xGibQ keeps the original inner extent plus
			// the scaled margins. The new xHibQ follows the original proportions rotated, and
			// m_XYRatio records origin xHibQ over new xGibQ so the page is drawn smaller.
			// SetOriginPaperSize must already hold this index.
			OZReportForm pReport = (OZReportForm)GetTemplate().X5Zq().get(nReportIndex);
			OZSize newSize = new OZSize();
			zbjZ margin2 = new zbjZ(pReport.GetReportInformation(0).GetReportMargin());
			// The margin sums are truncated to int before they are used.
			int nMargin2X = (int)(margin2.xCibQ + margin2.xDibQ);
			int nMargin2Y = (int)(margin2.xEibQ + margin2.xFibQ);
			OZSize origin2 = m_OriginPaperSizes.GetAt(nReportIndex);
			// Every margin is scaled by s = (origin xGibQ − nMargin2X) / (origin xHibQ −
			// nMargin2X). Example: origin 842 × 595 with 30 on every side gives nMargin2X = 60 and
			// s = 782 / 535 ≈ 1.4617, so each margin becomes about 43.85.
			margin2.xCibQ = (origin2.xGibQ - nMargin2X) / (origin2.xHibQ - nMargin2X) * margin2.xCibQ;
			margin2.xDibQ = (origin2.xGibQ - nMargin2X) / (origin2.xHibQ - nMargin2X) * margin2.xDibQ;
			margin2.xEibQ = (origin2.xGibQ - nMargin2X) / (origin2.xHibQ - nMargin2X) * margin2.xEibQ;
			margin2.xFibQ = (origin2.xGibQ - nMargin2X) / (origin2.xHibQ - nMargin2X) * margin2.xFibQ;
			pReport.GetReportInformation(0).SetReportMargin(margin2);
			pReport.GetReportInformation(0).SetBookBindMargin((origin2.xGibQ - nMargin2X) / (origin2.xHibQ - nMargin2X) * pReport.GetReportInformation(0).GetBookBindMargin());
			// Continuing the example: xGibQ = 842 − 60 + 87.7 ≈ 869.7, the ratio is 595 / 869.7 ≈
			// 0.684, and xHibQ = 869.7 × 842 / 595 ≈ 1230.8.
			newSize.xGibQ = origin2.xGibQ - nMargin2X + margin2.xCibQ + margin2.xDibQ;
			m_XYRatio.set(nReportIndex, origin2.xHibQ / newSize.xGibQ);
			newSize.xHibQ = newSize.xGibQ * origin2.xGibQ / origin2.xHibQ;
			// Fields are scaled by new inner extent over old. In the example that is (869.7 −
			// 87.7) / 782 = 1.0 along xGibQ and (1230.8 − 87.7) / (595 − 60) ≈ 2.137 along xHibQ.
			m_Template.ChaneReportPos((newSize.xGibQ - margin2.xCibQ - margin2.xDibQ) / (origin2.xGibQ - nMargin2X), (newSize.xHibQ - margin2.xEibQ - margin2.xFibQ) / (origin2.xHibQ - nMargin2Y), nReportIndex);
			pReport.GetReportInformation(0).SetReportSize(newSize);
			pReport.GetReportInformation(0).SetReportOrientation(true);
			m_bInversePaper.set(nReportIndex, true);
		}

		//***************************************************************************
		//====================================================
		//     SetReportManager
		//====================================================
		//
		//***************************************************************************
		private bool SetReportManager() {
			return SetReportManager(false);
		}

		/// <summary>
		/// Creates the report manager on the first call, using the preview and preview-stop
		/// options. Later calls hand it the current template and reinitialize it, passing
		/// bForceRefresh through. An OZCException is shown and turned into false.
		/// </summary>
		private bool SetReportManager(bool bForceRefresh) {
			try {
				if (m_pRManager == null) {
					m_pRManager = new OZCViewerReportManager(this, m_Template, m_pOptAll.GetOptConnection(), !m_pOptAll.GetOptApplet().IsPreview(), m_pFrame, m_pOptAll.GetOptApplet().IsPreviewStop());
				} else {
					m_pRManager.SetTemplate(m_Template);
					m_pRManager.InitializeMembers(bForceRefresh);
				}
			} catch (OZCException e) {
				OZCMessage.Showerrmsg(1020070000, 1020070004, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				return false;
			}

			return true;
		}

		//***************************************************************************
		//====================================================
		//     IsEndDownLoadPages
		//====================================================
		//
		//***************************************************************************
		public bool IsEndDownLoadPages() {
			return m_bCheckDownLoadPages;
		}

		//***************************************************************************
		//====================================================
		//     LoadParameters
		//====================================================
		//
		//***************************************************************************
		public void LoadParameters(OZCViewerOptAll pOptSource) {
			// Logs the title banner, replaces the options with a clone of pOptSource (or a default
			// set when it is null), then configures the repository agent. The agent setup reads
			// the new connection options, so it must come last.
			zyuZ.SEND_INFO(GetReportTitle());
			zyuZ.SEND_INFO("Now Loading WPF parameters");
			m_pOptAll = new OZCViewerOptAll();
			if (pOptSource != null) {
				pOptSource.Clone(m_pOptAll);
			}

			ByPassRAParameter();
		}

		/// <summary>
		/// Logs two blank lines and returns the title between two runs of asterisks.
		/// </summary>
		private String GetReportTitle() {
			zyuZ.SEND_INFO("");
			zyuZ.SEND_INFO("");
			String strReportTitle = "**********************";
			strReportTitle += GetTitle();
			strReportTitle += "**********************";
			return strReportTitle;
		}

		/// <summary>
		/// Passes the repository agent its settings file path, the encrypted user and password
		/// values and the client cache type as named attributes; this runs on every LoadParameters.
		/// </summary>
		private void ByPassRAParameter() {
			CJOZAttributeList list = new CJOZAttributeList();
			String strRAOZPFilePath = m_pOptAll.GetOptConnection().GetRAOZPFilePath();
			list.put("repository_agent.ozp.file_path", strRAOZPFilePath);
			String strRAUserEncrypted = m_pOptAll.GetOptConnection().GetRAUserEncrypted();
			list.put("repository_agent.user_encrypted", strRAUserEncrypted);
			String strRAPassEncrypted = m_pOptAll.GetOptConnection().GetRAPassEncrypted();
			list.put("repository_agent.pass_encrypted", strRAPassEncrypted);
			String strRACacheType = m_pOptAll.GetOptConnection().GetClientCacheType();
			list.put("repository_agent.clientcachetype", strRACacheType);
			m_pRepositoryAgent.Initialize(list);
		}

		//***************************************************************************
		//====================================================
		//     setTitle
		//====================================================
		//
		//***************************************************************************
		public void SetTitle(String strTitle) {
			m_strTitle = strTitle;
		}

		public String GetTitle() {
			return m_strTitle;
		}

		//***************************************************************************
		//====================================================
		//     GetScreenScrollSize
		//====================================================
		//
		//***************************************************************************
		public IntSize GetScreenScrollSize() {
			// Converts m_ScrollSize to pixels. The divisor 10 × 72 × 10 equals 100 × 72, which
			// turns the zoom percentage into a factor and relates DPI to 72. Example: 595 at 100%
			// and 96 DPI gives 595 × 100 × 96 / 7200 ≈ 793.3, rounded to 793.
			return new IntSize() {
				xGibQ = (int) zyuZ._round(m_ScrollSize.xGibQ * m_pOptAll.GetOptApplet().GetZoom() * m_nDisplayDPI / (10.0F * 72 * 10) * m_BaseScale),
					xHibQ = (int) zyuZ._round(m_ScrollSize.xHibQ * m_pOptAll.GetOptApplet().GetZoom() * m_nDisplayDPI / (10.0F * 72 * 10) * m_BaseScale)
			};
		}

		public String GetTitleProperty() {
			if (m_Template != null) {
				return m_Template.getTitle();
			}

			return "";
		}

		/// <summary>
		/// Sets m_bError from whether the report manager still has an available template. On
		/// failure it shows a dialog when the option allows, sends a notification, logs the message
		/// and sets the flag. Initialize runs in both cases and checks m_bError itself. m_pRManager
		/// must exist.
		/// </summary>
		public void CheckError() {
			if (m_pRManager.IsAvailableTemplate()) {
				m_bError = false;
			} else {
				String strMsg = m_pFrame.GetViewerResource().GetExceptionMsg(1020070001, "60013");
				if (m_pOptAll.GetOptApplet().IsShowErrorMessage()) {
					String strCaption = CStringResource.GetStringResource("60012");

					// The dialog is raised through ViewerContext.InvokeUI with the message and
					// caption captured in the delegate.
					ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() => {
						MessageDialog.showMessageDialog(m_pFrame.thisPanel,
							strMsg,// message
							strCaption,// caption
							2);
					}));
				}

				OZCMessage.OZNotify(zyuZ._toString(1020070001), strMsg, "", m_pOptAll.GetOptConnection().GetDisplayNameForTree(), m_pOptAll
					.GetOptApplet().IsErrorCommand());
				zyuZ.SEND_ERROR(strMsg);
				m_bError = true;
			}

			Initialize();
		}

		/// <summary>
		/// Re-fits the margins for auto-adjust, then moves already bound page content by how far
		/// xCibQ and xEibQ of Xukbq's margin moved. Example: xCibQ 20 before and 15 after shift
		/// every component by −5 along x.
		/// </summary>
		public void DoAutoAdjustMargin() {
			if (GetTemplate() != null) {
				// X3jbq runs on the template whether or not auto-adjust is on.
				GetTemplate().X3jbq();
			}

			if (GetOptAll().GetOptApplet().IsAutoAdjustMargin() && !GetTemplate().Xmlbq()) {
				if (GetTemplate().X8kbq() == 2 || m_bSamePaperInfoAtMultiReport) {
					zbjZ asMargin = new zbjZ();
					// Only xCibQ and xEibQ are sampled before AdjustMargin; the values sampled
					// afterwards are subtracted from them to give the shift.
					OZCViewerReportInformation pOriginReportInfo = GetTemplate().Xukbq();
					asMargin.xCibQ = pOriginReportInfo.GetReportMargin().xCibQ;
					asMargin.xEibQ = pOriginReportInfo.GetReportMargin().xEibQ;
					AdjustMargin(GetAdjustMargin(), GetOptAll().GetOptApplet().IsAutoAdjustMargin());
					zbjZ origOffset = new zbjZ();
					origOffset.xCibQ = pOriginReportInfo.GetReportMargin().xCibQ;
					origOffset.xEibQ = pOriginReportInfo.GetReportMargin().xEibQ;
					if (origOffset.xCibQ != asMargin.xCibQ || origOffset.xEibQ != asMargin.xEibQ) {
						// In a multi-structure layout the sub-structure at this document's index
						// is used.
						IReportStructure pViewerPageStructure = GetPageStructure(true);
						if (pViewerPageStructure.IsPageStructures()) {
							pViewerPageStructure = pViewerPageStructure.GetPageStructure(GetIndex());
						}
						int page;
						int max_page = pViewerPageStructure.GetTotalVPage();
						OZList<OZPage> ppPageComponents;
						OZPage pPageComponent;
						if (pViewerPageStructure.IsValid()) {
							for (page = 0; page < max_page; page++) {
								ppPageComponents = pViewerPageStructure.GetPageV(page);
								if (ppPageComponents != null) {
									int maxhpage = pViewerPageStructure.GetTotalHPageAt(page);
									for (int col = 0; col < maxhpage; ++col) {
										pPageComponent = ppPageComponents.get(col);
										pPageComponent.OffSetComps(origOffset.xCibQ - asMargin.xCibQ, origOffset.xEibQ - asMargin.xEibQ);
									}
								}
							}
						}
					}

					// Sizes and offsets are recomputed after the margins change.
					InitSizes();
				}
			}
		}

		/// <summary>
		/// Direct jobs skip screen sizing. The pages control is built in every case, unless
		/// m_bError is set.
		/// </summary>
		private void Initialize() {
			if (!m_pFrame.IsDirectJob(this)) {
				SetScreen();
			}

			CreatePagesControl();
		}

		/// <summary>
		/// Recomputes m_ScrollSize including screen and page gaps; the gap counts returned are not
		/// needed here.
		/// </summary>
		public void SetScreen() {
			IntRect gap = _SetScreen(false);
		}

		//***************************************************************************
		//====================================================
		//     _SetScreen
		//====================================================
		//
		//***************************************************************************
		private IntRect _SetScreen(bool bTest) {
			// Fills m_ScrollSize with the content extent in unscaled units and returns gap counts.
			// Left and top count screen margins (2 when set). Right and bottom count page gaps
			// between columns and rows. With bTest the gaps are returned but not added, which
			// Repaint uses to measure content at zoom 100.
			IntRect gap = new IntRect(0, 0, 0, 0); // left, top, right, bottom
			if (!m_bError) {
				// Nothing is measured until the page structure has its first row; m_ScrollSize
				// keeps its previous value and no gaps are returned.
				if (!m_pRManager.GetPageStructure(true).IsFirstRowAdded()) {
					return gap;
				}

				int nZoomMode = m_pOptAll.GetOptApplet().GetViewMode();
				// single block
				int nPageDisplay = m_pRManager.GetPageDisplay();
				switch (nPageDisplay) {
					case 1://OZCViewerReportManager::SINGLE_BLOCK
						{
							OZCViewerReportInformation pReportInfo = m_pRManager.GetPageStructure(true).GetPageComponent(m_pRManager.GetCurrentVPage(), m_pRManager.GetCurrentHPage()).GetReportInformation();
							// Page fit in single block measures only the printable area, scaled by
							// the page ratio. Along xGibQ it subtracts both side margins and the
							// binding margin; along xHibQ it subtracts top and bottom.
							if (nZoomMode == 103) { //OZCViewerOptApplet::PAGE_FIT
								OZSize reportsize = pReportInfo.GetReportSize();
								// absolute page width
								// absolute page height
								m_ScrollSize.xGibQ = (reportsize.xGibQ - pReportInfo.GetReportMargin().xCibQ - pReportInfo.GetReportMargin().xDibQ - pReportInfo.GetBookBindMargin()) * pReportInfo.GetRatio();
								m_ScrollSize.xHibQ = (reportsize.xHibQ - pReportInfo.GetReportMargin().xEibQ - pReportInfo.GetReportMargin().xFibQ) * pReportInfo.GetRatio();
							} else {
								// Other modes use GetReportSizeX, whose result depends on whether
								// page margins are shown, and add one screen margin on the left
								// and top.
								OZSize reportsize = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin());
								// absolute page width
								// absolute page height
								m_ScrollSize.xGibQ = reportsize.xGibQ * pReportInfo.GetRatio();
								m_ScrollSize.xHibQ = reportsize.xHibQ * pReportInfo.GetRatio();
								gap.xCibQ = 2;
								gap.xEibQ = 2;
							}

							break;
						}
					case 2://OZCViewerReportManager::DOUBLE_BLOCK
						{
							OZCViewerReportInformation pReportInfo = null;
							OZCViewerReportInformation pSecondReportInfo = null;
							OZPage pPageComponent = m_pRManager.GetPageStructure(true).GetPageComponent(m_pRManager.GetCurrentVPage(), m_pRManager.GetCurrentHPage());
							// Double block adds the paired page's width and takes the larger of
							// the two heights, with one page gap between them when a pair exists.
							OZPage pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
							if (nZoomMode == 103) {//OZCViewerOptApplet::PAGE_FIT
								pReportInfo = pPageComponent.GetReportInformation();
								OZSize reportsize = pReportInfo.GetReportSize();
								// absolute page width
								// absolute page height
								m_ScrollSize.xGibQ = (reportsize.xGibQ - pReportInfo.GetReportMargin().xCibQ - pReportInfo.GetReportMargin().xDibQ) * pReportInfo.GetRatio();
								m_ScrollSize.xHibQ = (reportsize.xHibQ - pReportInfo.GetReportMargin().xEibQ - pReportInfo.GetReportMargin().xFibQ) * pReportInfo.GetRatio();
								if (pSecondPageComponent != null) {
									pSecondReportInfo = pSecondPageComponent.GetReportInformation();
									reportsize = pSecondReportInfo.GetReportSize();
									// absolute page width
									// absolute page height
									gap.xDibQ = 1;
									m_ScrollSize.xGibQ += (reportsize.xGibQ - pSecondReportInfo.GetReportMargin().xCibQ - pSecondReportInfo.GetReportMargin().xDibQ) * pSecondReportInfo.GetRatio();
									m_ScrollSize.xHibQ = zyuZ.__max(m_ScrollSize.xHibQ, (reportsize.xHibQ - pSecondReportInfo.GetReportMargin().xEibQ - pSecondReportInfo.GetReportMargin().xFibQ) * pSecondReportInfo.GetRatio());
								}
							} else {
								pReportInfo = pPageComponent.GetReportInformation();
								OZSize reportsize = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin());
								// absolute page width
								// absolute page height
								m_ScrollSize.xGibQ = reportsize.xGibQ * pReportInfo.GetRatio();
								m_ScrollSize.xHibQ = reportsize.xHibQ * pReportInfo.GetRatio();
								if (pSecondPageComponent != null) {
									pSecondReportInfo = pSecondPageComponent.GetReportInformation();
									reportsize = pSecondReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin());
									// absolute page width
									// absolute page height
									gap.xDibQ = 1;
									m_ScrollSize.xGibQ += reportsize.xGibQ * pSecondReportInfo.GetRatio();
									m_ScrollSize.xHibQ = zyuZ.__max(m_ScrollSize.xHibQ, reportsize.xHibQ * pSecondReportInfo.GetRatio());
								}

								gap.xCibQ = 2;
								gap.xEibQ = 2;
							}

							break;
						}
					default:

						if (nZoomMode == 103) {
							// Two-one display adds GetTotalWidth2 and one column gap when that
							// width is positive. Row gaps are (pages − 1) / 2 in integer division;
							// example: 7 pages give 3 gaps.
							if (nPageDisplay == 18) {//OZCViewerReportManager::TWOONE_PAGE
								double nTwoDivWidth = m_pRManager.GetPageStructure(true).GetTotalWidth2();
								if (nTwoDivWidth > 0) {
									m_ScrollSize.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth() + nTwoDivWidth;
									gap.xDibQ = 1;
								} else {
									m_ScrollSize.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								}

								m_ScrollSize.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xFibQ = (m_pRManager.GetPageStructure(true).GetTotalPage() - 1) / 2;
							} else if (nPageDisplay == 17) { //OZCViewerReportManager::COLVERTICAL_PAGE
								// Column-vertical stacks pages, so there is one row gap per page
								// after the first.
								m_ScrollSize.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								m_ScrollSize.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xFibQ = m_pRManager.GetPageStructure(true).GetTotalPage() - 1;
							} else {
								// Other layouts count gaps from the widest row's column count and
								// the number of vertical pages.
								m_ScrollSize.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								m_ScrollSize.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xDibQ = m_pRManager.GetPageStructure(true).GetMaxHPage() - 1;
								gap.xFibQ = m_pRManager.GetPageStructure(true).GetTotalVPage() - 1;
							}

							// With page margins shown, page fit subtracts the smallest margin on
							// each side so the measured size starts at the printable area.
							if (m_pRManager.GetShowPageMargin()) {
								zbjZ minMargin = GetMinPageMargin();
								m_ScrollSize.xGibQ = m_ScrollSize.xGibQ + -minMargin.xCibQ - minMargin.xDibQ;
								m_ScrollSize.xHibQ = m_ScrollSize.xHibQ + -minMargin.xEibQ - minMargin.xFibQ;
							}
						} else {
							OZSize szPage = new OZSize();
							if (nPageDisplay == 18) {//OZCViewerReportManager::TWOONE_PAGE
								double nTwoDivWidth = m_pRManager.GetPageStructure(true).GetTotalWidth2();
								if (nTwoDivWidth > 0) {
									szPage.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth() + nTwoDivWidth;
									gap.xDibQ = 1;
								} else {
									szPage.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								}

								szPage.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xFibQ = (m_pRManager.GetPageStructure(true).GetTotalPage() - 1) / 2;
							} else if (nPageDisplay == 17) { //OZCViewerReportManager::COLVERTICAL_PAGE
								szPage.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								szPage.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xFibQ = m_pRManager.GetPageStructure(true).GetTotalPage() - 1;
							} else {
								szPage.xGibQ = m_pRManager.GetPageStructure(true).GetTotalWidth();
								szPage.xHibQ = m_pRManager.GetPageStructure(true).GetTotalHeight();
								gap.xDibQ = m_pRManager.GetPageStructure(true).GetMaxHPage() - 1;
								gap.xFibQ = m_pRManager.GetPageStructure(true).GetTotalVPage() - 1;
							}

							m_ScrollSize.xGibQ = szPage.xGibQ;
							m_ScrollSize.xHibQ = szPage.xHibQ;
							gap.xCibQ = 2;
							gap.xEibQ = 2;
						}

						break;
				}

				if (!bTest) {
					// Gaps are in pixels, so they are divided by the zoom factor before being
					// added to the unscaled size. Example: 100%, 96 DPI and base scale 1 give
					// 1.333, so two 10-pixel screen margins add 15.
					double zoom = m_pOptAll.GetOptApplet().GetZoom() / 100F;
					zoom = zoom * m_nDisplayDPI / ((double) 72) * m_BaseScale;
					m_ScrollSize.xGibQ = m_ScrollSize.xGibQ + gap.xCibQ * getXSCREEN_MARGIN() / zoom;
					m_ScrollSize.xGibQ = m_ScrollSize.xGibQ + gap.xDibQ * getXPAGE_MARGIN() / zoom;
					m_ScrollSize.xHibQ = m_ScrollSize.xHibQ + gap.xEibQ * getYSCREEN_MARGIN() / zoom;
					m_ScrollSize.xHibQ = m_ScrollSize.xHibQ + gap.xFibQ * getYPAGE_MARGIN() / zoom;
					// With the horizontal scroll bar hidden in zoom modes 100 and 104, the width
					// is capped at the visible scroll width converted to unscaled units.
					if (m_pOptAll.GetOptApplet().IsHideHScroll()) {
						if (nZoomMode == 100 || nZoomMode == 104) {
							if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null && m_pFrame.GetAcitveView().hasScrollPane()) {
								OZSize this2 = new OZSize(m_pFrame.GetAcitveView().GetScrollWidth(), m_pFrame.GetAcitveView().GetScrollHeight());
								m_ScrollSize.xGibQ = zyuZ.__min(this2.xGibQ / zoom, m_ScrollSize.xGibQ);
							} else if (GetReportView().hasScrollPane()) {
								OZSize this2 = new OZSize(GetReportView().GetScrollWidth(), GetReportView().GetScrollHeight());
								m_ScrollSize.xGibQ = zyuZ.__min(this2.xGibQ / zoom, m_ScrollSize.xGibQ);
							}
						}
					}
				}
			}

			return gap;
		}

		public void CreatePagesControl() {
			if (!m_bError) {
				// A new pages control replaces any earlier one on every call; none is built after
				// an error.
				m_pPageCtrl = new OZCPagesControl(this, m_pRManager.GetPageStructure(true));
			}
		}

		public OZCPagesControl GetPagesControl() {
			return m_pPageCtrl;
		}

		public void RefreshUIControl(bool bBinder, int nPageCount, int nAddPage) {
			// Does nothing without a frame. Otherwise it asks the frame to bind pages with the
			// counts given, then posts a message carrying the document index and bBinder.
			if (m_pFrame != null) {
				m_pFrame.PageBindCommand(this, false, nPageCount, nAddPage);
				m_pFrame.PostMessage_Flash(1134, GetDocIndex(), bBinder);
			}
		}

		//***************************************************************************
		//====================================================
		//     InitSizes
		//====================================================
		//
		//***************************************************************************
		public void InitSizes() {
			// Recomputes the scroll size and then the page offsets; both are skipped in API mode
			// or without a view.
			if (!oz.api.OZReportAPI.isAPI() && m_pView != null) {
				SetScreen();
				SetPage();
			}
		}

		//***************************************************************************
		//====================================================
		//     SetPage
		//====================================================
		//
		//***************************************************************************
		private void SetPage() {
			// Computes m_Offset1, the unscaled position of the first page inside the view, from
			// page display, zoom mode and alignment options. It returns early, keeping the
			// previous offset, on error, before the first row exists, without a page component, or
			// without a scroll pane.
			if (m_bError) {
				return;
			}

			if (!m_pRManager.GetPageStructure(true).IsFirstRowAdded()) {
				return;
			}

			int nZoomMode = m_pOptAll.GetOptApplet().GetViewMode();
			// single block
			int nPageDisplay = m_pRManager.GetPageDisplay();
			OZPage pSecondPageComponent = null;
			if (nPageDisplay == 1) { //OZCViewerReportManager::SINGLE_BLOCK
				OZPage pPageComponent = m_pRManager.GetPageStructure(true).GetPageComponent(m_pRManager.GetCurrentVPage(), m_pRManager.GetCurrentHPage());
				if (pPageComponent == null) {
					return;
				}

				OZCViewerReportInformation pReportInfo = pPageComponent.GetReportInformation();
				// In page fit the offset is the negated left and top margins, so the printable
				// area starts at the edge. It is shifted again by the binding margin: always for
				// binding 0, on pages where xCSbQ − 1 is even for binding 1, and where it is odd
				// for binding 2. The result is scaled by the page ratio. Example: margin 20,
				// binding margin 10, binding 0, ratio 1 gives −30.
				if (nZoomMode == 103) { //OZCViewerOptApplet::PAGE_FIT
					double nBookBind = pReportInfo.GetBookBindMargin();
					int nBookBinding = pReportInfo.GetBookBinding();
					if (m_pRManager.GetShowPageMargin()) {
						m_Offset1.xT3Q = -pReportInfo.GetReportMargin().xCibQ;
						m_Offset1.xU3Q = -pReportInfo.GetReportMargin().xEibQ;
					} else {
						m_Offset1.xT3Q = 0;
						m_Offset1.xU3Q = 0;
					}

					if (nBookBinding == 0) {
						m_Offset1.xT3Q = m_Offset1.xT3Q - nBookBind;
					} else if (nBookBinding == 1) {
						if ((pPageComponent.xCSbQ - 1) % 2 == 0) {
							m_Offset1.xT3Q = m_Offset1.xT3Q - nBookBind;
						}
					} else if (nBookBinding == 2) { //OZCViewerReportInformation::ALTERNATE
						if ((pPageComponent.xCSbQ - 1) % 2 != 0) {
							m_Offset1.xT3Q = m_Offset1.xT3Q - nBookBind;
						}
					}

					m_Offset1.xT3Q = m_Offset1.xT3Q * pReportInfo.GetRatio();
					m_Offset1.xU3Q = m_Offset1.xU3Q * pReportInfo.GetRatio();
				} else {
					OZSize reportsize = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin());
					// absolute page width
					// absolute page height
					double zoom = m_pOptAll.GetOptApplet().GetZoom() / 100F;
					zoom = zoom * m_nDisplayDPI / ((double) 72) * m_BaseScale;
					int nScrollSizeX;
					int nScrollSizeY;
					// In concatenated mode the frame's active view supplies the pane size,
					// otherwise this document's view; without a pane nothing changes.
					if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null && m_pFrame.GetAcitveView().hasScrollPane()) {
						nScrollSizeX = m_pFrame.GetAcitveView().GetScrollWidth();
						nScrollSizeY = m_pFrame.GetAcitveView().GetScrollHeight();
					} else {
						if (!GetReportView().hasScrollPane()) {
							return;
						}

						nScrollSizeX = GetReportView().GetScrollWidth();
						nScrollSizeY = GetReportView().GetScrollHeight();
					}

					// m_bSetPage_check records that a pane with non-zero width has been seen.
					if (nScrollSizeX > 0) {
						m_bSetPage_check = true;
					}

					double xOffset;
					// Horizontal alignment: 1 places the page at 0, 2 against the right edge less
					// one screen margin, anything else centres it. Example: pane 1000 and a page
					// 595 wide at zoom 1.333 and ratio 1 (793.3 pixels) centre at 103.3 pixels,
					// about 77.5 unscaled.
					switch (m_pOptAll.GetOptApplet().GetPageHAlign()) { //OZCViewerOptApplet::ALIGN_LEFT
						case 1: xOffset = 0; break;
						//OZCViewerOptApplet::ALIGN_RIGHT
						case 2: xOffset = nScrollSizeX - reportsize.xGibQ * zoom * pReportInfo.GetRatio() - getXSCREEN_MARGIN(); break;
						default: xOffset = (nScrollSizeX - reportsize.xGibQ * zoom * pReportInfo.GetRatio()) / 2; break;
					}

					// A page wider than the pane gets one screen margin, except with the
					// horizontal scroll bar hidden in zoom modes 100 or 104, where the negative
					// offset stays.
					if (xOffset <= 0) {
						if (!m_pOptAll.GetOptApplet().IsHideHScroll() || (nZoomMode != 100 && nZoomMode != 104)) {
							xOffset = getXSCREEN_MARGIN();
						}
					}

					double yOffset;
					// Vertical alignment: 0 places the page at the top, 2 at the bottom above one
					// screen margin, and 1 or any other value centres it. The page height is
					// scaled by the report's m_XYRatio times m_AutoAdjustRatio.
					switch (m_pOptAll.GetOptApplet().GetPageVAlign()) { //OZCViewerOptApplet::ALIGN_TOP
						case 0: yOffset = 0; break;
						//OZCViewerOptApplet::ALIGN_BOTTOM
						case 2:
							yOffset = nScrollSizeY - (reportsize.xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio) - getYSCREEN_MARGIN();
							break;
							//OZCViewerOptApplet::ALIGN_MIDDLE
						case 1:
						default: yOffset = (nScrollSizeY - (reportsize.xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio)) / 2; break;
					}

					// A non-positive vertical offset becomes one screen margin.
					if (yOffset <= 0) {
						yOffset = getXSCREEN_MARGIN();
					}

					// Offsets are stored divided by zoom, in the same unscaled units as page
					// sizes.
					xOffset = xOffset / zoom;
					yOffset = yOffset / zoom;
					m_Offset1.xT3Q = xOffset;
					m_Offset1.xU3Q = yOffset;
				}

				return;
			} else if (nPageDisplay == 2) { //OZCViewerReportManager::DOUBLE_BLOCK
				OZPage pPageComponent = m_pRManager.GetPageStructure(true).GetPageComponent(m_pRManager.GetCurrentVPage(), m_pRManager.GetCurrentHPage());
				if (pPageComponent == null) {
					return;
				}

				OZCViewerReportInformation pReportInfo = pPageComponent.GetReportInformation();
				if (nZoomMode == 103) { //OZCViewerOptApplet::PAGE_FIT
					m_bSetPage_check = true;
					// Page fit in double block takes margins from the paired page's information
					// when the current page is not the left one of its pair.
					if (!m_pRManager.isLeftPageAtDoublePage(pPageComponent)) {
						pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
						if (pSecondPageComponent != null) {
							pReportInfo = pSecondPageComponent.GetReportInformation();
						}
					}

					if (m_pRManager.GetShowPageMargin()) {
						m_Offset1.xT3Q = -pReportInfo.GetReportMargin().xCibQ;
						m_Offset1.xU3Q = -pReportInfo.GetReportMargin().xEibQ;
					} else {
						m_Offset1.xT3Q = 0;
						m_Offset1.xU3Q = 0;
					}

					m_Offset1.xT3Q = m_Offset1.xT3Q * pReportInfo.GetRatio();
					m_Offset1.xU3Q = m_Offset1.xU3Q * pReportInfo.GetRatio();
				} else {
					double zoom = m_pOptAll.GetOptApplet().GetZoom() / 100F;
					zoom = zoom * m_nDisplayDPI / ((double) 72) * m_BaseScale;
					// absolute page width
					// absolute page height
					int nScrollSizeX;
					int nScrollSizeY;
					if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null && m_pFrame.GetAcitveView().hasScrollPane()) {
						nScrollSizeX = m_pFrame.GetAcitveView().GetScrollWidth();
						nScrollSizeY = m_pFrame.GetAcitveView().GetScrollHeight();
					} else {
						if (!GetReportView().hasScrollPane()) {
							return;
						}

						nScrollSizeX = GetReportView().GetScrollWidth();
						nScrollSizeY = GetReportView().GetScrollHeight();
					}

					if (nScrollSizeX > 0) {
						m_bSetPage_check = true;
					}

					double xOffset;
					switch (m_pOptAll.GetOptApplet().GetPageHAlign()) {
						case 1://OZCViewerOptApplet::ALIGN_LEFT
							xOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_RIGHT
							{
								// For right and centred alignment the pair is measured as both
								// pages plus one page gap. Right alignment also leaves one screen
								// margin at the edge.
								double nFirstPageWidth = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xGibQ * zoom * pReportInfo.GetRatio();
								pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
								if (pSecondPageComponent != null) {
									pReportInfo = pSecondPageComponent.GetReportInformation();
									nFirstPageWidth = nFirstPageWidth + getXPAGE_MARGIN();
									nFirstPageWidth = nFirstPageWidth + pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xGibQ * zoom * pReportInfo.GetRatio();
								}

								xOffset = nScrollSizeX - nFirstPageWidth - getXSCREEN_MARGIN();
								break;
							}

						default:
							{
								double nFirstPageWidth = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xGibQ * zoom * pReportInfo.GetRatio();
								pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
								if (pSecondPageComponent != null) {
									pReportInfo = pSecondPageComponent.GetReportInformation();
									nFirstPageWidth = nFirstPageWidth + getXPAGE_MARGIN();
									nFirstPageWidth = nFirstPageWidth + pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xGibQ * zoom * pReportInfo.GetRatio();
								}

								xOffset = (nScrollSizeX - nFirstPageWidth) / 2;
								break;
							}
					}

					if (xOffset <= 0) {
						if (!m_pOptAll.GetOptApplet().IsHideHScroll() || (nZoomMode != 100 && nZoomMode != 104)) {
							xOffset = getXSCREEN_MARGIN();
						}
					}

					double yOffset;
					switch (m_pOptAll.GetOptApplet().GetPageVAlign()) {
						case 0://OZCViewerOptApplet::ALIGN_TOP
							yOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_BOTTOM
							{
								// Vertical alignment of a pair uses the taller of the two pages.
								double nFirstPageHeight = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio;
								pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
								if (pSecondPageComponent != null) {
									pReportInfo = pSecondPageComponent.GetReportInformation();
									nFirstPageHeight = zyuZ.__max(nFirstPageHeight, pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio);
								}

								yOffset = nScrollSizeY - nFirstPageHeight - getYSCREEN_MARGIN();
								break;
							}

						default:
							{
								double nFirstPageHeight = pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio;
								pSecondPageComponent = m_pRManager.getPairPageAtDoublePage(pPageComponent);
								if (pSecondPageComponent != null) {
									pReportInfo = pSecondPageComponent.GetReportInformation();
									nFirstPageHeight = zyuZ.__max(nFirstPageHeight, pReportInfo.GetReportSizeX(m_pRManager.GetShowPageMargin()).xHibQ * zoom * m_XYRatio[pReportInfo.GetReportIndex()] * m_AutoAdjustRatio);
								}

								yOffset = (nScrollSizeY - nFirstPageHeight) / 2;
								break;
							}
					}

					if (yOffset <= 0) {
						yOffset = getXSCREEN_MARGIN();
					}

					xOffset = xOffset / zoom;
					yOffset = yOffset / zoom;
					m_Offset1.xT3Q = xOffset;
					m_Offset1.xU3Q = yOffset;
				}

				return;
			} else if (nZoomMode == 103) { //OZCViewerOptApplet::PAGE_FIT
				// page fit, double/multiple display
				if (m_pRManager.GetShowPageMargin()) {
					// Page fit with multiple pages offsets by the smallest left and top margins
					// across all pages, matching the trim made in _SetScreen.
					zbjZ minMargin = GetMinPageMargin();
					m_Offset1.xT3Q = -minMargin.xCibQ;
					m_Offset1.xU3Q = -minMargin.xEibQ;
				} else {
					m_Offset1.xT3Q = 0;
					m_Offset1.xU3Q = 0;
				}

				return;
			} else if (nZoomMode == 101 && nPageDisplay == 16) { //OZCViewerOptApplet::ACTUAL_SIZE, OZCViewerReportManager::NO_REPEAT_PAGE
				// Actual size with a no-repeat page display places pages one screen margin from
				// the top-left corner.
				double zoom = m_pOptAll.GetOptApplet().GetZoom() / 100F;
				zoom = zoom * m_nDisplayDPI / ((double) 72) * m_BaseScale;
				double xOffset = getXSCREEN_MARGIN();
				double yOffset = getYSCREEN_MARGIN();
				xOffset = xOffset / zoom;
				yOffset = yOffset / zoom;
				m_Offset1.xT3Q = xOffset;
				m_Offset1.xU3Q = yOffset;
			} else {
				double zoom = m_pOptAll.GetOptApplet().GetZoom() / 100F;
				zoom = zoom * m_nDisplayDPI / ((double) 72) * m_BaseScale;
				int nScrollSizeX;
				int nScrollSizeY;
				if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null && m_pFrame.GetAcitveView().hasScrollPane()) {
					nScrollSizeX = m_pFrame.GetAcitveView().GetScrollWidth();
					nScrollSizeY = m_pFrame.GetAcitveView().GetScrollHeight();
				} else {
					if (!GetReportView().hasScrollPane()) {
						return;
					}

					nScrollSizeX = GetReportView().GetScrollWidth();
					nScrollSizeY = GetReportView().GetScrollHeight();
				}

				double xOffset;
				double yOffset;
				// The two-one layout is always centred horizontally and placed one screen margin
				// from the top. Its width includes the second column and one page gap when that
				// column exists.
				if (nPageDisplay == 18) { //OZCViewerReportManager::TWOONE_PAGE
					double nTwoDivWidth = m_pRManager.GetPageStructure(true).GetTotalWidth2();
					double nTotalWidth;
					if (nTwoDivWidth > 0) {
						nTotalWidth = m_pRManager.GetPageStructure(true).GetTotalWidth() + nTwoDivWidth + getXPAGE_MARGIN() / zoom;
					} else {
						nTotalWidth = m_pRManager.GetPageStructure(true).GetTotalWidth();
					}

					xOffset = (nScrollSizeX - nTotalWidth * zoom) / 2;
				} else if (nPageDisplay == 17) { //OZCViewerReportManager::COLVERTICAL_PAGE
					double nTotalWidth = m_pRManager.GetPageStructure(true).GetTotalWidth();
					switch (m_pOptAll.GetOptApplet().GetPageHAlign()) {
						case 1://OZCViewerOptApplet::ALIGN_LEFT
							xOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_RIGHT
							xOffset = nScrollSizeX - nTotalWidth * zoom - getXSCREEN_MARGIN();
							break;

						default:
							xOffset = (nScrollSizeX - nTotalWidth * zoom) / 2;
							break;
					}
				} else {
					// Other layouts add one page gap per extra column before aligning. Example: 3
					// columns, total width 1800, zoom 1 and a gap of 10 give 1820.
					double nTotalWidth = m_pRManager.GetPageStructure(true).GetTotalWidth() + (m_pRManager.GetPageStructure(true).GetMaxHPage() - 1) * getXPAGE_MARGIN() / zoom;
					switch (m_pOptAll.GetOptApplet().GetPageHAlign()) {
						case 1://OZCViewerOptApplet::ALIGN_LEFT
							xOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_RIGHT
							xOffset = nScrollSizeX - nTotalWidth * zoom - getXSCREEN_MARGIN();
							break;

						default:
							xOffset = (nScrollSizeX - nTotalWidth * zoom) / 2;
							break;
					}
				}

				if (xOffset <= 0) {
					if (!m_pOptAll.GetOptApplet().IsHideHScroll() || (nZoomMode != 100 && nZoomMode != 104)) {
						xOffset = getXSCREEN_MARGIN();
					}
				}

				if (nPageDisplay == 18) { //OZCViewerReportManager::TWOONE_PAGE
					yOffset = getYSCREEN_MARGIN();
				} else if (nPageDisplay == 17) { //OZCViewerReportManager::COLVERTICAL_PAGE
					// Column-vertical height includes one page gap for each page after the first;
					// the other layouts add one for each vertical page after the first.
					double nTotalHeight = m_pRManager.GetPageStructure(true).GetTotalHeight() + (m_pRManager.GetPageStructure(true).GetTotalPage() - 1) * getYPAGE_MARGIN() / zoom;
					switch (m_pOptAll.GetOptApplet().GetPageVAlign()) {
						case 0://OZCViewerOptApplet::ALIGN_TOP
							yOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_BOTTOM
							yOffset = nScrollSizeY - nTotalHeight * zoom - getYSCREEN_MARGIN();
							break;

						default:
							yOffset = (nScrollSizeY - nTotalHeight * zoom) / 2;
							break;
					}

					if (yOffset <= 0) {
						yOffset = getYSCREEN_MARGIN();
					}
				} else {
					double nTotalHeight = m_pRManager.GetPageStructure(true).GetTotalHeight() + (m_pRManager.GetPageStructure(true).GetTotalVPage() - 1) * getYPAGE_MARGIN() / zoom;
					switch (m_pOptAll.GetOptApplet().GetPageVAlign()) {
						case 0://OZCViewerOptApplet::ALIGN_TOP
							yOffset = 0;
							break;

						case 2://OZCViewerOptApplet::ALIGN_BOTTOM
							yOffset = nScrollSizeY - nTotalHeight * zoom - getYSCREEN_MARGIN();
							break;

						default:
							yOffset = (nScrollSizeY - nTotalHeight * zoom) / 2;
							break;
					}

					if (yOffset <= 0) {
						yOffset = getYSCREEN_MARGIN();
					}
				}

				xOffset = xOffset / zoom;
				yOffset = yOffset / zoom;
				m_Offset1.xT3Q = xOffset;
				m_Offset1.xU3Q = yOffset;
			}
		}

		//***************************************************************************
		//====================================================
		//     AdjustMargin
		//====================================================
		//
		//***************************************************************************
		public void AdjustMargin(zbjZ margin_set, bool isAutoAdjust) {
			// Fits report 0 to the requested margin, either by rescaling paper and margins
			// iteratively (auto-adjust) or by storing the margin directly. The result is copied to
			// the other reports and the page display is reset. Returns without change when X8kbq()
			// is 1 and the reports differ in size, orientation or margins.
			OZReportForm pReport = (OZReportForm)m_Template.X5Zq().get(0);
			OZSize paper2 = new OZSize(pReport.GetReportInformation(0).GetReportSize());
			zbjZ margin2 = new zbjZ(pReport.GetReportInformation(0).GetReportMargin());
			OZReportForm pReport1;
			bool orientation;
			OZSize paper21;
			bool orient1;
			zbjZ margin21;
			if (m_Template.X8kbq() == 1 && m_Template.X5Zq().size() > 1) {
				orientation = pReport.GetReportInformation(0).GetOrientation();
				for (int nReportIndex = 1; nReportIndex < m_Template.X5Zq().size(); nReportIndex++) {
					pReport1 = (OZReportForm)m_Template.X5Zq().get(nReportIndex);
					paper21 = pReport1.GetReportInformation(0).GetReportSize();
					orient1 = pReport1.GetReportInformation(0).GetOrientation();
					margin21 = pReport1.GetReportInformation(0).GetReportMargin();
					if (paper2.xGibQ != paper21.xGibQ || paper2.xHibQ != paper21.xHibQ || orientation != orient1 || margin2.xCibQ != margin21.xCibQ || margin2.xEibQ != margin21.xEibQ || margin2.xDibQ != margin21.xDibQ || margin2.xFibQ != margin21.xFibQ) {
						return;
					}
				}
			}

			// All changes are made while holding the report manager's page mutex, which is
			// released in finally even if an exception escapes.
			object _lock = m_pRManager.m_pPageMutex;
			System.Threading.Monitor.Enter(_lock);
			try {

				if (isAutoAdjust) {
					// backup auto-adjust ratio
					double backup_auto_adjust_ratio = m_AutoAdjustRatio;
					// The working margin starts as report 0's margin scaled by the entry ratio. In
					// each pass every ProcessAdjustMargin call uses the entry ratio. Each call
					// restores one requested side (bottom, right, top, then left) before fitting,
					// and the fit may move the other sides.
					zbjZ tempmargin = new zbjZ();
					margin2.xCibQ = margin2.xCibQ * m_AutoAdjustRatio;
					margin2.xEibQ = margin2.xEibQ * m_AutoAdjustRatio;
					margin2.xDibQ = margin2.xDibQ * m_AutoAdjustRatio;
					margin2.xFibQ = margin2.xFibQ * m_AutoAdjustRatio;
					// Up to 20 passes. The loop stops once all four working sides round to the
					// requested values, meaning the last fit needed no clamping. If that never
					// happens, the last pass's results are used.
					for (int i = 0; i < 20; i++) { // retry 20 times
						// for protecting floating point precision error, relocate margin every time
						m_AutoAdjustRatio = backup_auto_adjust_ratio;
						paper2 = pReport.GetReportInformation(0).GetReportSize();

						paper2.xGibQ = paper2.xGibQ * m_AutoAdjustRatio;
						paper2.xHibQ = paper2.xHibQ * m_AutoAdjustRatio;
						tempmargin = pReport.GetReportInformation(0).GetReportMargin();
						tempmargin.xCibQ = tempmargin.xCibQ * m_AutoAdjustRatio;
						tempmargin.xEibQ = tempmargin.xEibQ * m_AutoAdjustRatio;
						tempmargin.xDibQ = tempmargin.xDibQ * m_AutoAdjustRatio;
						tempmargin.xFibQ = tempmargin.xFibQ * m_AutoAdjustRatio;
						margin2.xFibQ = margin_set.xFibQ;
						ProcessAdjustMargin(BottomMargin, margin2, paper2, tempmargin);
						
						paper2 = pReport.GetReportInformation(0).GetReportSize();
						paper2.xGibQ = paper2.xGibQ * m_AutoAdjustRatio;
						paper2.xHibQ = paper2.xHibQ * m_AutoAdjustRatio;
						tempmargin = pReport.GetReportInformation(0).GetReportMargin();
						tempmargin.xCibQ = tempmargin.xCibQ * m_AutoAdjustRatio;
						tempmargin.xEibQ = tempmargin.xEibQ * m_AutoAdjustRatio;
						tempmargin.xDibQ = tempmargin.xDibQ * m_AutoAdjustRatio;
						tempmargin.xFibQ = tempmargin.xFibQ * m_AutoAdjustRatio;
						margin2.xDibQ = margin_set.xDibQ;
						ProcessAdjustMargin(RightMargin, margin2, paper2, tempmargin);
						
						paper2 = pReport.GetReportInformation(0).GetReportSize();
						paper2.xGibQ = paper2.xGibQ * m_AutoAdjustRatio;
						paper2.xHibQ = paper2.xHibQ * m_AutoAdjustRatio;
						tempmargin = pReport.GetReportInformation(0).GetReportMargin();
						tempmargin.xCibQ = tempmargin.xCibQ * m_AutoAdjustRatio;
						tempmargin.xEibQ = tempmargin.xEibQ * m_AutoAdjustRatio;
						tempmargin.xDibQ = tempmargin.xDibQ * m_AutoAdjustRatio;
						tempmargin.xFibQ = tempmargin.xFibQ * m_AutoAdjustRatio;
						margin2.xEibQ = margin_set.xEibQ;
						ProcessAdjustMargin(TopMargin, margin2, paper2, tempmargin);
						
						paper2 = pReport.GetReportInformation(0).GetReportSize();
						paper2.xGibQ = paper2.xGibQ * m_AutoAdjustRatio;
						paper2.xHibQ = paper2.xHibQ * m_AutoAdjustRatio;
						tempmargin = pReport.GetReportInformation(0).GetReportMargin();
						tempmargin.xCibQ = tempmargin.xCibQ * m_AutoAdjustRatio;
						tempmargin.xEibQ = tempmargin.xEibQ * m_AutoAdjustRatio;
						tempmargin.xDibQ = tempmargin.xDibQ * m_AutoAdjustRatio;
						tempmargin.xFibQ = tempmargin.xFibQ * m_AutoAdjustRatio;
						margin2.xCibQ = margin_set.xCibQ;
						m_AutoAdjustRatio = ProcessAdjustMargin(LeftMargin, margin2, paper2, tempmargin);
						if (zyuZ._round(margin2.xCibQ) == zyuZ._round(margin_set.xCibQ) && zyuZ._round(margin2.xEibQ) == zyuZ._round(margin_set.xEibQ) && zyuZ._round(margin2.xDibQ) == zyuZ._round(margin_set.xDibQ) && zyuZ._round(margin2.xFibQ) == zyuZ._round(margin_set.xFibQ))
							break;
					}
					// The final ratio is the left fit's scale times the entry ratio. Paper and
					// margins are divided by the entry ratio to return to template units, then
					// stored on every report together with paper type 0.
					m_AutoAdjustRatio = m_AutoAdjustRatio * backup_auto_adjust_ratio;
					paper2.xGibQ = paper2.xGibQ / backup_auto_adjust_ratio;
					paper2.xHibQ = paper2.xHibQ / backup_auto_adjust_ratio;
					pReport.GetReportInformation(0).SetReportSize(paper2);
					pReport.GetReportInformation(0).SetPaperType(0);
					tempmargin.xCibQ = tempmargin.xCibQ / backup_auto_adjust_ratio;
					tempmargin.xEibQ = tempmargin.xEibQ / backup_auto_adjust_ratio;
					tempmargin.xDibQ = tempmargin.xDibQ / backup_auto_adjust_ratio;
					tempmargin.xFibQ = tempmargin.xFibQ / backup_auto_adjust_ratio;
					pReport.GetReportInformation(0).SetReportMargin(tempmargin);
					for (int nReportIndex = 1; nReportIndex < m_Template.X5Zq().size(); nReportIndex++) {
						pReport = (OZReportForm)m_Template.X5Zq().get(nReportIndex);
						pReport.GetReportInformation(0).SetReportSize(paper2);
						pReport.GetReportInformation(0).SetPaperType(0);
						pReport.GetReportInformation(0).SetReportMargin(tempmargin);
					}
				} else {
					pReport.GetReportInformation(0).SetReportSize(paper2);
					// Without auto-adjust the requested margin is divided by the current ratio and
					// applied to every report; report 0's paper size is written back unchanged.
					margin_set.xCibQ = margin_set.xCibQ / m_AutoAdjustRatio;
					margin_set.xEibQ = margin_set.xEibQ / m_AutoAdjustRatio;
					margin_set.xDibQ = margin_set.xDibQ / m_AutoAdjustRatio;
					margin_set.xFibQ = margin_set.xFibQ / m_AutoAdjustRatio;
					pReport.GetReportInformation(0).SetReportMargin(margin_set);
					for (int nReportIndex = 1; nReportIndex < m_Template.X5Zq().size(); nReportIndex++) {
						pReport = (OZReportForm)m_Template.X5Zq().get(nReportIndex);
						pReport.GetReportInformation(0).SetReportMargin(margin_set);
					}
				}

				if (m_pRManager != null) {
					// After any margin change the page display is set again with the current
					// show-margin flag.
					m_pRManager.SetPageDisplay(0, m_pRManager.GetShowPageMargin());
				}
			}
			finally {
				System.Threading.Monitor.Exit(_lock);
			}
		}

		//***************************************************************************
		//====================================================
		//     DrawPage
		//====================================================
		//
		//***************************************************************************
		public void DrawPage() {
			GetReportView().Repaint();
		}

		/// <summary>
		/// Scales the printable area so that the requested margins fit along one axis. pow is the
		/// new inner extent over the current inner extent. Space left on the other axis goes to the
		/// far margin; if that is negative it is taken from the near margin. If the near margin
		/// then also drops below 0, the scale is limited by the other axis instead. paper2 and
		/// margin2 are written divided by pow, and pow is returned.
		/// </summary>
		public double ProcessAdjustMargin(int nPosition, zbjZ margin_set, OZSize paper2, zbjZ margin2) {
			OZSize origin = new OZSize(paper2);
			zbjZ origin_margin = new zbjZ(margin2);
			double pow = 1;
			OZSize view2 = new OZSize();
			int LeftMode = LeftMargin; // 1
			int TopMode = TopMargin; // 2
			int RightMode = RightMargin; // 3
			int BottomMode = BottomMargin; // 4
			int nMode = nPosition;
			if ((nMode == LeftMode) || (nMode == RightMode)) {
				view2.xGibQ = origin.xGibQ - origin_margin.xCibQ - origin_margin.xDibQ;
				view2.xHibQ = origin.xHibQ - origin_margin.xEibQ - origin_margin.xFibQ;
				// Example for side 1: paper 600 × 800, margins 50 all round, request left 20,
				// right 20, top 50. Inner 500 × 700, pow = 560 / 500 = 1.12, and bottom = 800 −
				// 784 − 50 = −34, so top becomes 16 and bottom 0.
				pow = (origin.xGibQ - margin_set.xCibQ - margin_set.xDibQ) / view2.xGibQ;
				margin2.xCibQ = margin_set.xCibQ / pow;
				margin2.xDibQ = margin_set.xDibQ / pow;
				margin_set.xFibQ = origin.xHibQ - view2.xHibQ * pow - margin_set.xEibQ;
				if (margin_set.xFibQ < 0) {
					margin_set.xEibQ = margin_set.xEibQ + margin_set.xFibQ;
					margin_set.xFibQ = 0;
					if (margin_set.xEibQ < 0) {
						margin_set.xEibQ = 0;
						margin_set.xFibQ = 0;
						// If top and bottom together cannot absorb the overflow, pow is set so the
						// xHibQ extent fills exactly. The leftover xGibQ space goes to the side
						// opposite the one requested.
						pow = origin.xHibQ / view2.xHibQ;
						if (nPosition == LeftMode) {
							margin_set.xDibQ = origin.xGibQ - view2.xGibQ * pow - margin_set.xCibQ;
							if (margin_set.xDibQ < 0) {
								margin_set.xCibQ = margin_set.xCibQ + margin_set.xDibQ;
								margin_set.xDibQ = 0;
							}
						} else {
							margin_set.xCibQ = origin.xGibQ - view2.xGibQ * pow - margin_set.xDibQ;
							if (margin_set.xCibQ < 0) {
								margin_set.xDibQ = margin_set.xCibQ + margin_set.xDibQ;
								margin_set.xCibQ = 0;
							}
						}

						margin2.xCibQ = margin_set.xCibQ / pow;
						margin2.xDibQ = margin_set.xDibQ / pow;
					}
				}

				margin2.xEibQ = margin_set.xEibQ / pow;
				margin2.xFibQ = margin_set.xFibQ / pow;
				// Continuing the example: margins 17.86, 17.86, 14.29 and 0 with paper 535.7 ×
				// 714.3 keep the original inner 500 × 700.
				paper2.xGibQ = origin.xGibQ / pow;
				paper2.xHibQ = origin.xHibQ / pow;
			} else if ((nMode == TopMode) || (nMode == BottomMode)) {
				view2.xGibQ = origin.xGibQ - origin_margin.xCibQ - origin_margin.xDibQ;
				view2.xHibQ = origin.xHibQ - origin_margin.xEibQ - origin_margin.xFibQ;
				// Sides 2 and 4 mirror the same steps with the two axes exchanged.
				pow = (origin.xHibQ - margin_set.xEibQ - margin_set.xFibQ) / view2.xHibQ;
				margin2.xEibQ = margin_set.xEibQ / pow;
				margin2.xFibQ = margin_set.xFibQ / pow;
				margin_set.xDibQ = origin.xGibQ - view2.xGibQ * pow - margin_set.xCibQ;
				if (margin_set.xDibQ < 0) {
					margin_set.xCibQ = margin_set.xCibQ + margin_set.xDibQ;
					margin_set.xDibQ = 0;
					if (margin_set.xCibQ < 0) {
						margin_set.xCibQ = 0;
						margin_set.xDibQ = 0;
						pow = origin.xGibQ / view2.xGibQ;
						if (nPosition == TopMode) {
							margin_set.xFibQ = origin.xHibQ - view2.xHibQ * pow - margin_set.xEibQ;
							if (margin_set.xFibQ < 0) {
								margin_set.xEibQ = margin_set.xEibQ + margin_set.xFibQ;
								margin_set.xFibQ = 0;
							}
						} else {
							margin_set.xEibQ = origin.xHibQ - view2.xHibQ * pow - margin_set.xFibQ;
							if (margin_set.xEibQ < 0) {
								margin_set.xFibQ = margin_set.xEibQ + margin_set.xFibQ;
								margin_set.xEibQ = 0;
							}
						}

						margin2.xEibQ = margin_set.xEibQ / pow;
						margin2.xFibQ = margin_set.xFibQ / pow;
					}
				}

				margin2.xCibQ = margin_set.xCibQ / pow;
				margin2.xDibQ = margin_set.xDibQ / pow;
				paper2.xGibQ = origin.xGibQ / pow;
				paper2.xHibQ = origin.xHibQ / pow;
			}

			return pow;
		}

		public double GetZoomScale() {
			return m_pOptAll.GetOptApplet().GetZoom();
		}

		public int SetZoomIn() {
			return _SetZoom(false);
		}

		public int SetZoomOut() {
			return _SetZoom(true);
		}

		/// <summary>
		/// Steps the zoom to the next value. 75, 150, 1500 and 15000 are fixed stops. Elsewhere it
		/// divides by 10 until below 200, picks a step of 5, 10 or 20 scaled back up, adds it, and
		/// snaps to a multiple of the step. The scroll position is saved before the change and
		/// restored after Repaint.
		/// </summary>
		private int _SetZoom(bool bZoomOut) {
			zajZ pos1 = new zajZ(0, 0);
			OZPage pPageComponent = m_pView.backupScrollPosition(0, 0, pos1);
			int nZoom = (int) zyuZ._round(m_pOptAll.GetOptApplet().GetZoom());
			// Values close to a fixed stop jump to it: zooming out from 76 to 80, or in from 70 to
			// 74, gives 75.
			if ((bZoomOut && nZoom <= 80 && nZoom > 75) || (!bZoomOut && nZoom < 75 && nZoom >= 70)) {
				nZoom = 75;
			} else if ((bZoomOut && nZoom <= 160 && nZoom > 150) || (!bZoomOut && nZoom < 150 && nZoom >= 140)) {
				nZoom = 150;
			} else if ((bZoomOut && nZoom <= 1600 && nZoom > 1500) || (!bZoomOut && nZoom < 1500 && nZoom >= 1400)) {
				nZoom = 1500;
			} else if ((bZoomOut && nZoom <= 16000 && nZoom > 15000) || (!bZoomOut && nZoom < 15000 && nZoom >= 14000)) {
				nZoom = 15000;
			} else {
				int nUnit = 0;
				// Example: 1000 becomes 100 with nUnit 1. Zooming out from exactly 200 keeps 200,
				// so the step is −20 and the result 180.
				while (nZoom >= 200) {
					if (bZoomOut && nZoom == 200) {
						break;
					}

					nZoom = nZoom / 10;
					nUnit++;
				}

				int nWeight = 0;
				if (bZoomOut) {
					if (nZoom <= 50) {
						nWeight = -5;
					} else if (nZoom <= 100) {
						nWeight = -10;
					} else if (nZoom <= 200) {
						nWeight = -20;
					}
				} else {
					if (nZoom < 50) {
						nWeight = 5;
					} else if (nZoom < 100) {
						nWeight = 10;
					} else if (nZoom < 200) {
						nWeight = 20;
					}
				}

				// Examples: in from 100 → 120. In from 123: 143 snaps to 140. Out from 123: 103;
				// nQ = −5 by integer truncation gives 100, and subtracting the negative step gives
				// 120. Out from 1000: step −100 → 900. In from 250: 25 with nUnit 1, step 50 →
				// 300.
				nWeight = (int) System.Math.Pow(10.0, nUnit) * nWeight;
				nZoom = (int) zyuZ._round(m_pOptAll.GetOptApplet().GetZoom()) + nWeight;
				int nQ = nZoom / nWeight;
				int nQWeight = nQ * nWeight;
				//round off
				if (nZoom != nQWeight) {
					if (bZoomOut) {
						nQWeight = nQWeight - nWeight;
					}

					nZoom = nQWeight;
				}
			}

			m_pOptAll.GetOptApplet().SetZoom(nZoom);
			m_previousZoom = nZoom;
			Repaint(m_pOptAll.GetOptApplet().GetZoom(), true);
			m_pView.recoverScrollPosition(pPageComponent, 0, 0, pos1);
			return (int) zyuZ._round(m_pOptAll.GetOptApplet().GetZoom());
		}

		/// <summary>
		/// Sets 100% and repaints with bReset, so a user action reports "reset"; the scroll
		/// position is kept across the change.
		/// </summary>
		public int SetZoomReset() {
			zajZ pos1 = new zajZ(0, 0);
			OZPage pPageComponent = m_pView.backupScrollPosition(0, 0, pos1);
			m_pOptAll.GetOptApplet().SetZoom(100);
			double nZoom = m_pOptAll.GetOptApplet().GetZoom();
			m_previousZoom = nZoom;
			Repaint(nZoom, true, 100, true);
			m_pView.recoverScrollPosition(pPageComponent, 0, 0, pos1);
			return (int) zyuZ._round(m_pOptAll.GetOptApplet().GetZoom());
		}

		/// <summary>
		/// Like SetZoomReset but with the given value; it is also reported as "reset" because
		/// bReset is passed as true.
		/// </summary>
		public int SetZoomValue(int zz) {
			zajZ pos1 = new zajZ(0, 0);
			OZPage pPageComponent = m_pView.backupScrollPosition(0, 0, pos1);
			m_pOptAll.GetOptApplet().SetZoom(zz);
			double nZoom = m_pOptAll.GetOptApplet().GetZoom();
			m_previousZoom = nZoom;
			Repaint(nZoom, true, 100, true);
			m_pView.recoverScrollPosition(pPageComponent, 0, 0, pos1);
			return (int) zyuZ._round(m_pOptAll.GetOptApplet().GetZoom());
		}

		/// <summary>
		/// Parses the text and repaints at that zoom. A parse error is shown and nothing changes.
		/// The zoom option itself is set inside Repaint.
		/// </summary>
		public void SetZoomScale(String strZoom) {
			int nZoom = 0;
			try {
				nZoom = oz.viewer.util.Convertor.strToInt(strZoom);
			} catch (OZCException e) {
				OZCMessage.Showerrmsg(1020070000, 1020070005, OZCMessage.GetErrorMessage(e), m_pOptAll.GetOptApplet());
				return;
			}

			zajZ pos1 = new zajZ(0, 0);
			OZPage pPageComponent = m_pView.backupScrollPosition(0, 0, pos1);
			Repaint(nZoom, true);
			m_pView.recoverScrollPosition(pPageComponent, 0, 0, pos1);
		}

		//***************************************************************************
		//====================================================
		//     Repaint
		//====================================================
		//
		//***************************************************************************
		public void Repaint(double nZoom, bool useraction) {
			Repaint(nZoom, useraction, 100, false, false, true);
		}

		public void Repaint(double nZoom, bool useraction, int viewmode) {
			Repaint(nZoom, useraction, viewmode, false, false, true);
		}

		public void Repaint(double nZoom, bool useraction, int viewmode, bool bReset) {
			Repaint(nZoom, useraction, viewmode, bReset, false, true);
		}

		public void Repaint(double nZoom, bool useraction, int viewmode, bool bReset, bool bDoubleTab) {
			Repaint(nZoom, useraction, viewmode, bReset, bDoubleTab, true);
		}

		/// <summary>
		/// Applies a zoom. It converts the visible area, may compute a fit zoom for modes 101 to
		/// 104, stores the zoom, optionally reports a user action, and rebuilds sizes, scroll size,
		/// control positions and painting. Returns early when no scroll pane exists.
		/// </summary>
		public void Repaint(double nZoom, bool useraction, int viewmode, bool bReset, bool bDoubleTab, bool bUpdateCurrentPage) {
			OZSize rectView;
			if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null && m_pFrame.GetAcitveView().hasScrollPane()) {
				rectView = new OZSize(m_pFrame.GetAcitveView().GetScrollWidth(), m_pFrame.GetAcitveView().GetScrollHeight());
			} else {
				if (!GetReportView().hasScrollPane()) {
					return;
				}

				rectView = new OZSize(GetReportView().GetScrollWidth(), GetReportView().GetScrollHeight());
			}

			// The visible area is converted to unscaled units by DPI/72 × base scale.
			double baseScale = m_nDisplayDPI / ((double) 72) * m_BaseScale;
			rectView.xGibQ = rectView.xGibQ / baseScale;
			rectView.xHibQ = rectView.xHibQ / baseScale;
			// When the area is non-empty, content is measured at zoom 100 by _SetScreen(true), and
			// the horizontal gap pixels are removed from the area. The view-mode switch then
			// replaces nZoom only for modes 101 to 104.
			if (rectView.xGibQ > 0 || rectView.xHibQ > 0 && m_pOptAll.GetOptApplet().GetViewMode() != 100) {
				m_pOptAll.GetOptApplet().SetZoom(100);
				IntRect gap = _SetScreen(true);
				rectView.xGibQ = rectView.xGibQ - gap.xCibQ * getXSCREEN_MARGIN() / baseScale;
				rectView.xGibQ = rectView.xGibQ - gap.xDibQ * getXPAGE_MARGIN() / baseScale;
				OZSize view2 = new OZSize(m_ScrollSize);
				int nPageDisplay = m_pRManager.GetPageDisplay();
				switch (m_pOptAll.GetOptApplet().GetViewMode()) {
					case 101://OZCViewerOptApplet::ACTUAL_SIZE
						// Displays with bit 16 set are measured by their largest single page, with
						// or without margins; two-one keeps the full measured width.
						if ((nPageDisplay & 16) != 0) {
							view2 = m_pRManager.GetShowPageMargin() ? GetMaxPageSize() : GetMaxPageInnerSize();
							if (nPageDisplay == 18) {//OZCViewerReportManager::TWOONE_PAGE
								view2.xGibQ = m_ScrollSize.xGibQ;
							}
						} else {
							rectView.xHibQ = rectView.xHibQ - gap.xEibQ * getYSCREEN_MARGIN() / baseScale;
							rectView.xHibQ = rectView.xHibQ - gap.xFibQ * getYPAGE_MARGIN() / baseScale;
						}

						// Mode 101 takes the smaller of the width and height ratios so the page
						// fits both ways; if one ratio is not positive, the larger is used.
						// Example: area 800 × 600 and page 595 × 842 give 134.4 and 71.3, so 71.3.
						double width2page = (rectView.xGibQ * 100) / (double) view2.xGibQ;
						double height2page = (rectView.xHibQ * 100) / (double) view2.xHibQ;
						if (width2page > 0 && height2page > 0) {
							nZoom = width2page > height2page ? height2page : width2page;
						} else {
							if (width2page > 0 || height2page > 0) {
								nZoom = width2page > height2page ? width2page : height2page;
							}
						}

						ComboBoxButton.screenItem.setSelected(true);
						break;

					case 102:
						if ((nPageDisplay & 16) != 0) {
							view2 = m_pRManager.GetShowPageMargin() ? GetMaxPageSize() : GetMaxPageInnerSize();
							if (nPageDisplay == 18) {//OZCViewerReportManager::TWOONE_PAGE
								view2.xGibQ = m_ScrollSize.xGibQ;
							}
						}

						// Mode 102 uses only the width ratio.
						nZoom = (rectView.xGibQ * 100) / (double) view2.xGibQ;
						ComboBoxButton.widthItem.setSelected(true);
						break;

					case 103:
						// Mode 103 also uses only the width; with bit 16 set the largest inner
						// page size is the measure.
						if ((nPageDisplay & 16) == 0) {
							nZoom = (double) (rectView.xGibQ / (double) view2.xGibQ * 100);
						} else {
							view2 = GetMaxPageInnerSize();
							nZoom = (double) (rectView.xGibQ / (double) view2.xGibQ * 100);
						}

						ComboBoxButton.contentsItem.setSelected(true);
						break;

					case 104:
						// Mode 104 depends only on DPI and base scale: 9600 / 96 = 100 at 96 DPI,
						// about 133.3 at 72 DPI.
						nZoom = (9600.0 / m_nDisplayDPI) / m_BaseScale;
						ComboBoxButton.pirntWidthItem.setSelected(true);
						break;

					default:
						break;
				}
			}

			m_pOptAll.GetOptApplet().SetZoom(nZoom);
			m_pFrame.UpdateZoomScale(this);
			// The user action JSON holds "reset" when bReset, otherwise zoomin, zoomout or empty
			// from comparison with m_oldZoom. It also holds the rounded zoom, the view mode and
			// page display names, and the report name.
			if (useraction && m_pFrame.isUserActionCommand()) {

				OZCJson pUserData = new OZCJson();
				if (bReset) {
					pUserData.setAttribute("zoom", "reset");
				} else {
					if (nZoom == m_oldZoom) {
						pUserData.setAttribute("zoom", "");
					} else if (nZoom > m_oldZoom) {
						pUserData.setAttribute("zoom", "zoomin");
					} else if (nZoom < m_oldZoom) {
						pUserData.setAttribute("zoom", "zoomout");
					}
				}

				pUserData.setAttribute("zoomvalue", (int) zyuZ._round(nZoom));
				pUserData.setAttribute("viewmode", OZCViewerOptApplet.ViewModeMap.get(viewmode));
				int nPageDisplay = m_pOptAll.GetOptApplet().GetPageDisplay();
				pUserData.setAttribute("pagedisplay", OZCViewerOptApplet.PageDisplayMap.get(nPageDisplay));
				String reportname = GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pUserData.setAttribute("reportname", reportname);
				m_pFrame.UserActionCommand("Zoom", pUserData.GetString());
			}

			// m_oldZoom is updated even when no user action is sent.
			m_oldZoom = nZoom;
			InitSizes();
			GetReportView().SetScrollSize(bUpdateCurrentPage);
			GetReportView().ReposForControl();
			GetReportView().Repaint();
			m_pFrame.PostMessage_Flash(2133, 0, 0);
		}

		/// <summary>
		/// False when there is no manager or it has no structure for the requested mode.
		/// </summary>
		public bool IsValid(bool isPreview) {
			if (m_pRManager != null) {
				if (m_pRManager.GetPageStructure(isPreview) == null) {
					return false;
				}

				return m_pRManager.GetPageStructure(isPreview).IsValid();
			}

			return false;
		}

		public void SetRefresh(OZCRealtime pRefresh) {
			m_pRefresh = pRefresh;
		}

		public OZCRealtime GetRefresh() {
			return m_pRefresh;
		}

		public void SetButtonHandle(UIComponent hWnd) {
			if (m_pRManager != null) {
				m_pRManager.SetButtonHandle(hWnd);
			}
		}

		/// <summary>
		/// Releases the repository agent, replaces both the agent and the data manager, and binds
		/// them together again.
		/// </summary>
		public void RefreshDoc() {
			if (m_pRepositoryAgent != null) {
				m_pRepositoryAgent.release();
				m_pRepositoryAgent = null;
			}

			if (m_pDataManager != null) {
				m_pDataManager = null;
			}

			m_pRepositoryAgent = new zkjZ();
			m_pDataManager = new OZDataManager();
			m_pDataManager.setRepositoryAgent(m_pRepositoryAgent);
		}

		public void WrapAgain() {
			if (GetReportView().thisPanel != null) {
				GetReportView().OnWrap();
			}
		}

		public OZCViewerReportLoader GetLeportLoader() {
			return m_pLoader;
		}

		//***************************************************************************
		//====================================================
		//     GetMaxPageSize
		//====================================================
		//
		//***************************************************************************
		private OZSize GetMaxPageSize() {
			// A single-structure layout is measured from this template. A multi-structure layout
			// takes the largest width and height over every valid, visible sub-structure whose
			// view the frame finds by index. The result is never below 1 × 1, so Repaint never
			// divides by zero with it.
			IReportStructure pStructure = GetPageStructure(true);
			if (!pStructure.IsPageStructures()) {
				return _GetMaxPageSize(GetTemplate());
			}

			OZSize maxsize = new OZSize(1, 1);
			int structurecount = pStructure.GetPageStructureCount();
			IReportStructure pSubStructure = null;
			for (int index = 0; index < structurecount; index++) {
				pSubStructure = pStructure.GetPageStructure(index);
				if (pSubStructure != null && pSubStructure.IsValid() && !pSubStructure.IsHidden()) {
					OZCViewerReportView pView = m_pFrame.FindView(index);
					if (pView != null) {
						OZSize t_size = _GetMaxPageSize(pView.GetDocument().GetTemplate());
						maxsize.xGibQ = zyuZ.__max(maxsize.xGibQ, t_size.xGibQ);
						maxsize.xHibQ = zyuZ.__max(maxsize.xHibQ, t_size.xHibQ);
					}
				}
			}

			return maxsize;
		}

		/// <summary>
		/// Largest ratio-scaled paper size over all report informations of the reports considered;
		/// only the first report counts when X8kbq() is 2.
		/// </summary>
		private OZSize _GetMaxPageSize(OZReportTemplate pTemplate) {
			OZSize maxsize = new OZSize(1, 1);
			int reportcount = pTemplate.X5Zq().size();
			if (pTemplate.X8kbq() == 2) {
				reportcount = zyuZ.__min(1, reportcount);
			}

			for (int i = 0; i < reportcount; i++) {
				OZReportForm pReport = (OZReportForm)pTemplate.X5Zq().get(i);
				for (int k = pReport.GetReportInformationCount(), j = 0; j < k; j++) {
					OZCViewerReportInformation pReportInfo = pReport.GetReportInformation(j);
					OZSize psize = pReportInfo.GetReportSize();
					double ratio1 = pReportInfo.GetRatio();
					maxsize.xGibQ = zyuZ.__max(maxsize.xGibQ, psize.xGibQ*ratio1);
					maxsize.xHibQ = zyuZ.__max(maxsize.xHibQ, psize.xHibQ*ratio1);
				}
			}

			return maxsize;
		}

		//***************************************************************************
		//====================================================
		//     GetMaxPageInnerSize
		//====================================================
		//
		//***************************************************************************
		private OZSize GetMaxPageInnerSize() {
			IReportStructure pStructure = GetPageStructure(true);
			if (!pStructure.IsPageStructures()) {
				return _GetMaxPageInnerSize(GetTemplate());
			}

			OZSize maxsize = new OZSize(1, 1);
			int structurecount = pStructure.GetPageStructureCount();
			IReportStructure pSubStructure = null;
			for (int index = 0; index < structurecount; index++) {
				pSubStructure = pStructure.GetPageStructure(index);
				if (pSubStructure != null && pSubStructure.IsValid() && !pSubStructure.IsHidden()) {
					OZCViewerReportView pView = m_pFrame.FindView(index);
					if (pView != null) {
						OZSize t_size = _GetMaxPageInnerSize(pView.GetDocument().GetTemplate());
						maxsize.xGibQ = zyuZ.__max(maxsize.xGibQ, t_size.xGibQ);
						maxsize.xHibQ = zyuZ.__max(maxsize.xHibQ, t_size.xHibQ);
					}
				}
			}

			return maxsize;
		}

		/// <summary>
		/// Like _GetMaxPageSize but measures the inner area, paper minus both margins on each axis,
		/// scaled by the ratio.
		/// </summary>
		private OZSize _GetMaxPageInnerSize(OZReportTemplate pTemplate) {
			OZSize maxsize = new OZSize(1, 1);
			int reportcount = pTemplate.X5Zq().size();
			if (pTemplate.X8kbq() == 2) {
				reportcount = zyuZ.__min(1, reportcount);
			}

			for (int i = 0; i < reportcount; i++) {
				OZReportForm pReport = (OZReportForm)pTemplate.X5Zq().get(i);
				for (int k = pReport.GetReportInformationCount(), j = 0; j < k; j++) {
					OZCViewerReportInformation pReportInfo = pReport.GetReportInformation(j);
					OZSize psize = pReportInfo.GetReportSize();
					zbjZ margin = pReportInfo.GetReportMargin();
					double ratio = pReportInfo.GetRatio();
					maxsize.xGibQ = zyuZ.__max(maxsize.xGibQ, (psize.xGibQ - margin.xCibQ - margin.xDibQ) * ratio);
					maxsize.xHibQ = zyuZ.__max(maxsize.xHibQ, (psize.xHibQ - margin.xEibQ - margin.xFibQ) * ratio);
				}
			}

			return maxsize;
		}

		//***************************************************************************
		//====================================================
		//     GetMinPageMargin
		//====================================================
		//
		//***************************************************************************
		private zbjZ GetMinPageMargin() {
			// Smallest margin per side across visible sub-structures. Zero margins are returned
			// when none is found, so the double.MaxValue start values never reach callers.
			IReportStructure pStructure = GetPageStructure(true);
			if (!pStructure.IsPageStructures()) {
				return _GetMinPageMargin(GetTemplate());
			}

			zbjZ minmargin = new zbjZ(double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue);
			bool bFound = false;
			int structurecount = pStructure.GetPageStructureCount();
			IReportStructure pSubStructure = null;
			for (int index = 0; index < structurecount; index++) {
				pSubStructure = pStructure.GetPageStructure(index);
				if (pSubStructure != null && pSubStructure.IsValid() && !pSubStructure.IsHidden()) {
					OZCViewerReportView pView = m_pFrame.FindView(index);
					if (pView != null) {
						zbjZ t_margin = _GetMinPageMargin(pView.GetDocument().GetTemplate());
						minmargin.xCibQ = zyuZ.__min(minmargin.xCibQ, t_margin.xCibQ);
						minmargin.xEibQ = zyuZ.__min(minmargin.xEibQ, t_margin.xEibQ);
						minmargin.xDibQ = zyuZ.__min(minmargin.xDibQ, t_margin.xDibQ);
						minmargin.xFibQ = zyuZ.__min(minmargin.xFibQ, t_margin.xFibQ);
						bFound = true;
					}
				}
			}

			if (!bFound) {
				return new zbjZ(0, 0, 0, 0);
			}

			return minmargin;
		}

		/// <summary>
		/// Returns zero margins when no report is considered; otherwise the per-side minimum of
		/// ratio-scaled margins.
		/// </summary>
		private zbjZ _GetMinPageMargin(OZReportTemplate pTemplate) {
			int reportcount = pTemplate.X5Zq().size();
			if (pTemplate.X8kbq() == 2) {
				reportcount = zyuZ.__min(1, reportcount);
			}

			if (reportcount == 0) {
				return new zbjZ(0, 0, 0, 0);
			}

			zbjZ minmargin = new zbjZ(double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue);
			for (int i = 0; i < reportcount; i++) {
				OZReportForm pReport = (OZReportForm)pTemplate.X5Zq().get(i);
				for (int k = pReport.GetReportInformationCount(), j = 0; j < k; j++) {
					OZCViewerReportInformation pReportInfo = pReport.GetReportInformation(j);
					zbjZ margin = pReportInfo.GetReportMargin();
					double ratio = pReportInfo.GetRatio();
					minmargin.xCibQ = zyuZ.__min(minmargin.xCibQ, margin.xCibQ * ratio);
					minmargin.xEibQ = zyuZ.__min(minmargin.xEibQ, margin.xEibQ * ratio);
					minmargin.xDibQ = zyuZ.__min(minmargin.xDibQ, margin.xDibQ * ratio);
					minmargin.xFibQ = zyuZ.__min(minmargin.xFibQ, margin.xFibQ * ratio);
				}
			}

			return minmargin;
		}

		public double getXPAGE_MARGIN() {
			return XPAGE_MARGIN;
		}

		public double getYPAGE_MARGIN() {
			return YPAGE_MARGIN;
		}

		/// <summary>
		/// 10 pixels when page margins are shown, 0 otherwise; m_pRManager must exist.
		/// </summary>
		public double getXSCREEN_MARGIN() {
			if (!m_pRManager.GetShowPageMargin()) {
				return 0;
			}

			return 10;
		}

		public double getYSCREEN_MARGIN() {
			if (!m_pRManager.GetShowPageMargin()) {
				return 0;
			}

			return 10;
		}

		/// <summary>
		/// XPAGE_MARGIN doubles as the state flag, so a call that asks for the current state
		/// returns at once.
		/// </summary>
		public void setShowPageMargin(bool b) {
			if (b && XPAGE_MARGIN != 0) {
				// already set
				return;
			} else if (!b && XPAGE_MARGIN == 0) {
				// already set
				return;
			}

			if (b) {
				XPAGE_MARGIN = 10;
				YPAGE_MARGIN = 10;
			} else {
				XPAGE_MARGIN = 0;
				YPAGE_MARGIN = 0;
			}
		}

		/// <summary>
		/// Copies viewer options onto a template. A value of −1 marks an option as unset and leaves
		/// the template's own value.
		/// </summary>
		public void settingOpt(OZReportTemplate pTemplate, bool bLargeBundle) {
			OZCViewerOptAll pOptAll = GetOptAll();
			if (pOptAll.GetOptApplet().GetDisplayDPI() != -1) {
				pTemplate.SetDisplayDPI(pOptAll.GetOptApplet().GetDisplayDPI());
			}

			if (pOptAll.GetOptApplet().GetFontDPI() != -1) {
				pTemplate.SetFontDPI(pOptAll.GetOptApplet().GetFontDPI());
			}

			int default_dpi = pTemplate.Xvkbq();
			// A template display DPI of 0 falls back to the value from OZSystemInfo.Xcgq(), and to 96 if
			// that call throws.
			try{
				if (default_dpi == 0)
					default_dpi = OZSystemInfo.Xcgq()[0] ;
			} catch (System.Exception e) {
				ViewerException.printStackTrace_Debug(e);
				default_dpi = 96 ;
			}
			// The resulting DPI becomes this document's display DPI, which every zoom factor here
			// uses.
			SetDisplayDPI(default_dpi);
			pTemplate.setLargeBundle(bLargeBundle);
			// Antialiasing is three-state: positive turns it on, negative turns it off, zero
			// leaves the template's setting.
			if (pOptAll.GetOptApplet().GetAntialiasing() > 0) {
				pTemplate.setAntialiasing(true);
			} else if (pOptAll.GetOptApplet().GetAntialiasing() < 0) {
				pTemplate.setAntialiasing(false);
			}

			if (pOptAll.GetOptApplet().GetScreenTool() != -1) {
				pTemplate.SetScreenTool(pOptAll.GetOptApplet().GetScreenTool());
			}

			pTemplate.xFWbQ = pOptAll.GetOptApplet().IsIgnoreBackBand();
			pTemplate.xGWbQ = pOptAll.GetOptApplet().IsIgnoreForeBand();
			pTemplate.xHWbQ = pOptAll.GetOptApplet().IsIgnoreAlpha();
			pTemplate.xJWbQ = pOptAll.GetOptApplet().GetForeImgURL();
			pTemplate.xKWbQ = pOptAll.GetOptApplet().GetForeImgAlign();
			pTemplate.xLWbQ = pOptAll.GetOptApplet().GetForeImgExport();
		}

		//***************************************************************************
		//====================================================
		//     saveInputs
		//====================================================
		//
		//***************************************************************************
		public void saveInputs(OZInputValueList s, int version) {
			// Writes the state of the current template's input components into s. Types 45 to 50
			// and 56 are skipped and the listed input types save themselves. Labels (type 44) save
			// only when X57q() is non-empty. Then every radio group saves, and an exception from
			// one group is ignored so the rest still save.
			if(m_Template==null) return;

			OZList<OZCBaseComponent> comps = m_Template.XFkbq();
			for (int i=0; i<comps.size(); i++) {
				OZCBaseComponent comp = comps.get(i);
				int type = comp.getType();
				if(type==45
						|| type==46
						|| type==47
						|| type==48
						|| type==49
						|| type==50
						|| type==56
				) {
					continue ;
				}
				else if(type==51
						|| type==52
						|| type==53
						|| type==54
						|| type==55
						|| type==57
						|| type==58
						|| type==59
						|| type==60
						|| type==82
						|| type==87
						|| type==88
				) {
					zUmZ w = (zUmZ) comp;
					w.saveMe(s, version);
				}
				else if(type==44) {
					LabelComponent u = (LabelComponent) comp;
					if(!zyuZ.isEmpty(u.X57q())) {
						u.saveMe_Label(s, version);
					}
				}
			}

			OZList<OZRadioGroup> compConds = GetTemplate().X7kbq() ;
			for (int i=0; i<compConds.size(); i++) {
				OZRadioGroup compCond = compConds.get(i);
				try {
					compCond.saveMe(s, version);
				} catch (System.Exception) {}
			}
		}

		//***************************************************************************
		//====================================================
		//     getInputs
		//====================================================
		//
		//***************************************************************************
		public void getInputs(OZReportTemplate pButtonRT, CJOZAttributeList _params) {
			getInputs(pButtonRT, _params, null);
		}

		/// <summary>
		/// Collects the values of sendable inputs into _params by parameter name, optionally only
		/// from components on pPage.
		/// </summary>
		public void getInputs(OZReportTemplate pButtonRT, CJOZAttributeList _params, OZPage pPage) {
			if (pButtonRT == null) {
				return;
			}

			OZList<OZCBaseComponent> comps = pButtonRT.XFkbq();
			String strValue = "";
			String strLabel = "";
			for (int i=0; i<comps.size(); i++) {
				OZCBaseComponent comp = comps.get(i);
				int type = comp.getType();
				if (pPage != null && pPage != comp.xFcbQ) {
					continue ;
				}

				if (type == 45 || type == 46 || type == 47 || type == 48 || type == 49 || type == 50 || type == 51 || type == 56) {
					continue;
				}
				else if(type == 52) {
					// A radio button in a group contributes the group's combined value once. The
					// first button found adds it; later buttons of the same group find the name
					// already present and skip it.
					zUmZ w = (zUmZ) comp;
					if (w.X5Yq()) { // no send
						continue;
					}

					OZRadioGroup pParameterSetting_ofComp = ((OZInputRadioButton) w).XE7q();
					if (pParameterSetting_ofComp != null) {
						if (!pParameterSetting_ofComp.isSendable()) {
							continue;
						}

						strLabel = pParameterSetting_ofComp.getParamName();
						String strTemp = "";
						if (_params.find(strLabel, ref strTemp) >= 0) {
							continue;
						}

						_params.put(strLabel, pParameterSetting_ofComp.buildMultiValue(true));
						continue;
					}

					// A radio button without a group sends its own value under its own name, if
					// that name is not empty.
					strLabel = w.getParamName();
					if (zyuZ.IsEmpty(strLabel)) {
						continue;
					}

					strValue = w.getParamValue();
					_params.put(strLabel, strValue);
				}
				else if (type == 53 || type == 54 || type == 55 || type == 57 || type == 58 || type == 59 || type == 60 || type == 82 || type == 87) {
					zUmZ w = (zUmZ) comp;
					if (w.X5Yq()) { // no send
						continue;
					}

					strLabel = w.getParamName();
					if (zyuZ.IsEmpty(strLabel)) {
						continue;
					}

					bool bSendable = w.isSendable();
					if (!bSendable) {
						continue;
					}

					strValue = w.getParamValue();
					switch (type) {
					case 57:
						// A sign pad whose value starts with the "data:image/oz" prefix sends the
						// rendered sign image. Any other value, except the two returned by XX8q
						// and XY8q, goes through TryBase64 as image data.
						if (JavaStringMethods.length(strValue) > 13 && JavaStringMethods.substring(strValue, 0, 13).CompareTo("data:image/oz") == 0) {
							strValue = ((OZSignPad) w).getSignImage(true);
						} else if (!JavaStringMethods.equals(strValue, ((OZSignPad) w).XX8q()) && !JavaStringMethods.equals(strValue, ((OZSignPad) w).XY8q())) {
							strValue = GetRepositoryAgent().TryBase64(strValue, "image");
						}

						break;

					case 82:
						// Image pickers convert their value as image data unless it equals one of
						// the two values returned by X36q and X66q.
						if (!JavaStringMethods.equals(strValue, ((ImagePickerComponent) w).X36q()) && !JavaStringMethods.equals(strValue, ((ImagePickerComponent) w).X66q())) {
							strValue = GetRepositoryAgent().TryBase64(strValue, "image");
						}

						break;

					case 58:
						// Type 58 values always go through TryBase64 as audio.
						strValue = GetRepositoryAgent().TryBase64(strValue, "audio");
						break;
					}

					_params.put(strLabel, strValue);
				}
				else if (type == 44) {
					LabelComponent u = (LabelComponent) comp;
					strLabel = u.X57q();
					if (zyuZ.IsEmpty(strLabel)) {
						continue;
					}

					strValue = u.getParamValue();
					_params.put(strLabel, strValue);
				}
			}
		}

		/// <summary>
		/// Outside e-form mode every check passes, and without a template it fails. Otherwise the
		/// first button (type 51) on pPage, or anywhere when pPage is null, whose xmKbQ contains
		/// 2229772 decides through Xd8q(). With no such button the check passes.
		/// </summary>
		public bool OnCheckValidity(OZPage pPage) {
			if (!oz.cframework.cp.io.Environment.s_beForm) {
				return true;
			}

			OZReportTemplate pTemplate = m_Template;
			if (pPage != null) {
				pTemplate = pPage.xmjbQ;
			}

			if (pTemplate == null) {
				return false;
			}

			OZCBaseComponent pButton = null;
			OZList<OZCBaseComponent> comps = pTemplate.XFkbq();
			for (int i=0; i<comps.size(); i++) {
				OZCBaseComponent comp = comps.get(i);
				if (comp.getType() == 51) {
					if (pPage == null || ((ButtonComponent) comp).xFcbQ == pPage) {
						if (comp.xmKbQ.ContainKey(2229772)) {
							pButton = comp;
							break;
						}
					}
				}
			}

			if (pButton != null && !((ButtonComponent) pButton).Xd8q()) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Finds the first button (type 51) on pPage, or anywhere when pPage is null, whose xmKbQ
		/// contains 2229771, and returns the result of its OnClicked. False when there is no
		/// template or no such button.
		/// </summary>
		public bool OnButtonClick(OZPage pPage) {
			OZReportTemplate pTemplate = m_Template;
			if (pPage != null) {
				pTemplate = pPage.xmjbQ;
			}

			if (pTemplate == null) {
				return false;
			}

			OZCBaseComponent pButton = null;
			OZList<OZCBaseComponent> comps = pTemplate.XFkbq();
			for (int i=0; i<comps.size(); i++) {
				OZCBaseComponent comp = comps.get(i);
				if (comp.getType() == 51) {
					if (pPage == null || ((ButtonComponent) comp).xFcbQ == pPage) {
						if (comp.xmKbQ.ContainKey(2229771)) {
							pButton = comp;
							break;
						}
					}
				}
			}

			return pButton != null && ((ButtonComponent) pButton).OnClicked(pButton.xmjbQ.Xwlbq());
		}

		public bool IsHidden() {
			return m_bIsHidden;
		}

		public void SetHidden(bool b) {
			m_bIsHidden = b;
		}

		public long GetSavedTodayTime() {
			return m_today_saved;
		}

		public void SetSavedTodayTime(long today, bool _fixed) {
			m_today_saved = today;
		}

		public String GetSavedCreatorName() {
			return m_strCreatorName;
		}

		public void SetSavedCreatorName(String strCreatorName) {
			m_strCreatorName = strCreatorName;
		}

		public String GetSavedCreatorID() {
			return m_strCreatorID;
		}

		public void SetSavedCreatorID(String strCreatorID) {
			m_strCreatorID = strCreatorID;
		}

		/// <summary>
		/// Loads a modification package: the hidden flag (unless bSkipHidden), modification bytes
		/// for SetMemoData, CUD bytes, parameter overrides, input history and restored values, and
		/// raw e-form bytes for MakeJSonFromEFormData.
		/// </summary>
		public void applyInput(COZModiManager pInputs, bool bSkipHidden, bool bModiIgnoreRevision) {
			if (!bSkipHidden) {
				SetHidden(pInputs.XAfq());
			}

			m_pModiBytes = pInputs.Xyfq();
			m_bModiIgnoreRevision = bModiIgnoreRevision;
			m_pCUDByte = pInputs.Xsfq();
			if (pInputs.Xqfq() != null) {
				// The parameter info is split on "$OZ$" into name=value pairs at the first '='.
				// Entries with no '=' or starting with '=' are dropped. Example:
				// "A=1$OZ$B=x=y$OZ$=z" gives A → 1 and B → x=y.
				String paraminfo = zyuZ.WStringToString(pInputs.Xqfq());
				String[] strValues = StringUtil.split("$OZ$", paraminfo);
				foreach (String strValue in strValues) {
					if (!zyuZ.IsEmpty(strValue)) {
						int pos = strValue.IndexOf("=");
						if (pos > 0) {
							m_ParamChangeValues.put(zyuZ.substr(strValue, 0, pos), zyuZ.substr(strValue, pos + 1));
						}
					}
				}
			}

			//Changed input values after modified
			if(pInputs.Xufq() != null) {
				// Whenever input data is present, a new input list and an emptied revision history
				// replace the earlier ones.
				m_inputLoadData = new OZInputValueList();
				m_InputHistoryRevisions.RemoveAll();
				m_InputHistoryWithData = pInputs.xvqQ;
				CJDataInputStream r =
					new CJDataInputStream(
						new java.io.ByteArrayInputStream(pInputs.Xufq(), 0, pInputs.Xxfq()));
				int count = pInputs.xuqQ.GetCount();
				// With history, the first revision is the base. If the history carries data, the
				// base is read with aliases from both streams and each later revision is applied
				// incrementally in order. Otherwise revisions are only recorded, and values are
				// read versioned when there is more than one revision, or plainly. Without history
				// a plain read is used.
				if(count > 0) {
					oz.viewer.ozz.COZZHistory pHead = pInputs.xuqQ.GetAt(0);
					OZInputHistoryRevision rInfo = new OZInputHistoryRevision(pHead);
					m_InputHistoryRevisions.Add(rInfo);
					if(pInputs.xvqQ) {
						CJDataInputStream rr =
							new CJDataInputStream(
								new java.io.ByteArrayInputStream(pHead.GetInputData(), 0, pHead.GetInputDataLen()));
						m_inputLoadData.readWithAlias(r, rr, pHead, rInfo);
						rr = null;
						for(int i=1; i<count; i++) {
							pHead = pInputs.xuqQ.GetAt(i);
							rr =
								new CJDataInputStream(
									new java.io.ByteArrayInputStream(pHead.GetInputData(), 0, pHead.GetInputDataLen()));
							rInfo = new OZInputHistoryRevision(pHead);
							m_InputHistoryRevisions.Add(rInfo);
							m_inputLoadData.readIncremental(rr, rInfo, i);
							rr = null;
						}
					}
					else {
						for(int i=1; i<count; i++) {
							pHead = pInputs.xuqQ.GetAt(i);
							rInfo = new OZInputHistoryRevision(pHead);
							m_InputHistoryRevisions.Add(rInfo);
						}
						if(count > 1) {
							pHead = pInputs.xuqQ.GetAt(0);
							CJDataInputStream rr =
								new CJDataInputStream(
									new java.io.ByteArrayInputStream(pHead.GetInputData(), 0, pHead.GetInputDataLen()));
							m_inputLoadData.readWithVer(r, rr);
						}
						else {
							m_inputLoadData.read(r, true);
						}
					}
					// The backup field is set to the loaded list only when history entries exist.
					m_inputLoadData_Backup = m_inputLoadData;
				}
				else {
					m_inputLoadData.read(r, false);
				}
			}
			// E-form bytes are kept raw here and parsed only when GetEFormDataByName first needs
			// them.
			if(pInputs.Xvfq() != null) {
				m_pInputData2pBytes = pInputs.Xvfq();
				m_pInputData2pBytesLen = pInputs.Xwfq();
			}
		}

		/// <summary>
		/// Collects required inputs that are not filled. For each, its name goes into pNames once
		/// and an OZInputInvalidInfo is stored under the name, with type "Required", page index
		/// from xFcbQ.xCSbQ, tooltip and form ID. Type 56 is skipped.
		/// </summary>
		public void GetInputInvalidInfo(OZReportTemplate pRT, JavaMap<string, OZInputInvalidInfo> params_, OZList<string> pNames) {
			if (pRT == null) {
				return;
			}

			OZList<OZCBaseComponent> comps = pRT.XFkbq();
			for (int i=0; i<comps.size(); i++) {
				OZCBaseComponent comp = comps.get(i);
				int type = comp.getType();
				if(type==56) {
					continue ;
				}
				else if (type == 52) {
					// A radio button reports through its group. It counts only when the button has
					// no value, the group exists and is required (Xb8q), its name is not yet in
					// params_, and both low bits of its CSS state are set.
					zUmZ w = (zUmZ) comp;
					if (!zyuZ.IsEmpty(w.getValue())) {
						continue;
					}

					OZRadioGroup pParameterSetting_ofComp = ((OZInputRadioButton) w).XE7q();
					if (pParameterSetting_ofComp == null) {
						continue;
					}

					if (!pParameterSetting_ofComp.Xb8q()) { // Required
						continue;
					}

					if (params_.ContainsKey(pParameterSetting_ofComp.getParamName())) {
						continue;
					}

					OZInputInvalidInfo pInvalidInfo = params_.get(pParameterSetting_ofComp.getParamName());
					if ((pParameterSetting_ofComp.getCSSState() & 3) != 3) {
						continue;
					}

					if (params_.ContainsKey(pParameterSetting_ofComp.getParamName())) {
						pInvalidInfo = null;
					} else {
						pNames.Add(pParameterSetting_ofComp.getParamName());
					}

					pInvalidInfo = new OZInputInvalidInfo();
					pInvalidInfo.m_strInvalidType = "Required";
					pInvalidInfo.m_nPageIndex = w.xFcbQ.xCSbQ;
					pInvalidInfo.m_strTooltipText = pParameterSetting_ofComp.XIYq();
					pInvalidInfo.m_strFormID = pParameterSetting_ofComp.getParamName();
					params_.put(pParameterSetting_ofComp.getParamName(), pInvalidInfo);
				}
				else if (type == 53 || type == 54 || type == 55 || type == 57 || type == 58 || type == 59 || type == 60 || type == 82 || type == 87) {
					zUmZ w = (zUmZ) comp;
					// Other inputs count when Xb8q() is true and both low bits of the CSS state
					// are set. pNames gets each name once, while the stored info is replaced by
					// the latest component with that name.
					if (w.Xb8q()) {
						String strName = w.getParamName();
						if ((w.getCSSState() & 3) == 3) {
							OZInputInvalidInfo pInvalidInfo;
							if (params_.ContainsKey(strName)) {
								pInvalidInfo = null;
							} else {
								pNames.Add(strName);
							}

							pInvalidInfo = new OZInputInvalidInfo();
							pInvalidInfo.m_strInvalidType = "Required";
							pInvalidInfo.m_nPageIndex = w.xFcbQ.xCSbQ;
							pInvalidInfo.m_strTooltipText = w.XIYq();
							pInvalidInfo.m_strFormID = w.getParamName();
							params_.put(strName, pInvalidInfo);
						}
					}
				}
			}
		}

		public OZPDFDocManager GetPDFDocManager() {
			return m_pPDFManager;
		}

		/// <summary>
		/// for PrintForm
		/// </summary>
		/// <param name="params_"></param>
		/// <param name="pPage"></param>
		public void getMemos(CJOZAttributeList params_, OZPage pPage) {
			// Adds the captions of type 80 components as memoN entries, numbering on from the
			// current length of params_: with 3 entries present the keys are memo4, memo5 and so
			// on. Only pages where Xegbq() is true are read. It returns after the first such page
			// that matches pPage, or the first such page at all when pPage is null.
			IReportStructure pPageStructure = GetPageStructure(true);
			// In concatenated modes the sub-structure at this document's index is used.
			if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
				int docIndex = GetIndex();
				pPageStructure = pPageStructure.GetPageStructure(GetIndex());
			}

			int max_page = pPageStructure.GetTotalVPage();
			int maxhpage;
			OZPage pPageComponent;
			string key;
			string value;
			int memo_order = params_.getLength() + 1;
			int pageNo = 1;
			bool bMatchedPageFound = false;
			for (int nPage = 0; nPage < max_page; nPage++) {
				maxhpage = pPageStructure.GetTotalHPageAt(nPage);
				for (int col = 0; col < maxhpage; col++) {
					pPageComponent = pPageStructure.GetPageComponent(nPage, col);
					bMatchedPageFound = (pPage != null) ? (pPage == pPageComponent) : (true);
					if (pPageComponent.Xegbq()) {
						if (bMatchedPageFound) {
							for (int index = 0; index < pPageComponent.size(); index++) {
								OZCBaseComponent pObject = pPageComponent.getComponent(index);
								if (pObject.getType() == 80) {
									zMmZ pMemo = (zMmZ) pObject;
									key = "memo" + memo_order++;
									value = pMemo.getCaption();
									params_.put(key, value);
								}
							}

							if (bMatchedPageFound) {
								return;
							}
						}
					}

					pageNo++;
				}
			}
		}

		public void SetClosedDocCount(int nCount) {
			m_nCloseDocCount = nCount;
		}

		public int GetClosedDocCount() {
			return m_nCloseDocCount;
		}

		/// <summary>
		/// Looks up a dotted form ID in the template's input JSON xZWbQ: "a.b.c" becomes the key
		/// path a, b, c starting at index 0. Null when the template has no JSON.
		/// </summary>
		public JSONValue GetJsonDataByName(String strFormID) {
			if (m_Template.xZWbQ == null) {
				return null;
			}

			String[] strKeys = StringUtil.split(".", strFormID);
			if (strKeys.Length < 1) {
				return null;
			}

			JSONValue pItem = m_Template.xZWbQ.selectSingleVar(strKeys, 0);
			return pItem;
		}

		/// <summary>
		/// Works only in e-form mode. It parses the raw e-form bytes on first use and then answers
		/// from the cache. Null when no bytes were supplied or the name is absent.
		/// </summary>
		public String GetEFormDataByName(String strFormID) {
			if (!oz.cframework.cp.io.Environment.s_beForm) {
				return null;
			}

			MakeJSonFromEFormData();
			if (m_pEFormJsonDatas == null) {
				return null;
			}

			String str = "";
			if (m_pEFormJsonDatas.find(strFormID, ref str) > -1) {
				return str;
			}

			return null;
		}

		/// <summary>
		/// Parses the raw e-form stream once into m_pEFormJsonDatas. The stream holds a version, a
		/// count, then per entry a type, a name and a read flag, followed by type-specific fields.
		/// The raw bytes are dropped as soon as the stream is opened, so later calls return
		/// immediately.
		/// </summary>
		public void MakeJSonFromEFormData() {
			if (m_pInputData2pBytes == null) {
				return;
			}

			if (m_pEFormJsonDatas != null) {
				return;
			}

			m_pEFormJsonDatas = new CJOZAttributeList();
			CJDataInputStream pInCache = null;
			pInCache = new CJDataInputStream(new java.io.ByteArrayInputStream(m_pInputData2pBytes, 0, m_pInputData2pBytesLen));
			m_pInputData2pBytes = null;
			m_pInputData2pBytesLen = 0;
			int nVersion = pInCache.readInt();
			String str = "";
			string value;
			int nType;
			bool bRead;
			String strStr = "";
			for (int main_count = pInCache.readInt(), main_index = 0; main_index < main_count; main_index++) {
				nType = pInCache.readInt();
				str = pInCache.readString();
				bRead = pInCache.readBoolean();
				// Every read must match the stored layout exactly: one read skipped or added
				// shifts every later entry. Fields present from version 1002 are read and
				// discarded before the flag is checked.
				switch (nType) {
					case 45:
					case 46:
					case 47:
					case 48:
					case 49:
					case 50:
					case 51:
					case 56:
					case 88:
						// Entries of these types carry no fields after the header.
						continue;

					case 52:
						if (nVersion >= 1002) {
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
							if (nVersion >= 1003) {
								pInCache.readBoolean();
							}
						}

						if (!bRead) {
							continue;
						}

						// For type 52 a true inner flag overwrites any earlier value for the name;
						// a false one keeps the first value stored.
						bRead = pInCache.readBoolean();
						value = pInCache.readString();
						if (bRead) {
							m_pEFormJsonDatas.put(str, value);
						} else {
							String strFound = "";
							if (m_pEFormJsonDatas.find(str, ref strFound) >= 0) {
								continue;
							}

							m_pEFormJsonDatas.put(str, value);
						}

						continue;

					case 59:
						if (nVersion >= 1002) {
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
						}

						if (!bRead) {
							continue;
						}

						value = pInCache.readString();
						// Type 59 also stores a long after its value, which is read and discarded.
						pInCache.readLong();
						if (zyuZ.IsEmpty(value)) {
							m_pEFormJsonDatas.put(str, value);
						} else {
							m_pEFormJsonDatas.put(str, value);
						}

						continue;

					case 53:
						if (nVersion >= 1002) {
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
							value = pInCache.readString();
						}

						if (!bRead) {
							continue;
						}

						value = pInCache.readString();
						m_pEFormJsonDatas.put(str, value);

						continue;

					case 55:
					case 87:
						if (nVersion >= 1002) {
							value = pInCache.readString();
							value = pInCache.readString();
						}

						if (!bRead) {
							continue;
						}

						value = pInCache.readString();
						m_pEFormJsonDatas.put(str, value);

						continue;

					case 60:
						if (nVersion >= 1002) {
							value = pInCache.readString();
						}

						if (!bRead) {
							continue;
						}

						value = pInCache.readString();
						m_pEFormJsonDatas.put(str, value);

						continue;

					case 57:
					case 82:
						value = pInCache.readString();
						// From version 1004, types 57 and 82 carry two more strings, which are
						// read and discarded.
						if (nVersion >= 1004) {
							pInCache.readString();
							pInCache.readString();
						}

						// Types 57, 82, 58, 54 and 44 first resolve their stored value through
						// m_inputLoadData.getN_IgnoreCount, falling back to an empty string, so
						// m_inputLoadData must be set. For 57, 82 and 58 a further flag may
						// replace the value with an inline string.
						if (m_inputLoadData.getN_IgnoreCount(value, ref strStr)) {
							value = strStr;
						} else {
							value = "";
						}

						if (!bRead) {
							continue;
						}

						if (pInCache.readBoolean()) {
							value = pInCache.readString();
						}

						m_pEFormJsonDatas.put(str, value);

						continue;

					case 58:
						value = pInCache.readString();
						if (m_inputLoadData.getN_IgnoreCount(value, ref strStr)) {
							value = strStr;
						} else {
							value = "";
						}

						if (!bRead) {
							continue;
						}

						if (pInCache.readBoolean()) {
							value = pInCache.readString();
						}

						m_pEFormJsonDatas.put(str, value);

						continue;

					case 54:
						value = pInCache.readString();
						if (m_inputLoadData.getN_IgnoreCount(value, ref strStr)) {
							value = strStr;
						} else {
							value = "";
						}

						if (!bRead) {
							continue;
						}

						m_pEFormJsonDatas.put(str, value);
						continue;

					case 44:
						// Labels read their value before the flag is checked, so the stream
						// advances either way, but the value is stored only when the flag is true.
						value = pInCache.readString();
						if (m_inputLoadData.getN_IgnoreCount(value, ref strStr)) {
							value = strStr;
						} else {
							value = "";
						}

						if (bRead) {
							m_pEFormJsonDatas.put(str, value);
						}

						continue;
				}
			}
		}
	}
}
