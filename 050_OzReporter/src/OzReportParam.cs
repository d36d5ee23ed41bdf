/*
 * Holds the settings for one report viewer session and turns them into the text parameter block
 * the viewer reads. Construction or ResetOzParm loads server URLs and module names from an
 * OzReportConfig for the given version and restores defaults. Callers then set report name, ODI
 * name, parameter dictionaries and layout before calling GetViewerWithBcqreParam. That method
 * writes key=value entries on separate lines, with the report-specific values packed into a single
 * connection.extraparam entry joined by '&'. Setting PaperOrientation recomputes the four position
 * values, so set it before any explicit BLeft, BTop, CopyLeft or CopyTop.
 */
using System;
using System.Collections.Generic;
using System.Reflection;using System.Reflection.Emit;
using System.Text;

using JALDETRO.UIFramework.UI;

using JALDETRO.UIFramework.DataModel;using JALDETRO.UIFramework.Communication;
namespace OzReporter {
	public class OzReportParam {
		public enum PAPER_ORIENTATION {
			portrait = 0, landscpae = 1
		}
		/// <summary>
		/// Fixed sizes handed to the viewer: width 960, or 1460 when landscape, and height bounded
		/// between 77 and 500.
		/// </summary>
		private const int B_WIDTH = 960;
		private const int B_MINHEIGHT = 77;
		private const int B_MAXHEIGHT = 500;
		private const int B_WIDTH_LANDSCAPE = 1460;
		/// <summary>
		/// Replaced on every SetOzParm call; the fields below copy its values once, so later
		/// changes to this object are not seen.
		/// </summary>
		private OzReportConfig ozConfig;
		internal string CONNECTION_OPENFILE;
		internal string CONNECTION_SERVLET;
		internal string VIEWER_NAMESPACE;
		internal string PRINT_EXTERNALMODULEEX;
		internal string USE_SCHEDULED_DATA;
		internal string reportName;
		internal string odiName;
		/// <summary>
		/// Set to true by SetOzParm and not read anywhere in this class.
		/// </summary>
		internal bool datafromserver;
		internal IDictionary<string, string> formParamList;
		internal IDictionary<string, string> odiParamList;
		private bool frame;
		private bool debug;
		private bool printCommand;
		private int bLeft;
		private int bTop;
		private int copyLeft;
		private int copyTop;
		private string category;
		private PAPER_ORIENTATION paperOrientation;
		private string xmlData;public string XmlData {get { return xmlData; } set { xmlData = value; }}
		private string bcqreId;internal string BCQRE_ID {get { return bcqreId; } set { bcqreId = value; }}
		private TaskView uiView;internal TaskView UIView {get { return uiView; } set { uiView = value; }}
		#region ozexport
		private string exportPath;public string ExportPath {get { return exportPath; } set { exportPath = value; }}
		private string exportFileName;public string ExportFileName {get { return exportFileName; } set { exportFileName = value; }}
		private bool showExportWindow;public bool ShowExportWindow {get { return showExportWindow; } set { showExportWindow = value; }}
		private string fileDlgSaveFormat;public string FileDlgSaveFormat {get { return fileDlgSaveFormat; } set { fileDlgSaveFormat = value; }}
		public List<EXPROT_FORMAT> ExportFormat;
		private bool exportProgressBar;
		/// <summary>
		/// Setting this also sets UseProgressBar, so the two stay equal unless UseProgressBar is
		/// assigned afterwards.
		/// </summary>
		public bool ExportProgressBar {
			get {
				return exportProgressBar;
			}
			set {
				exportProgressBar = value;
				UseProgressBar = value;
			}
		}
		#endregion
		//////////////////////////////////////////////////////
		private List<object> vo;internal List<object> VO {get { return vo; }}
		/// <summary>
		/// Parallel to VO: AppendVO adds to both, so index i in each refers to the same object and
		/// its type.
		/// </summary>
		private List<Type> voType;internal List<Type> VOType {get { return voType; }}
		public void AppendVO(object vo, Type voType) {
			this.vo.Add(vo);
			this.voType.Add(voType);
		}
		//////////////////////////////////////////////////////
		public IDictionary<string, string> FormParamList {
			get { return formParamList; }
			// A null assignment is ignored and keeps the current dictionary, so the parameter
			// builders never see null after construction.
			set { formParamList = (value != null) ? value : formParamList; }
		}
		public IDictionary<string, string> OdiParamList {
			get { return odiParamList; }
			// Same null rule as FormParamList.
			set { odiParamList = (value != null) ? value : odiParamList; }
		}
		//////////////////////////////////////////////////////
		public PAPER_ORIENTATION PaperOrientation {
			get { return paperOrientation; }
			// Recomputes BLeft, BTop, CopyLeft and CopyTop, overwriting any values set earlier.
			set {
				paperOrientation = value;
				printingPaperOrientation();
			}
		}
		//////////////////////////////////////////////////////
		public string Category {
			get { return category; }
			// Null maps back to the default "sample".
			set { category = (value == null) ? "sample" : value; }
		}
		//////////////////////////////////////////////////////
		public int BWidth() {
			// Returns the portrait width; SetViewerWithBcqreParam switches to BWidthLandscape when
			// the orientation is landscpae.
			return B_WIDTH;
		}
		public int BMinHeight() {
			return B_MINHEIGHT;
		}
		public int BMaxHeight() {
			return B_MAXHEIGHT;
		}
		public int BWidthLandscape() {
			return B_WIDTH_LANDSCAPE;
		}
		//////////////////////////////////////////////////////
		public int BLeft {
			get {
				return bLeft;
			}
			set {
				bLeft = value;
			}
		}
		public int BTop {
			get {
				return bTop;
			}
			set {
				bTop = value;
			}
		}
		public int CopyLeft {
			get {
				return copyLeft;
			}
			set {
				copyLeft = value;
			}
		}
		public int CopyTop {
			get {
				return copyTop;
			}
			set {
				copyTop = value;
			}
		}
		//////////////////////////////////////////////////////
		public string ReportName {
			get {
				return reportName;
			}
			set {
				reportName = value;
			}
		}
		public string OdiName {
			get {
				return odiName;
			}
			set {
				odiName = value;
			}
		}
		//////////////////////////////////////////////////////
		public bool Frame {
			get {
				return frame;
			}
			set {
				frame = value;
			}
		}
		public bool Debug {
			get {
				return debug;
			}
			set {
				debug = value;
			}
		}
		public bool PrintCommand {
			get {
				return printCommand;
			}
			set {
				printCommand = value;
			}
		}
		//////////////////////////////////////////////////////
		// ozconfig에서 load 가능한 파라미터.
		private bool showStatusBar;public bool ShowStatusBar {get { return showStatusBar; } set { showStatusBar = value; }}
		/// <summary>
		/// These viewer options are given defaults in SetOzParm, except OzToolbar and PrintOption,
		/// which stay as they are across ResetOzParm.
		/// </summary>
		private OzToolbar ozToolbar;public OzToolbar OzToolbar {get { return ozToolbar; } set { ozToolbar = value; }}
		private OzPrintOption printOption;public OzPrintOption PrintOption {get { return printOption; } set { printOption = value; }}
		private bool showTree;public bool ShowTree {get { return showTree; } set { showTree = value; }}
		private string displayName;public string DisplayName {get { return displayName; } set { displayName = value; }}
		private bool concatPage;public bool ConcatPage {get { return concatPage; } set { concatPage = value; }}
		private bool useProgressBar;public bool UseProgressBar {get { return useProgressBar; } set { useProgressBar = value; }}
		private OZREPORT_TYPE reportType;public OZREPORT_TYPE ReportType {get { return reportType; } set { reportType = value; }}
		private VIEW_MODE viewMode;public VIEW_MODE ViewMode {get { return viewMode; } set { viewMode = value; }}
		private bool exportWithBcqre;public bool ExportWithBcqre {get { return exportWithBcqre; } set { exportWithBcqre = value; }}
		private int backgroundAlphaDpi;public int BackgroundAlphaDpi {get { return backgroundAlphaDpi; } set { backgroundAlphaDpi = value; }}
		private bool applyBackgroundAlphaDpi;public bool ApplyBackgroundAlphaDpi {get { return applyBackgroundAlphaDpi; } set { applyBackgroundAlphaDpi = value; }}
		#region constructor
		/// <summary>
		/// The parameterless form uses "70" as the version passed to OzReportConfig.
		/// </summary>
		public OzReportParam() {SetOzParm("70");}
		public OzReportParam(string version) {SetOzParm(version);}
		#endregion
		/// <summary>
		/// Discards dictionaries, appended VO entries and layout values. XmlData, BCQRE_ID, UIView,
		/// export path and name, OzToolbar and PrintOption are not touched.
		/// </summary>
		public void ResetOzParm(string version) {
			SetOzParm(version);
		}
		private void SetOzParm(string version) {
			// Config must be built first because the five string fields are copied from it.
			ozConfig = new OzReportConfig(version);
			//설정을 초기화한다.
			CONNECTION_OPENFILE = ozConfig.BCQRE_URL;
			CONNECTION_SERVLET = ozConfig.OZ_SERVER_URL;
			VIEWER_NAMESPACE = ozConfig.VIEWER_NAMESPACE;
			PRINT_EXTERNALMODULEEX = ozConfig.PRINT_EXTERNALMODULEEX;
			USE_SCHEDULED_DATA = ozConfig.USE_SCHEDULED_DATA;
			//dev. define needs.
			frame = false;
			debug = false;
			// Print command is on by default, while frame and debug are off.
			printCommand = true;
			datafromserver = true;
			category = "sample";
			// New empty dictionaries, so reset does not clear a dictionary a caller still holds.
			formParamList = new Dictionary<string, string>();
			odiParamList = new Dictionary<string, string>();
			paperOrientation = PAPER_ORIENTATION.portrait;
			vo = new List<object>();
			voType = new List<Type>();
			////////////////////////////////////////////////
			ShowStatusBar = true;
			ShowTree = false;
			// A fresh empty list each time; entries added before a reset are dropped.
			ExportFormat = new List<EXPROT_FORMAT>();
			ShowExportWindow = false;
			ConcatPage = true;
			UseProgressBar = true;
			// With portrait just set this gives BLeft 920, BTop 6150, CopyLeft 180, CopyTop 6150.
			printingPaperOrientation();
			ReportType = OZREPORT_TYPE.BASIC;
			ViewMode = VIEW_MODE.Nomal;
			FileDlgSaveFormat = "ozd, pdf, xls, doc, ppt, jpg, txt";
			ExportWithBcqre = false;
			ApplyBackgroundAlphaDpi = true;
			BackgroundAlphaDpi = 96;
		}
		private void printingPaperOrientation() {
			// Portrait: BLeft 300+620=920, BTop and CopyTop 100+6050=6150. Landscape keeps the
			// same left values and lowers both tops to 100+4100=4200.
			if (paperOrientation == PAPER_ORIENTATION.portrait) {
				bLeft = 300 + 620;
				bTop = 100 + 6050;
				copyLeft = 0 + 180; copyTop = 100 + 6050;
			} else {
				bLeft = 300 + 620;
				bTop = 100 + 4100; copyLeft = 0 + 180; copyTop = 100 + 4100;
			}
		}
		/// <summary>
		/// Result is rebuilt from current state on each call.
		/// </summary>
		public string GetViewerWithBcqreParam() {
			StringBuilder sb = new StringBuilder();
			SetViewerWithBcqreParam(sb);
			return sb.ToString();
		}
		/// <summary>
		/// Entries are written in a fixed order; connection.extraparam holds everything from
		/// ShowCustomPrintUI through USER_REGI_SEQ on one line, joined by '&amp;'.
		/// </summary>
		private void SetViewerWithBcqreParam(StringBuilder viewerParam) {
			viewerParam.Append("connection.openfile=" + CONNECTION_OPENFILE); viewerParam.Append(Environment.NewLine);
			viewerParam.Append("connection.servlet=" + CONNECTION_SERVLET); viewerParam.Append(Environment.NewLine);
			// Keys and values are appended unencoded, so callers must keep '&' and line breaks out
			// of them or the entry splits.
			viewerParam.Append("connection.extraparam=ShowCustomPrintUI=true");viewerParam.Append("&");
			viewerParam.Append("reportname=" + ReportName);viewerParam.Append("&");
			viewerParam.Append("odinames=" + OdiName);viewerParam.Append("&");
			// Each helper returns an empty string for an empty dictionary, and otherwise ends with
			// '&', so the next key follows directly.
			viewerParam.Append(makeOdiParamListAnd(OdiParamList));
			viewerParam.Append(makeFormParamListAnd(FormParamList));
			viewerParam.Append("category=" + Category);viewerParam.Append("&");
			//report Width설정
			int nWidth = BWidth();
			// Width becomes 1460 for landscpae and stays 960 otherwise.
			if (PaperOrientation == PAPER_ORIENTATION.landscpae) {
				nWidth = BWidthLandscape();
			}
			viewerParam.Append("BWidth=" + nWidth); viewerParam.Append("&");
			viewerParam.Append("BMinHeight=" + BMinHeight()); viewerParam.Append("&");
			viewerParam.Append("BMaxHeight=" + BMaxHeight()); viewerParam.Append("&");
			// Values come from the properties, so explicit assignments after an orientation change
			// are what get written.
			viewerParam.Append("BLeft=" + BLeft); viewerParam.Append("&");
			viewerParam.Append("BTop=" + BTop);viewerParam.Append("&");
			viewerParam.Append("CopyLeft=" + CopyLeft);viewerParam.Append("&");
			viewerParam.Append("CopyTop=" + CopyTop);viewerParam.Append("&");
			viewerParam.Append("BCQRE_ID=" + BCQRE_ID);viewerParam.Append("&");
			OZUtil oz = new OZUtil();
			// Lookup depends on UIView, which SetOzParm never assigns; a null result is written as
			// an empty value.
			object o = oz.GetUserRegiSeq(UIView);
			// The newline here closes the extraparam line.
			viewerParam.Append("USER_REGI_SEQ=" + (o == null ? "" : o));viewerParam.Append(Environment.NewLine);
			viewerParam.Append("print.externalmoduleEx=" + PRINT_EXTERNALMODULEEX); viewerParam.Append(Environment.NewLine);
			viewerParam.Append("viewer.namespace=" + VIEWER_NAMESPACE);viewerParam.Append(Environment.NewLine);
			viewerParam.Append("viewer.isframe=" + (Frame ? "true" : "false"));viewerParam.Append(Environment.NewLine);
			viewerParam.Append("information.debug=" + (Debug ? "true" : "false"));viewerParam.Append(Environment.NewLine);
			viewerParam.Append("viewer.printcommand=" + (PrintCommand ? "true" : "false"));viewerParam.Append(Environment.NewLine);
			// These two entries end with "\n" instead of Environment.NewLine.
			viewerParam.Append("viewer.usestatusbar=" + (ShowStatusBar ? "true" : "false"));viewerParam.Append("\n");
			viewerParam.Append("viewer.showtree=" + (ShowTree ? "true" : "false"));viewerParam.Append("\n");
			// Toolbar text is appended right after the showtree line with no separator added here.
			if(OzToolbar != null) {
				viewerParam.Append(OzToolbar.GetToolbarParameter());
			}
		}
		/// <summary>
		/// Example: {"a":"1","b":"2"} yields "odipcount=2&amp;odiargs1=a=1&amp;odiargs2=b=2&amp;",
		/// with numbering from 1 in enumeration order.
		/// </summary>
		private string makeOdiParamListAnd(IDictionary<string, string> list) {
			StringBuilder sb = new StringBuilder();
			int i = 1;
			// The count is read from the OdiParamList property, which is the same dictionary
			// passed in by the only caller.
			if(list.Count > 0) sb.Append("odipcount=" + OdiParamList.Count + "&");
			foreach (KeyValuePair<string, string> item in list) {
				sb.Append("odiargs" + (i++) + "=" + item.Key + "=" + item.Value + "&");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Same layout as the ODI builder but with formpcount and argsN keys, e.g. {"x":"y"} gives
		/// "formpcount=1&amp;args1=x=y&amp;".
		/// </summary>
		private string makeFormParamListAnd(IDictionary<string, string> list) {
			StringBuilder sb = new StringBuilder();
			// An empty dictionary writes no count entry at all.
			if(list.Count > 0) sb.Append("formpcount=" + FormParamList.Count + "&");
			int i = 1;
			foreach (KeyValuePair<string, string> item in list) {
				sb.Append("args" + (i++) + "=" + item.Key + "=" + item.Value + "&");
			}
			return sb.ToString();
		}
	}
}
