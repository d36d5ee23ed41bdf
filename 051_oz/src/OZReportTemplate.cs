using OZWPFViewer_Lib;
using System;
using System.Collections.Generic;

using common.io;
using java.io;

using oz.application.script.scriptobj;
using oz.application.script;
using oz.cframework.cp.client;
using oz.cframework.cp.io;
using oz.client.shape.cmd;
using oz.client.util;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.ozz;
using oz.viewer.report;
using oz.viewer.view;
using oz.client.shape;
using oz.viewer.res;

partial class OZReportTemplate : OZContainer, zRhZ {

    /// <summary>
    /// Bind target for the fixed layout. makeBook_Fixed fills its fields from the band layout
    /// before binding; Bind_Fix_A_Page later reads nRow_in_first_page, row_cnt_in_apage, dataset
    /// and nGDS to find the first row of a given page.
    /// </summary>
    internal class OZFixBindInfo : z2fZ
    {
		/// <summary>
		/// Template whose x7VbQ lock and xKVbQ stop flag the polling loop in oneRowBinded uses; the
		/// loop does not run while this is null.
		/// </summary>
		public OZReportTemplate m_template;
		/// <summary>
		/// Whole data rows that fit on one page; 0 turns the placeholder loop off.
		/// </summary>
		public int row_cnt_in_apage;
		/// <summary>
		/// Height left for data rows on the last page once trailing bands are taken off; -1 means
		/// no such limit is checked.
		/// </summary>
		public double nLastBandHeigth;
		/// <summary>
		/// Height of one data row, used to test whether the remaining rows still fit above the
		/// trailing bands.
		/// </summary>
		public double nDataBandHeight;
		/// <summary>
		/// Rows the first page used; page index k of 1 or more starts at nRow_in_first_page +
		/// row_cnt_in_apage * (k - 1).
		/// </summary>
		public int nRow_in_first_page;
		public OZGroupedDataSet dataset;
		/// <summary>
		/// Group index passed to setRowIndex when a page is repositioned.
		/// </summary>
		public int nGDS;
    	/// <summary>
    	/// Starts with no template and no rows per page, so oneRowBinded only forwards the first
    	/// page until makeBook_Fixed sets the fields.
    	/// </summary>
    	public OZFixBindInfo(IBookTarget parent, OZCDC pDC)	: base(parent, pDC){
    		m_template = null;
    		row_cnt_in_apage = 0;
    		nLastBandHeigth = -1;
    		nRow_in_first_page = 0;
    		nDataBandHeight = 0;
    		nGDS = 0;

    	}
		
    	/// <summary>
    	/// Only the call for the first page does work: it forwards that page, then posts one empty
    	/// placeholder page for each further page the data needs, numbered from 1, and calls
    	/// finish. Example: 20 rows per page, first page ended after row 20, 65 rows fetched: 45
    	/// &gt; 20 posts page 1, 25 &gt; 20 posts page 2, then 5 rows remain and, once the count is
    	/// reported as not exact, the last page is posted.
    	/// </summary>
    	public override void oneRowBinded(OZList<OZPage> aRow,int index, bool bPage, bool blastPageAdd) {
    		if (index == 0) {
				base.oneRowBinded(aRow, index, bPage, blastPageAdd);
				// Without a row count, as before makeBook_Fixed sets it, only the first page is
				// forwarded.
				if(row_cnt_in_apage > 0) {
					// When the base class is adding the last page, the method returns at once,
					// with no placeholders, no finish and no stop exception.
					if(blastPageAdd)
						return;
					// getCurrentRow(0) after the first page is one past its last row, so
					// subtracting one gives the count of rows the first page took; oldbaser then
					// walks forward one page at a time.
					int oldbaser = dataset.getCurrentRow(0) - 1;
					nRow_in_first_page = oldbaser;
					int cPage = 1;
					bool notExactRows = false;
					// Polls until the template's xKVbQ flag is set or the last page is posted;
					// nothing else ends the loop.
					while(m_template != null && m_template.xKVbQ == false) {
    					int fetchedCount;
	    				// Reads the counts under the same lock Bind_Fix_A_Page holds while it
	    				// moves the data set's row index, so a count is not read in the middle of
	    				// a repositioning.
	    				lock (m_template.x7VbQ) {
			    			try {
				    			fetchedCount = dataset.getFetchedRowCount(0);
				    			// A negative fetched count marks the count as not exact; the total
				    			// row count is used instead and the next short remainder is
				    			// treated as the end of the data.
				    			if(fetchedCount < 0) {
				    				notExactRows = true;
				    				fetchedCount = dataset.getTotalRowCount(0);
				    			}
			    			} catch(java.io.IOException e) {
								throw new CJIOException(e);
			    			}
						}

						// More than one page of rows is left, so a full placeholder page is posted
						// and the base advances by one page.
						if(fetchedCount - oldbaser > row_cnt_in_apage) {
							oldbaser += row_cnt_in_apage;
		    				OZList<OZPage> threadPage_Array = new OZList<OZPage>();
		    				OZPage thread_page = new OZPage(m_template.XDYq(), m_template, m_template.Xukbq(), false);
		    				threadPage_Array.add(thread_page);
		    				// Placeholders are marked not yet bound and empty; Bind_Fix_A_Page
		    				// fills one when its index is shown.
		    				thread_page.setNotYetBind(true);
		    				thread_page.setEmpty(true);
							base.oneRowBinded(threadPage_Array, cPage++, bPage, blastPageAdd);
						}else{
							// With an exact count the remainder may still grow, so the loop waits;
							// with a count that is not exact the remainder is taken as final.
							if(notExactRows) {
								// If the rows left are taller than the space left for rows on the
								// last page, the trailing bands cannot share that page, so one
								// more placeholder is posted before the last one. Example: 5 rows
								// of 30 need 150, more than a limit of 100.
								if (nLastBandHeigth >= 0 && nLastBandHeigth < (fetchedCount - oldbaser) * nDataBandHeight) {
									OZList<OZPage> threadPage_Array = new OZList<OZPage>();
									OZPage thread_page = new OZPage(m_template.XDYq(), m_template, m_template.Xukbq(), false);
									threadPage_Array.add(thread_page);
									thread_page.setNotYetBind(true);
									thread_page.setEmpty(true);
									base.oneRowBinded(threadPage_Array, cPage++, bPage, blastPageAdd);
								}
								// The last placeholder is posted once the remainder is final, even
								// when the remainder is zero rows.
								OZList<OZPage> threadPage_Array_last = new OZList<OZPage>();
			    				OZPage thread_page_last = new OZPage(m_template.XDYq(), m_template, m_template.Xukbq(), false);
			    				threadPage_Array_last.add(thread_page_last);
			    				thread_page_last.setNotYetBind(true);
			    				thread_page_last.setEmpty(true);
								base.oneRowBinded(threadPage_Array_last, cPage++, bPage, blastPageAdd);
								break;
							} else {
								// Waits 50 ms before reading the counts again while rows are still
								// being fetched.
								System.Threading.Thread.Sleep(50);
								continue;
							}
						}
					}
					// finish runs once after the loop, whether it ended by posting the last page
					// or by xKVbQ.
					finish();

				}
			}
			// Every call ends by throwing OZBindStoppedException, including calls for index 0. The report.bind in
			// makeBook_Fixed catches it, so binding stops after the first page and later pages are
			// bound on demand.
			throw new OZBindStoppedException();
    	}
    }

	/// <summary>
	/// Bind target that takes a single freshly bound page, shifts its components by the page
	/// margins, and throws OZBindStoppedException so bind_ stops after that page; Bind_Fix_A_Page
	/// catches the exception.
	/// </summary>
	private class OZCBindMaker_APage : IBookTarget, IDisposable {
		public OZReportTemplate m_pOZCReportTemplate;
		/// <summary>
		/// Each component's left grows by the left margin plus the book bind margin and its top by
		/// the top margin. Example: left margin 20, bind margin 10, a component at left 5 ends at
		/// 35.
		/// </summary>
		public void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd) {
			OZList<OZCBaseComponent> threadDataAll = new OZList<OZCBaseComponent>();
			OZPage thread_page;
			{
			int i = 0;
			for (; i < aRow.size(); i++) {
				thread_page = aRow.get(i);
				thread_page.xCSbQ = 0;
				threadDataAll = thread_page.X5Zq();
				OZCViewerReportInformation rptInfo = thread_page.GetReportInformation();
				{
					OZCBaseComponent ozcObj;
					int j = 0;
					for (; j < threadDataAll.size(); j++) {
						ozcObj = threadDataAll.get(j);
						ozcObj.setLeft(rptInfo.GetReportMargin().xCibQ + rptInfo.GetBookBindMargin()
								+ ozcObj.getLeft());
						ozcObj.setTop(rptInfo.GetReportMargin().xEibQ + ozcObj
								.getTop());
					}
				}
			}
			}
			// Thrown even when aRow is empty, so binding into this target never goes past one
			// call.
			throw new OZBindStoppedException();
		}
		public void finish() {}

		/// <summary>
		/// Returns no device context; Bind_Fix_A_Page passes its own canvas DC to bind_ directly.
		/// </summary>
		public OZCDC GetDC(){
			return null;
		}

        public void Dispose()
        {
            // Drops only the back reference to the template.
            m_pOZCReportTemplate = null;
        }
    }
    /// <summary>
    /// Points per inch and centimetres per inch used by the unit conversions when m_scriptByMapMode
    /// is on.
    /// </summary>
    const double PointsPerInch = 72.0;
    const double CmPerInch = 2.54;
    public const int xFUbQ = 0;
    public const int xGUbQ = 1;
    public const int xHUbQ = 2;
    public const int xIUbQ = 3;
    /// <summary>
    /// Single-bit values; xJUbQ, xLUbQ and xOUbQ all equal bit 0, so the same number appears under
    /// several names.
    /// </summary>
    public const int xJUbQ = (0x1<<0);
    public const int xKUbQ = (0x1<<1);
    public const int xLUbQ = (0x1<<0);
    public const int xMUbQ = (0x1<<2);
    /// <summary>
    /// Bits 0 and 2 together, that is 5.
    /// </summary>
    public const int xNUbQ = (0x1<<0) | (0x1<<2);


    /// <summary>
    /// Bits 0 to 24 in order except that bit 18 has no name: x6UbQ is bit 17 and x7UbQ is bit 19.
    /// x4UbQ, bit 15 (0x8000), is the event flag OnExternalEvent sets while its script runs.
    /// </summary>
    public const int xOUbQ = (0x1<<0);
    public const int xPUbQ = (0x1<<1);
    public const int xQUbQ = (0x1<<2);
    public const int xRUbQ = (0x1<<3);
    public const int xSUbQ = (0x1<<4);
    public const int xTUbQ = (0x1<<5);
    public const int xUUbQ = (0x1<<6);
    public const int xVUbQ = (0x1<<7);
    public const int xWUbQ = (0x1<<8);
    public const int xXUbQ = (0x1<<9);
    public const int xYUbQ = (0x1<<10);
    public const int xZUbQ = (0x1<<11);
    public const int x1UbQ = (0x1<<12);
    public const int x2UbQ = (0x1<<13);
    public const int x3UbQ = (0x1<<14);
    public const int x4UbQ = (0x1<<15);
    public const int x5UbQ = (0x1<<16);
    public const int x6UbQ = (0x1<<17);
    public const int x7UbQ = (0x1<<19);
    public const int x8UbQ = (0x1<<20);
    public const int x9UbQ = (0x1<<21);
    public const int xaVbQ = (0x1<<22);
    public const int xbVbQ = (0x1<<23);
    public const int xcVbQ = (0x1<<24);
    public const int xdVbQ = 31457280;
    public const int xeVbQ = 98304;
    public const int xfVbQ = 26;
    public const int xgVbQ = 832;
    public const int xhVbQ = 33131648;
    public const int xiVbQ = 33156224;
    public const int xjVbQ = 33157056;
    public const int xkVbQ = 33156992;
    public const int xlVbQ = 33133728;
    public const int xmVbQ = 33161184;
    /// <summary>
    /// Bits 0 to 11 written in hexadecimal, from 0x1 up to 0x800.
    /// </summary>
    public const int xnVbQ = 0x00000001;
    public const int xoVbQ = 0x00000002;
    public const int xpVbQ = 0x00000004;
    public const int xqVbQ = 0x00000008;
    public const int xrVbQ = 0x00000010;
    public const int xsVbQ = 0x00000020;
    public const int xtVbQ = 0x00000040;
    public const int xuVbQ = 0x00000080;
    public const int xvVbQ = 0x00000100;
    public const int xwVbQ = 0x00000200;
    public const int xxVbQ = 0x00000400;
    public const int xyVbQ = 0x00000800;
    public const int xzVbQ = 0x1;
    public const int xAVbQ = 0x2;
    /// <summary>
    /// xBVbQ (15) covers the low four bits and xEVbQ (240, 0xF0) the next four, the range that
    /// holds xCVbQ (0x10) and xDVbQ (0x20).
    /// </summary>
    public const int xBVbQ = 15;
    public const int xCVbQ = 0x10;
    public const int xDVbQ = 0x20;
    public const int xEVbQ = 240;
    public const bool xFVbQ = false;
    /// <summary>
    /// Prefix that AppendFormParams looks for in a parameter value; when found, the rest of the
    /// value is decrypted before it is stored.
    /// </summary>
    private const string EncryptedParamPrefix = "[encryptedforserver].";
    /// <summary>
    /// Time zone taken from the system default at construction and handed to the data manager.
    /// </summary>
    public oz.client.util.TimeZone xUzbQ;

    /// <summary>
    /// Fixed-layout bind state. makeBook_Fixed sets it; while it is non-null makeBook keeps a copy
    /// of the binding script context and does not dispose the forms, and Bind_Fix_A_Page can fill
    /// pages later.
    /// </summary>
    public OZFixBindInfo xHVbQ;

    public JavaMap<String, Object> xIVbQ;
    /// <summary>
    /// Data module descriptors in the same order as m_odiInfos; makeDataSource and getMasterSetName
    /// use one index for both lists.
    /// </summary>
    public OZList<ReportDataModule> xJVbQ;
    /// <summary>
    /// Stop flag for the placeholder loop in OZFixBindInfo.oneRowBinded; the loop exits once it is
    /// true.
    /// </summary>
    public bool xKVbQ;
    private bool m_ignoreNullData;
    private bool m_largeBundle;
    private bool m_scriptBCE;
    private bool m_bundleSortByTop;
    private bool m_imageDisposable;
    private DefaultLabelStyle m_defaultLabel;
    private OZGroupedDataSet m_systemDataSource;
    private OZGroupedDataSet m_formParamDataSource;
    private OZGroupedDataSet m_resourceDataSource;
    /// <summary>
    /// Data module entries; makeDataSource gives each an xCMbQ map from data set name to grouped
    /// set.
    /// </summary>
    private OZList<OZDataObject> m_odiInfos;
    /// <summary>
    /// Holds the join data sets published under the module name ExtendedData, in xCMbQ, and their
    /// definitions in xDMbQ.
    /// </summary>
    public DataSetSummary xVVbQ;
    private OZList<OZRadioGroup> m_radioGroups;
    private OZList<OZCBaseComponent> m_inputComps;
    private ParameterList m_formParams = new ParameterList();
    private ParameterList m_extraFormParams = new ParameterList();
    private int m_docIndex;
    private string m_workingFolder;
    private string m_ocxPath;
    private OZList<DataValue> m_fieldValues = new OZList<DataValue>();
    /// <summary>
    /// Stored pages keyed by their position as text, "0" upward; makePages reads them back in that
    /// order.
    /// </summary>
    private JavaMap<string, StoredReportPage> m_pages;
    private JavaMap<string,int> m_formParamIndexes = new JavaMap<string,int>();
    private JavaMap<string,string> m_reportAttrs = new JavaMap<string,string>();
	private string m_nameSpace = "";
    /// <summary>
    /// Lock shared by OZFixBindInfo's count polling and Bind_Fix_A_Page's repositioning of the
    /// fixed-layout data set.
    /// </summary>
    public object x7VbQ = new object();
    private zbjZ m_reportMargin = new zbjZ();

    private JavaMap<string,string> m_reportOptions = new JavaMap<string,string>();
    private bool m_useExtendHangul;
    private bool m_labelDataOprSilent;
    private bool m_scriptStrOprSilent;
    private bool m_scriptDateOprSilent;
    private bool m_scriptNoDataSetOprSilent;
    private zkjZ m_resourceAccessor;

    private oz.cframework.cp.client.OZDataManager m_dataManager;
    public zTlZ x8VbQ;
    public JavaMap<String,object> xeWbQ = new JavaMap<String,object>();
    public object xfWbQ = "";
    /// <summary>
    /// True once REPORTTYPE has come through setAttr.
    /// </summary>
    private bool m_reportTypeSet;
    /**
     * <pre>
     *   0 : IVIEW
     *   1 : IVIEW_FIXED
     *   2 : IBOOK
     * </pre>
     */
    private int m_reportType;
    /// <summary>
    /// Unit mode read from MAPMODE; ConvertUnitToPixel and ConvertPixelToUnit act only on 4 and 5,
    /// and only when m_scriptByMapMode is on.
    /// </summary>
    private int m_mapMode;
    private bool m_scriptByMapMode;
    public oz.viewer.doc.OZCViewerReportDoc xojbQ;
    private bool m_pagesBundled;
    /// <summary>
    /// Global script context, created on demand by AddJScript, XOlbq and AppendOZRScript.
    /// </summary>
    private ScriptHost m_jsContext;
    /// <summary>
    /// Script context used during binding; makeBook and Bind_Fix_A_Page run its script, and
    /// makeBook clears it afterwards unless fixed-layout state remains.
    /// </summary>
    private ScriptHost m_bindingJsContext;
    /// <summary>
    /// Global dispatch object cached for m_globalDispatchContext; GetIDispatchImplGlobal rebuilds
    /// it when the current context changes.
    /// </summary>
    private object m_globalDispatch;
    private ScriptHost m_globalDispatchContext;
	/// <summary>
	/// Event flags per managed thread id, so a script running on one thread does not see another
	/// thread's flags.
	/// </summary>
	private JavaMap<int, int> m_jsEventExecute = new JavaMap<int, int>();
	/// <summary>
	/// Per-thread stack of the single flags pushed by each running script callback.
	/// </summary>
	private JavaMap<int, IntArray> m_jsEventExecuteStacks = new JavaMap<int, IntArray>();
    /// <summary>
    /// Cache from a field's full script name to the safe function name already defined in the
    /// global context; m_bindingJsFuncNames does the same for the binding context.
    /// </summary>
    private JavaMap<string, string> m_jsFuncNames = new JavaMap<string, string>();
    private JavaMap<string, string> m_bindingJsFuncNames = new JavaMap<string, string>();
    private int m_displayDPI;
    private int m_fontDPI;
    private OZList<zWmZ> m_cssNodes;
    public IntMap<object> xrWbQ = new IntMap<object>();
    /// <summary>
    /// Sort settings keyed "moduleName/dataSetName", applied by makeDataSource when it creates a
    /// set; xtWbQ holds filters under the same keys.
    /// </summary>
    public JavaMap<string, string> xsWbQ = new JavaMap<string, string>();
    public JavaMap<string, string> xtWbQ = new JavaMap<string, string>();
    /// <summary>
    /// Cleared near the end of makeBook.
    /// </summary>
    public JavaMap<string, int> xuWbQ = new JavaMap<string, int>();
    public bool xvWbQ;
    private bool m_calAddStringToNumber;
    /// <summary>
    /// Option bits; the constructor starts it at 0x0FFFFF27 and setAttr can only add bits
    /// (AdjustLabelCenter 0x40, FontKerning 0x80).
    /// </summary>
    public int xxWbQ;
    /// <summary>
    /// Option bits; starts at 0x2 and setAttr ORs in 0x1 and 0x10 to 0x800 for the matching
    /// attributes set to true. Bit 1 is read by Xulbq.
    /// </summary>
    public int xyWbQ;
    private bool m_scriptNumToStrTrim;
    private OZPage m_currentPage;
    private int m_plainFontSpacing;
    private bool m_antialiasing;
    private int m_screenTool;
    public int xDWbQ;
	public bool xEWbQ;
	public bool xFWbQ;
	
	//autoImageResizing(Boolean) : 그래프의 크기를 리셋하고 새로 그리는 옵션
	public bool xGWbQ;
	//smartLineBreak(Boolean) : 자동 개행에서 smartLineBreak 할 것인지 결정하는 옵션
	public bool xHWbQ;
	//defaultImageResizingType : 그래프가 그려지는 DPI를 조정하는 옵션
	public bool xIWbQ;
	//formLanguage(String) : Form을 미리알고 그 다음의 bind 작업과 메서드(예 getDataCount) 호출에서 Form Language를 반영
	public String xJWbQ;
	//calcFormulaNaNAsZeroForVStack(Number) :계산식 결과를 NaN이 아닌 0으로 리턴하도록 옵션
	public int xKWbQ;
	//unsupportWorkingTable(Number) : 워킹 테이블과 저장시 포함되는 배경 이미지를 사용하지 않기 위한 옵션
	//0 : unsupportWorkingTable(false), 1 : unsupportWorkingTable(true), 2 : unsupportRegionalTable(true)
	public int xLWbQ;

    private bool m_use128BitFloating;

    /// <summary>
    /// Names of the forms to bind, in order; null means every form whose XPibq is false. Forms
    /// picked by name are cloned before binding.
    /// </summary>
    public OZList<String> xNWbQ;




    public bool xOWbQ;

    public int xPWbQ;
    public String xQibQ;
    
    public AlternativeFontManager xQWbQ;



    private OZList<OZInputFilter> m_inputFilters = new OZList<OZInputFilter>();


    private long m_todayTime;
    private long m_savedTodayTime;
    private bool m_todayTimeSet;


    /**
     * OZR RT Created by
     */
    private String m_creatorName;
    private String m_creatorId;

    private bool m_mainScreen; // OZR2.4 MainScreen
    private int m_mainScreenJS; // OZR2.4 MainScreen JS로 셋팅할 경우
    private bool m_eForm; // OZR2.4 E-FORM

	private OZCDC m_dc;

	private bool m_hasPDFPage;

	public JSONObject xZWbQ;

    public JSONObject x1WbQ;
    /// <summary>
    /// Component id to history id; exists only when the document has backup input data and at least
    /// one input history revision, otherwise getHistoryID returns -1.
    /// </summary>
    public IntIntMap x2WbQ;

    /**
     * 입력 컴포넌트 목록이 바뀌어 이름 캐시를 다시 만들어야 하는지 여부
     */
    private bool m_inputCompMapDirty;
    /**
     * 이름으로 입력 컴포넌트를 빨리 찾기 위한 캐시
     */
    private JavaMap<string, LabelComponent> m_inputCompMap;

    private oz.client.util.OZInputHistoryRevision m_inputHistoryRevision;

    private string m_title = "";
    private string m_resourceLocale = "";
    private JavaMap<string, OZCSSInfo> m_cssInfos = new JavaMap<string, OZCSSInfo>();


    /// <summary>
    /// Same as the full constructor with an empty working folder, OCX path and extra parameter.
    /// </summary>
    public OZReportTemplate(oz.viewer.doc.OZCViewerReportDoc pDoc, oz.cframework.cp.client.OZDataManager pDataManager, zkjZ pRA, int docIndex)
		: this(pDoc, pDataManager, pRA, docIndex, "") { }
    public OZReportTemplate(oz.viewer.doc.OZCViewerReportDoc pDoc, oz.cframework.cp.client.OZDataManager pDataManager, zkjZ pRA, int docIndex, String workingFolder)
		: this(pDoc, pDataManager, pRA, docIndex, workingFolder, "", "") { }
    /// <summary>
    /// Fills every option with its default and wires the data manager, resource accessor and script
    /// helper objects. pDataManager must not be null, because SetJSHandler is called on it
    /// directly.
    /// </summary>
    public OZReportTemplate(oz.viewer.doc.OZCViewerReportDoc pDoc, oz.cframework.cp.client.OZDataManager pDataManager, zkjZ pRA, int docIndex, String workingFolder, String ocxPath, String strUserCompExtraParam) : base((OZContainer)null)
    {
        this.m_inputCompMap = null;
        m_inputCompMapDirty = true;
        m_dc = null;
        m_eForm = false;
        m_mainScreen = true;
        m_mainScreenJS = 0;
        // The report's today time is taken at construction; SetTodayTime replaces it and marks it
        // as set, while m_savedTodayTime starts equal to it.
        m_todayTime = zyuZ.getTime(DateTime.UtcNow);
        m_savedTodayTime = m_todayTime;
        m_todayTimeSet = false;
        m_use128BitFloating = false;
        xvWbQ = false;
        m_reportTypeSet = false;
        // Report type 1 until REPORTTYPE or SetReportType changes it; makeBook and
        // makeBook_LargeBundle branch on 1 and 2.
        m_reportType = 1;

        xojbQ = pDoc;

        m_dataManager = pDataManager;
        m_dataManager.SetJSHandler(this);

        m_resourceAccessor = pRA;
        m_docIndex = docIndex;
        m_workingFolder = workingFolder;
        m_ocxPath = ocxPath;
        setType(200);

        m_largeBundle = false;
        m_ignoreNullData = true;
        m_scriptBCE = true;
        m_bundleSortByTop = true;
        m_odiInfos = new OZList<OZDataObject>();
        xVVbQ = new DataSetSummary();
        m_radioGroups = new OZList<OZRadioGroup>();
        m_inputComps = new OZList<OZCBaseComponent>();

        xUzbQ = oz.client.util.TimeZoneUtil.getDefault();
        // The template is its own template reference, as components keep one in xmjbQ.
        this.xmjbQ = this;
        xIVbQ = new JavaMap<string, object>();

        xJVbQ = null;


        m_pages = null;

        // Sets the line-break character tables used by LabelDraw; it reads the language from
        // xojbQ, so it has to come after xojbQ is assigned.
        Xdmbq();

        if (m_dataManager != null) {
            m_dataManager.SetIgnoreNullData(m_ignoreNullData);
            m_dataManager.SetTempFolder(m_workingFolder);
            m_dataManager.setTimeZone(xUzbQ);
        }
        m_useExtendHangul = false;
        m_plainFontSpacing = 3;

        m_labelDataOprSilent = false;
        m_scriptStrOprSilent = false;
        m_scriptDateOprSilent = false;
        m_scriptNoDataSetOprSilent = false;

        m_calAddStringToNumber = false;
        xxWbQ = 0x0FFFFF27;

        xyWbQ = 0x2;
        m_scriptNumToStrTrim = false;
        xKVbQ = false;


        m_cssNodes = new OZList<zWmZ>();
        xmKbQ = xmKbQ.PutString(x1HbQ, "");
        m_mapMode = 4;
		m_scriptByMapMode = false;

        m_displayDPI = 72;
        m_fontDPI = 72;

        m_currentPage = null;

        m_antialiasing = false;

        xOWbQ = true;

        xPWbQ = 0;

        x8VbQ = new zTlZ(m_resourceAccessor, m_workingFolder, docIndex);

        xEWbQ = false;
		xFWbQ = false;
		xGWbQ = false;
		xHWbQ = false;
		xIWbQ = false;
		xJWbQ = String.Empty;
		xKWbQ = 1;
		xLWbQ = 0;
        m_resourceLocale = String.Empty;

		xQibQ = strUserCompExtraParam;
        xQWbQ = new AlternativeFontManager();

        m_pagesBundled = false;

        // Records the current system user as creator; SetSavedCreatorName and SetSavedCreatorID
        // can later replace these with saved values.
        if (Xwkbq().GetOptAll() != null) {
            m_creatorName = Xwkbq().GetOptAll().GetOptSystem().GetUsername();
            m_creatorId = Xwkbq().GetOptAll().GetOptSystem().GetUserid();
        }

        m_hasPDFPage = false;

        // The history-id map is made only when the document carries backup input data and
        // revisions; returning here skips the assignment to null below.
        if (Xwkbq().m_inputLoadData_Backup != null && Xwkbq().m_InputHistoryRevisions.GetCount() > 0) {
            x2WbQ = new IntIntMap();
            return;
        }
		x2WbQ = null;
    }

    public zkjZ X9kbq() {
        return m_resourceAccessor;
    }

    public bool getIgnoreNullData() {
        return m_ignoreNullData;
    }

    /**
     * InputCell의 value값에 26진수형태의 파라미터값이 나왔을 경우때문에 파라미터화된 값을 담는 자료구조
     */
    public ParameterList Xykbq()
    {
        // Returns the live list, so additions made through it, as AppendFormParams does, change
        // this template's form parameters.
        return m_formParams;
    }

    public ParameterList Xalbq() {
        return m_extraFormParams;
    }

    public OZList<DataValue> Xkkbq()
    {
        return m_fieldValues;
    }

    public JavaMap<string,int> X6kbq() {
        return m_formParamIndexes;
    }

    public JavaMap<string,string> XWkbq() {
        return m_reportOptions;
    }

    public String getTitle() {
        return m_title;
    }

    public bool Xvlbq()
    {
        return m_largeBundle;
    }

    public void setLargeBundle(bool b) {
        m_largeBundle = b;
    }

    public bool Xylbq() {
        return m_useExtendHangul;
    }

    public String XmFq()
    {
        return m_workingFolder;
    }

    public String XUkbq()
    {
        return m_ocxPath;
    }

    public int Xwfbq() {
        return m_docIndex;
    }

    public OZList<OZDataObject> XVkbq()
    {
        return m_odiInfos;
    }

    public void setIgnoreNullData(bool v)
    {
        m_ignoreNullData = v;
        if (m_dataManager != null)
        {
            // Also pushed to the data manager; setAttr with IGNORENULLDATA changes only the field.
            m_dataManager.SetIgnoreNullData(m_ignoreNullData);
        }
    }

    public bool Xxlbq()
    {
        return m_scriptBCE;
    }

    public void setScriptBCE(bool b)
    {
        m_scriptBCE = b;
    }

    public void SetUseExtendHangul(bool bUseExtendHangul)
    {
        m_useExtendHangul = bUseExtendHangul;
    }

    public OZList<zWmZ> X4kbq()
    {
        return m_cssNodes;
    }

    public OZGroupedDataSet Xilbq() {
        // Created on first use and reused; ResetDataSources replaces it with a new instance at
        // each makeBook.
        if (m_systemDataSource == null) {
            m_systemDataSource = new OZSystemDataSource(this);
            m_systemDataSource.x63Q = this;
        }
        return m_systemDataSource;
    }

    public OZGroupedDataSet Xzkbq() {
        if(m_formParamDataSource == null) {
            m_formParamDataSource = new OneRowSource(this, "OZFormParam");
            m_formParamDataSource.x63Q = this;
        }
        return m_formParamDataSource;
    }

    public OZGroupedDataSet Xblbq() {
        if (m_resourceDataSource == null) {
            m_resourceDataSource = new OneRowSource(this, "OZResource");
            m_resourceDataSource.x63Q = this;
        }
        return m_resourceDataSource;
    }

    /// <summary>
    /// Rewinds every grouped set of every data module and every ExtendedData join set, then
    /// replaces the system, form parameter and resource sources with new instances. It relies on
    /// the xCMbQ maps being present, which makeDataSource creates.
    /// </summary>
    private void ResetDataSources() {
        for (int i = 0; i < m_odiInfos.size(); i++) {
            OZDataObject odiInfo = (OZDataObject) m_odiInfos.get(i);
            foreach (OZGroupedDataSet zXhZVal in odiInfo.xCMbQ.Values)
                zXhZVal.rewind();  // 다시 원 위치로
        }

        foreach (OZGroupedDataSet zXhZVal in xVVbQ.xCMbQ.Values)
            zXhZVal.rewind();  // 다시 원 위치로

        m_systemDataSource = new OZSystemDataSource(this);
        m_systemDataSource.x63Q = this;
        m_formParamDataSource = new OneRowSource(this, "OZFormParam");
        m_formParamDataSource.x63Q = this;
        m_resourceDataSource = new OneRowSource(this, "OZResource");
        m_resourceDataSource.x63Q = this;
    }

    /// <summary>
    /// Connects the template to its data and forms in a set order: it stores the data modules,
    /// fires event x6HbQ on the template, the radio groups and the input filters, lets each form
    /// resolve its references, collects grouping info from forms whose XPibq is false, builds the
    /// grouped sets, attaches summary sets, runs makeCrossRef2 on each form and then the base pass,
    /// and lastly fills CSS ID nodes whose keys point at data.
    /// </summary>
    public void makeCrossRef(OZList<ReportDataModule> p_hcdm_rc_array)
    {
	    if (p_hcdm_rc_array != null) {
	    	// Copied element by element so that index a still matches m_odiInfos index a; a null
	    	// argument leaves xJVbQ null.
	    	this.xJVbQ = new OZList<ReportDataModule>(p_hcdm_rc_array.length());
	    	for (int a = 0; a < p_hcdm_rc_array.length(); a++)
	    	{
	    		this.xJVbQ.set(a, p_hcdm_rc_array.get(a));
	    	}
		} else {
		    this.xJVbQ = null;
		}
        RunEventLoop(x6HbQ);

        for (int a = 0; a < m_radioGroups.size(); a++) {
        	OZRadioGroup radioGroup = m_radioGroups.get(a);
        	radioGroup._OnEvent(x6HbQ);
        }

        for (int a = 0; a < m_inputFilters.GetCount(); a++) {
        	OZInputFilter filter = m_inputFilters.GetAt(a);
        	filter._OnEvent(x6HbQ);
        }

        for (int a = 0; a < xvKbQ.size(); a++) {
        	OZContainer report = (OZContainer)xvKbQ.get(a);
        	report.makeReportRef();
        }

        // Filled by the forms, keyed "moduleName/dataSetName"; makeDataSource reads it to size
        // each set and attach its grouping.
        JavaMap<String, OZList<GroupingInfo>> groupingInfosMap = new JavaMap<String, OZList<GroupingInfo>>();
        for (int i = 0; i < xvKbQ.size(); i++)
        {
        	OZContainer report = (OZContainer)xvKbQ.get(i);
        	if (!((OZReportForm)report).XPibq())
	            report.makeGDSRef(this, groupingInfosMap);
        }
        makeDataSource(groupingInfosMap);

        // Summary sets are looked up only now, because makeDataSource has just created them.
        foreach (OZList<GroupingInfo> groupingInfos in groupingInfosMap.Values) {
	        for(int j=0; j<groupingInfos.size(); j++) {
	        	GroupingInfo groupingInfo = (GroupingInfo)groupingInfos.get(j);
	        	if (groupingInfo.xZ4Q != null) {
	        		OZGroupedDataSet summaryDS = getDataSourceByName(groupingInfo.xZ4Q.xD5Q, groupingInfo.xZ4Q.xE5Q);
	        		groupingInfo.xZ4Q.xC5Q = summaryDS;
	        	}
	        }
        }

        for (int i = 0; i < xvKbQ.size(); i++) {
            ((OZContainer) xvKbQ.get(i)).makeCrossRef2();
        }

        base.makeCrossRef();

        // Only type 1 nodes, marked as ID nodes, are filled; their texts and values are replaced
        // only when ChangeToDataSetValue succeeds, otherwise the originals stay.
        for(int i=0; i<m_cssNodes.GetCount(); i++) {
            zWmZ aCssNode = m_cssNodes.GetAt(i);
            if (aCssNode.getType() == 1) {        // ID
                OZList<String> texts = new OZList<String>();
                if (ChangeToDataSetValue(aCssNode.Xmhbq(), texts))
                    aCssNode.setTexts(texts);
                OZList<String> values = new OZList<String>();
                if (ChangeToDataSetValue(aCssNode.Xphbq(), values))
                    aCssNode.setValues(values);
            }
        }
    }

    /// <summary>
    /// Builds the grouped sets for every data set of every data module, links masters and
    /// calculated fields, then builds the ExtendedData join sets in rounds, and finally marks every
    /// set that some other set names as master.
    /// </summary>
    private void makeDataSource(JavaMap<String, OZList<GroupingInfo>> groupingInfosMap)
    {
        OZDataObject otuODIInfo;
        OZGroupedDataSet setInfo;
        ReportDataModule reportXMLInfo;
        GroupingInfo groupingInfo;
        int j;
        OZGroupedDataSet masterDataSource;
        OZList<String> alMasterName = new OZList<String>();
        OZList<String> alMasterODIName = new OZList<String>();
        for (int i = 0; i < m_odiInfos.size(); i++) {
            otuODIInfo = (OZDataObject) m_odiInfos.get(i);
            // Each module starts with a new empty map, so sets from an earlier call are dropped.
            otuODIInfo.xCMbQ = new JavaMap<string, OZGroupedDataSet>();

            OZList<String> dsNames = new OZList<String>();

            reportXMLInfo = (ReportDataModule) xJVbQ.get(i);
            // A missing descriptor ends the whole method at once; later modules, the join sets and
            // the master marking are all skipped.
            if (reportXMLInfo == null)
                return;
            reportXMLInfo.getDataSetNames(dsNames);

            String odiName = otuODIInfo.getKey();
            for (int idx = 0; idx < dsNames.GetCount(); idx++) {
            	// Capacity starts at one and grows by each grouping info's entry count plus one.
            	// Example: grouping infos with 2 and 0 entries give 1 + 3 + 1 = 5.
            	int rowCount = 1;
            	OZList<GroupingInfo> groupingInfos = null;

            	if (groupingInfosMap.containsKey(odiName + "/" + dsNames.GetAt(idx))) {
            		groupingInfos = groupingInfosMap.get(odiName + "/" + dsNames.GetAt(idx));
            		for(j=0; j<groupingInfos.size(); j++) {
            			groupingInfo = (GroupingInfo)groupingInfos.get(j);
            			if(groupingInfo != null)
            				rowCount += groupingInfo.xY4Q.GetCount()+1;
            		}
            	}
                setInfo = new z4hZ(this, odiName, dsNames.GetAt(idx), rowCount);

                if (xsWbQ.containsKey(odiName + "/" + dsNames.GetAt(idx))) {
                	String sortFieldsStr = xsWbQ.get(odiName + "/" + dsNames.GetAt(idx));
                	setInfo.SetSortSetting(sortFieldsStr);
                }

                if (xtWbQ.containsKey(odiName + "/" + dsNames.GetAt(idx))) {
                	String filterStr = xtWbQ.get(odiName + "/" + dsNames.GetAt(idx));
                	setInfo.SetFilterSetting(filterStr);
                }

                if (groupingInfos != null) {
	                for(j=0; j<groupingInfos.size(); j++) {
	                	setInfo.addGroupingInfo((GroupingInfo)groupingInfos.get(j));
	                }
                }

                setInfo.x63Q = this;

                DataSetGroup info = reportXMLInfo.getSetList((String) dsNames.GetAt(idx));
                // When the data set description cannot be attached, the data set name and a
                // resource message are thrown as OZReportException; the message stays empty when
                // there is no frame.
                bool succ = ((z4hZ) setInfo).setHCDataSet(info);
                if (!succ)
                {
                    String messageStr = "";
                    if (OZCMessage.getFrame() != null)
                    {
                        messageStr = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030012);
                    }
                    throw new OZReportException((String)dsNames.GetAt(idx) + " : " + messageStr);
                }

                // A non-empty master name is remembered both on the set and in the lists used for
                // the final master marking.
                String masterName = info.X4sq();
                if (JavaStringMethods.length(masterName) > 0)
                {
                    alMasterODIName.Add(odiName);
                    alMasterName.Add(masterName);
                    setInfo.setMasterName(masterName);
                    setInfo.setMasterODIName(odiName);
                }
                otuODIInfo.xCMbQ.put(setInfo.getDataSourceName(), setInfo);

                String keyStr = setInfo.getDataSourceName();
                // Calculated fields come from the module's xDMbQ entry with the same name; without
                // one the set gets none.
                if (otuODIInfo.xDMbQ.containsKey(keyStr))
                {
                    DataSetItem calFieldInfo = (DataSetItem) otuODIInfo.xDMbQ.get(keyStr);
                    setInfo.setCalFields(calFieldInfo.Xu3q());
                } else
                    setInfo.setCalFields(null);

                // After each new set, every set of the module looks its master up again, so a
                // detail set added before its master is linked once the master arrives.
                foreach (OZGroupedDataSet tosetInfo in otuODIInfo.xCMbQ.Values)
                {
                    setInfo = (OZGroupedDataSet) tosetInfo;
                    if (setInfo != null)
                    {
                        String masterNameStr = setInfo.getMasterName();
                        masterDataSource = (OZGroupedDataSet) otuODIInfo.xCMbQ.get(masterNameStr);
                        if (masterDataSource != null)
                            setInfo.setMasterDataSource(masterDataSource);
                    }
                }
            }
        }

        // hidden extendedataset
        for (int i = 0; i < 1000; i++) {
            // Each round builds the join sets whose two sides can already be found; a side that is
            // missing, or whose master set exists, defers the join. Rounds stop when one defers
            // nothing, or after 1000 rounds. A join over another join can be built in a later
            // round because ExtendedData lookups read xVVbQ.
            bool bContinue = false;
            for (int j2 = 0; j2 < xVVbQ.xbNbQ.GetCount(); j2++) {
                String dsName = (String) xVVbQ.xbNbQ.GetAt(j2);

                // Joins already built in an earlier round are skipped.
                if (getDataSourceByName("ExtendedData", dsName) != null)
                    continue;

                DataSetItem fmzEntry = (DataSetItem) xVVbQ.xDMbQ.get(dsName);
                // Only JoinDataSetItem entries produce sets; other entries are passed over without
                // deferring.
                if (fmzEntry is JoinDataSetItem) {
                    JoinDataSetItem fmzEntryPL = (JoinDataSetItem)fmzEntry;
                    OZGroupedDataSet fActiveDataSource = getDataSourceByName(fmzEntryPL.Xgabq(), fmzEntryPL.Xfabq());

                    if (fActiveDataSource == null) {
                        bContinue = true;
                        continue;
                    }

                    if(fActiveDataSource.getMasterName() != null && fActiveDataSource.getMasterName().Length > 0) {
                        masterDataSource = getDataSourceByName(fActiveDataSource.getMasterODIName(),fActiveDataSource.getMasterName());
                        if(masterDataSource!=null) {
                            bContinue = true;
                            continue;
                        }
                    }

                    OZGroupedDataSet lDataSource = getDataSourceByName(fmzEntryPL.Xiabq(), fmzEntryPL.Xhabq());

                    if (lDataSource == null) {
                        bContinue = true;
                        continue;
                    }

                    if(lDataSource.getMasterName() != null && lDataSource.getMasterName().Length > 0) {
                        masterDataSource = getDataSourceByName(lDataSource.getMasterODIName(),lDataSource.getMasterName());
                        if(masterDataSource!=null) {
                            bContinue = true;
                            continue;
                        }
                    }

                    int rowCount = 1;
                    OZList<GroupingInfo> groupingInfos = null;

                    if (groupingInfosMap.containsKey("ExtendedData/" + dsName)) {
                        groupingInfos = groupingInfosMap.get("ExtendedData/" + dsName);
                        for(j=0; j<groupingInfos.size(); j++) {
                            groupingInfo = (GroupingInfo)groupingInfos.get(j);
                            if(groupingInfo != null)
                                rowCount += groupingInfo.xY4Q.GetCount()+1;
                        }
                    }

                    // Both sides are given through getInitNew rather than as the found sets
                    // themselves.
                    JoinDataSet odiInfo = new JoinDataSet(this, fmzEntryPL, fActiveDataSource.getInitNew(), lDataSource.getInitNew(), "ExtendedData", dsName, rowCount);

                    if (xsWbQ.containsKey("ExtendedData/" + dsName)) {
                        String sortFieldsStr = xsWbQ.get("ExtendedData/" + dsName);
                        odiInfo.SetSortSetting(sortFieldsStr);
                    }

                    if (xtWbQ.containsKey("ExtendedData/" + dsName)) {
                        String filterStr = xtWbQ.get("ExtendedData/" + dsName);
                        odiInfo.SetFilterSetting(filterStr);
                    }

                    if (groupingInfos != null) {
                        for(j=0; j<groupingInfos.size(); j++) {
                            odiInfo.addGroupingInfo((GroupingInfo)groupingInfos.get(j));
                        }
                    }

                    OZGroupedDataSet newMasterDataSource;
                    // The side with the larger Xsxq value lends its master; on a tie the active
                    // side wins.
                    if (fActiveDataSource.Xsxq() >= lDataSource.Xsxq())
                            newMasterDataSource = fActiveDataSource;
                    else
                        newMasterDataSource = lDataSource;

                    odiInfo.x63Q = this;
                    odiInfo.setMasterName(newMasterDataSource.getMasterName());
                    odiInfo.setMasterODIName(newMasterDataSource.getMasterODIName());
                    if (JavaStringMethods.length(odiInfo.getMasterName()) > 0)
                    {
                        alMasterODIName.Add(odiInfo.getMasterODIName());
                        alMasterName.Add(odiInfo.getMasterName());
                    }
                    xVVbQ.xCMbQ.put(odiInfo.getDataSourceName(), odiInfo);

                    odiInfo.setCalFields(fmzEntry.Xu3q());

                    // The master is looked up right away; if it cannot be found, the join stays
                    // without one.
                    masterDataSource = getDataSourceByName(odiInfo.getMasterODIName(), odiInfo.getMasterName());
                    if(masterDataSource != null) {
                        odiInfo.setMasterDataSource(masterDataSource);
                    }
                }
            }
            if (bContinue == false) {
                break;
            }
        }

        // Every master named by a set or join gets setHasDetailSet(true); names that do not
        // resolve are ignored.
        for(int kt=0; kt<alMasterName.GetCount(); kt++) {
            masterDataSource = getDataSourceByName((String) alMasterODIName.GetAt(kt),(String) alMasterName.GetAt(kt));
            if(masterDataSource != null) {
                masterDataSource.setHasDetailSet(true);
            }
        }
    }

    /// <summary>
    /// Reads a whole column for a key of the form #...#. The key must start with # and have its
    /// only other # as its last character; the text between is split by zyuZ.DOTSPLIT into module,
    /// set and field parts, and when the second part is empty the first part moves into it with an
    /// empty module. Every row's value of the field is appended to arr.
    /// </summary>
    private bool ChangeToDataSetValue(String key, OZList<String> arr) {
        int loc = key.IndexOf("#");
        if (loc != 0)
            return false;
        loc = key.IndexOf("#", 1);
        if (loc != key.Length - 1)
            return false;
        key = zyuZ.substr(key, 1, key.Length - 2);

        String strA = key;
        String strB = "";
        String strC = "";
        zyuZ.DOTSPLIT(ref strA, ref strB);
        zyuZ.DOTSPLIT(ref strB, ref strC);
        if (strB.Length == 0) {
            strB = strA;
            strA = "";
        }
        try {
            IReportDataSource pDS = null;
            int rowIdx = 0;
            // No source found gives false with arr untouched.
            pDS = OZDataSourceFinder.getDataSource(this, null, 0, null, strA, strB, strC, ref rowIdx);
            if (pDS == null)
                return false;

            int fieldIdx = pDS.getFieldIndex(strC);
            // The cursor is put back to the first position before and after reading, so the column
            // read leaves the source where later binding expects it.
            pDS.first(0);
            while (pDS.nextRow(0)) {
                arr.Add(pDS.getString(0, fieldIdx));
            }
            pDS.first(0);
        } catch (System.Exception) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Resolves a set by module and set name. The names OZFormParam, OZSystem and OZResource return
    /// the template's own one-row sources whatever the module; an empty or null module, or the
    /// module OZFormParam, with any other set name gives null; ExtendedData reads the join sets;
    /// otherwise the first module with that key is searched.
    /// </summary>
    public OZGroupedDataSet getDataSourceByName(String odiName, String dsName)
    {
        if (odiName == null || odiName.Equals("")|| odiName.Equals("OZFormParam") ||
            dsName.Equals("OZFormParam") || dsName.Equals("OZSystem")
            || dsName.Equals("OZResource"))
        {
            if (dsName.Equals("OZFormParam"))
                return Xzkbq();
            else if (dsName.Equals("OZSystem"))
                return Xilbq();
            else if (dsName.Equals("OZResource"))
                return Xblbq();
        } else {
            if (odiName.Equals("ExtendedData")) {
                return (OZGroupedDataSet) xVVbQ.xCMbQ.get(dsName);
            }
            OZDataObject odiInfo = null;
            for (int ot = 0; ot < m_odiInfos.size(); ot++) {
                odiInfo = (OZDataObject) m_odiInfos.get(ot);
                if (odiInfo.getKey().Equals(odiName))
                    break;
                odiInfo = null;
            }

            if (odiInfo == null)
                return null;

            OZGroupedDataSet dsetInfo = null;
            odiInfo.xCMbQ.TryGetValue(dsName, out dsetInfo);
            return dsetInfo;
        }
        return null;
    }

    /// <summary>
    /// Collects every set with this name: the ExtendedData join first, then one per data module.
    /// For the special names each module that lacks its own set adds the template's shared source,
    /// so with three modules OZSystem comes back three times.
    /// </summary>
    public OZList<IReportDataSource> getDataSourcesByName(String dsName)
    {
        OZList<IReportDataSource> result = new OZList<IReportDataSource>();
        OZDataObject otuODIInfo;
        OZGroupedDataSet dInfo = (OZGroupedDataSet) xVVbQ.xCMbQ.get(dsName);

        if (dInfo != null) {
            result.add((IReportDataSource) dInfo);
        }

        for (int ot = 0; ot < m_odiInfos.size(); ot++) {
            otuODIInfo = (OZDataObject) m_odiInfos.get(ot);
            dInfo = null;
            otuODIInfo.xCMbQ.TryGetValue(dsName, out dInfo);
            if (dInfo == null) {
                if (dsName.Equals("OZFormParam")) {
                    dInfo = Xzkbq();
                } else if (dsName.Equals("OZSystem")) {
                    dInfo = Xilbq();
                } else if (dsName.Equals("OZResource")) {
                    dInfo = Xblbq();
                }
                if(dInfo == null)
                    continue;
            }
            result.add((IReportDataSource) dInfo);
        }
        dInfo = null;

        return result;
    }

    /// <summary>
    /// Returns "moduleName/masterName" for a regular set, following a join to its active side; ""
    /// when the module, descriptor or set is unknown. A set without a master still gives the module
    /// name and a slash.
    /// </summary>
    public String getMasterSetName(String odiName, String dsName)
    {
        if (odiName.Equals("ExtendedData"))
        {
            DataSetItem fmzEntry = (DataSetItem) xVVbQ.xDMbQ.get(dsName);
            if (fmzEntry != null && fmzEntry is JoinDataSetItem) {
                return getMasterSetName(((JoinDataSetItem)fmzEntry).Xgabq(), ((JoinDataSetItem)fmzEntry).Xfabq());
            }
            return "";
        } else {
            OZDataObject odiInfo;
            ReportDataModule otuReportXMLInfo;
            for (int ot = 0; ot < m_odiInfos.size(); ot++)
            {
                odiInfo = (OZDataObject) m_odiInfos.get(ot);
                if (odiInfo.getKey().Equals(odiName))
                {
                    otuReportXMLInfo = (ReportDataModule) xJVbQ.get(ot);
                    if (otuReportXMLInfo == null)
                        return "";
                    DataSetGroup otuSetInfo = otuReportXMLInfo.getSetList(dsName);
                    if (otuSetInfo == null)
                        return "";
                    return odiName + "/" + otuSetInfo.X4sq();
                }
            }
        }
        return "";
    }

    /// <summary>
    /// Runs the REPORT_SCRIPT_OPTION script stored by setAttr. An empty script or one that begins
    /// with "null" is skipped after the program object is built; script errors are reported through
    /// SEND_ERROR, prefixed with XCYq().
    /// </summary>
    public void XdLq()
    {
        if (m_reportAttrs.containsKey("REPORT_SCRIPT_OPTION") == false)
            return;

        String str = (String) m_reportAttrs.get("REPORT_SCRIPT_OPTION");
        ScriptEnvironment run = new ScriptEnvironment();
        run.xO5Q = new ScriptProgram(this, str, null, 0);
        if (str.Length == 0 ||
            zyuZ._tcsncmp(str, "null", 4) == 0)
            return;
        try {
            run.xO5Q.Init();
            run.xP5Q = true;
            run.xO5Q.interpret(this);

        } catch (ViewerException e) {
            String sMsg = XCYq();
            sMsg = sMsg + e.GetErrorMessageSuper();
            zyuZ.SEND_ERROR(sMsg);
        }
    }

    /// <summary>
    /// Runs the global script context's script, creating the context if needed. When XBgcq fails
    /// the context is dropped, and all errors are only logged.
    /// </summary>
    public void XOlbq()
    {
        if (m_jsContext == null)
            m_jsContext = new ScriptHost();

        try {
            // Only while x3ddQ is false is the script text fetched and run.
            if (m_jsContext.x3ddQ == false) {
                String strScript = m_jsContext.XGYq();

                if (zyuZ.isEmpty(strScript) == false)
                {
                    if (m_jsContext.XBgcq() == false)
                    {
                        m_jsContext = null;
                        return;
                    }

                    m_jsContext.RunScript(strScript, GetIDispatchImplGlobal(true), GetIDispatchImpl(true));
                }
            }
        } catch (System.Exception e) {
            ViewerException.printStackTrace_Debug(e);
        }
    }

    /// <summary>
    /// Replays stored pages instead of binding: each entry is decoded from its byte buffer and
    /// handed to the listener as a one-page row with index 0, then finish is called once. Keys are
    /// read as "0" to size - 1.
    /// </summary>
    public void makePages(IBookTarget listener)
    {
    	if (m_pages == null)
             return;

        int size = m_pages.size();

        for (int i = 0; i < size; i++)
        {
            string strKey = i.ToString();
            StoredReportPage page = m_pages.get(strKey);


            CJDataInputStream input = null;
            try {
                // Compressed pages use the inflate stream when Xhcq is above 3013 and the GZIP
                // block stream otherwise.
                if (page.xOrbQ) {
                    if (page.Xhcq() > 3013) {
                        input = new CJDataInputStream(new BufferedInputStream(new WrapInputStream(new InflateInputStream(new ByteArrayInputStream(page.XEJq(), 0, page.GetLength())))));
                    } else {
                        input = new CJDataInputStream(new GZIPBlockedInputStream(new ByteArrayInputStream(page.XEJq(), 0, page.GetLength())));
                    }
                } else {
                    input = new CJDataInputStream(new ByteArrayInputStream(page.XEJq(), 0, page.GetLength()));
                }
                // A bundled entry holds a page count, then property nodes, and then that many
                // pages that share the nodes.
                if (m_pagesBundled) {
                    IntMap<OZProperty> map = new IntMap<OZProperty>();
                    IntIntMap parentMap = new IntIntMap();
                    int cntPages = input.readInt();
                    int numOfPathMap = input.readInt();
                    for (int j = 0; j < numOfPathMap; j++) {
                        int readParentIndex = 0;
                        OZProperty node = OZCBaseComponent.s_readProp(input, page.Xhcq(), ref readParentIndex, true);
                        map.put(node.X9xq(), node);
                        parentMap.put(node.X9xq(), readParentIndex);
                    }
                    // Parents are linked only after all nodes are read, so a node may name a
                    // parent that appears after it; a parent index of -1 or one not in the map
                    // leaves the node without a parent.
                    foreach(OZProperty node in map.Values) {
                        OZProperty parent = null;
                        int parentIndex = -1;
                        if (parentMap.containsKey(node.X9xq())) {
                            parentIndex = parentMap.get(node.X9xq());
                        }
                        parent = null;
                        if(parentIndex != -1) {
                            parent = map.get(parentIndex);
                        }
                        if(parent != null) {
                            node.SetParent(parent);
                        }
                    }

                    for (int j = 0; j < cntPages; j++) {
                        OZPage threadPage = new OZPage(xDcQ, this, page.GetReportInformation() != null ? page.GetReportInformation() : Xukbq(), false);
                        threadPage.setEmpty(true);
                        threadPage.readPageEx(-1, input, (int) page.Xhcq(), map);
                        
                        OZList<OZPage> threadPages = new OZList<OZPage>();
                        threadPages.add(threadPage);
                        listener.oneRowBinded(threadPages, 0, true, false);
                    }
                } else {
                    OZPage threadPage = new OZPage(xDcQ, this, page.GetReportInformation() != null ? page.GetReportInformation() : Xukbq(), false);
                    threadPage.setEmpty(true);
                    threadPage.readPage(-1, input, page.Xhcq(), true);

                    OZList<OZPage> threadPages = new OZList<OZPage>();
                    threadPages.add(threadPage);
                    listener.oneRowBinded(threadPages, 0, true, false);
                }
            } finally {
                // Close errors are swallowed so that an error thrown while reading is not replaced
                // by one from closing.
                try {
                    if (input != null) {
                        input.close();
                        input = null;
                    }
                } catch (System.Exception) {
                }
            }
        }
        // finish is reached only when every entry was read without an exception.
        listener.finish();
    }

    /// <summary>
    /// Full bind. It resets data sources, runs the binding script, fires the bind event, builds
    /// pages in the layout chosen by the flags, and then releases binding state. A OZBindStoppedException abort is
    /// rethrown only after cleanup.
    /// </summary>
    public void makeBook(IBookTarget listener)
    {
        // Sets go back to their first row and the one-row sources are replaced before anything
        // reads them.
        ResetDataSources();

        if (m_bindingJsContext == null)
            m_bindingJsContext = new ScriptHost();

        try {
            String strScript = m_bindingJsContext.XGYq();
            if (zyuZ.isEmpty(strScript) == false)
            {
                // If the binding context cannot be started, makeBook returns here: no page is
                // bound and the listener's finish is not called.
                if (m_bindingJsContext.XBgcq() == false)
                {
                    m_bindingJsContext = null;
                    return;
                }
                m_bindingJsContext.RunScript(strScript, GetIDispatchImplGlobal(true), GetIDispatchImpl(true));
            }
        } catch (System.Exception e) {
            ViewerException.printStackTrace_Debug(e);
        }

        // Bind events go out in this order: template, radio groups, input filters, then xZHbQ on
        // the template.
        RunEventLoop(x7HbQ);

        for (int a = 0; a < m_radioGroups.size(); a++) {
        	OZRadioGroup radioGroup = m_radioGroups.get(a);
        	radioGroup._OnEvent(x7HbQ);
        }

        for (int a = 0; a < m_inputFilters.GetCount(); a++) {
        	OZInputFilter filter = m_inputFilters.GetAt(a);
        	filter._OnEvent(x7HbQ);
        }

        _OnEvent(xZHbQ);

        OZBindStoppedException abortException = null;
        OZList<OZList<OZPage>> allBind = null;
        try {
            // One-by-one binding is used when the report has PDF pages, or when it is neither a
            // large bundle nor type 2; otherwise all pages are bound first. Example: type 2
            // without large bundle goes to makeBook_Multi.
            if (m_hasPDFPage == true || (m_largeBundle == false && m_reportType != 2))
            {
                makeBook_One(listener.GetDC(), listener);
            }
            else {
                if (m_largeBundle)
                    allBind = makeBook_LargeBundle(listener.GetDC());
                else
                    allBind = makeBook_Multi(listener.GetDC());
                // Each bundle is handed over with its index, and finish follows the last one.
                for (int z = 0; z < allBind.size(); z++)
                {
                    listener.oneRowBinded(allBind.get(z), z, false, false);
                }
                listener.finish();
            }
        } catch (OZBindStoppedException e) {
            // A stop abort is held so the cleanup below still runs.
            abortException = e;
        }
        xuWbQ.clear();
        ScriptHost backupRT = null;
        // With fixed-layout state present, a copy of the binding context is kept for
        // Bind_Fix_A_Page and the forms stay alive; without it the forms are disposed. xHVbQ
        // itself is not cleared here.
        if (xHVbQ != null) {
            if (m_bindingJsContext != null) {
                backupRT = new ScriptHost();
                backupRT.Copy(m_bindingJsContext);
            }
        }
        m_bindingJsContext = null;
        if(xHVbQ == null)
        {
            for (int j = 0; j < xvKbQ.size(); j++)
            {
                ((OZReportForm) xvKbQ.get(j)).DisposeMe();
            }
        } else {
            m_bindingJsContext = backupRT;
        }
        x1WbQ = null;

        if (abortException != null)
            throw abortException;
    }

    /**
     * goPage(number, true) 와 beforeNextPage(next_num, callback_func)에서 보다 가볍게 페이지
     * 전환 처리 기능을 제공하기 위해 사용됨.
     *
     * 1. DataBand가 하나뿐이어야 한다. 2. 머리말 바닥말(Top&Bottom Label)은 있어도 없어도 된다.
     *
     * 이상의 조건을 만족해야 true가 리턴될 수 있다.
     */
    private bool makeBook_Fixed(OZReportForm report, OZCDC pDC, IBookTarget listener) {
        // Fixed binding needs exactly one data band, visible, with positive height and type 4; any
        // other layout returns false and the caller binds normally.
        OZList<OZBand> dataBandList = report.Xnibq();
        if (dataBandList.size() == 1) {
            OZBand band = (OZBand) dataBandList.get(0);
            if (band != null
                && band.isVisible()
                && band.getHeight() > 0
                && band.getType() == 4) {
                zbjZ orignMargin = report.GetReportInformation(0).GetReportMargin();
                // xHVbQ is set before the remaining checks, so it stays set even when this method
                // later returns false.
                xHVbQ = new OZFixBindInfo(listener, pDC);
                
                xHVbQ.m_template = this;
                
                // Usable height is the page height minus top and bottom margins; header, footer
                // and the XMibq band are taken off further down.
                double height = report.GetReportInformation(0).GetReportSize().xHibQ - orignMargin.xEibQ - orignMargin.xFibQ;
                double hBandHeight = 0;
                double fBandHeight = 0;
                double prBandHeight = 0;

                OZBand hBand = report.XGibq();
                if (hBand != null && hBand.isVisible())
                    hBandHeight = hBand.getHeight();
                OZBand fBand = report.XFibq();
                if (fBand != null && fBand.isVisible())
                    fBandHeight = fBand.getHeight();
                OZBand seBand = report.XNibq();
                if (seBand != null && seBand.isVisible())
                    seBand.getHeight(); // for ZeroRowBand
                OZBand prBand = report.XMibq();
                if (prBand != null && prBand.isVisible())
                    prBandHeight = prBand.getHeight();
                // Only the height of the last visible band in this list is kept, since each
                // visible one overwrites tempHeight.
                OZList<OZBand> tempBands = report.XLibq();
                double tempHeight = 0;
                if(tempBands != null) {
                    for (int j = 0; j < tempBands.size(); j++) {
                        OZBand tempBand = tempBands.get(j);
                        if(tempBand != null && tempBand.isVisible()) {
                            tempHeight = tempBand.getHeight();
                        }
                    }
                }

                xHVbQ.nDataBandHeight = band.getHeight();
                xHVbQ.dataset = ((OZDataBand)band).getDataSource();
                xHVbQ.nGDS = ((OZDataBand)band).getGDSIndex();

                if (xHVbQ.dataset != null)
                {
                    bool beHavingSpace = ((OZDataBand)band).Xb3q();
                    double space = 0;

                    double sbHeight = 0;

                    OZBand spaceBand = null;
                    // Finds the spacing band whose parent is the data band; spacing only counts
                    // when that band exists and is visible.
                    OZList<OZBand> spaceBands = report.Xsibq();
                    if (spaceBands != null) {
                       for ( int sd = 0; sd < spaceBands.size(); sd++ ) {
                            spaceBand = (OZBand) spaceBands.get(sd);
                            if ( spaceBand.getParentName() == band.getName() )
                                break;
                            spaceBand = null;
                        }
                    }
                    if(spaceBand != null && spaceBand.isVisible()) {
                        space = spaceBand.getHeight();
                    } else {
                        beHavingSpace = false;
                    }

                    OZBand zeroRowBand = null;
                    // Finds the zero-row band whose parent is the data band; its height counts
                    // only when it is visible.
                    OZList<OZBand> zeroRowBands = report.Xqibq();
                    if( zeroRowBands != null ) {
                        for ( int k = 0; k < zeroRowBands.size(); k++ ) {
                            zeroRowBand =(OZBand) zeroRowBands.get(k);
                            if ( zeroRowBand.getParentName() == band.getName() ) {
                                break;
                            }
                            zeroRowBand = null;
                        }
                    }
                    if(zeroRowBand != null && zeroRowBand.isVisible()) {
                    	sbHeight = zeroRowBand.getHeight();
                    }

                    xHVbQ.row_cnt_in_apage = 0;

                    height -= hBandHeight;
                    height -= fBandHeight;
                    height -= prBandHeight;

                    // The last-page limit leaves room for the XLibq band and the zero-row band.
                    // Example: 750 usable with 60 and 0 gives 690; with neither present it is -1,
                    // so OZFixBindInfo does not post the extra page.
                    if(tempHeight > 0) {
                    	if(sbHeight > 0) {
                            xHVbQ.nLastBandHeigth = height - tempHeight - sbHeight;
                    	}else{
                            xHVbQ.nLastBandHeigth = height - tempHeight;
                    	}
                    }else if(sbHeight > 0) {
                        xHVbQ.nLastBandHeigth = height - sbHeight;
                    }else {
                        xHVbQ.nLastBandHeigth = -1;
                    }

                    // Rows per page are truncated. Example: page 1000 with margins 50 and 50 gives
                    // 900, minus header 100 and footer 50 gives 750; with spacing 10 and rows of
                    // 30, (750 - 10) / 30 = 24.67 gives 24 rows, and the last-page limit drops by
                    // the spacing too.
                    if (beHavingSpace) {
                        xHVbQ.row_cnt_in_apage = (int) ((height - space) / xHVbQ.nDataBandHeight);
                        if(xHVbQ.nLastBandHeigth >= 0) {
                            xHVbQ.nLastBandHeigth -= space;
                        }
                    } else {
                        xHVbQ.row_cnt_in_apage = (int) ((height) / xHVbQ.nDataBandHeight);
                    }

                    // Zero rows per page, for a band taller than the space, leaves the fixed
                    // layout unused.
                    if (xHVbQ.row_cnt_in_apage > 0) {
                        try {
                             // Binds from start index 1 as the last form, into xHVbQ.
                             // OZFixBindInfo ends the bind by throwing OZBindStoppedException,
                             // which is expected here.
                             report.bind(false, pDC, (OZSystemDataSource) Xilbq(), 1, m_largeBundle, true, xHVbQ);
                         }catch (OZBindStoppedException){
                             //무시
                         }
                        
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Binds the forms one after another into a single z2fZ target, unless the fixed layout
    /// applies.
    /// </summary>
    private void makeBook_One(OZCDC pDC, IBookTarget listener) {
        OZContainer report = (OZContainer) xvKbQ.get(0);

        // The fixed layout is tried only outside the server API, without PDF pages or large
        // bundles, and only when the first form is named "fixed" in any letter case.
        if (!oz.api.OZReportAPI.isServerAPI() && !m_hasPDFPage && !m_largeBundle &&
            zyuZ.CompareNoCase(report.getName(), "fixed") == 0 &&
            makeBook_Fixed((OZReportForm) report, pDC, listener)) {
            return;
        }

        z2fZ info = null;

        try {
            info= new z2fZ(listener, pDC);

            OZList<OZCBaseComponent> reportList = new OZList<OZCBaseComponent>();

            // Without a name list every form whose XPibq is false is bound as is; with one, forms
            // are taken in list order and cloned, and names that match nothing are skipped.
            if (xNWbQ == null) {
                for (int i = 0; i < xvKbQ.size(); i++) {
                    if (!((OZReportForm) xvKbQ.get(i)).XPibq())
                        reportList.add(xvKbQ.get(i));
                }
            }
            else {
                for (int i = 0; i < xNWbQ.GetCount(); i++) {
                    report = null;
                    for (int j = 0; j < xvKbQ.size(); j++) {
                        if (String.Compare(((OZContainer) xvKbQ.get(j)).getName(), xNWbQ.GetAt(i)) == 0) {
                            report = (OZContainer) xvKbQ.get(j);
                            break;
                        }
                    }
                    if (report != null && !((OZReportForm) report).XPibq())
                        reportList.add(report.Clone(this));
                }
            }

            int reportCount = reportList.size();

            // Page numbering continues across forms: when a form added pages, the next form starts
            // at that form's xAUbQ + 1; a form that added none leaves the start unchanged. Only
            // the last form is bound with the last flag.
            int startIdx = 1;
            for (int i = 0; i < reportCount; i++) {
                report = (OZContainer) reportList.get(i);
                info.SetReportXPos(report.getLeft());
                info.SetReportYPos(report.getTop());
                int lastPagePos = info.XVqq();
                ((OZReportForm) report).bind(false, pDC, (OZSystemDataSource) Xilbq(), startIdx, m_largeBundle, i == reportCount - 1, info);
                if (info.XVqq() != lastPagePos)
                    startIdx = ((OZReportForm) report).xAUbQ + 1;
            }
            // With no form to bind, finish is still called so the listener completes.
            if (reportCount < 1)
                info.finish();
        } catch (OZBindStoppedException abex) {
            throw abex;
        }


    }

    /// <summary>
    /// Binds every form in xvKbQ, with no XPibq filter, and lays the forms over each other: bundle
    /// i, slot j takes slot j of bundle i from each form, shifted by the left and top margins plus
    /// the form's own position. Example: a form with 3 bundles and one with 2 give 3 merged
    /// bundles, the third holding only the first form's pages.
    /// </summary>
    private OZList<OZList<OZPage>> makeBook_Multi(OZCDC pDC) {
        int pageMaxCount = 0;
        OZList<OZList<OZList<OZPage>>> allBinded = new OZList<OZList<OZList<OZPage>>>();
        OZList<OZList<OZPage>> report_array;
        int i;
        int j;
		OZSystemDataSource ds = (OZSystemDataSource) Xilbq();
        for (i = 0; i < xvKbQ.size(); i++) {
            report_array = ((OZReportForm) xvKbQ.get(i)).bindAll(true, pDC, ds, m_largeBundle);
            pageMaxCount = Math.Max(pageMaxCount, report_array.size());
            allBinded.add(report_array);
        }

        // bindCnt[i] is the largest number of pages any form produced in bundle i.
        int[] bindCnt = new int[pageMaxCount];
        for (i = 0; i < pageMaxCount; i++)
            bindCnt[i] = 0;
        for (i = 0; i < xvKbQ.size(); i++) {
            report_array = allBinded.get(i);
            for (j = 0; j < report_array.size(); j++) {
                bindCnt[j] = Math.Max(bindCnt[j], report_array.get(j).size());
            }
        }
        OZList<OZList<OZPage>> retPage = new OZList<OZList<OZPage>>();
        for (i = 0; i < pageMaxCount; i++) {
            OZList<OZPage> mergedPage = new OZList<OZPage>();
            for (j = 0; j < bindCnt[i]; j++) {
                OZList<OZPage> pages;
                OZList<OZCBaseComponent> objects;
                OZPage page = new OZPage(xDcQ, this, Xukbq(), false);
                OZCBaseComponent object_;
                for (int k = 0; k < xvKbQ.size(); k++) {
                    report_array = allBinded.get(k);
                    if (report_array.size() - 1 >= i) {
                        pages = report_array.get(i);
                        if (pages.size() - 1 >= j) {
                            objects = pages.get(j).X5Zq();
                            zajZ pagePoint = new zajZ();

                            pagePoint.xT3Q = page.GetReportInformation().GetReportMargin().xCibQ
                                             + ((OZReportForm) xvKbQ.get(k)).getLeft();
                            pagePoint.xU3Q = page.GetReportInformation().GetReportMargin().xEibQ
                                             + ((OZReportForm) xvKbQ.get(k)).getTop();

                            for (int l = 0; l < objects.size(); l++) {
                                object_ = objects.get(l);
                                object_.setLeft(pagePoint.xT3Q + object_.getLeft());
                                object_.setTop(pagePoint.xU3Q + object_.getTop());
                                page.addComponent(objects.get(l));
                            }
                            // Each contributing form overwrites the size, so the merged page ends
                            // with the size of the last form that had a page in this slot.
                            page.setWidth(((OZReportForm) xvKbQ.get(k)).getWidth());
                            page.setHeight(((OZReportForm) xvKbQ.get(k)).getHeight());
                        }
                    }
                }

                mergedPage.add(page);
            }
            retPage.add(mergedPage);
        }
        return retPage;
    }

    /// <summary>
    /// Binds each selected form, keeps only its very first page, and merges those pages into one
    /// page in one bundle; the first form's report size is set to cover the merged content plus
    /// margins.
    /// </summary>
    private OZList<OZList<OZPage>> makeBook_LargeBundle(OZCDC pDC) {
        OZList<OZList<OZPage>> retPage = new OZList<OZList<OZPage>>();
        OZList<OZList<OZPage>> report_array;
        OZList<OZPage> firstPages;

        OZList<OZPage> pages = new OZList<OZPage>();
        int i;
		OZSystemDataSource ds = (OZSystemDataSource) Xilbq();
        OZReportForm firstZ3m = null;

        OZList<OZCBaseComponent> reportList = new OZList<OZCBaseComponent>();

        // Type 2 reports use every form with XPibq false and ignore the name list.
        if (xNWbQ == null || m_reportType == 2) {
            for (i = 0; i < xvKbQ.size(); i++) {
                if (!((OZReportForm) xvKbQ.get(i)).XPibq()) {
                    if(firstZ3m == null)
                        firstZ3m = ((OZReportForm) xvKbQ.get(i));
                    reportList.add(xvKbQ.get(i));
                }
            }
        } else {
            for (i = 0; i < xNWbQ.GetCount(); i++) {
                OZReportForm repo = null;
                for (int j = 0; j < xvKbQ.size(); j++) {
                    if (String.Compare(((OZReportForm) xvKbQ.get(j)).getName(), xNWbQ.GetAt(i)) == 0) {
                        repo = (OZReportForm) xvKbQ.get(j);
                        break;
                    }
                }
                if (repo != null && !repo.XPibq()) {
                    if(firstZ3m == null)
                        firstZ3m = repo;
                    reportList.add(repo.Clone(this));
                }
            }

        }

        int size = reportList.size();
        for (i = 0; i < size; i++) {
            report_array = ((OZReportForm) reportList.get(i)).bindAll(true, pDC, ds, m_largeBundle);
            if (report_array.size() >= 1) {
                firstPages = report_array.get(0);
                if (firstPages.size() >= 1) {
                    pages.add(firstPages.get(0));
                    // A null first page ends the method with an empty result; forms whose bind
                    // gave no page are simply missing from pages.
                    if (firstPages.get(0) == null)
                        return retPage;
                }
            }
        }

        // For type 2 the pages are sorted and pushed apart so none overlaps the ones before it;
        // m_bundleSortByTop chooses row-first or column-first order.
        if (m_reportType == 2) {
            OZList<OZPage> reminder = new OZList<OZPage>();
            for (i = 0; i < pages.size(); i++) {
                OZPage page = pages.get(i);
                if (page != null)
                    reminder.add(page);
            }
            if (m_bundleSortByTop) {
                sort1(reminder);
                for (i = 0; i < reminder.size() - 1; i++)
                    push_Y(reminder.get(i), reminder, i + 1);
            } else {
                sort2(reminder);
                for (i = 0; i < reminder.size() - 1; i++)
                    push_X(reminder.get(i), reminder, i + 1);
            }
        }
        if (pages.size() == 0)
            return retPage;

        OZList<OZCBaseComponent> objects;
        OZCBaseComponent object_;
        OZPage srcPage;

        zajZ prevPoint = new zajZ(0, 0);

        OZPage mergedPage = new OZPage(xDcQ, this, firstZ3m.GetReportInformation(0), false);

        for (i = 0; i < pages.size(); i++) {
            zajZ pagePoint = new zajZ();
            srcPage = pages.get(i);
            objects = srcPage.X5Zq();
            //실제 크기로 계산해야 함.
            OZSize bindSize = new OZSize(srcPage.getWidth(), srcPage.getHeight());

            for (int j = 0; j < objects.size(); j++) {
                object_ = (OZCBaseComponent) objects.get(j);
                bindSize.xGibQ = Math.Max(bindSize.xGibQ, object_.getLeft() + object_.getWidth());
                bindSize.xHibQ = Math.Max(bindSize.xHibQ, object_.getTop() + object_.getHeight());
            }
            srcPage.setWidth(bindSize.xGibQ);
            srcPage.setHeight(bindSize.xHibQ);

            // Type 1 stacks pages downward below the running bottom. Example: page A at top 0,
            // height 100, then page B at top 10, height 50: A sits at the top margin, B at 100
            // plus the top margin plus 10, and the running bottom becomes 160. Other types keep
            // each page at its own position and the extent is the largest right and bottom.
            if (m_reportType == 1) {
				pagePoint.xT3Q = mergedPage.GetReportInformation().GetReportMargin().xCibQ
					+ srcPage.getLeft();
				pagePoint.xU3Q = prevPoint.xU3Q + mergedPage.GetReportInformation().GetReportMargin().xEibQ
					+ srcPage.getTop();
                prevPoint.xT3Q = Math.Max(prevPoint.xT3Q, srcPage.getLeft() + srcPage.getWidth());
                prevPoint.xU3Q = prevPoint.xU3Q + srcPage.getTop() + srcPage.getHeight();
            } else {
				pagePoint.xT3Q = mergedPage.GetReportInformation().GetReportMargin().xCibQ
						+ srcPage.getLeft();
				pagePoint.xU3Q = mergedPage.GetReportInformation().GetReportMargin().xEibQ
						+ srcPage.getTop();
                prevPoint.xT3Q = Math.Max(prevPoint.xT3Q, srcPage.getLeft() + srcPage.getWidth());
                prevPoint.xU3Q = Math.Max(prevPoint.xU3Q, srcPage.getTop() + srcPage.getHeight());
            }

            for (int j = 0; j < objects.size(); j++) {
                object_ = (OZCBaseComponent) objects.get(j);
                object_.setLeft(pagePoint.xT3Q + object_.getLeft());
                object_.setTop(pagePoint.xU3Q + object_.getTop());
                mergedPage.addComponent(objects.get(j));
            }
        }
        // Negative margins are clamped to zero before the size is computed.
        zbjZ tmpMargin = mergedPage.GetReportInformation().GetReportMargin();
        if (tmpMargin.xCibQ < 0)
            tmpMargin.xCibQ = 0;
        if (tmpMargin.xEibQ < 0)
            tmpMargin.xEibQ = 0;
        if (tmpMargin.xDibQ < 0)
            tmpMargin.xDibQ = 0;
        if (tmpMargin.xFibQ < 0)
            tmpMargin.xFibQ = 0;
        mergedPage.GetReportInformation().SetReportMargin(tmpMargin);

        // Final size is the extent plus both margins in each direction. Example: extent 500 by 800
        // with left and right margins 20 and top and bottom margins 30 gives 540 by 860.
        OZSize tmpSize = new OZSize();
        tmpSize.xGibQ = prevPoint.xT3Q + mergedPage.GetReportInformation().GetReportMargin().xCibQ
            + mergedPage.GetReportInformation().GetReportMargin().xDibQ;
        tmpSize.xHibQ = prevPoint.xU3Q + mergedPage.GetReportInformation().GetReportMargin().xEibQ
            + mergedPage.GetReportInformation().GetReportMargin().xFibQ;
        firstZ3m.GetReportInformation(0).SetReportSize(tmpSize);
        OZList<OZPage> tmpBundle = new OZList<OZPage>();
        tmpBundle.add(mergedPage);
        retPage.add(tmpBundle);
        return retPage;
    }

    /// <summary>
    /// Moves every page from start on out of the way of thisBand: one with the same top is moved to
    /// begin at or right of thisBand's right edge, any other is moved down to at least its bottom
    /// edge; firstX holds thisBand's top. Example: thisBand at left 0, top 0, 100 by 50; a page at
    /// top 0, left 40 moves to left 100, a page at top 20 moves to top 50.
    /// </summary>
    private void push_Y(OZPage thisBand, OZList<OZPage> list, int start) {
        double firstX = thisBand.getTop();
        double secondX = thisBand.getLeft() + thisBand.getWidth();
        double secondY = thisBand.getTop() + thisBand.getHeight();
        {
            OZPage iterBand;
            int i = start;
            for (; i < list.size(); i++) {
                iterBand = (OZPage)list.get(i);
                if (iterBand.getTop() == firstX)
                    iterBand.setLeft(Math.Max(iterBand.getLeft(), secondX));
                else
                    iterBand.setTop(Math.Max(iterBand.getTop(), secondY));
            }
        }
    }

    /// <summary>
    /// Column-first counterpart of push_Y: a later page with the same left is moved below thisBand,
    /// any other is moved right of it.
    /// </summary>
    private void push_X(OZPage thisBand, OZList<OZPage> list, int start) {
        double firstX = thisBand.getLeft();
        double secondX = thisBand.getLeft() + thisBand.getWidth();
        double secondY = thisBand.getTop() + thisBand.getHeight();
        {
            OZPage iterBand;
            int i = start;
            for (; i < list.size(); i++) {
                iterBand = (OZPage)list.get(i);
                if (iterBand.getLeft() == firstX)
                    iterBand.setTop(Math.Max(iterBand.getTop(), secondY));
                else
                    iterBand.setLeft(Math.Max(iterBand.getLeft(), secondX));
            }
        }
    }

    /// <summary>
    /// Shell sort by compare1 with gaps 1, 4, 13 and so on (each gap three times the previous plus
    /// one), starting from the largest gap not above a third of the list. Example: 10 pages use
    /// gaps 4 and then 1.
    /// </summary>
    private void sort1(OZList<OZPage> list) {
        int i;
        for (i = 1; i <= list.size() / 3; i = i * 3 + 1)
            ;
        for (; i > 0; i = (i - 1) / 3) {
            {
                OZPage temp;
                int j = i;
                for (; j < list.size(); j++) {
                    temp = list.get(j);

                    int k=j;
                    for (; k > i - 1 && compare1(list.get(k - i), temp) > 0; k -= i)
                        list.set(k, list.get(k - i));
                    list.set(k, temp);
                }
            }
        }
    }

    /// <summary>
    /// Orders by top, then by left; equal positions compare as 0.
    /// </summary>
    private int compare1(OZPage o1, OZPage o2) {
        if (o1.getTop() == o2.getTop()) {
            if (o1.getLeft() == o2.getLeft())
                return 0;
            else if (o1.getLeft() > o2.getLeft())
                return 1;
            else if (o1.getLeft() < o2.getLeft())
                return -1;
        } else {
            if (o1.getTop() > o2.getTop())
                return 1;
            else if (o1.getTop() < o2.getTop())
                return -1;
        }

        return 0;
    }

    /// <summary>
    /// Same Shell sort as sort1, ordered by compare2.
    /// </summary>
    private void sort2(OZList<OZPage> list) {
        int i;
        for (i = 1; i <= list.size() / 3; i = i * 3 + 1)
            ;
        for (; i > 0; i = (i - 1) / 3) {
            {
                OZPage temp;

                int j = i;
                for (; j < list.size(); j++) {
                    temp = list.get(j);

                    int k=j;
                    for (; k > i - 1 && compare2(list.get(k - i), temp) > 0; k -= i)
                        list.set(k, list.get(k - i));
                    list.set(k, temp);
                }
            }
        }
    }

    /// <summary>
    /// Orders by left, then by top; equal positions compare as 0.
    /// </summary>
    private int compare2(OZPage o1, OZPage o2) {
        if (o1.getLeft() == o2.getLeft()) {
            if (o1.getTop() == o2.getTop())
                return 0;
            else if (o1.getTop() > o2.getTop())
                return 1;
            else if (o1.getTop() < o2.getTop())
                return -1;
        } else {
            if (o1.getLeft() > o2.getLeft())
                return 1;
            else if (o1.getLeft() < o2.getLeft())
                return -1;
        }
        return 0;
    }

    public void setDefaultLabel(DefaultLabelStyle l) {
        m_defaultLabel = l;
    }

    public DefaultLabelStyle Xskbq() {
        // Created on first use when setDefaultLabel was never called.
        if (m_defaultLabel == null)
            m_defaultLabel = new DefaultLabelStyle();
        return m_defaultLabel;
    }

    /// <summary>
    /// Attributes the base container knows win; names here are matched with case, boolean values as
    /// "true" in any case. Flag attributes only OR bits in, so "false" leaves bits already set.
    /// Returns false for names it does not handle.
    /// </summary>
    public override bool setAttr(String name, String v) {
        if (base.setAttr(name, v))
            return true;

        if (String.Compare(name, "TITLE") == 0) {
            m_title = v;
        } else if (String.Compare(name, "REPORT_SCRIPT_OPTION") == 0) {
            m_reportAttrs.put("REPORT_SCRIPT_OPTION", v);
        } else if (String.Compare(name, "IGNORENULLDATA") == 0) {
            m_ignoreNullData = (zyuZ.CompareNoCase(v, "true") == 0);
        } else if (String.Compare(name, "DISPLAYNAME") == 0) {
            // The display name is set only when the connection options do not have one yet.
            if (Xwkbq().GetOptAll().GetOptConnection().GetDisplayName().Length == 0)
                Xwkbq().GetOptAll().GetOptConnection().SetDisplayName(v);
        } else if (String.Compare(name, "REPORTTYPE") == 0) {
            m_reportType = zyuZ._ttoi(v);

            m_reportTypeSet = true;
        } else if (String.Compare(name, "MAPMODE") == 0) {
            m_mapMode = zyuZ._ttoi(v);
        } else if (String.Compare(name, "SCRIPTBYMAPMODE") == 0) {
            m_scriptByMapMode = (zyuZ.CompareNoCase(v, "true") == 0);
        } else if (String.Compare(name, "JSCRIPTRULE") == 0) {
            // JScript Version. values "3rd"
        } else if (String.Compare(name, "DisplayDPI") == 0) {
            m_displayDPI = zyuZ._ttoi(v);
        } else if (String.Compare(name, "FontDPI") == 0) {
            m_fontDPI = zyuZ._ttoi(v);
        } else if (String.Compare(name, "Antialiasing") == 0) {
            m_antialiasing = (zyuZ.CompareNoCase(v, "true") == 0);
        } else if (String.Compare(name, "SCREENTOOL") == 0) {
            m_screenTool = zyuZ._ttoi(v);
        } else if (String.Compare(name, "InputVertRule") == 0) {
            // InputVertRule sets two bits at once, 0x1 and 0x100.
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x1 : 0x0);
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x100 : 0x0);
        } else if (String.Compare(name, "InputVertAlign") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x40 : 0x0);
        } else if (String.Compare(name, "TableBindAndShrink") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x10 : 0x0);
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x20 : 0x0);
        } else if (String.Compare(name, "AdjustLabelCenter") == 0) {
            xxWbQ = xxWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x40 : 0x0);
        } else if (String.Compare(name, "InputBoxMultiLineRule") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x80 : 0x0);
        } else if (String.Compare(name, "ButtonFlatStyleMouseOver") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x200 : 0x0);
        } else if (String.Compare(name, "FontKerning") == 0) {
            xxWbQ = xxWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x80 : 0x0);
        } else if (String.Compare(name, "DiableReadyOnlyText") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x400 : 0x0);
        } else if (String.Compare(name, "IgnoreTextoutVertMargin") == 0) {
            xyWbQ = xyWbQ | ((zyuZ.CompareNoCase(v, "true") == 0) ? 0x800 : 0x0);
        } else
            return false;

        return true;
    }

    public void setReportOptions(String tag, String value) {
        // Tags are stored in lower case, so a lookup with upper-case letters misses them.
        tag = tag.ToLower();
        m_reportOptions.put(tag, value);
    }

    public void Xdmbq() {
        SetResourcesToCommonClasses(true);
    }

    /// <summary>
    /// Picks the characters LabelDraw treats specially at line breaks. With bOver60, as Xdmbq
    /// passes, or for the ja_JP language, both tables come from the string resources; otherwise
    /// only the first is set, to a fixed string. An empty language falls back to LocaleUtil.
    /// </summary>
    public void SetResourcesToCommonClasses(bool bOver60) {
        String lang = xojbQ.GetOptAll().GetOptGlobal().GetLang();
        if (zyuZ.IsEmpty(lang)) {
            lang = LocaleUtil.XA3bq();
        }

		if (bOver60 || zyuZ.CompareNoCase(lang, "ja_JP") == 0) {
    		oz.client.util.LabelDraw.SetNo(oz.viewer.res.CStringResource.GetStringResource("62026"));
		} else {
    		oz.client.util.LabelDraw.SetNo(",./?_");
		}

        if (bOver60 || zyuZ.CompareNoCase(lang, "ja_JP") == 0)
        	oz.client.util.LabelDraw.SetNoLineEnd(oz.viewer.res.CStringResource.GetStringResource("62027"));
    }

    public OZList<ReportDataModule> XBkbq() {
    	return xJVbQ;
    }

    /// <summary>
    /// Stores pages for makePages; isBundle decides whether each entry is read as a bundle of pages
    /// sharing property nodes.
    /// </summary>
    public void SetPages(JavaMap<string, StoredReportPage> pages, bool isBundle)
    {
		m_pages = pages;
		m_pagesBundled = isBundle;
    }

    public JavaMap<string, StoredReportPage> X3kbq()
    {
        return m_pages;
    }

    /// <summary>
    /// Merges another map's pages into this one under the same keys, building a new
    /// StoredReportPage from each source page's buffer and length; null entries are skipped and
    /// existing keys are overwritten.
    /// </summary>
    public void ClonePages(JavaMap<string, StoredReportPage> pPages)
    {
        if (pPages == null)
            return;
        if (m_pages == null)
            m_pages = new JavaMap<string, StoredReportPage>();

        foreach (String key in pPages.Keys)
        {
            StoredReportPage aPage = pPages.get(key);
            if(aPage != null) {
                StoredReportPage newPage = new StoredReportPage(aPage.XEJq(), aPage.GetLength());
                m_pages.put(key, newPage);
            }
        }
    }

    private void ClearPages()
    {
		m_pages = null;
    }

    public String XSkbq()
    {
        return m_nameSpace;
    }

    public void setNameSpace(string oz_namespace)
    {
        m_nameSpace = oz_namespace;
    }

    public void SetOZScriptOprMode(bool bScriptStroprSilent, bool bScriptDateoprSilent, bool bSetCalAddStringToNumber, bool bScriptNumToStrTrim, bool bLabelDataOprSilent, bool bScriptNoDataSetoprSilent)
    {
        m_scriptStrOprSilent = bScriptStroprSilent;
        m_scriptDateOprSilent = bScriptDateoprSilent;
        m_calAddStringToNumber = bSetCalAddStringToNumber;
        m_scriptNumToStrTrim = bScriptNumToStrTrim;
        m_labelDataOprSilent = bLabelDataOprSilent;
        m_scriptNoDataSetOprSilent = bScriptNoDataSetoprSilent;
    }

    public bool XKkbq()
    {
        return m_labelDataOprSilent;
    }

    public bool X2kbq()
    {
        return m_scriptStrOprSilent;
    }
    public bool XYkbq() {
        return m_scriptDateOprSilent;
    }

    public bool XZkbq()
    {
          return m_scriptNoDataSetOprSilent;
    }

	public bool Xjkbq()
    {
        return m_calAddStringToNumber;
    }

    public bool X1kbq()
    {
          return m_scriptNumToStrTrim;
    }

    public void UpdateOZParam(JavaMap<string,string> pValues)
    {
    	// Applies values keyed "moduleKey,paramName" to each data module: first to its parameter
    	// list, then to the fields of its OZParam set, where only changed values are written and
    	// also forwarded to the module's data info.
    	OZList<OZDataObject> v = XVkbq();
        for (int i = 0; i < v.size(); ++i)
        {
            OZDataObject entry = v.get(i);
            ParameterList mapping = entry.xEMbQ;

            for (int j = 0; j < mapping.XDrq(); ++j)
            {
                String key = entry.getKey() + "," + mapping.ElementAt(j).xqQ;

                if (pValues.containsKey(key))
                {
                    String value = pValues.get(key);
                    if(mapping.ReplaceAt(mapping.ElementAt(j).xqQ, value) == false)
                    {
                       mapping.Add(mapping.ElementAt(j).xqQ, value);
                    }
                }
            }
            OZGroupedDataSet odiflSet = getDataSourceByName(entry.getKey(), "OZParam");
            if (odiflSet != null)
            {
                oz.cframework.cp.client.OZDataInfo ozDataInfo = null;
                try
                {
                	// If the data info cannot be fetched the set is still updated, but no
                	// parameter is forwarded.
                	ozDataInfo = xojbQ.GetDataManager().getOZDataInfo(entry.getKey());
                }
                catch (System.Exception)
                {
                }
                for(int j = 0; j < odiflSet.getFieldCount(); ++j)
                {
                    string value;
                    object valueStore = null;
                    string fieldKey = entry.getKey() + "," + odiflSet.getFieldName(j);
                    if(pValues.containsKey(fieldKey))
                    {
                        valueStore = pValues.get(fieldKey);
                        value = zyuZ.valueOf(pValues.get(fieldKey));
                        bool bChanged = false;
						try {
							// A null stored value counts as changed for the listed field types
							// only when the new value is not empty, and for every other type
							// always.
							bChanged = !String.Equals(odiflSet.getString(0,j), value);
						} catch (OZNullFieldException) {
	                        switch (odiflSet.getFieldType(j))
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
	                                bChanged = !zyuZ.isEmpty(value);
	                                break;
	                            default:
	                                bChanged = true;
	                                break;
	                        }
						}
                        if(bChanged == true)
                        {
                            DataValue value2 = HCFieldSet.GetHCByteArraySetField(1, odiflSet.getFieldType(j));
                            value2.setNull(false);
                            OZCReportTemplateCmd.MakeValue(null, value2, valueStore, odiflSet.getFieldType(j));
                            odiflSet.UpdateValueByIndex(true, 1, j, value2);
                            if(ozDataInfo!=null)
                            	ozDataInfo.setParameter(odiflSet.getFieldName(j), value);
                        }
                    }
                } // endfor j
            } // endif odiflSet
        } // endfor i
    }

    /// <summary>
    /// Scales the position and size of every form (nIndex -1) or of one form. Example: left 100
    /// with percentWidth 0.5 becomes 50; the factors are plain multipliers, so 1.0 keeps the size.
    /// </summary>
    public void ChaneReportPos(double percentWidth, double percentHeigth, int nIndex)
    {
        if (nIndex == -1)
        {
            for (int i = 0; i < xvKbQ.size(); i++)
            {
                OZReportForm report3 = (OZReportForm) xvKbQ.get(i);
                report3.setLeft(report3.getLeft() * percentWidth);
                report3.setTop(report3.getTop() * percentHeigth);
                report3.setWidth(report3.getWidth() * percentWidth);
                report3.setHeight(report3.getHeight() * percentHeigth);
            }
        } else {
            OZReportForm report3 = (OZReportForm) xvKbQ.get(nIndex);
            report3.setLeft(report3.getLeft() * percentWidth);
            report3.setTop(report3.getTop() * percentHeigth);
            report3.setWidth(report3.getWidth() * percentWidth);
            report3.setHeight(report3.getHeight() * percentHeigth);
        }
    }

	/// <summary>
	/// Tallest data band, counting its spacing band when the band is of type 4 or 75 and has
	/// spacing on, then compared with every other band of the form whose type is not in the skipped
	/// list. Example: a data band of 30 with spacing 10 and a band of 35 of another type give 40.
	/// </summary>
	public double GetMaxDataBandHeight(OZList<OZBand> dataBandList, OZReportForm report) {
		double maxDataBandHeight = 0;
		for (int i = 0; i < dataBandList.size(); i++) {
			OZBand aZ2l = dataBandList.get(i);
			if (aZ2l != null) {
				double spaceheight = 0d;
				if (aZ2l.getType() == 4 || aZ2l.getType() == 75) {
					if (((OZDataBand)aZ2l).Xb3q()) {
						OZBand spaceBand = null;
						OZList<OZBand> spaceBands = report.Xsibq();
						if( spaceBands != null ) {
							for ( int sd = 0; sd < spaceBands.size(); sd++ ) {
								spaceBand = (OZBand) spaceBands.get(sd);
								if ( String.Compare(spaceBand.getParentName(), aZ2l.getName()) == 0 ) {
									spaceheight = spaceBand.getHeight();
									break;
								}
							}
						}
					}
				}
                maxDataBandHeight = Math.Max(aZ2l.getHeight() + spaceheight, maxDataBandHeight);
			}
		}
        for(int i=0; i<report.X5Zq().size();i++)
        {
            OZBand band = (OZBand) report.X5Zq().get(i);
            switch(band.getType())
            {
                case 1:
                case 4:
                case 6:
                case 9:
                case 75:
                case 101:
                case 103:
                    break;
                default:
                    maxDataBandHeight = Math.Max(band.getHeight(), maxDataBandHeight);
                    break;
            }
        }
        return maxDataBandHeight;
    }
    /**
     * 주어진 PageSize에 맞춰 개별 보고서 페이지가 적합한지 검증하는 함수
     */
    public bool IsAvaiableHeigth(double nPageHeight) {
        // Per form, adds header, footer, XMibq band and the tallest data band, with no visibility
        // check; false as soon as one form needs more than nPageHeight. Example: 100 + 50 + 0 + 40
        // = 190 fails for a page of 180.
        for (int i = 0; i < xvKbQ.size(); i++) {
            double totalSectionHeight = 0;
            OZReportForm report = (OZReportForm) xvKbQ.get(i);
            OZBand hBand = report.XGibq();
            if (hBand != null) {
                totalSectionHeight += hBand.getHeight();
            }
            OZBand fBand = report.XFibq();
            if (fBand != null) {
                totalSectionHeight += fBand.getHeight();
            }
            OZBand prBand = report.XMibq();
            if (prBand != null) {
                totalSectionHeight += prBand.getHeight();
            }
            OZList<OZBand> dBands = report.Xnibq();
            totalSectionHeight += GetMaxDataBandHeight(dBands, report);

            if (nPageHeight < totalSectionHeight) {
                return false;
            }
        }
        return true;
    }

    public zbjZ Xtkbq()
    {
        return new zbjZ(m_reportMargin);
    }

    public void Bind_Fix_A_Page(OZPage page)
    {
        // Binds one placeholder page left by the fixed layout. Page index 0 was bound during
        // makeBook and is left alone; index k of 1 or more starts at row nRow_in_first_page +
        // row_cnt_in_apage * (k - 1). Example: 20 rows on the first page and 24 per page put page
        // 3 at row 68.
        if (xHVbQ == null)
            return;

        int currentIndex = page.X1fbq();
        if (currentIndex < 1)
            return;

        // When XBgcq fails the binding context is dropped and the page stays unbound.
        if (m_bindingJsContext == null)
            m_bindingJsContext = new ScriptHost();


        try {
            String strScript = m_bindingJsContext.XGYq();
            if (zyuZ.isEmpty(strScript) == false)
            {
                if (m_bindingJsContext.XBgcq() == false)
                {
                    m_bindingJsContext = null;
                    return;
                }
                m_bindingJsContext.RunScript(strScript, GetIDispatchImplGlobal(true), GetIDispatchImpl(true));
            }
        } catch (System.Exception e) {
            ViewerException.printStackTrace_Debug(e);
        }

        // The lock keeps OZFixBindInfo from reading counts while the row index moves.
        lock (x7VbQ) {

            try {
                xHVbQ.dataset.setRowIndex(xHVbQ.nGDS,
                                          xHVbQ.nRow_in_first_page
                                          + xHVbQ.row_cnt_in_apage
                                          * (currentIndex - 1), true);
                OZReportForm firstPageReport = (OZReportForm) xvKbQ.get(0);

                // A canvas DC with no canvas, configured from the page's own template's font
                // spacing, option bits and font DPI; XSuq is called on it once bind_ returns.
                OZCanvasDC pPDC = new OZCanvasDC((System.Windows.Controls.Canvas)null, xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

                OZCBindMaker_APage pBindInfo = new OZCBindMaker_APage();
                pBindInfo.m_pOZCReportTemplate = this;

                try {
                    // Every exception from bind_ is swallowed, including the stop that
                    // OZCBindMaker_APage always throws.
                    firstPageReport.bind_(page, pPDC, pBindInfo);
                } catch (OZBindStoppedException) {
                    //무시
                } catch (System.Exception) {
                }

                pPDC.XSuq();
            }
            catch (java.io.IOException e)
                {
                    throw new CJIOException(e);
                }
        }
    }

    /// <summary>
    /// Stores the first form's margin; Xtkbq returns a new zbjZ built from it.
    /// </summary>
    public void X3jbq()
    {
        OZReportForm report = (OZReportForm) xvKbQ.get(0);
        m_reportMargin = report.GetReportInformation(0).GetReportMargin();
    }

    public int X8kbq()
    {
        return m_reportType;
    }

    public void SetReportType(int nType)
    {
        m_reportType = nType;
    }

    public bool XAkbq()
    {
        return m_reportTypeSet;
    }

    public void AddJScript(String strKeyName, String strJScript)
    {
        if (m_jsContext == null)
            m_jsContext = new ScriptHost();
        m_jsContext.AddJScript(strKeyName, strJScript);
    }

    public void AddJScriptBinding(String strKeyName, String strJScript)
    {
        if (m_bindingJsContext == null)
            m_bindingJsContext = new ScriptHost();
        m_bindingJsContext.AddJScript(strKeyName, strJScript);
    }

    /**
     * Report CDE global 객체
     * @param bAddRef
     * @return
     */
    public object GetIDispatchImplGlobal(bool bAddRef)
    {
       // The cached global object belongs to the context that was current when it was made; a
       // different current context, as when binding runs on this thread, gets a new one.
       ScriptHost context = Xpkbq();
    	if (m_globalDispatch != null && (m_globalDispatchContext != context))
    		m_globalDispatch = null;

        if (m_globalDispatch == null)
        {
            m_globalDispatchContext = context;
            m_globalDispatch = new ZSORVGlobal(xojbQ.m_pFrame);
        }

       return m_globalDispatch;
    }

    public override object GetIDispatchImpl(bool bAddRef)
    {
       // Same caching for the template command object in xpmbQ, tied to its context in xqmbQ.
       ScriptHost context = Xpkbq();
       if (xpmbQ != null && (xqmbQ != context))
    	   xpmbQ = null;

        if (xpmbQ == null)
        {
            xqmbQ = context;
            xpmbQ = new OZCReportTemplateCmd(this);
        }

       return xpmbQ;
    }

    public double ConvertUnitToPixel(double val)
    {
		// Only with SCRIPTBYMAPMODE true: mode 4 converts centimetres to points (1 / 2.54 inch per
		// centimetre times 72), mode 5 inches to points. Example: 2.54 in mode 4 gives 72; 1 in
		// mode 5 gives 72. Any other case returns the value unchanged.
		if (m_scriptByMapMode)
		{
    		if (m_mapMode == 4)
                return val * 0.39370078740157477 * PointsPerInch;
    		else if (m_mapMode == 5)
                return val * PointsPerInch;
		}
        return val;
    }

    public double ConvertPixelToUnit(double val)
    {
		// Inverse of ConvertUnitToPixel, where 0.0138... is 1/72. Example: 72 gives 2.54 in mode 4
		// and 1 in mode 5.
		if (m_scriptByMapMode)
    	{
    		if (m_mapMode == 4)
                return val * 0.013888888888888888 * CmPerInch;
    		else if (m_mapMode == 5)
                return val * 0.013888888888888888;
    	}
        return val;
    }

    public int Xmkbq()
    {
        return m_mapMode;
    }

    public void SetDisplayDPI(int nDisplayDPI)
    {
        m_displayDPI = nDisplayDPI;
    }

    public int Xvkbq()
    {
        return m_displayDPI;
    }

	public ScriptHost Xpkbq() {
        // Uses the binding context only when it was made on the calling thread (x2ddQ holds its
        // managed thread id); otherwise the global context, which may be null.
        ScriptHost localJSCtx = Xhlbq();
        if (localJSCtx == null || localJSCtx.x2ddQ != System.Threading.Thread.CurrentThread.ManagedThreadId) {
            localJSCtx = Xglbq();
        }

        return localJSCtx;
	}

	public ScriptHost Xglbq() {
        // Starts the global context through XBgcq if x3ddQ is false; the result of that call is
        // ignored.
        if (m_jsContext != null && m_jsContext.x3ddQ == false)
        {
            m_jsContext.XBgcq();
        }
		return m_jsContext;
	}

	public ScriptHost Xhlbq() {
		return m_bindingJsContext;
	}

	public int XIkbq() {
    	// Event flags for the calling thread; 0 when the thread has none, which the checks read as
    	// not inside an event.
    	int localJSEventExcute = System.Threading.Thread.CurrentThread.ManagedThreadId;
        if (m_jsEventExecute.containsKey(localJSEventExcute) == false)
			return 0;
		return m_jsEventExecute.get(localJSEventExcute);
	}

	public void SetJSEventExcute(int i) {
		m_jsEventExecute.put(System.Threading.Thread.CurrentThread.ManagedThreadId, i);
	}

	public IntArray XJkbq() {
    	int localJSEventExcute = System.Threading.Thread.CurrentThread.ManagedThreadId;
    	IntArray JSEventExcuteStack = null;
		if (m_jsEventExecuteStacks.containsKey(localJSEventExcute) == true) {
			JSEventExcuteStack = m_jsEventExecuteStacks.get(localJSEventExcute);
        }
		return JSEventExcuteStack;
	}

	public void SetJSEventExcuteStack(IntArray p) {
    	int localJSEventExcute = System.Threading.Thread.CurrentThread.ManagedThreadId;
		m_jsEventExecuteStacks.put(localJSEventExcute, p);
	}

	public void PushJSEventExcuteStack(int i) {
    	// Creates the thread's stack on first push.
    	int localJSEventExcute = System.Threading.Thread.CurrentThread.ManagedThreadId;
		IntArray JSEventExcuteStack = null;
		if (m_jsEventExecuteStacks.containsKey(localJSEventExcute) == true) {
			JSEventExcuteStack = m_jsEventExecuteStacks.get(localJSEventExcute);
 		}
		if (JSEventExcuteStack == null) {
			JSEventExcuteStack = new IntArray();
			m_jsEventExecuteStacks.put(localJSEventExcute, JSEventExcuteStack);
		}
		JSEventExcuteStack.push(i);
	}

	public void XIlbq() {
    	// Pops the top of the thread's stack; an empty or missing stack is left as is.
    	int localJSEventExcute = System.Threading.Thread.CurrentThread.ManagedThreadId;
    	IntArray JSEventExcuteStack = null;
		if (m_jsEventExecuteStacks.containsKey(localJSEventExcute) == true) {
	    	JSEventExcuteStack = m_jsEventExecuteStacks.get(localJSEventExcute);
	    	if (JSEventExcuteStack.GetCount() > 0) {
	    		JSEventExcuteStack.pop();
	    	}
		}
	}

	/**
	 * 실행 가능할 경우는 넘어가고 아닐 경우는 에러 발생
	 */
    public void ThrowJSEventExcuteAllow(int i)
    {
    	// Allowed outside events (flags 0); inside one, the call must share a bit with the current
    	// flags. Example: flags 0x4 with i 0x8 raise dispatch error 1003.
    	int tempi = XIkbq();
        if(tempi == 0)
            return;
        if ((tempi & i) == 0)
        {
        	zyuZ.AfxThrowOleDispatchException(1003, "function is denied in this event");
        }
    }

    /**
     * 실행 불가능할 경우는 넘어가고 맞을 이벤트에서 func을 실행하면 에러 발생
     */
    public void ThrowJSEventExcuteDeny(int i)
    {
    	// Inverse check: inside an event, sharing a bit with i raises error 1003. Example: flags
    	// 0x4 with i 0x4 throws; flags 0 never do.
    	int tempi = XIkbq();
        if(tempi == 0)
            return;

        if ((tempi & i) != 0)
        {
        	zyuZ.AfxThrowOleDispatchException(1003, "function is denied in this event");
        }
    }

    /**
     * JScript 함수 명 안에서 비허용 문자(STRING_SIGN)와 비허용 아스키 코드를 _로 모두 치환.
     */
    public static String __ToSafeJSFunctionName(String name)
    {
        // Replaces every character in STRING_SIGN by an underscore, then writes each character
        // with a non-zero high byte as four hex digits through OZXmlUtil._itoh. Example:
        // "OZScript.a.b" becomes "OZScript_a_b".
        String STRING_SIGN = "\"()<>%\\^[]`+$,.@:;/!#?=&*| -";
        int i;
        String result = name;
        for (i = STRING_SIGN.Length - 1; i >= 0; i--)
        {
            result = zyuZ.Replace(result, STRING_SIGN[i], '_');
        }
        TextBuilder sample = new TextBuilder();
        for (i = 0; i < result.Length; i++)
        {
            char temp = result[i];
            if ((temp&0xff00) == 0)
                sample.writeChar(temp);
            else
                sample.write(OZXmlUtil._itoh(temp, 4));
        }
        result = sample.XJnq();
        return result;
    }

    public object RunJS(IReportDataSource pDs, int row_idx, HCCalculatedField pField, String code, ref bool isOK)
    {
        // Evaluates a calculated field through script. The field's function is defined once per
        // context, named from module, set and field; each call runs it with an OZCCalFieldCmd for
        // the row and converts the result. isOK is false when no context or function exists, the
        // code is shorter than five characters, a numeric type gets no number, or an exception is
        // thrown.
        isOK = true;
        String jsFuncName = "OZScript." + pDs.getODIName() + "." + pDs.getDataSourceName() + "." + pField.getName() + ".GetFieldData";
		String strFuncName = "";
        JavaMap<String,String> mapFuncName = m_bindingJsFuncNames;

		ScriptHost JScript_Eng = Xhlbq();

        // The binding context and its name cache are used only on the thread that made it;
        // otherwise the global ones.
        if (JScript_Eng == null || JScript_Eng.x2ddQ != System.Threading.Thread.CurrentThread.ManagedThreadId) {
            JScript_Eng = Xglbq();
            mapFuncName = m_jsFuncNames;
        }
        if (JScript_Eng == null) {
            isOK = false;
            return null;
        }

        if (mapFuncName.containsKey(jsFuncName) == false) {
            if (code.Length < 5) {
                isOK = false;
                return null;
            }
            strFuncName = jsFuncName;
            strFuncName = __ToSafeJSFunctionName(strFuncName);
            mapFuncName.put(jsFuncName, strFuncName);

            // The first five characters of code are dropped before it becomes the function body.
            code = zyuZ.substr(code, 5);
        	// The body runs inside with (Global), with (ReportTemplate) and with (This), and any
        	// script error is passed to Global._ERROR with the function name.
        	String ff = "with (Global){with (ReportTemplate){" +
        	strFuncName +
            " = function(This){" +
                        "try{with (This){\n" +
                        code +
                        "\n}}catch(oze){Global._ERROR(\"<<Script Error reporting.>>" +
                        strFuncName +
                        " \"+oze.message);}};}}\n";
            int iGlobalID = JScript_Eng.AddJScriptLine(jsFuncName, ff);
            JScript_Eng.RunScript(ff, iGlobalID, null, null);
        } else {
            strFuncName = mapFuncName.get(jsFuncName);
        }

        int JSEventExcute = XIkbq();
        OZReportTemplate oldTemplate = ViewerContext.XkSbq().xSedQ;
        ViewerContext.XkSbq().xSedQ = this;
        // Flag 0x4 is ORed into the thread's event flags and pushed while the function runs;
        // finally restores the old flags, pops, and puts back the current template in
        // ViewerContext.
        int i = 0x4;
        SetJSEventExcute(JSEventExcute | i);
        PushJSEventExcuteStack(i);
        try {
            object temp = JScript_Eng.FindFunction(strFuncName);
            if (!(temp is ScriptFunction)) {
                isOK = false;
                return null;
            }
            ScriptFunction callback = (ScriptFunction)temp;
			object[] params1 = new object[1];
			OZCCalFieldCmd ocCalField = new OZCCalFieldCmd();
			ocCalField.Setting(this, pDs.getODIName(), pDs.getDataSourceName(), pField.getFieldName(), pField.getFieldType(), row_idx);
			params1[0] = ocCalField;
            bool bException;
            object result;

            result = JScript_Eng.x4ddQ.ExecuteFunction(callback, JScript_Eng.XDgcq(), out bException, params1);
            // No return value, or the zyfZ.x8HQ marker, means the script set the value through the
            // command object, so that value is used.
            if (result == null || result == zyfZ.x8HQ) {
               result = ocCalField.GetFieldData();
            }
            if (result == null)
                return null;

            // Strings and booleans come back as they are; other reference types give null while
            // isOK stays true.
            if (result is String)
                return result;
            else if (result is Boolean)
                return result;
            else if (result.GetType().IsValueType) {
                // For field types 91, 92 and 93 a numeric value becomes zfBZ from its long
                // truncation; any other value type there leaves isOK false.
                switch (pField.getFieldType()) {
                    case 91:
                        if (result is Double || result is float || result is Int64 || result is Int32 || result is Byte || result is Int16) {
                            return new zfBZ((long)Convert.ToDouble(result));
                        }
                        break;
                    case 92:
                        if (result is Double || result is float || result is Int64 || result is Int32 || result is Byte || result is Int16) {
                            return new zfBZ((long)Convert.ToDouble(result));
                        }
                        break;
                    case 93:
                        if (result is Double || result is float || result is Int64 || result is Int32 || result is Byte || result is Int16) {
                            return new zfBZ((long)Convert.ToDouble(result));
                        }
                        break;
                    default:
                        // Other field types: a whole double within int becomes zwxZ, anything else
                        // zvxZ. Example: 3.0 gives zwxZ(3), 2.5 gives zvxZ(2.5); small integer
                        // types become zwxZ directly, other value types null with isOK still true.
                        if (result is Double || result is float || result is Int64) {
                            double d = Convert.ToDouble(result);
                            int l = (int)d;
                            if (l == d)
                                return new zwxZ(l);
                            else
                                return new zvxZ(d);
                        } else if (result is Int32 || result is Byte || result is Int16) {
                            return new zwxZ(Convert.ToInt32(result));
                        }
                        return null;
                }
            } else
                return null;
        }
        catch (System.Exception excepts)
        {
            ViewerException.printStackTrace_Debug(excepts);
        }
        finally
        {
        	XIlbq();
        	SetJSEventExcute(JSEventExcute);
        	ViewerContext.XkSbq().xSedQ = oldTemplate;
        }
        isOK = false;
        return null;
    }

    /**
	 * 외부 프로그램과의 통신을 위해서 사용되는 함수로서 이벤트명, 파리미터 등등을 전달해서 값을 돌려 받는다.
	 * 이벤트 이름이 registry_shim이고 strArg2(이벤트 함수에 대한 스크립트
	 * 문자열)이 유효하면 이벤트 함수를 RT에 초기화한다.
	 * @param strArg1 이벤트명
	 * @param strArg2 파리메터 1
	 * @param strArg3 파리메터 2
	 * @param strArg4 파리메터 3
	 * @return 프로그램 로직에 따른 결과값
	 */
	public String OnExternalEvent(String strArg1, String strArg2, String strArg3, String strArg4) {
    	// registry_shim defines the shim function from strArg2 in the global context and returns
    	// "true", or "" on failure. Any other event calls a function: a name starting with
    	// call_shim_ calls the shim with the rest of the name, otherwise the function named under
    	// xIJbQ in xmKbQ is called with the whole event name. Results come back as text, "" when
    	// there is none.
    	String strFunName = "";
    	if (strArg1.Equals("registry_shim")) {
    		if (zyuZ.IsEmpty(strArg2)) {
				return "";
			}
    		ScriptHost localJSCtx = Xglbq();
    		if (localJSCtx == null) {
    			return "";
    		}

    		String virtualJsFuncName = "OZScript." + XCYq() + ".OnExternalEventShim";
            strFunName = __ToSafeJSFunctionName(virtualJsFuncName);
            String buff = strArg2;

            // The shim's parameters run in reverse: ozarg_4 gets strArg4, ozarg_3 strArg3, ozarg_2
            // strArg2, ozarg_1 the event text and This the template command object.
            String vTestJs = "with (Global){with (ReportTemplate){" +
            		strFunName + " = function(ozarg_4,ozarg_3,ozarg_2,ozarg_1,This){" +
                            "try{with (This){\n" +
                            buff +
                            "\n}}catch(oze){Global._ERROR(\"<<Script Error reporting.>>" +
                            strFunName +
                            " \"+oze.message);}};}}\n";

            try {
                int iGlobalID = localJSCtx.AddJScriptLine(virtualJsFuncName, vTestJs);
                localJSCtx.RunScript(vTestJs, iGlobalID, null, null);
            } catch (System.Exception e) {
            	ViewerException.printStackTrace_Debug(e);
            	return "";
            }

            return "true";
    	} else {
    		String funStr;
    		if (strArg1.Length >= 10 && strArg1.Substring(0, 10).Equals("call_shim_")) {
    			String virtualJsFuncName = "OZScript." + XCYq() + ".OnExternalEventShim";
                strFunName = __ToSafeJSFunctionName(virtualJsFuncName);
                funStr = strArg1.Substring(10);
    		} else {
    			if (xmKbQ.ContainKey(xIJbQ) == false)
    				return "";

    			strFunName = xmKbQ.GetString(xIJbQ);
    			funStr = strArg1;
    		}
            if (JavaStringMethods.length(strFunName)==0)
                return "";

    		ScriptHost localJSCtx = Xglbq();

    		if (localJSCtx == null)
    			return "";

            int JSEventExcute = XIkbq();
            OZReportTemplate oldTemplate = ViewerContext.XkSbq().xSedQ;
            ViewerContext.XkSbq().xSedQ = this;
            // While the function runs, x4UbQ is added to the thread's event flags and pushed; both
            // are restored in finally.
            int i = x4UbQ;
            SetJSEventExcute(JSEventExcute | i);
            PushJSEventExcuteStack(i);

            try {
                object temp = localJSCtx.FindFunction(strFunName);
                if (!(temp is ScriptFunction))
                    return "";

                ScriptFunction callback = (ScriptFunction)temp;

                object[] params1 = new object[5];
                params1[0] = strArg4;
                params1[1] = strArg3;
                params1[2] = strArg2;
                params1[3] = funStr;
                params1[4] = GetIDispatchImpl(true);
                bool bException;
                object result = localJSCtx.x4ddQ.ExecuteFunction(callback, localJSCtx.XDgcq(), out bException, params1);

                if (result != null)
                	return result.ToString();
            } catch (System.Exception e) {
                zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e));
                ViewerException.printStackTrace_Debug(e);
            } finally {
            	XIlbq();
            	SetJSEventExcute(JSEventExcute);
            	ViewerContext.XkSbq().xSedQ = oldTemplate;
            }

            return "";
        }
	}

    public string OnLocationUpdated(bool bSuccess, String strUpdateType, LocationInfoObj pInfo)
    {
        // Calls the script handler named under xTJbQ in xmKbQ with the address, location, update
        // type, success flag and template command object. No handler gives the full address; an
        // empty handler name gives "null"; a script exception gives the full address; a null
        // result gives "null"; other failures give "".
        if (xmKbQ.ContainKey(xTJbQ) == false)
            return pInfo.address.fullAddress;

        String jsFuncName = xmKbQ.GetString(xTJbQ);
        if (JavaStringMethods.length(jsFuncName) == 0)
            return "null";

        ScriptHost localJSCtx = Xglbq();
        if (localJSCtx == null)
            return "";

        int JSEventExcute = XIkbq();
        OZReportTemplate oldTemplate = ViewerContext.XkSbq().xSedQ;
        ViewerContext.XkSbq().xSedQ = this;

        // 0x00100000 is the event flag set while the handler runs.
        int i = 0x00100000;
        SetJSEventExcute(JSEventExcute | i);
        PushJSEventExcuteStack(i);

        try {
            object tmp = localJSCtx.FindFunction(jsFuncName);

            if (!(tmp is ScriptFunction))
                return "";


            ZSOLocationObject location = new ZSOLocationObject(this);
            location.setProperty(pInfo);
            object address = null;
            address = new ZSOAddressObject(this);
            ((ZSOAddressObject)address).setProperty(pInfo);

            ScriptFunction callback = (ScriptFunction)tmp;

            object[] params1 = new object[5];
            // The address argument is null when the info has no address.
            if (pInfo.isAddressNull) {
            	params1[0] = null;
            } else {
            	params1[0] = address;
            }
            params1[1] = location;
            params1[2] = strUpdateType;
            params1[3] = bSuccess;
            params1[4] = GetIDispatchImpl(true);

            bool bException;
            object result = localJSCtx.x4ddQ.ExecuteFunction(callback, localJSCtx.XDgcq(), out bException, params1);
            if (bException) {
                return pInfo.address.fullAddress;
            }

            if (result == null)
                return "null";

            return result.ToString();

        } catch (System.Exception e) {
            zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e));
            ViewerException.printStackTrace_Debug(e);
        } finally {
            XIlbq();
            SetJSEventExcute(JSEventExcute);
            ViewerContext.XkSbq().xSedQ = oldTemplate;
        }

        return "";
    }

    /// <summary>
    /// JScript 내 CalField등 자료 계산으로 인하여 스크립트 저장기능 보강됨. 리포트 저장 스크립트(strFieldKey)에 계산 내용(strJScript)를 넣음
    /// ScriptManager를 이용하지 않고 JScript에 직접 입력시킬 경우 strFieldKey = odiName.tableName.fieldName, strFuncName = OZScript.odiName.tableName.fieldName.GetFieldData
    /// </summary>
	public void AddCalJScript(string strFieldKey, string strFuncName, string strJScript) {
		// Registers the same script in both contexts and the function name under strFieldKey in
		// both name caches.
		AddJScript(strFieldKey, strJScript);
		AddJScriptBinding(strFieldKey, strJScript);
		m_jsFuncNames.put(strFieldKey, strFuncName);
		m_bindingJsFuncNames.put(strFieldKey, strFuncName);
	}

    public void setTitle(String str)
    {
        m_title = str;
    }

    public OZCViewerReportDoc Xwkbq()
    {
        return xojbQ;
    }

    public void SetCurrentPage(OZPage pCurrentPage)
    {
        m_currentPage = pCurrentPage;
    }

    public OZPage Xokbq()
    {
        return m_currentPage;
    }

    public OZReportForm getNotSubReportByName(String name)
    {
        // Only the first form with the name counts; if its XPibq is true, null is returned even
        // when a later form has the same name.
        for (int i = xvKbQ.size(), j = 0; j < i; j++)
        {
            if (String.Compare(((OZContainer)xvKbQ.get(j)).getName(), name) == 0)
            {
            	OZReportForm aReport = (OZReportForm)xvKbQ.get(j);
            	if (aReport.XPibq() == false)
            		return aReport;
            	else
            		return null;
            }
        }
        return null;
    }



	public int X5kbq() {
		return m_plainFontSpacing;
	}

	public void SetPlainFontSpacing(int n) {
		m_plainFontSpacing = n;
	}

	public bool Xplbq() {
		return m_antialiasing;
	}

	public void setAntialiasing(bool b) {
		m_antialiasing = b;
	}

	public int Xxkbq() {
		return m_fontDPI;
	}

	public void SetFontDPI(int n) {
		m_fontDPI = n;
	}

    public bool Xolbq() {
    	return m_use128BitFloating;
    }

	public void set128BitFloating(bool b) {
        m_use128BitFloating = b;
	}

    public string XXkbq() {
        return m_resourceLocale;
    }

    public void SetOZResourceLocale(String strLocale) {
    	m_resourceLocale = strLocale;
    }

    public OZList<OZRadioGroup> X7kbq() {
        return m_radioGroups;
    }

	public OZList<OZCBaseComponent> XFkbq() {
		return m_inputComps;
	}

    public void addInputComp(OZCBaseComponent comp) {
        m_inputComps.add(comp);
        // The name cache in FindInputComp is rebuilt on the next lookup.
        m_inputCompMapDirty = true;
    }

    public OZRadioGroup FindRadioGroupByParamName(String strName) {
    	if (zyuZ.IsEmpty(strName))
    		return null;
		OZRadioGroup btn;
		for (int i = 0; i < m_radioGroups.size(); i++) {
			btn = (OZRadioGroup)m_radioGroups.get(i);
			if (btn.getParamName().Equals(strName))
				return btn;
		}
		return null;
    }

    public double GetInputNumValue(String strName) {
    	// Number value by name. A radio button found by its own name gives its value; found
    	// through its group, the group's combined value is parsed (NaN when Xa8q is true or
    	// parsing fails), or without a group object the first checked button of the group gives
    	// the value. Types 57, 58, 82 and unknown types give NaN.
    	LabelComponent inputComp = FindInputComp(strName, false);
    	if (inputComp == null)
    		return Double.NaN;
    	switch (inputComp.getType()) {
	    	case 52: {
				String inputCalValue = ((LabelComponent)inputComp).X57q();
				if (zyuZ.IsEmpty(inputCalValue)) {
					inputCalValue = ((LabelComponent)inputComp).getName();
				}
				if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(strName)) {
					return inputComp.getParamNumValue();
				}
				OZRadioGroup btn = ((OZInputRadioButton)inputComp).XE7q();
				if (btn != null) {
					if (btn.Xa8q())
						return Double.NaN;
					try {
						return zyuZ._tcstod(btn.buildMultiValue(false));
					} catch (System.Exception) {
						return Double.NaN;
					}
				} else {
					String grpName = ((OZInputRadioButton)inputComp).XC7q();
					int grpKey = ((OZInputRadioButton)inputComp).XD7q();
					OZList<OZCBaseComponent> compList = XFkbq();
					int n = compList.size();
					for (int i = 0; i < n; i++) {
						OZCBaseComponent inputCalComp = (OZCBaseComponent)compList.get(i);
						if (inputCalComp.getType() == 52) {
				            OZInputRadioButton inputButton = (OZInputRadioButton)inputCalComp;
				            if (inputButton.IsCorrectGroup(grpName, grpKey)) {
				            	if (inputButton.Xx6q())
				            		return inputButton.getParamNumValue();
				            }
						}
					}
					return Double.NaN;
				}
			}
	    	case 44:
	    	case 53:
	    	case 54:
	    	case 55:
	    	case 59:
	    	case 60:
	    	case 87:
	    		return inputComp.getParamNumValue();
	    	case 57:
	    	case 58:
	    	case 82:
	    		return Double.NaN;
	    	default:
	    		return Double.NaN;
    	}
    }

    public String GetInputValue(String strName) {
    	// Text value by name, following the same radio rules as GetInputNumValue. For types 57 and
    	// 82, values other than their two special values go through TryBase64 as image, type 57
    	// skipping values that start with the listed data:image prefixes; type 58 always goes
    	// through TryBase64 as audio.
    	LabelComponent inputComp = FindInputComp(strName, false);
    	if (inputComp == null)
    		return "";
    	String val;
    	switch (inputComp.getType()) {
	    	case 52: {
				String inputCalValue = ((LabelComponent)inputComp).X57q();
				if (zyuZ.IsEmpty(inputCalValue)) {
					inputCalValue = ((LabelComponent)inputComp).getName();
				}
				if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(strName)) {
					return inputComp.getParamValue();
				}
				OZRadioGroup btn = ((OZInputRadioButton)inputComp).XE7q();
				if (btn != null) {
					return btn.buildMultiValue(false);
				} else {
					String grpName = ((OZInputRadioButton)inputComp).XC7q();
					int grpKey = ((OZInputRadioButton)inputComp).XD7q();
					OZList<OZCBaseComponent> compList = XFkbq();
					int n = compList.size();
					for (int i = 0; i < n; i++) {
						OZCBaseComponent inputCalComp = (OZCBaseComponent)compList.get(i);
						if (inputCalComp.getType() == 52) {
				            OZInputRadioButton inputButton = (OZInputRadioButton)inputCalComp;
				            if (inputButton.IsCorrectGroup(grpName, grpKey)) {
				            	if (inputButton.Xx6q())
				            		return inputButton.getParamValue();
				            }
						}
					}
					return "";
				}
			}
	    	case 53:
	    	case 54:
	    	case 55:
	    	case 57:
	    	case 58:
	    	case 59:
	    	case 60:
	    	case 82:
	    	case 87:
	    		val = inputComp.getParamValue();
				switch (inputComp.getType()) {
					case 57:
						if (val.Length > 16 && val.Substring(0, 16).Equals("data:image/ozvp;")
								|| val.Length > 16 && val.Substring(0, 16).Equals("data:image/ozpt;")
								|| val.Length > 17 && val.Substring(0, 17).Equals("data:image/ozdpi,")) {
							// image대로
						} else {
							if (val != ((OZSignPad)inputComp).XX8q() && val != ((OZSignPad)inputComp).XY8q()) {
								val = X9kbq().TryBase64(val, "image");
							}
						}
					break;
					case 58:
						val = X9kbq().TryBase64(val, "audio");
					break;
					case 82:
						if (val != ((ImagePickerComponent)inputComp).X36q() && val != ((ImagePickerComponent)inputComp).X66q()) {
							val = X9kbq().TryBase64(val, "image");
						}
					break;
				}
	    		return val;
	    	case 44:
	    		return inputComp.getParamValue();
	    	default:
	    		return "";
    	}
    }

    public bool SetInputValue(String strName, String strValue) {
    	// Sets a value by name and returns true only when something changed: the component's page
    	// is marked for writing and the view refreshed with UpdateIC(…, 15). A radio group value
    	// is split into values and given to every button of the group, true if any button
    	// accepted. Type 44 changes its caption and updates its page instead.
    	LabelComponent inputComp = FindInputComp(strName, false);
    	if (inputComp == null)
    		return false;
    	zUmZ destComp;
    	switch (inputComp.getType()) {
	    	case 52:
				destComp = (zUmZ)inputComp;
				String inputCalValue = destComp.X57q();
				if (zyuZ.IsEmpty(inputCalValue)) {
					inputCalValue = destComp.getName();
				}
				if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(strName)) {
					String oldValue = destComp.getParamValue();
					if (!oldValue.Equals(strValue) && destComp.setParamValue(strValue)) {
						if (destComp.xFcbQ != null)
							destComp.xFcbQ.setNeedWritePage(true);
						OZCViewerReportView pReportView = Xwkbq().GetReportView();
						pReportView.UpdateIC(destComp, 15);
						return true;
					}
					return false;
				}
				OZInputRadioButton inputCalComp = (OZInputRadioButton)destComp;
				String grpName = inputCalComp.XC7q();
				OZRadioGroup btn = inputCalComp.XE7q();
				// The group path applies only when the name is the group's name (no group object)
				// or the group object's parameter name.
				if ((btn == null && grpName.Equals(strName)) || (btn != null && btn.getParamName().Equals(strName))) {
					int grpKey = inputCalComp.XD7q();
					OZList<String> values = new OZList<String>();
					if (btn == null)
						values.add(strValue);
					else
						btn.parseMultiValue(strValue, values);
					bool bResult = false;
					OZList<OZCBaseComponent> compList = XFkbq();
					int n = compList.size();
					for (int i = 0; i < n; i++) {
						OZCBaseComponent inputCalComp2 = (OZCBaseComponent)compList.get(i);
						if (inputCalComp2.getType() == 52) {
				            destComp = (zUmZ)inputCalComp2;
				            if (((OZInputRadioButton)destComp).IsCorrectGroup(grpName, grpKey)) {
				            	if (((OZInputRadioButton)destComp).setParamValues(values)) {
									bResult = true;
									if (destComp.xFcbQ != null)
										destComp.xFcbQ.setNeedWritePage(true);
									OZCViewerReportView pReportView = Xwkbq().GetReportView();
									pReportView.UpdateIC(destComp, 15);
				            	}
				            }
						}
					}
					return bResult;
				}
				return false;
	    	case 53:
	    	case 54:
	    	case 55:
	    	case 57:
	    	case 58:
	    	case 59:
	    	case 60:
	    	case 82:
	    	case 87:
	    	case 88:
				destComp = (zUmZ)inputComp;
				String prevValue = destComp.getParamValue();
				if (!prevValue.Equals(strValue) && destComp.setParamValue(strValue)) {
					if (destComp.xFcbQ != null)
						destComp.xFcbQ.setNeedWritePage(true);
					OZCViewerReportView pReportView = Xwkbq().GetReportView();
					pReportView.UpdateIC(destComp, 15);
					return true;
				}
				return false;
	    	case 44:
	    		String curVal = inputComp.getCaption();
				if (!curVal.Equals(strValue)) {
					inputComp.setCaption(strValue);
					inputComp.UpdatePage(true, 31);
					return true;
				}
				return false;
	    	default:
	    		return false;
    	}
    }

	public int RegCallBackJSFunc(ScriptFunction callback)
	{
		// 0 means no callback; InvokeCallBackJSFunc ignores 0, so a missing context or a null
		// callback turns later invokes into no-ops.
		if(callback == null)
			return 0;
		
		if (m_jsContext != null)
		    return m_jsContext.RegCallBackJSFunc(this, callback);

		return 0;
	}

	public void InvokeCallBackJSFunc(int callback, System.Object[] args)
	{
		if(callback == 0)
			return;
		
		if (m_jsContext != null)
		{
		    // The call is handed to ViewerContext.InvokeUI rather than made on the calling thread.
		    ViewerContext.InvokeUIDelegate invokeUIDelegate = () => { m_jsContext.InvokeCallBackJSFunc(this, callback, args); };
		    ViewerContext.InvokeUI(invokeUIDelegate);
		}
	}

    public int Xflbq()
    {
        return m_screenTool;
    }


    public void SetScreenTool(int nScreenTool)
    {
        m_screenTool = nScreenTool;
    }

    /// <summary>
    /// 폰트 매핑 변경 Key는 AverageGothicStd_Standard Value는 NanumGothic
    /// </summary>
    public void SetAlternativeFontMap(String Base, String Alternative, bool bAlternative)
    {
        xQWbQ.SetStringToMAp(Base, Alternative, bAlternative);
    }

    /**
     * 이미지를 한번 뷰우에 사용하면 지워버린다는 설정
     */
    public void SetImageDisposable(bool b)
    {
        m_imageDisposable = b;
    }

    /**
     * 이미지를 한번 뷰우에 사용하면 지워버린다는 설정
     */
    public bool IsImageDisposable()
    {
        return m_imageDisposable;
    }

    public void AddInputFilter(OZInputFilter filter) {
        m_inputFilters.Add(filter);
    }
    public OZInputFilter FindInputFilter(String strName) {
    	// First filter with that exact name; an empty name finds nothing.
    	if (zyuZ.IsEmpty(strName))
    		return null;
    	OZInputFilter filter;
    	int n = m_inputFilters.GetCount();
    	for (int i = 0; i < n; i++) {
    		filter = m_inputFilters.GetAt(i);
    		if (filter.getName().Equals(strName))
    			return filter;
    	}
    	return null;
    }

	public OZCBaseComponent FindInputCompByCompID(int id) {
		// Linear search by XsYq id; the first match wins.
		OZList<OZCBaseComponent> allComps = XFkbq();
		int n = allComps.size();
		OZCBaseComponent aComp;
		for (int i = 0; i < n; i++) {
			aComp = allComps.get(i);
			if (aComp.XsYq() == id) {
				return aComp;
			}
		}
		return null;
	}

	/// <summary>
	/// Finds an input component by name. While the calling thread runs an event whose flags share a
	/// bit with 4122 (bits 1, 3, 4 and 12), the list is searched directly; otherwise a name map is
	/// used, rebuilt when addInputComp has marked it dirty. With bIgnoreRadioGroup a radio button
	/// reached only through its group name gives null.
	/// </summary>
	public LabelComponent FindInputComp(String name, bool bIgnoreRadioGroup) {
    	if (zyuZ.IsEmpty(name))
    		return null;

        int invokeJSEventExcute = XIkbq();
        if((invokeJSEventExcute != 0) && ((invokeJSEventExcute & 4122)!=0))
    	{
    		LabelComponent tmpIC = _FindInputComp(name);
    		if(bIgnoreRadioGroup && tmpIC != null && tmpIC.getType() == 52) {
    			String inputCalValue = ((LabelComponent)tmpIC).X57q();
				if (zyuZ.IsEmpty(inputCalValue)) {
					inputCalValue = ((LabelComponent)tmpIC).getName();
				}
				if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(name)) {
					return tmpIC;
				}
				return null;
    		} else
    			return tmpIC;
    	}

		// Keys come from X57q, falling back to the name except for type 44; the first component
		// per key wins, types 45 to 50 and 56 are left out, and radio buttons are also entered
		// under their group's name or parameter name.
		if (m_inputCompMapDirty || m_inputCompMap == null) {
			m_inputCompMapDirty = false;

			if (m_inputCompMap != null)
				m_inputCompMap.clear();
			else
				m_inputCompMap = new JavaMap<string,LabelComponent>();

	    	OZList<OZCBaseComponent> compList = XFkbq();
	    	int n = compList.size();
			for (int i = 0; i < n; i++) {
				OZCBaseComponent comp = compList.get(i);
				switch (comp.getType()) {
			        case 45:
			        case 46:
			        case 47:
			        case 48:
			        case 49:
			        case 50:
			        case 56:
			        	break;
			        case 51:
			        case 53:
			        case 54:
			        case 55:
			        case 57:
			        case 58:
			        case 59:
			        case 60:
			        case 82:
			        case 87:
			        case 88:
						LabelComponent inputComp = (LabelComponent)comp;
						String inputCalValue = inputComp.X57q();
						if (zyuZ.IsEmpty(inputCalValue)) {
							inputCalValue = inputComp.getName();
						}
						if (!zyuZ.IsEmpty(inputCalValue) && !m_inputCompMap.containsKey(inputCalValue)) {
							m_inputCompMap.put(inputCalValue, inputComp);
						}
						break;
			        case 52:
			            LabelComponent inputComp2 = (LabelComponent)comp;
						String inputCalValue2 = inputComp2.X57q();
						if (zyuZ.IsEmpty(inputCalValue2)) {
							inputCalValue2 = inputComp2.getName();
						}
						if (!zyuZ.IsEmpty(inputCalValue2) && !m_inputCompMap.containsKey(inputCalValue2)) {
							m_inputCompMap.put(inputCalValue2, inputComp2);
						}

			            OZInputRadioButton inputCalComp = (OZInputRadioButton)inputComp2;
			            String grpName = inputCalComp.XC7q();
			            OZRadioGroup btn = inputCalComp.XE7q();
			            if (btn == null) {
				            if (!zyuZ.IsEmpty(grpName) && !m_inputCompMap.containsKey(grpName)) {
				            	m_inputCompMap.put(grpName, inputComp2);
				            }
			            } else {
			            	inputCalValue2 = btn.getParamName();
							if (!m_inputCompMap.containsKey(inputCalValue2)) {
								m_inputCompMap.put(inputCalValue2, inputComp2);
							}
			            }
			            break;
			        case 44:
			            LabelComponent inputComp3 = (LabelComponent)comp;
						String inputCalValue3 = inputComp3.X57q();
						if (!zyuZ.IsEmpty(inputCalValue3) && !m_inputCompMap.containsKey(inputCalValue3)) {
							m_inputCompMap.put(inputCalValue3, inputComp3);
						}
			            break;
				}
			}
		}

		if (m_inputCompMap.containsKey(name)) {
			LabelComponent aComp = (LabelComponent)m_inputCompMap.get(name);
    		if(bIgnoreRadioGroup && aComp != null && aComp.getType() == 52) {
    			String inputCalValue = ((LabelComponent)aComp).X57q();
				if (zyuZ.IsEmpty(inputCalValue)) {
					inputCalValue = ((LabelComponent)aComp).getName();
				}
				if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(name)) {
					return aComp;
				}
				return null;
    		} else
    			return aComp;
		}
		return null;
    }

    /// <summary>
    /// Same matching as the cached map, but in list order on every call, so it also sees components
    /// added to the list without addInputComp.
    /// </summary>
    private LabelComponent _FindInputComp(String name) {
    	if (zyuZ.IsEmpty(name))
    		return null;

    	OZList<OZCBaseComponent> compList = XFkbq();
    	int n = compList.size();
		for (int i = 0; i < n; i++) {
			OZCBaseComponent comp = compList.get(i);
			switch (comp.getType()) {
		        case 45:
		        case 46:
		        case 47:
		        case 48:
		        case 49:
		        case 50:
		        case 56:
		        	break;
		        case 51:
		        case 53:
		        case 54:
		        case 55:
		        case 57:
		        case 58:
		        case 59:
		        case 60:
		        case 82:
		        case 87:
		        case 88:
					LabelComponent inputComp = (LabelComponent)comp;
					String inputCalValue = inputComp.X57q();
					if (zyuZ.IsEmpty(inputCalValue)) {
						inputCalValue = inputComp.getName();
					}
					if (!zyuZ.IsEmpty(inputCalValue) && inputCalValue.Equals(name)) {
						return inputComp;
					}
					break;
		        case 52:
		            LabelComponent inputComp2 = (LabelComponent)comp;
					String inputCalValue2 = inputComp2.X57q();
					if (zyuZ.IsEmpty(inputCalValue2)) {
						inputCalValue2 = inputComp2.getName();
					}
					if (!zyuZ.IsEmpty(inputCalValue2) && inputCalValue2.Equals(name)) {
						return inputComp2;
					}

		            OZInputRadioButton inputCalComp = (OZInputRadioButton)inputComp2;
		            String grpName = inputCalComp.XC7q();
		            OZRadioGroup btn = inputCalComp.XE7q();
		            if (btn == null) {
			            if (!zyuZ.IsEmpty(grpName) && grpName.Equals(name)) {
			            	return inputComp2;
			            }
		            } else {
		            	if (btn.getParamName().Equals(name)) {
							return inputComp2;
		            	}
		            }
		            break;
		        case 44:
		            LabelComponent inputComp3 = (LabelComponent)comp;
					String inputCalValue3 = inputComp3.X57q();
					if (!zyuZ.IsEmpty(inputCalValue3) && inputCalValue3.Equals(name)) {
						return inputComp3;
					}
		            break;
			}
		}
		return null;
    }

	public long Xjlbq() {
		return m_todayTime;
	}

	public void SetTodayTime(long today) {
		// 0 is ignored, so the construction time stays.
		if (today == 0)
			return;
		m_todayTime = today;
		m_todayTimeSet = true;
	}

	public long Xelbq() {
		return m_savedTodayTime;
	}

	public void SetSavedTodayTime(long today) {
		if (today == 0)
			return;
		m_savedTodayTime = today;
	}

	public bool Xslbq() {
		return m_todayTimeSet;
	}

    public String Xllbq()
    {
        return xojbQ.GetOptAll().GetOptSystem().GetUsername();
    }

    public String Xklbq()
    {
    	return xojbQ.GetOptAll().GetOptSystem().GetUserid();
    }

    public String Xdlbq()
    {
        return m_creatorName;
    }

    public void SetSavedCreatorName(String strCreatorName)
    {
        // The init marker value is ignored, leaving the current creator.
        if (zyuZ.CompareNoCase(strCreatorName, "#oz*CreatorValue=Init#oz*") == 0)
            return;
        m_creatorName = strCreatorName;
    }

    public String Xclbq()
    {
        return m_creatorId;
    }

    public void SetSavedCreatorID(String strCreatorID)
    {
        if (zyuZ.CompareNoCase(strCreatorID, "#oz*CreatorValue=Init#oz*") == 0)
            return;
        m_creatorId = strCreatorID;
    }

    public void AppendOZRScript(OZReportTemplate otherRT)
    {
        // Appends the other template's global and binding scripts into this template's contexts,
        // creating them when needed.
        if (otherRT.m_jsContext != null)
        {
            if (m_jsContext == null)
                m_jsContext = new ScriptHost();
            m_jsContext.Append(otherRT.m_jsContext, this);
        }
        if (otherRT.m_bindingJsContext != null)
        {
            if (m_bindingJsContext == null)
                m_bindingJsContext = new ScriptHost();
            m_bindingJsContext.Append(otherRT.m_bindingJsContext, this);
        }
    }

    public void AppendFormParams(OZReportTemplate otherRT, ParameterList p)
    {
        // Copies form parameters listed in p that this template lacks but otherRT has. The value
        // stored is p's xzhQ; when it contains EncryptedParamPrefix, as many leading characters as
        // the prefix has are dropped and the rest is decrypted. The parameter's index from otherRT
        // is copied too.
        if (p == null)
            return;
        ParameterList form2_t = Xykbq();
        ParameterList form_t = otherRT.Xykbq();
        JavaMap<string,int> formParams = otherRT.X6kbq();
        for (int i = 0; i < p.XDrq(); i++)
        {
            string val = "";
            if (form2_t.Lookup(p.ElementAt(i).xqQ, ref val) == false)
            {
				if(form_t.Lookup(p.ElementAt(i).xqQ, ref val) == true)
				{
					string encryptedStr = p.ElementAt(i).xzhQ;
					if (encryptedStr.IndexOf(EncryptedParamPrefix, 0) != -1)
					{
                        string encryptedWithoutPrefix = zyuZ.substr(encryptedStr, JavaStringMethods.length(EncryptedParamPrefix));
						encryptedStr = CPC1Decode128InputStream.Decrypt("YOUR_PARAM_KEY", encryptedWithoutPrefix);
					}
					form2_t.Add(p.ElementAt(i).xqQ, encryptedStr);
					int index = formParams.get(p.ElementAt(i).xqQ);
					X6kbq().put(p.ElementAt(i).xqQ, index);
                }
            }
        }
    }

    public void AppendInputFilter(OZReportTemplate otherRT)
    {
        // Filters taken over are removed from otherRT and given this template as template and
        // parent; names are compared only with filters present before the call, since
        // totalFilterThis is fixed.
        int totalFilterOtherRt = otherRT.m_inputFilters.GetCount();
        int totalFilterThis = m_inputFilters.GetCount();
        // Walking from the end keeps indexes valid after RemoveAt. Every filter whose name is not
        // yet present here is moved.
        for (int i = totalFilterOtherRt - 1; i >= 0; i--)
        {
            OZInputFilter srcFilter = otherRT.m_inputFilters.GetAt(i);
            String filterName = srcFilter.getName();
            OZInputFilter destFilter;
            bool bFound = false;
            for (int j = 0; j < totalFilterThis; j++)
            {
                destFilter = m_inputFilters.GetAt(j);
                if (destFilter.getName().Equals(filterName))
                {
                    bFound = true;
                    break;
                }
            }
            if (!bFound)
            {
                otherRT.m_inputFilters.RemoveAt(i);
                srcFilter.setTemplate(this);
                srcFilter.setParent(this);
                AddInputFilter(srcFilter);
            }
        }
    }

    public void AppendRadioButtonGroupt(OZReportTemplate otherRT)
    {
        // Same move as AppendInputFilter for radio groups: walking backward keeps indexes valid,
        // and names are compared only with groups present before the call, so two same-named
        // groups from otherRT both move.
        int totalBtnOtherRt = otherRT.m_radioGroups.GetCount();
        int totalBtnThis = m_radioGroups.GetCount();
        for (int i = totalBtnOtherRt - 1; i >= 0; i--)
        {
            OZRadioGroup srcBtn = otherRT.m_radioGroups.GetAt(i);
            String btnName = srcBtn.getName();
            OZRadioGroup destBtn;
            bool bFound = false;
            for (int j = 0; j < totalBtnThis; j++)
            {
                destBtn = m_radioGroups.GetAt(j);
                if (destBtn.getName().Equals(btnName))
                {
                    bFound = true;
                    break;
                }
            }
            if (!bFound)
            {
                otherRT.m_radioGroups.RemoveAt(i);
                srcBtn.setTemplate(this);
                srcBtn.setParent(this);
                m_radioGroups.Add(srcBtn);
            }
        }
    }
    public bool Xwlbq()
    {
        return m_mainScreen;
    }

    public void SetMainScreen(bool b)
    {
        m_mainScreen = b;
    }

    /**
     * <pre>
     * If OpenSubReportPanel is not set, work as JScript set, if JScript did not execute, work as from JRC
     *
     * - Usage Sample via JavaScript
     * in JRC,
     * RT.MainScreen = false;
     * In JScript,
     * if(ReportTemplate.OpenSubReportPanel == true || ReportTemplate.OpenSubReportPanel > 1) {
     *     // do something
     * }
     *
     * OpenSubReportPanel default state = 0 , or not set
     * If RT.MainScreen sets false, work as false. or not specified, work as true
     *
     * @return
     * </pre>
     */
    public bool XRjbq()
    {
        // A value set from script wins: positive means true, negative false; 0 falls back to
        // m_mainScreen.
        if (m_mainScreenJS == 0)
        {
            return m_mainScreen;
        }
        return m_mainScreenJS > 0;
    }

    public int XPkbq() {
        return m_mainScreenJS;
    }

    public void SetMainScreen_JS(int i)
    {
        m_mainScreenJS = i;
    }

	public bool Xrlbq() {
		// Reads the process-wide Environment.s_beForm flag.
		return oz.cframework.cp.io.Environment.s_beForm;
	}

	public void setEForm(bool b) {
		m_eForm = b;
	}

	public bool Xulbq()
	{
    	// Bit 1 of xyWbQ; the constructor sets it and setAttr never clears it.
    	return ((xyWbQ & (0x1 << 1)) != 0);
	}



	public void AddCSSJSON(String strJSON) {
		// Loads CSS settings from JSON, an object or an array of objects, only when the
		// environment's e-form flag is on; unparsable JSON is ignored. Entries are keyed by XDmbq;
		// type 0 is the default and 0x1100 the fallback, the last such entry winning.
		if(!oz.cframework.cp.io.Environment.s_beForm) {
			return;
		}

		if (zyuZ.IsEmpty(strJSON))
			return;

		JSONParser ct = new JSONParser(strJSON);
		JSONValue rootNode;
		try {
			rootNode = ct.Xdrcq();
		} catch(System.Exception) {
			return;
		}
		OZCSSInfo defaultCSSInfo = null;
		OZCSSInfo fallBackCSSInfo = null;
		if (rootNode.getType() == 1) {
			OZCSSInfo aCSSInfo = new OZCSSInfo();
			if (aCSSInfo.MakeFromJSON((JSONObject) rootNode)) {
				m_cssInfos.put(aCSSInfo.XDmbq(), aCSSInfo);
				if (aCSSInfo.GetType() == 0) {
					defaultCSSInfo = aCSSInfo;
				} else if (aCSSInfo.GetType() == 0x1100) {
					fallBackCSSInfo = aCSSInfo;
				}
			}
		} else if (rootNode.getType() == 2) {
			JsonArray arr = (JsonArray) rootNode;
			int len = (int) arr.X46bq();
			for (int i = 0; i < len; ++i) {
				JSONValue val = arr.get(i);

				if (val != null && val.getType() == 1) {
					OZCSSInfo aCSSInfo = new OZCSSInfo();
					if (aCSSInfo.MakeFromJSON((JSONObject) val)) {
						m_cssInfos.put(aCSSInfo.XDmbq(), aCSSInfo);
						if (aCSSInfo.GetType() == 0) {
							defaultCSSInfo = aCSSInfo;
						} else if (aCSSInfo.GetType() == 0x1100) {
							fallBackCSSInfo = aCSSInfo;
						}
					}
				}
			}
		}
		// The fallback fills missing values in every entry whose type has bit 0x100, which
		// includes the fallback itself; the default then fills entries with any bit in the low 28.
		if (fallBackCSSInfo != null) {
            foreach(KeyValuePair<string,OZCSSInfo > entTmp in m_cssInfos){
			    OZCSSInfo curCSSInfo = entTmp.Value;
				if ((curCSSInfo.GetType() & 0x100) != 0) {
					curCSSInfo.PutAll_IF_NonExist(fallBackCSSInfo);
				}
			}
		}
        if( defaultCSSInfo != null )
        {
            foreach(KeyValuePair<string,OZCSSInfo > entTmp in m_cssInfos){
			    OZCSSInfo curCSSInfo = entTmp.Value;
                if( (curCSSInfo.GetType() & 0x0FFFFFFF) != 0)
                {
                    curCSSInfo.PutAll_IF_NonExist( defaultCSSInfo);
                }
            }
		}

		// Component type names still without an entry get the fallback, except RadioButtonGroup,
		// Button and VideoPlayer; names still missing after that, these three included, get the
		// default.
		if(fallBackCSSInfo != null) {
			String key;
			foreach(KeyValuePair<string,int > entTmp in OZCBaseComponent.xjKbQ)
			{
				key = entTmp.Key;
				if(System.String.Compare(key, "RadioButtonGroup") != 0 && System.String.Compare(key, "Button") != 0 && System.String.Compare(key, "VideoPlayer") != 0) {
					if(!m_cssInfos.containsKey(key)) {
						m_cssInfos.put(key, fallBackCSSInfo);
					}
				}
			}
		}
		if(defaultCSSInfo != null) {
			String key;
			foreach(KeyValuePair<string,int > entTmp in OZCBaseComponent.xjKbQ)
			{
				key = entTmp.Key;
				if(!m_cssInfos.containsKey(key)) {
					m_cssInfos.put(key, defaultCSSInfo);
				}
			}
		}
	}

	public OZCSSInfo GetCSSInfo(String strName)
	{
		return m_cssInfos.get(strName);
	}

    public OZCViewerReportInformation Xukbq() {
        // Page settings of the first form; the template needs at least one form.
        OZReportForm firstPageReport = (OZReportForm)xvKbQ.get(0);
        OZCViewerReportInformation pageReportInfo = firstPageReport.GetReportInformation(0);
        return pageReportInfo;
    }

	public OZCDC Xikbq() {
		return m_dc;
	}

	public void Set_DC(OZCDC pDC) {
		m_dc = pDC;
	}

	public bool Xmlbq()
	{
		return m_hasPDFPage;
	}

	public void SetHasPDFPage(bool bHasPDFPage)
	{
		m_hasPDFPage = bHasPDFPage;
	}

	public int getHistoryID(OZCBaseComponent one) {
		// -1 means no history id, also when the map was never created.
		if (x2WbQ == null)
			return -1;
		if (x2WbQ.containsKey(one.XsYq())) {
			return x2WbQ.get(one.XsYq());
		}
		return -1;
	}

	public void setHistoryID(OZCBaseComponent one, int nID) {
		if (x2WbQ == null)
			return;
		x2WbQ.put(one.XsYq(), nID);
	}

    public OZInputHistoryRevision XMkbq()
    {
        // Created on first use with the current today time and XLkbq's revision.
        if (m_inputHistoryRevision == null)
        {
            COZZHistory ozzHistory = new COZZHistory();
            ozzHistory.Setting(Xwkbq().GetOptAll().GetOptConnection(), this, Xjlbq(), XLkbq());
            m_inputHistoryRevision = new OZInputHistoryRevision(ozzHistory);
        }
        return m_inputHistoryRevision;
    }

	public String XNkbq() {
		return xojbQ.GetOptAll().GetOptSystem().GetLocationAddress();
	}

    /**
     * 개별 InputCell의 변경 이력을 남기기 위해 부가적인 정보를 넘기게 됨
     * String으로 Input History 키 확인하기
     */
    public String XOkbq() {
    	return Xilbq().getString(0, 13);
    }

    /**
     * FOR INPUT HISTORY
     */
    public int XLkbq() {
        // Revision for new input history: 1 with no document or no revisions; otherwise the last
        // revision's milestone, plus one when the options ask for incrementing. Example: last
        // milestone 3 with incrementing gives 4.
        if (xojbQ == null)
            return 1;
        if (xojbQ.m_InputHistoryRevisions.GetCount() == 0)
            return 1;
        int revision = xojbQ.m_InputHistoryRevisions.GetAt(xojbQ.m_InputHistoryRevisions.GetCount() - 1).m_milestone;
        if (xojbQ.GetOptAll().GetOptOZD().IsIncrementMilestone())
            revision++;
        return revision;
    }

    public int Xlkbq()
    {
        // Count of revisions plus one when comments are protected, else 0.
        if (xojbQ == null)
            return 0;
        if (xojbQ.GetOptAll().GetOptOZD().IsProtectComment(false))
            return xojbQ.m_InputHistoryRevisions.GetCount() + 1;
        return 0;
    }

    public bool CheckRevision_ProtectEdits(int nRevision)
    {
        // Edits are allowed (true) with no document, revision 0, no revisions, or a revision
        // number past the list. Otherwise, with an empty or "milestone" protect type, true only
        // when revision nRevision (counted from 1) has the current milestone; any other type gives
        // false.
        if (xojbQ == null)
            return true;
        if (nRevision == 0)
            return true;
        if (xojbQ.m_InputHistoryRevisions.GetCount() == 0)
            return true;
        if (xojbQ.m_InputHistoryRevisions.GetCount() < nRevision)
            return true;
        OZInputHistoryRevision inputRev = XMkbq();
        OZInputHistoryRevision currRev = xojbQ.m_InputHistoryRevisions.GetAt(nRevision - 1);
        String strProtectEditType = xojbQ.GetOptAll().GetOptOZD().GetProtectEditsRevisionType();

        return (zyuZ.IsEmpty(strProtectEditType) || String.Compare(strProtectEditType, "milestone") == 0)
             && currRev.m_milestone == inputRev.m_milestone;
    }

    /**
     * InputBox, InputCheck, RadioBtn, CombBox에서 더블클릭, DnD를 방지하는 함수
     *
     * @return false로 리턴하면 더블클릭/DnD 차단
     */
    public bool Xtlbq()
    {
        if (xojbQ == null)
            return true;
        return xojbQ.GetReportView().m_isInputEnable;
    }

	/**
	 * 이력을 가지지 않는 Input Cell에 보내는 form 특수 파라미터 필드들을 formParams에 채운다.
	 */
    public void GetHistoryParams(JavaMap<string, string> formParams)
    {
        // Reads the comma-separated field names from the history option, trims them and copies
        // each field's row 0 value from the form parameter source; unknown or failing fields are
        // skipped.
        string strFields = xojbQ.GetOptAll().GetOptOZD().GetHistoryParams();
        string[] arrFields = StringUtil.split(",", strFields);
        if (arrFields.Length > 0)
        {
            OZGroupedDataSet odiformDs = Xzkbq();
            for (int i = 0; i < arrFields.Length; i++)
            {
                String strField = arrFields[i];
                if (!zyuZ.IsEmpty(strField))
                {
                    strField = zyuZ.Trim(strField);
                    if (!zyuZ.IsEmpty(strField))
                    {
                        try
                        {
                            int nIdx = odiformDs.getFieldIndex(strField);
                            if (nIdx < 0)
                                continue;
                            String strValue = odiformDs.getString(0, nIdx);
                            formParams.put(strField, strValue);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
        }
    }
}
