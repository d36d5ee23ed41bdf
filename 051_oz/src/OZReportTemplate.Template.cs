global using OZCReportTemplate = OZReportTemplate;
global using ReportTemplate = OZReportTemplate;

/// <summary>
/// The report template as the viewer names its state and getters.
/// </summary>
internal partial class OZReportTemplate
{
    /// <summary>
    /// Drawing compatibility bits set from the viewer's compatibility option (1 spacing, 2 word
    /// wrap, 4 minus sign format, 8 underline, 16 HTML labels, ...).
    /// </summary>
    public int m_nVersionFlags
    {
        get { return xxWbQ; }
        set { xxWbQ = value; }
    }

    /// <summary>
    /// Input component compatibility bits (1 input rendering, 4 combo box type, 8 toolbar
    /// buttons, 512 flat buttons, ...).
    /// </summary>
    public int m_nInputFlags
    {
        get { return xyWbQ; }
        set { xyWbQ = value; }
    }

    public int m_nFunctionButtonDisplayType
    {
        get { return xPWbQ; }
        set { xPWbQ = value; }
    }

    public JSONObject m_pInputValues_JSON
    {
        get { return xZWbQ; }
        set { xZWbQ = value; }
    }

    public JSONObject m_pInputValues_JSON_m3
    {
        get { return x1WbQ; }
        set { x1WbQ = value; }
    }

    public AlternativeFontManager m_pFontSystem
    {
        get { return xQWbQ; }
    }

    /// <summary>Whether numbers are summed as decimals (Xolbq), as the cross-tab names it.</summary>
    public bool getDes()
    {
        return Xolbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetReportDoc()
    {
        return Xwkbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetViewerDoc()
    {
        return Xwkbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetViewerReportDoc()
    {
        return Xwkbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetDocument()
    {
        return Xwkbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetDoc()
    {
        return Xwkbq();
    }

    /// <summary>
    /// The options of the template's document.
    /// </summary>
    public oz.viewer.opt.OZCViewerOptAll GetOptAll()
    {
        return Xwkbq() == null ? null : Xwkbq().GetOptAll();
    }

    public oz.viewer.report.OZCViewerReportInformation GetReportInformation()
    {
        return Xukbq();
    }

    public oz.viewer.report.OZCViewerReportInformation GetReportInfo()
    {
        return Xukbq();
    }

    /// <summary>
    /// The template's data sources (ODIs), in the order of its data modules.
    /// </summary>
    public OZList<OZDataObject> getComponentAll()
    {
        return XVkbq();
    }

    /// <summary>
    /// The template's reports (its components).
    /// </summary>
    public OZList<OZCBaseComponent> getFormList()
    {
        return X5Zq();
    }

    public string GetUniqueID()
    {
        return XCYq();
    }

    /// <summary>
    /// The viewer options the report's scripts set (lower-case keys), read as viewer parameters.
    /// </summary>
    public JavaMap<string, string> GetRFParamConfigDefineMap()
    {
        return XWkbq();
    }

    /// <summary>
    /// The data modules bound to the template's data sources.
    /// </summary>
    public OZList<ReportDataModule> m_pODI_SetArray
    {
        get { return xJVbQ; }
        set { xJVbQ = value; }
    }

    public OZList<OZCBaseComponent> GetReports()
    {
        return X5Zq();
    }

    public ParameterList GetFormParams()
    {
        return Xykbq();
    }

    public string GetName()
    {
        return getName();
    }

    public bool IsAntialiasing()
    {
        return Xplbq();
    }

    public bool getAntialiasing()
    {
        return Xplbq();
    }

    public int GetScreenTool()
    {
        return Xflbq();
    }

    public bool IsMainScreen()
    {
        return Xwlbq();
    }

    public bool IsMain()
    {
        return Xwlbq();
    }

    /// <summary>
    /// The template's input components in form order.
    /// </summary>
    public OZList<OZCBaseComponent> GetTemplate()
    {
        return XFkbq();
    }

    /// <summary>
    /// The document the template shows (its index is the report's place in a concatenation).
    /// </summary>
    public oz.viewer.doc.OZCViewerReportDoc GetPage()
    {
        return Xwkbq();
    }

    public long GetTodayTime()
    {
        return Xjlbq();
    }

    public string GetCreatorName()
    {
        return Xdlbq();
    }

    public string GetCreatorID()
    {
        return Xclbq();
    }

    public bool IsLargeBundle()
    {
        return Xvlbq();
    }

    public int GetReportType()
    {
        return X8kbq();
    }

    public int GetTemplateType()
    {
        return X8kbq();
    }

    public oz.client.util.OZInputHistoryRevision GetLatestInputHistoryRevision()
    {
        return XMkbq();
    }

    public oz.client.util.OZInputHistoryRevision GetInputHistoryRevision()
    {
        return XMkbq();
    }

    /// <summary>
    /// The report's global values that the host sets and reads by name; reads and writes take
    /// GlobalLock.
    /// </summary>
    public JavaMap<string, object> GlobalVariables
    {
        get { return xeWbQ; }
    }

    public object GlobalLock
    {
        get { return xfWbQ; }
    }

    /// <summary>
    /// The global variables of the report's scripts: each name holds its variable node, whose
    /// value is the variable's value.
    /// </summary>
    public JavaMap<string, object> GlobalProperties
    {
        get { return xIVbQ; }
    }

    /// <summary>
    /// The writer that takes each bound page out of memory as soon as it is bound; null while pages
    /// stay in the report manager's page queue.
    /// </summary>
    public object m_pPageWriter;

    /// <summary>Lays the report's pages one under another, whatever the page display.</summary>
    public bool m_bPaging;

    /// <summary>
    /// The first row of pages counts as shown only once its first page holds components.
    /// </summary>
    public bool m_bFirstLabelRequired;

    private ZArray<oz.viewer.report.LoadFunction> m_loadFunctions = new ZArray<oz.viewer.report.LoadFunction>();

    /// <summary>The template lays out an HTML form, which has no page setup.</summary>
    public bool m_bHtml;

    public bool IsHtml()
    {
        return m_bHtml;
    }

    public bool IsFirstLabelRequired()
    {
        return m_bFirstLabelRequired;
    }

    /// <summary>
    /// The parts that take the document's saved input values back when binding has ended.
    /// </summary>
    public ZArray<oz.viewer.report.LoadFunction> GetLoadFunctions()
    {
        return m_loadFunctions;
    }

    /// <summary>
    /// True when the template hands each page over as it is bound (makeBook's single-report
    /// binding: a PDF page, or neither a large bundle nor report type 2), false when all pages are
    /// built first.
    /// </summary>
    public bool IsPageByPage()
    {
        return m_hasPDFPage || (!m_largeBundle && m_reportType != 2);
    }

    /// <summary>
    /// True when the document's report file is an XML file (its name ends in ".xml").
    /// </summary>
    public bool IsXmlFile()
    {
        oz.viewer.opt.OZCViewerOptAll opt = GetOptAll();
        if (opt == null || opt.GetOptConnection() == null)
            return false;
        string name = opt.GetOptConnection().GetFullFileName();
        return name != null && name.EndsWith(".xml", System.StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Set to stop binding the report's data (the binder checks it between rows).</summary>
    public bool m_bStopBindingDB
    {
        get { return xKVbQ; }
        set { xKVbQ = value; }
    }
}
