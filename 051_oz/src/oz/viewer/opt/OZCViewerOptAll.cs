/*
 * Holds one instance of every viewer option group, covering export formats, print, toolbar,
 * drawing shapes, forms and system settings, plus a free-form parameter string. The constructor
 * fills each slot through CreateObjects, passing this holder to every option object so each can
 * reach its siblings. Get and Set pairs expose or swap single slots. Clone walks the slots, calls
 * each option object's Clone with the target holder's matching object, and copies the parameter
 * string into the target.
 */
namespace oz.viewer.opt
{
    /// <summary>
    /// Owns the whole option set for one viewer instance, so the other code can pass a single
    /// object around and reach any option group through its getter.
    /// </summary>
    class OZCViewerOptAll
    {
        /// <summary>
        /// Every option field below is given a fresh instance by CreateObjects during construction.
        /// A field becomes null only if a setter is handed null, and Clone relies on none of them
        /// being null.
        /// </summary>
        OZCViewerOptToolbar m_pTool;
        OZCViewerOptEtcMenu m_pEtcMenu;
        OZCViewerOptPrint m_pPrint;
        OZCViewerOptPDF m_pPDF;
        OZCViewerOptTiff m_pTiff;
        OZCViewerOptInformation m_pInfo;
        OZCViewerOptGlobal m_pGlobal;
        OZCViewerOptExport m_pExport;
        OZCViewerOptExcel m_pExcel;
        OZCViewerOptXlsx m_pXlsx;
        OZCViewerOptApplet m_pApplet;
        OZCViewerOptConnection m_pConn;
        OZCViewerOptHtml m_pHtml;
        OZCViewerOptTxt m_pTxt;
        /// <summary>
        /// Text and CSV options share the type OZCViewerOptTxt and differ only by the boolean
        /// passed to its constructor in CreateObjects: true for m_pTxt, false for m_pCsv. Swapping
        /// the two would swap that flag.
        /// </summary>
        OZCViewerOptTxt m_pCsv;
        OZCViewerOptJpeg m_pJpeg;
        OZCViewerOptPng m_pPng;
        OZCViewerOptGif m_pGif;
        OZCViewerOptSvg m_pSvg;
        OZCViewerOptPpt m_pPpt;
        OZCViewerOptWord m_pWord;
        CODIOpt m_pODI;
        COptOZZ m_pOZD;
        COptLabel m_pLabel;
        OZCViewerOptLine m_pOptLine;
        OZCViewerOptArrow m_pOptArrow;
        OZCViewerOptRectangle m_pOptRectangle;
        OZCViewerOptCircle m_pOptCircle;
        OZCViewerOptStatusBar m_pOptStatusBar;
        OZCViewerOptMht m_pMht;
        OZCViewerOptHdm m_pHdm;
        OZCViewerOptHwp m_pHwp;
        OZCViewerOptHwp97 m_pHwp97;
        OZCViewerOptMail m_pMail;
        OZCViewerOptBankbook m_pBankbook;
        OZCViewerOptComment m_pComment;
        OZCViewerOptEForm m_pEForm;
        OZCViewerOptFind m_pFind;
        OZCViewerOptUserComponent m_pUserComponent;
        OZCViewerOptEForm_Xml m_pEForm_Xml; // for xml
        OZCViewerOptFont m_pOptFont;
        OZCViewerOptMultiScreen m_pOptMultiScreen;
        OZCViewerOptSystem m_pOptSystem;
        OZCViewerOptOpz m_pOpz;
        OZCViewerOptHTML5SVGViewer m_pOptHTML5SVGViewer;
        OZCViewerOptComponent_Info_Xml m_pOptComponent_Info_Xml;

        /// <summary>
        /// Starts as an empty string, so GetParameter returns a non-null value until SetParameter
        /// is called with null.
        /// </summary>
        string m_strparam = "";

        /// <summary>
        /// Building the holder creates every option object at once, so every getter returns a
        /// usable instance straight after construction.
        /// </summary>
        public OZCViewerOptAll()
        {
            CreateObjects();
        }
        /// <summary>
        /// Each setter replaces the held reference outright; it does not merge settings. Whatever
        /// object is passed becomes the one that Clone reads and writes for that slot.
        /// </summary>
        public void SetOptHdm(OZCViewerOptHdm pHdm) { m_pHdm = pHdm; }
        public OZCViewerOptHdm GetOptHdm() { return m_pHdm; }

        public OZCViewerOptConnection GetOptConnection() { return m_pConn; }
        public void SetOptConnection(OZCViewerOptConnection conn) { m_pConn = conn; }

        public void SetOptApplet(OZCViewerOptApplet app) { m_pApplet = app; }
        /// <summary>
        /// Returns the holder itself, so code that has only the holder can use the same call it
        /// would make on another option object.
        /// </summary>
        public OZCViewerOptAll GetOptAll() { return this; }
        public OZCViewerOptApplet GetOptApplet() { return m_pApplet; }
        public OZCViewerOptExcel GetOptExcel() { return m_pExcel; }
        public void SetOptExcel(OZCViewerOptExcel excel) { m_pExcel = excel; }
        public OZCViewerOptXlsx GetOptXlsx() { return m_pXlsx; }
        /// <summary>
        /// This overload of SetOptExcel takes an OZCViewerOptXlsx and assigns m_pXlsx. Overload
        /// resolution by argument type picks it, so passing an Xlsx object never touches m_pExcel.
        /// </summary>
        public void SetOptExcel(OZCViewerOptXlsx xlsx) { m_pXlsx = xlsx; }
        public OZCViewerOptExport GetOptExport() { return m_pExport; }
        public void SetOptHtml(OZCViewerOptHtml pHtml) { m_pHtml = pHtml; }
        public OZCViewerOptHtml GetOptHtml() { return m_pHtml; }
        public void SetOptExport(OZCViewerOptExport export) { m_pExport = export; }
        public void SetOptGlobal(OZCViewerOptGlobal global) { m_pGlobal = global; }
        public OZCViewerOptGlobal GetOptGlobal() { return m_pGlobal; }
        public void SetOptInformation(OZCViewerOptInformation info) { m_pInfo = info; }
        public OZCViewerOptInformation GetOptInformation() { return m_pInfo; }
        public void SetOptPDF(OZCViewerOptPDF pdf) { m_pPDF = pdf; }
        public OZCViewerOptPDF GetOptPDF() { return m_pPDF; }
        public void SetOptTiff(OZCViewerOptTiff tiff) { m_pTiff = tiff; }
        public OZCViewerOptTiff GetOptTiff() { return m_pTiff; }
        public void SetOptCsv(OZCViewerOptTxt pCsv) { m_pCsv = pCsv; }
        public OZCViewerOptTxt GetOptCsv() { return m_pCsv; }
        public void SetOptJpeg(OZCViewerOptJpeg pJpeg) { m_pJpeg = pJpeg; }
        public OZCViewerOptJpeg GetOptJpeg() { return m_pJpeg; }
        public void SetOptPng(OZCViewerOptPng pPng) { m_pPng = pPng; }
        public OZCViewerOptPng GetOptPng() { return m_pPng; }
        public void SetOptGif(OZCViewerOptGif pGif) { m_pGif = pGif; }
        public OZCViewerOptGif GetOptGif() { return m_pGif; }
        public void SetOptSvg(OZCViewerOptSvg pSvg) { m_pSvg = pSvg; }
        public OZCViewerOptSvg GetOptSvg() { return m_pSvg; }
        public void SetOptPpt(OZCViewerOptPpt pPpt) { m_pPpt = pPpt; }
        public OZCViewerOptPpt GetOptPpt() { return m_pPpt; }
        public void SetOptWord(OZCViewerOptWord pWord) { m_pWord = pWord; }
        public OZCViewerOptWord GetOptWord() { return m_pWord; }
        public void SetOptHwp(OZCViewerOptHwp pHwp) { m_pHwp = pHwp; }
        public OZCViewerOptHwp GetOptHwp() { return m_pHwp; }
        public void SetOptHwp97(OZCViewerOptHwp97 pHwp97) { m_pHwp97 = pHwp97; }
        public OZCViewerOptHwp97 GetOptHwp97() { return m_pHwp97; }
        public void SetOptMail(OZCViewerOptMail pMail) { m_pMail = pMail; }
        public OZCViewerOptMail GetOptMail() { return m_pMail; }
        public void SetOptPrint(OZCViewerOptPrint print) { m_pPrint = print; }
        public OZCViewerOptPrint GetOptPrint() { return m_pPrint; }
        public void SetOptToolbar(OZCViewerOptToolbar tool) { m_pTool = tool; }
        public OZCViewerOptToolbar GetOptToolbar() { return m_pTool; }
        public void SetOptEtcMenu(OZCViewerOptEtcMenu pEtcMenu) { m_pEtcMenu = pEtcMenu; }
        public OZCViewerOptEtcMenu GetOptEtcMenu() { return m_pEtcMenu; }
        public void SetOptMht(OZCViewerOptMht pMht) { m_pMht = pMht; }
        public OZCViewerOptMht GetOptMht() { return m_pMht; }
        public void SetOptBankbook(OZCViewerOptBankbook pBankbook) { m_pBankbook = pBankbook; }
        public OZCViewerOptBankbook GetOptBankbook() { return m_pBankbook; }
        /// <summary>
        /// Comment and EForm options have getters but no setters here, so these two slots change
        /// only when CreateObjects runs again.
        /// </summary>
        public OZCViewerOptComment GetOptComment() { return m_pComment; }
        public OZCViewerOptEForm GetOptEForm() { return m_pEForm; }
        public void SetOptFind(OZCViewerOptFind pOpt) { m_pFind = pOpt; }
        public OZCViewerOptFind GetOptFind() { return m_pFind; }

        /// <summary>
        /// Public and callable again after construction. A second call discards every current
        /// option object, including ones supplied through setters, and replaces it with a new
        /// default instance.
        /// </summary>
        public void CreateObjects()
        {
            // Each constructor gets this holder while it is still being filled. A constructor that
            // looks up a sibling option through the holder sees only slots assigned earlier in
            // this method, or null for later ones. Changing the order can therefore change what
            // each constructor finds.
            m_pConn = new OZCViewerOptConnection(this);
            m_pApplet = new OZCViewerOptApplet(this);
            m_pExcel = new OZCViewerOptExcel(this);
            m_pXlsx = new OZCViewerOptXlsx(this);
            m_pExport = new OZCViewerOptExport(this);
            m_pGlobal = new OZCViewerOptGlobal(this);
            m_pInfo = new OZCViewerOptInformation(this);
            m_pPDF = new OZCViewerOptPDF(this);
            m_pTiff = new OZCViewerOptTiff(this);
            m_pPrint = new OZCViewerOptPrint(this);
            m_pTool = new OZCViewerOptToolbar(this);
            m_pEtcMenu = new OZCViewerOptEtcMenu(this);
            m_pHtml = new OZCViewerOptHtml(this); 
            // The true argument marks this OZCViewerOptTxt as the plain-text instance, in contrast
            // with the false one made for CSV below.
            m_pTxt = new OZCViewerOptTxt(this, true);
            m_pOZD = new COptOZZ(this);
            m_pCsv = new OZCViewerOptTxt(this, false);
            m_pJpeg = new OZCViewerOptJpeg(this);
            m_pPng = new OZCViewerOptPng(this);
            m_pGif = new OZCViewerOptGif(this);
            m_pSvg = new OZCViewerOptSvg(this);
            m_pPpt = new OZCViewerOptPpt(this);
            m_pWord = new OZCViewerOptWord(this);
            m_pODI = new CODIOpt(this);
            m_pHdm = new OZCViewerOptHdm(this);
            m_pHwp = new OZCViewerOptHwp(this);
            m_pHwp97 = new OZCViewerOptHwp97(this);
            m_pMail = new OZCViewerOptMail(this);
            m_pLabel = new COptLabel(this);
            m_pMht = new OZCViewerOptMht(this);
            m_pBankbook = new OZCViewerOptBankbook(this);
            m_pComment = new OZCViewerOptComment(this);
            m_pEForm = new OZCViewerOptEForm(this);
            m_pFind = new OZCViewerOptFind(this);
            m_pUserComponent = new OZCViewerOptUserComponent(this);
            m_pOptLine = new OZCViewerOptLine(this); 
            m_pOptArrow = new OZCViewerOptArrow(this);
            m_pOptRectangle = new OZCViewerOptRectangle(this);
            m_pOptCircle = new OZCViewerOptCircle(this);
            m_pOptStatusBar = new OZCViewerOptStatusBar(this);
            m_pEForm_Xml = new OZCViewerOptEForm_Xml(this); // for xml
            m_pOptFont = new OZCViewerOptFont(this);
            m_pOptMultiScreen = new OZCViewerOptMultiScreen(this);
            m_pOpz = new OZCViewerOptOpz(this);
            m_pOptSystem = new OZCViewerOptSystem(this);
            m_pOptHTML5SVGViewer = new OZCViewerOptHTML5SVGViewer(this);
            m_pOptComponent_Info_Xml = new OZCViewerOptComponent_Info_Xml(this);
        }
        /// <summary>
        /// The text slot has its setter and getter here, away from the other format options. They
        /// work the same way: a plain reference swap and return.
        /// </summary>
        public void SetOptText(OZCViewerOptTxt pTxt) { m_pTxt = pTxt; }
        public OZCViewerOptTxt GetOptText() { return m_pTxt; }
        public void SetOptOZD(COptOZZ pOZD ) { m_pOZD = pOZD; }
        public COptOZZ GetOptOZD() { return m_pOZD; }

        /// <summary>
        /// Stores the caller's string as given, with no parsing. Clone carries it to the target
        /// holder.
        /// </summary>
        public void SetParameter(string strparam) { m_strparam = strparam; }
        public string GetParameter() { return m_strparam; }

        public void SetOptODI(CODIOpt pODI) { m_pODI = pODI; }
        public CODIOpt GetOptODI() { return m_pODI; }
        public void SetOptLabel(COptLabel pLabel) { m_pLabel = pLabel; }
        public COptLabel GetOptLabel() { return m_pLabel; }
        public void SetOptUserComponent(OZCViewerOptUserComponent pOpt) { m_pUserComponent = pOpt; }
        public OZCViewerOptUserComponent GetOptUserComponent() { return m_pUserComponent; }

        public void SetOptLine(OZCViewerOptLine pOpt) { m_pOptLine = pOpt; }
        public OZCViewerOptLine GetOptLine() { return m_pOptLine; }
        public void SetOptArrow(OZCViewerOptArrow pOpt) { m_pOptArrow = pOpt; }
        public OZCViewerOptArrow GetOptArrow() { return m_pOptArrow; }
        public void SetOptRectangle(OZCViewerOptRectangle pOpt) { m_pOptRectangle = pOpt; }
        public OZCViewerOptRectangle GetOptRectangle() { return m_pOptRectangle; }
        public void SetOptCircle(OZCViewerOptCircle pOpt) { m_pOptCircle = pOpt; }
        public OZCViewerOptCircle GetOptCircle() { return m_pOptCircle; }
        /// <summary>
        /// This method sets the status-bar slot under the name etOptStatusBar. Callers must use
        /// that exact name.
        /// </summary>
        public void etOptStatusBar(OZCViewerOptStatusBar pOpt) { m_pOptStatusBar = pOpt; }
        public OZCViewerOptStatusBar GetOptStatusBar() { return m_pOptStatusBar; }
        public void SetOptEForm_Xml( OZCViewerOptEForm_Xml pXml ) { m_pEForm_Xml = pXml; }
        public OZCViewerOptEForm_Xml GetOptEForm_Xml() { return m_pEForm_Xml; }
        public OZCViewerOptFont GetOptFont() { return m_pOptFont; }
        public void SetOptFont(OZCViewerOptFont pOpt) { m_pOptFont = pOpt; }
        public OZCViewerOptMultiScreen GetOptMultiScreen() { return m_pOptMultiScreen; }
        public void SetOptMultiScreen(OZCViewerOptMultiScreen pOpt) { m_pOptMultiScreen = pOpt; }
        public OZCViewerOptSystem GetOptSystem() { return m_pOptSystem; }
        public void SetOptSystem(OZCViewerOptSystem pOptSystem) { m_pOptSystem = pOptSystem; }
        public void SetOptOpz(OZCViewerOptOpz pOpz) { m_pOpz = pOpz; }
        public OZCViewerOptOpz GetOptOpz() { return m_pOpz; }

        public void SetOptHTML5SVGViewer(OZCViewerOptHTML5SVGViewer pOpt) { m_pOptHTML5SVGViewer = pOpt; }
        public OZCViewerOptHTML5SVGViewer GetOptHTML5SVGViewer() { return m_pOptHTML5SVGViewer; }

        public void SetOptComponent_Info_Xml(OZCViewerOptComponent_Info_Xml pOpt) { m_pOptComponent_Info_Xml = pOpt; }
        public OZCViewerOptComponent_Info_Xml GetOptComponent_Info_Xml() { return m_pOptComponent_Info_Xml; }

        /// <summary>
        /// Copies this holder's settings into pOptAllClone, slot by slot. The target must already
        /// hold its own option objects, as it does after construction, because each source object's
        /// Clone receives the target's existing object for that slot. If the target or any of its
        /// slots is null, the call throws NullReferenceException partway through, leaving earlier
        /// slots copied and later ones not.
        /// </summary>
        public void Clone(OZCViewerOptAll pOptAllClone)
        {
            // The pattern is that this holder's object calls Clone with the target's object of the
            // same type. Slots of the same type are matched by getter, so text goes to text and
            // CSV goes to CSV.
            m_pApplet.Clone(pOptAllClone.GetOptApplet());
            m_pConn.Clone(pOptAllClone.GetOptConnection());
            m_pGlobal.Clone(pOptAllClone.GetOptGlobal());
            m_pTool.Clone(pOptAllClone.GetOptToolbar());
            m_pEtcMenu.Clone(pOptAllClone.GetOptEtcMenu());
            m_pExcel.Clone(pOptAllClone.GetOptExcel());
            m_pXlsx.Clone(pOptAllClone.GetOptXlsx());
            m_pExport.Clone(pOptAllClone.GetOptExport());
            m_pInfo.Clone(pOptAllClone.GetOptInformation());
            m_pPDF.Clone(pOptAllClone.GetOptPDF());
            m_pTiff.Clone(pOptAllClone.GetOptTiff());
            m_pPrint.Clone(pOptAllClone.GetOptPrint());
            m_pHtml.Clone(pOptAllClone.GetOptHtml());
            m_pTxt.Clone(pOptAllClone.GetOptText());
            m_pOZD.Clone(pOptAllClone.GetOptOZD());
            m_pCsv.Clone(pOptAllClone.GetOptCsv());
            m_pJpeg.Clone(pOptAllClone.GetOptJpeg());
            m_pPng.Clone(pOptAllClone.GetOptPng());
            m_pGif.Clone(pOptAllClone.GetOptGif());
            m_pSvg.Clone(pOptAllClone.GetOptSvg());
            m_pPpt.Clone(pOptAllClone.GetOptPpt());
            m_pWord.Clone(pOptAllClone.GetOptWord());
            m_pODI.Clone(pOptAllClone.GetOptODI());
            m_pHdm.Clone(pOptAllClone.GetOptHdm());
            m_pHwp.Clone(pOptAllClone.GetOptHwp());
            m_pWord.Clone(pOptAllClone.GetOptWord());
            m_pHwp97.Clone(pOptAllClone.GetOptHwp97());
            m_pMail.Clone(pOptAllClone.GetOptMail());
            m_pLabel.Clone(pOptAllClone.GetOptLabel());
            // The parameter string moves the other way from how the line reads: the target
            // receives this holder's value. That line shows which way the whole copy runs.
            pOptAllClone.SetParameter(GetParameter());
            m_pMht.Clone(pOptAllClone.GetOptMht());
            m_pBankbook.Clone(pOptAllClone.GetOptBankbook());
            m_pComment.Clone(pOptAllClone.GetOptComment());
            m_pEForm.Clone(pOptAllClone.GetOptEForm());
            m_pFind.Clone(pOptAllClone.GetOptFind());
            m_pUserComponent.Clone(pOptAllClone.GetOptUserComponent());
            m_pOptLine.Clone(pOptAllClone.GetOptLine());
            m_pOptArrow.Clone(pOptAllClone.GetOptArrow());
            m_pOptRectangle.Clone(pOptAllClone.GetOptRectangle());
            m_pOptCircle.Clone(pOptAllClone.GetOptCircle());
            m_pOptStatusBar.Clone(pOptAllClone.GetOptStatusBar());
            m_pEForm_Xml.Clone(pOptAllClone.GetOptEForm_Xml()); // for xml
            m_pOptFont.Clone(pOptAllClone.GetOptFont());
            m_pOptMultiScreen.Clone(pOptAllClone.GetOptMultiScreen());
            m_pOpz.Clone(pOptAllClone.GetOptOpz());
            m_pOptSystem.Clone(pOptAllClone.GetOptSystem());
            m_pOptHTML5SVGViewer.Clone(pOptAllClone.GetOptHTML5SVGViewer());
            // The last slot copied. A new option field has to be added here as well as in
            // CreateObjects and in a Get/Set pair, or clones will keep the target's own values for
            // it.
            m_pOptComponent_Info_Xml.Clone(pOptAllClone.GetOptComponent_Info_Xml()); 
        }
    }
}
