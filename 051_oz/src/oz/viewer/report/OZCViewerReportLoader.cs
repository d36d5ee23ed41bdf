using System;
using System.Net;
using System.Text;
using common.io;
using common.io.@file;
using oz.api;
using valnolin.application.script.scriptobj;
using oz.viewer.cache;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.notify;
using oz.viewer.odi;
using oz.viewer.opt;
using oz.viewer.param;
using oz.viewer.param.reader;
using oz.viewer.res;
using oz.viewer.thread;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using StringFunc = zyuZ;
using OZStringFunc = JavaStringMethods;
using OZCViewerReportPage = StoredReportPage;
using oz.cframework.cp.client;
using oz.cframework.cp.client.xml;
using OZCReportElement = OZDataObject;
using IDataModule = ReportDataModule;
using ParamSet = ParameterList;
using JSON_Map = JSONObject;
using JSON = JSONValue;
using HOZClientRepositoryAgent = zkjZ;
using ByteArray = ByteArrayStream;
using Dimensionz = OZSize;
using Insets = oz.@internal.OZRect;
using CJOZAttributeList = oz.client.util.CJOZAttributeList;
using ServerInfo = OZURLInfo;
using OZReportProcessing = OZBand;
using oz.application.script.scriptobj;
using HCHCObject = OZFormDecoder;
using OZCEncryptionManager = OZFormEncoder;
using OZRating = COZHeader;
using OZEnvironment = oz.cframework.cp.io.Environment;
using DataModuleBinder = DataModuleConverter;
using IDataInfoModule = DataModuleBase;
using ViewerDataInfo = DataModuleFactory;
using ViewerDataValue = HCDataModuleFactory;
using CConstantEnum = oz.cframework.cp.client.OZDataModuleType;
using CVariablePair = DataSetMaxRow;
using OZDICollection = OZDataSetGroup;
using OZDSArray = ByteArrayDataSet;
using OZEngineException = OZException;
using OZJsFunction = ScriptFunction;
using OZThrowException = Jint.Runtime.JavaScriptException;
using Param = ParameterPair;
using OZCViewerUtility = oz.viewer.util.OZCUtility;

namespace oz.viewer.report {

    /**
     * OZViewer ZZ Package Loader
     */
    internal class OZCViewerReportLoader {
        /// <summary>
        /// Launch modes. SetUpEnvironments stores one in m_launchMode and, for the form and data
        /// sides, one each in m_formLaunchMode and m_dataLaunchMode, and GetData switches on
        /// m_launchMode. Each value is also an index into the launchMode name array at the end of
        /// the class, so 13 maps to "Multipagefile". LAUNCH_BLANK and LAUNCH_FROM_USER have no case
        /// in GetData, so a blank real mode reaches its default branch and throws.
        /// </summary>
        private const int LAUNCH_UNKNOWN = 0;
        private const int LAUNCH_FROM_SERVER = 1;
        private const int LAUNCH_FROM_SERVLET = 2;
        private const int LAUNCH_FROM_LOCAL = 3;
        private const int LAUNCH_BLANK = 4;
        private const int LAUNCH_FROM_DIVIDED = 5;
        private const int LAUNCH_FROM_ZIP = 6;
        private const int LAUNCH_FROM_USER = 7;
        private const int LAUNCH_FROM_HC = 8;
        private const int LAUNCH_FROM_PAGES = 9;
        private const int LAUNCH_FROM_PAGEFILE = 10;
        private const int LAUNCH_FROM_PAGEFILES = 11;
        private const int LAUNCH_FROM_MUTIPAGEFILE = 13;

        /// <summary>
        /// What a GetFromRemote or GetFromLocal call loads: BOTH runs the form step and the data
        /// step, FORM runs the form step alone, and DATA runs the data step alone.
        /// </summary>
        private const int BOTH = 0;
        private const int DATA = 1;
        private const int FORM = 2;

        /// <summary>
        /// Prefix that marks a value encoded with PASSWORDKEY. BindForm strips it from incoming
        /// parameter values and decodes the rest, and the remote loaders put it in front of an
        /// encoded form or ODI path when GetDecodedReportName() returns 1.
        /// </summary>
        private const string ENCRYPT4SERVER = "[encryptedforserver].";
        private const string PASSWORDKEY = "PARAMKEY";

        /// <summary>
        /// Cache manager for the client form cache. LoadReport builds a new one on every call, and
        /// SetRAParamLocal builds one on demand while it is still null, as it is after the copy
        /// constructor.
        /// </summary>
        private OZCViewerReportCacheManager m_pRMng;
        /// <summary>
        /// When true, the large-bundle setting read from an RF parameter configuration in BindForm
        /// does not replace the one taken from the document options.
        /// </summary>
        private bool m_bIgnoreLargeBundle = false;
        private OZCViewerOptConnection m_pConn;
        private OZCViewerReportDoc m_pDoc;
        private OZCViewerOptApplet m_pOptApplet;
        /// <summary>
        /// Input values handed to the template as m_pInputValues_JSON when m_bKeepEditing is true.
        /// The _4Rebind map is merged over them, or used alone, and the result is written back to
        /// the connection's input JSON.
        /// </summary>
        private JSON_Map m_pInputValues_JSON_old;
        private JSON_Map m_pInputValues_JSON_4Rebind;
        private bool m_bKeepEditing;
        /**
         * real launch mode
         */
        private int m_launchMode;

        /**
         * virtual launch mode of form, data
         */
        private int m_formLaunchMode;
        private int m_dataLaunchMode;

        /**
         * Load form or data
         */
        private byte[] m_byte_form_data = null;
        /// <summary>
        /// Header, footer and alternative form bytes. They are kept after the first load so that a
        /// refresh can rebuild those templates through MakeHeaderOZR, MakeFooterOZR and
        /// MakeAlternativeOZR without fetching them again.
        /// </summary>
        private byte[] m_byte_form_data_h = null;
        private byte[] m_byte_form_data_f = null;
        private byte[] m_byte_form_data_r = null;

        /// <summary>
        /// Script text of the external functions. BindForm fills it only while it is empty, so
        /// later binds by this loader reuse the text instead of fetching the '|'-separated paths
        /// again; the replace script field below keeps the fetched replace script in the same way.
        /// </summary>
        private string m_strExternalFunctions = "";
        private string m_strExternalReplaceScriptPath = "";
        /// <summary>
        /// Parameter mismatch report built in BindForm and GetDataModule when the match-param-value
        /// option is on, one line per missing name. GetParameterErrorMessage returns it.
        /// </summary>
        private string m_strErrMsg = "";
        /// <summary>
        /// Passed to the cache manager's DoCache in BindForm.
        /// </summary>
        private bool m_bDirect;

        /**
         * verify Form or Data
         */
        private bool m_validForm = true;
        private bool m_validData = true;

        /// <summary>
        /// On refresh the remote loader skips the form fetch, and the local loader rebinds the
        /// stored m_byte_form_data when it is present.
        /// </summary>
        private bool m_isRefresh = false;

        private OZCMainFrame m_pFrame;

        /// <summary>
        /// Template produced by BindForm, or built directly by the page-file loaders; LoadReport
        /// returns it on success.
        /// </summary>
        private OZCReportTemplate m_rc_template = null;
        /// <summary>
        /// Holds one data module slot per entry of m_rc_template.getComponentAll(), in the same
        /// order. LoadCUDData and MakeCrossRef rely on that alignment, and the list is reused when
        /// a load runs with bReCreateData false.
        /// </summary>
        private OZList<IDataModule> m_p_hcdm_rc_array = null; // hcdm array

        /// <summary>
        /// Sets every launch mode to unknown and clears the stored form, header, footer and
        /// alternative bytes, so nothing from an earlier load is reused. The cache manager and the
        /// template stay null until LoadReport runs.
        /// </summary>
        public OZCViewerReportLoader(OZCViewerReportDoc pDoc, OZCViewerOptConnection pConn, bool bRefresh, bool bDirect, bool bIgnoreLargeBundle, OZCMainFrame pFrame, OZCViewerOptApplet pOptApplet, JSON_Map pInputValues_JSON_old, JSON_Map pInputValues_JSON_4Rebind, bool bKeepEditing) {
            m_pConn = pConn;
            m_bIgnoreLargeBundle = bIgnoreLargeBundle;
            m_launchMode = LAUNCH_UNKNOWN;
            m_formLaunchMode = LAUNCH_UNKNOWN;
            m_dataLaunchMode = LAUNCH_UNKNOWN;
            m_byte_form_data = null;
            m_byte_form_data_h = null;
            m_byte_form_data_f = null;
            m_byte_form_data_r = null;
            m_validForm = true;
            m_validData = true;
            m_isRefresh = bRefresh;

            m_pRMng = null;
            m_bDirect = bDirect;
            m_pFrame = pFrame;
            m_rc_template = null;
            m_pDoc = pDoc;
            m_pOptApplet = pOptApplet;
            m_strErrMsg = "";
            m_pInputValues_JSON_old = pInputValues_JSON_old;
            m_pInputValues_JSON_4Rebind = pInputValues_JSON_4Rebind;
            m_bKeepEditing = bKeepEditing;
        }

        /**
         * Construct a viewer loader.
         */
        public OZCViewerReportLoader() { }

        /// <summary>
        /// Copies a loader that has already loaded: its launch modes, stored form bytes and
        /// validity flags are kept, but its cache manager and template are not, so the copy must
        /// run LoadReport again before its template is used. comp.m_rc_template must not be null,
        /// because its component count sizes the copied data module list.
        /// </summary>
        public OZCViewerReportLoader(OZCViewerReportLoader comp) {
            m_pConn = comp.m_pConn;
            m_bIgnoreLargeBundle = comp.m_bIgnoreLargeBundle;
            m_launchMode = comp.m_launchMode;

            m_formLaunchMode = comp.m_formLaunchMode;
            m_dataLaunchMode = comp.m_dataLaunchMode;

            m_byte_form_data = comp.m_byte_form_data;
            m_byte_form_data_h = comp.m_byte_form_data_h;
            m_byte_form_data_f = comp.m_byte_form_data_f;
            m_byte_form_data_r = comp.m_byte_form_data_r;

            m_validForm = comp.m_validForm;
            m_validData = comp.m_validData;
            m_isRefresh = comp.m_isRefresh;

            m_pRMng = null;
            m_bDirect = comp.m_bDirect;
            m_pFrame = comp.m_pFrame;
            m_rc_template = null;

            m_pDoc = comp.m_pDoc;
            m_pOptApplet = comp.m_pOptApplet;

            m_strErrMsg = comp.m_strErrMsg;

            m_p_hcdm_rc_array = null;
            // Copies the data module references slot by slot into a new list of the same size;
            // when comp has no list the slots stay empty.
            OZList<OZCReportElement> componentAll = comp.m_rc_template.getComponentAll();
            int count = componentAll.size();
            m_p_hcdm_rc_array = new OZList<IDataModule>(count);
            for (int index = 0; index < count; index++) {
                if (comp.m_p_hcdm_rc_array != null)
                    m_p_hcdm_rc_array.set(index, comp.m_p_hcdm_rc_array.get(index));
            }
            // Editing stays on: the copy starts from the input values held by comp's template and
            // drops any rebind map.
            m_pInputValues_JSON_old = comp.m_rc_template.m_pInputValues_JSON;
            m_pInputValues_JSON_4Rebind = null;
            m_bKeepEditing = true;
        }

        /***
         * Load the report
         */
        public OZCReportTemplate LoadReport() {
            return LoadReport(true);
        }

        /***
         * Load the report
         */
        public OZCReportTemplate LoadReport(bool bReCreateData) {
            // Drops any earlier cache manager and builds a new one for the current connection and
            // frame, then checks the client form cache before the launch modes are worked out.
            // With bReCreateData false the loaders keep the existing m_p_hcdm_rc_array and only
            // rebuild its cross references.
            if (m_pRMng != null) {
                m_pRMng = null;
            }
            m_pRMng = new OZCViewerReportCacheManager(m_pConn, m_pFrame);
            m_pRMng.CheckClientFormCache();
            m_pFrame.SENDMESSAGE(12, "");

            // Must run before GetData, because it sets the launch modes that GetData switches on;
            // it throws an OZCException when the connection options describe no usable source.
            SetUpEnvironments();

            if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
                m_pFrame.BMTOUT(CStringResource.GetStringResource("61069") + OZCUtility.GetSystemTime());
            /**
             * Get the data from the specific environment.
             */
            if (GetData(bReCreateData)) {
                // A failed form or data load in GetData makes this method return null;
                // GetParameterErrorMessage still holds any mismatch text gathered so far.
                if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
                    m_pFrame.BMTOUT(CStringResource.GetStringResource("61070") + OZCUtility.GetSystemTime());
                return m_rc_template;
            } else {
                return null;
            }
        }

        /***
         * Initialize local data and jump to appropriate job informed by connection option
         */
        public void SetUpEnvironments() {
            // Progress step 0 started. Across this class, state 1 marks the start of a step, 2 its
            // end and 0 its failure; step 1 is the form fetch, 2 the bind and 3 the data load.
            Notify(0, 1);
            OZList<string> vecStrPageFile = new OZList<string>();
            // Sources are tried in a fixed order: several page files, one multi-page file, one
            // page file, preloaded pages, an OZZ file, a divided connection, and last a single
            // connection. For the first five, all three modes are set to the same value.
            if (m_pConn.GetOpenpageFiles(vecStrPageFile)) {        // pagefiles
                m_launchMode = LAUNCH_FROM_PAGEFILES;
                m_formLaunchMode = LAUNCH_FROM_PAGEFILES;
                m_dataLaunchMode = LAUNCH_FROM_PAGEFILES;
            } else if (!StringFunc.isEmpty(m_pConn.GetOpenMultiPageFile())) {
                m_launchMode = LAUNCH_FROM_MUTIPAGEFILE;
                m_formLaunchMode = LAUNCH_FROM_MUTIPAGEFILE;
                m_dataLaunchMode = LAUNCH_FROM_MUTIPAGEFILE;
            } else if (!StringFunc.isEmpty(m_pConn.GetOpenPageFile())) {        // pagefile
                m_launchMode = LAUNCH_FROM_PAGEFILE;
                m_formLaunchMode = LAUNCH_FROM_PAGEFILE;
                m_dataLaunchMode = LAUNCH_FROM_PAGEFILE;
            } else if (m_pConn.GetPages() != null) {        // pages
                m_launchMode = LAUNCH_FROM_PAGES;
                m_formLaunchMode = LAUNCH_FROM_PAGES;
                m_dataLaunchMode = LAUNCH_FROM_PAGES;
            } else if (!StringFunc.isEmpty(m_pConn.GetOpenFile())) {// ozz
                m_launchMode = LAUNCH_FROM_ZIP;
                m_formLaunchMode = LAUNCH_FROM_ZIP;
                m_dataLaunchMode = LAUNCH_FROM_ZIP;
            } else if (m_pConn.GetDividedConnect()) {    // divided
                // Divided connection: the form and the data come from different places. With a
                // server address, the side named by GetFormFromServer uses the server and the
                // other side is local; with only a servlet address, the same split uses the
                // servlet.
                string formServer = m_pConn.GetServerAddress();
                string formServlet = m_pConn.GetServletAddress();
                string data_file_str;
                if (!StringFunc.isEmpty(formServer)) {
                    if (m_pConn.GetFormFromServer()) {
                        m_formLaunchMode = LAUNCH_FROM_SERVER;
                        m_dataLaunchMode = LAUNCH_FROM_LOCAL;
                    } else {
                        m_formLaunchMode = LAUNCH_FROM_LOCAL;
                        m_dataLaunchMode = LAUNCH_FROM_SERVER;
                    }
                } else if (!StringFunc.isEmpty(formServlet)) {
                    if (m_pConn.GetFormFromServer()) {
                        m_formLaunchMode = LAUNCH_FROM_SERVLET;
                        m_dataLaunchMode = LAUNCH_FROM_LOCAL;
                    } else {
                        m_formLaunchMode = LAUNCH_FROM_LOCAL;
                        m_dataLaunchMode = LAUNCH_FROM_SERVLET;
                    }
                } else {
                    // With neither address, only a local form is accepted, and only when the form
                    // is not meant to come from a server. The data launch mode stays unknown,
                    // which GetFromLocal treats as data built without ODI fetches.
                    data_file_str = m_pConn.GetFullFileName();
                    if (!StringFunc.isEmpty(data_file_str) && !m_pConn.GetFormFromServer()) {
                        m_formLaunchMode = LAUNCH_FROM_LOCAL;
                    } else {
                        throw new OZCException(m_pFrame.GetViewerResource().GetExceptionMsg(1020010009));
                    }
                }
                // The real mode is Divided whatever the split, so GetData handles both sides.
                m_launchMode = LAUNCH_FROM_DIVIDED;
            } else {                        // singletone
                // Single connection. Server, port and servlet each fall back from the connection
                // setting to the OZ server setting, so an address given either way counts.
                string formServer = StringFunc.isEmpty(m_pConn.GetServerAddress()) ? m_pConn.GetOZServerIP() : m_pConn.GetServerAddress();
                int formPort = (m_pConn.GetServerPort() > 0) ? m_pConn.GetServerPort() : m_pConn.GetOZServerPort();
                string formServlet = StringFunc.isEmpty(m_pConn.GetServletAddress()) ? m_pConn.GetOZServerUrl() : m_pConn.GetServletAddress();

                // server connection defined per ODI
                if (StringFunc.isEmpty(formServer) && StringFunc.isEmpty(formServlet)) {
                    // When no address is set at connection level, the ODI entries are scanned in
                    // order, and the first one with a server or servlet address supplies the
                    // server, port and servlet.
                    OZList<string> odiKeys = m_pConn.GetOptAll().GetOptODI().GetODINames();
                    for (int index = 0; index < odiKeys.GetSize(); ++index) {
                        CODIParams odiParams = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(odiKeys.GetAt(index));
                        formServer = odiParams.GetOZServerIP();
                        formPort = odiParams.GetOZServerPort();
                        formServlet = odiParams.GetOZServerUrl();
                        if (!StringFunc.isEmpty(formServer) || !StringFunc.isEmpty(formServlet))
                            break;
                    }
                }

                // No address anywhere, or neither form nor data wanted from a server, means a
                // local launch. A file name plus a scheduled-data path, set either on the
                // connection or on any ODI, makes the form and data modes USER; a file name alone
                // makes the form local; no file name at all gives a blank launch, which GetData
                // rejects.
                if ((StringFunc.isEmpty(formServer) && StringFunc.isEmpty(formServlet)) || (!m_pConn.GetFormFromServer() && !m_pConn.GetDataFromServer())) {
                    string file_str = m_pConn.GetFullFileName();
                    string dms_str = m_pConn.GetUseScheduledDataFullpath();
                    if (StringFunc.isEmpty(file_str) || StringFunc.isEmpty(dms_str)) {
                        if (!StringFunc.isEmpty(file_str) && IsUseScheduledDataForODI()) {
                            m_launchMode = LAUNCH_FROM_LOCAL;
                            m_formLaunchMode = LAUNCH_FROM_USER;
                            m_dataLaunchMode = LAUNCH_FROM_USER;

                        } else if (!StringFunc.isEmpty(file_str)) {
                            m_launchMode = LAUNCH_FROM_LOCAL;
                            m_formLaunchMode = LAUNCH_FROM_LOCAL;
                        } else {
                            m_launchMode = LAUNCH_BLANK;
                        }
                    } else {
                        m_launchMode = LAUNCH_FROM_LOCAL;
                        m_formLaunchMode = LAUNCH_FROM_USER;
                        m_dataLaunchMode = LAUNCH_FROM_USER;
                    }
                } else {
                    // Remote launch checks, in order: a server and a servlet address together is
                    // an error, and so are a server address with a negative port and an empty form
                    // file name. Each of these raises the failure notice for step 0 before
                    // throwing.
                    if ((!StringFunc.isEmpty(formServer)) && (!StringFunc.isEmpty(formServlet))) {
                        Notify(0, 0);

                        string msg = "";
                        if (OZCMessage.getFrame() != null)
                            msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020010010);
                        throw new OZCException(msg);
                    } else if ((StringFunc.isEmpty(formServer)) && (StringFunc.isEmpty(formServlet))) {
                        Notify(0, 0);
                        throw new OZCException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020010009));
                    } else if (!StringFunc.isEmpty(formServer) && formPort < 0) {
                        Notify(0, 0);
                        throw new OZCException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020010012));
                    } else if (StringFunc.isEmpty(m_pConn.GetFullFileName())) {
                        Notify(0, 0);
                        throw new OZCException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020010013));
                    } else {
                        // A server address takes precedence over a servlet, and all three modes
                        // follow the chosen route.
                        if (!StringFunc.isEmpty(formServer)) {
                            m_launchMode = LAUNCH_FROM_SERVER;
                            m_formLaunchMode = LAUNCH_FROM_SERVER;
                            m_dataLaunchMode = LAUNCH_FROM_SERVER;
                        } else if (!StringFunc.isEmpty(formServlet)) {
                            m_launchMode = LAUNCH_FROM_SERVLET;
                            m_formLaunchMode = LAUNCH_FROM_SERVLET;
                            m_dataLaunchMode = LAUNCH_FROM_SERVLET;
                        } else {
                            string file_str = m_pConn.GetFullFileName();
                            string dms_str = m_pConn.GetUseScheduledDataFullpath();
                            if (!StringFunc.isEmpty(file_str) && !StringFunc.isEmpty(dms_str)) {
                                m_launchMode = LAUNCH_FROM_LOCAL;
                                m_formLaunchMode = LAUNCH_FROM_USER;
                                m_dataLaunchMode = LAUNCH_FROM_USER;
                            } else if (!StringFunc.isEmpty(file_str) && IsUseScheduledDataForODI()) {
                                m_launchMode = LAUNCH_FROM_LOCAL;
                                m_formLaunchMode = LAUNCH_FROM_USER;
                                m_dataLaunchMode = LAUNCH_FROM_USER;
                            }
                        }
                    }
                }
            }
            // Step 0 finished.
            Notify(0, 2);
            m_pFrame.SENDMESSAGE(22, "");
        }

        /***
         * by real connection route, get the report data.
         */
        public bool GetData() {
            return GetData(true);
        }

        /// <summary>
        /// Dispatches on the real launch mode. rptype records which repository setup to redo once
        /// loading ends: 0 for a local form, 1 for a remote form, and 2, the default, for none.
        /// Only the HC and Divided cases change it.
        /// </summary>
        public bool GetData(bool bReCreateData) {
            InformLaunchMode();
            int rptype = 2;
            switch (m_launchMode) {
                case LAUNCH_FROM_PAGEFILES:
                    if (!GetFromPageFiles()) {
                        Notify(2, 0);
                        return false;
                    }
                    break;
                case LAUNCH_FROM_MUTIPAGEFILE:
                    if (!GetFromMultiPageFile()) {
                        Notify(2, 0);
                        return false;
                    }
                    break;
                case LAUNCH_FROM_PAGEFILE:
                    if (!GetFromPageFile()) {
                        Notify(2, 0);
                        return false;
                    }
                    break;
                case LAUNCH_FROM_ZIP:
                    if (!GetFromOZZ(bReCreateData)) {
                        Notify(2, 0);
                        return false;
                    }
                    break;
                case LAUNCH_FROM_PAGES:
                    if (!GetFromPages()) {
                        Notify(2, 0);
                        return false;
                    }
                    break;
                // HC loads only the form: from the server or servlet when the form mode says so,
                // otherwise locally. It marks the data valid without loading any.
                case LAUNCH_FROM_HC:
                    if (m_formLaunchMode == LAUNCH_FROM_SERVER || m_formLaunchMode == LAUNCH_FROM_SERVLET) {
                        m_validForm = GetFromRemote(FORM, bReCreateData);
                        rptype = 1;
                    } else {
                        m_validForm = GetFromLocal(FORM, bReCreateData);
                        rptype = 0;
                    }
                    m_validData = true;
                    break;
                // Divided loads the form first, and loads the data only when the form loaded, each
                // from the route its own mode names. A failed form marks the data invalid too.
                case LAUNCH_FROM_DIVIDED:
                    if (m_formLaunchMode == LAUNCH_FROM_SERVER || m_formLaunchMode == LAUNCH_FROM_SERVLET) {
                        m_validForm = GetFromRemote(FORM, bReCreateData);
                        rptype = 1;
                    } else {
                        m_validForm = GetFromLocal(FORM, bReCreateData);
                        rptype = 0;
                    }
                    if (m_validForm) {
                        if (m_dataLaunchMode == LAUNCH_FROM_SERVER || m_dataLaunchMode == LAUNCH_FROM_SERVLET) {
                            m_validData = GetFromRemote(DATA, bReCreateData);
                        } else {
                            m_validData = GetFromLocal(DATA, bReCreateData);
                        }
                    } else {
                        m_validData = false;
                    }
                    break;
                // Single local or remote launches load the form and the data in one call, whose
                // result sets both flags.
                case LAUNCH_FROM_LOCAL:
                    m_validForm = m_validData = GetFromLocal(BOTH, bReCreateData);
                    break;
                case LAUNCH_FROM_SERVER:
                case LAUNCH_FROM_SERVLET:
                    m_validForm = m_validData = GetFromRemote(BOTH, bReCreateData);
                    break;
                // Any other real mode, such as BLANK or Unknown, throws with the mode's name from
                // the launchMode array appended to the message.
                default:
                    string msg = "";
                    if (OZCMessage.getFrame() != null)
                        msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030003);
                    msg += launchMode[m_launchMode];
                    throw new OZCException(msg);
            }

            // Reinitializes the repository agent for the form's route after an HC or Divided load,
            // because the data side may have initialized it for another route.
            if (rptype == 0)
                SetRAParamLocal(m_pConn.GetFullFileName(), m_pConn.GetFileName(), true);
            else if (1 == rptype) {
                SetRAParamRemote();
            }
            if (!m_validForm) {
                return false;
            }
            if (!m_validData) {
                return false;
            }

            // For server-backed launches with pre-saving on, and only when not running as the
            // server API, a CThreadPresave thread is started with this loader and the document
            // index before this method returns true.
            if (m_launchMode == LAUNCH_FROM_DIVIDED || m_launchMode == LAUNCH_FROM_SERVER || m_launchMode == LAUNCH_FROM_SERVLET) {
                if (m_pConn.GetPreSaveData() && !OZReportAPI.isServerAPI()) {
                    int document_index = 0;
                    if (m_pDoc != null) {
                        document_index = m_pDoc.GetDocIndex();
                    }
                    CThreadPresave thr = new CThreadPresave(this, document_index);
                    thr.start();
                }
            }

            return true;
        }

        /***
         * For reloading from OZCAppletFrame.Refresh();
         */
        public void SetArguments(OZCViewerReportDoc pDoc, OZCViewerOptConnection pConn, bool bRefresh, bool bDirect, bool bIgnoreLargeBundle, OZCViewerOptApplet pOptApplet, JSON_Map pInputValues_JSON_old, JSON_Map pInputValues_JSON_4Rebind, bool bKeepEditing) {
            // Replaces the per-load inputs before a reload. Launch modes, stored form bytes, the
            // template and the data modules are left as they are, which lets a refresh reuse them.
            m_pConn = pConn;
            m_bIgnoreLargeBundle = bIgnoreLargeBundle;
            m_isRefresh = bRefresh;
            m_bDirect = bDirect;
            m_pDoc = pDoc;
            m_pOptApplet = pOptApplet;
            m_pInputValues_JSON_old = pInputValues_JSON_old;
            m_pInputValues_JSON_4Rebind = pInputValues_JSON_4Rebind;
            m_bKeepEditing = bKeepEditing;
        }

        /**
         * Show Message about some errors occured when the report was loaded.
         */
        public void ShowMessageDlg(int nErrCode, string strSvrMessage) {
            OZCMessage.Showerrmsg(1020030000, nErrCode, strSvrMessage, m_pOptApplet);
        }

        /**
         * Save parameter temporarily.
         */
        public static void SaveParamData(bool bSecure, java.io.OutputStream outFile, ParamSet p) {
            // Writes the parameters as the single string that CreateParamString builds, at two
            // bytes per character as the written length shows. In secure mode an empty string
            // writes nothing, and the bytes go through OZCEncryptionManager(2).Sort into the
            // stream, with any failure there ignored; otherwise the bytes are written straight to
            // outFile. The caller owns and closes the stream.
            if (bSecure) {
                string strParam = CreateParamString(p);
                int nLen = OZStringFunc.length(strParam);
                if (nLen == 0) return;
                byte[] pbyteBuff = StringFunc.StringToWString(strParam);
                OZCEncryptionManager crypt = new OZCEncryptionManager(2);
                try {
                    crypt.Sort(pbyteBuff, nLen * 2, outFile);
                } catch (Exception) {
                }
            } else {
                string strParam = CreateParamString(p);
                outFile.write(StringFunc.StringToWString(strParam), 0, OZStringFunc.length(strParam) * 2);
            }
        }

        /**
         * Save parameter temporarily.
         */
        public void SaveParamData(bool bSecure) {
            // Writes the connection parameters to the temporary parameter file in the working
            // folder. If the folder cannot be found, it shows an error and returns; if the file
            // cannot be opened or closed, it shows an error and sets the connection save state to
            // -1.
            string strWorkingFolder = "";
            string strParamName = m_pConn.GetTempParamName();
            try {
                strWorkingFolder = m_pFrame.mi.GetWorkingFolder();
            } catch (OZCException e) {
                OZCMessage.Showerrmsg(1020030000, 1020040006, OZCMessage.GetErrorMessage(e));
                return;
            }
            java.io.OutputStream outFile = null;
            try {
                string fileName = strWorkingFolder + "\\" + strParamName;
                outFile = new java.io.BufferedOutputStream(new OZFileOutputStream(fileName));
            } catch (Exception e) {
                string strMsg = OZCMessage.GetErrorMessage(e);
                strMsg += ": ";
                strMsg += strWorkingFolder;
                strMsg += "\\";
                strMsg += strParamName;
                OZCMessage.Showerrmsg(1020030000, 1020040007, strMsg);
                m_pConn.SetSaveState(-1);
                return;
            }
            SaveParamData(bSecure, outFile, m_pConn.GetParameter());
            try {
                outFile.close();
            } catch (Exception e) {
                string strMsg = OZCMessage.GetErrorMessage(e);
                strMsg = strMsg + strWorkingFolder + "\\" + strParamName;
                OZCMessage.Showerrmsg(1020030000, 1020030008, strMsg);
                m_pConn.SetSaveState(-1);
            }
        }

        /// <summary>
        /// True when any ODI entry names a scheduled-data path, and false without a connection or
        /// without ODI names. SetUpEnvironments and GetFromLocal use it to treat such ODIs like a
        /// connection-level scheduled-data path.
        /// </summary>
        public bool IsUseScheduledDataForODI() {
            if (m_pConn == null)
                return false;

            OZList<string> keys = m_pConn.GetOptAll().GetOptODI().GetODINames();
            if (keys != null) {
                for (int index = 0; index < keys.GetCount(); ++index) {
                    string key = keys.ElementAt(index);
                    CODIParams odiParams = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(key);
                    if (odiParams != null && !StringFunc.isEmpty(odiParams.GetUseScheduledDataFullpath())) {
                        return true;
                    }
                }
            }
            return false;
        }

        public string GetParameterErrorMessage() {
            return m_strErrMsg;
        }

        /**
         * Load form data.
         */
        private void BindForm() {
            // Parses m_byte_form_data into m_rc_template and applies the document's options to it,
            // so it must follow a loader that has filled m_byte_form_data. On an OZCException it
            // drops the form bytes, signals a bind failure and rethrows. OZException codes
            // 1020030015 and 1020030016 mark failed fetches of the external functions and the
            // replace script.
            m_pFrame.SENDMESSAGE(15, "");
            Notify(2, 1);
            StringFunc.SEND_INFO(CStringResource.GetStringResource("61025"));                // "Binding the form...\n";

            // Large-bundle mode starts from the document's applet options; an RF configuration or
            // a static form update can change it before settingOpt receives it.
            bool bLargeBundle = m_pDoc.GetOptAll().GetOptApplet().IsLargeBundle();
            string strPath;
            // external functions...
            if (OZStringFunc.length(m_strExternalFunctions) == 0) {
                // Inline external functions win, and the '|'-separated path list is read only when
                // none are given inline. Each path's item is fetched through the repository agent,
                // decoded to text and appended, with a newline between items, so the paths
                // "a.js|b.js" give the text of a, a newline, then the text of b.
                m_strExternalFunctions = m_pDoc.GetOptAll().GetOptApplet().GetExternalFunctions();
                strPath = m_pDoc.GetOptAll().GetOptApplet().GetExternalFunctionsPath();
                if (OZStringFunc.length(m_strExternalFunctions) == 0 && OZStringFunc.length(strPath) != 0) {
                    string[] Paths = strPath.Split('|');
                    for (int iFunc = 0; iFunc < Paths.Length; iFunc++) {
                        bool bError = false;
                        ByteArray strFunc = null;
                        try {
                            // A fetch error is logged, then raised as OZException 1020030015 after
                            // the surrounding catch, which swallows only other failures such as
                            // decoding. Empty paths and a missing repository agent are skipped.
                            if (m_pDoc.GetRepositoryAgent() != null && OZStringFunc.length(Paths[iFunc]) != 0) {
                                try {
                                    m_pDoc.GetRepositoryAgent().GetItemBinary(ref Paths[iFunc], ref strFunc, false);
                                } catch (Exception e) {
                                    OZException.printStackTrace_Debug(e);
                                    bError = true;
                                }
                            }
                            if (strFunc != null) {
                                if (OZStringFunc.length(m_strExternalFunctions) > 0) {
                                    m_strExternalFunctions += "\n";
                                }
                                m_strExternalFunctions += DelimitedTextReader.OZMultiByteToWideChar(strFunc.getBytes(), strFunc.getLength());
                                strFunc = null;
                            }
                        } catch (Exception) {
                        }
                        if (bError) {
                            throw new OZException(1020030015);
                        }
                    }
                }
            }

            // replace script
            string replaceScriptPath = m_pDoc.GetOptAll().GetOptApplet().GetReplaceScriptPath();
            // The replace script is fetched only while none is stored, and a fetch error raises
            // OZException 1020030016.
            if (OZStringFunc.length(m_strExternalReplaceScriptPath) == 0 && OZStringFunc.length(replaceScriptPath) != 0) {
                bool bError = false;
                ByteArray strFunc = null;
                try {
                    if (m_pDoc.GetRepositoryAgent() != null && OZStringFunc.length(replaceScriptPath) != 0) {
                        try {
                            m_pDoc.GetRepositoryAgent().GetItemBinary(ref replaceScriptPath, ref strFunc, false);
                        } catch (Exception) {
                            bError = true;
                        }
                    }
                    if (strFunc != null) {
                        m_strExternalReplaceScriptPath = DelimitedTextReader.OZMultiByteToWideChar(strFunc.getBytes(), strFunc.getLength());
                        strFunc = null;
                    }
                } catch (Exception) {
                }
                if (bError) {
                    throw new OZException(1020030016);
                }
            }

            // The main form is parsed with the script prefix "OZScript"; GetTemplateFromBinary
            // parses the header, footer and alternative forms with "OZScriptH", "OZScriptF" and
            // "OZScriptA" instead.
            OZCViewerScriptCreator pCreator;
            string strUserCompExtraParam;
            try {
                strUserCompExtraParam = m_pDoc.GetOptAll().GetOptUserComponent().GetExtraParam();
                pCreator = CreateLoader(strUserCompExtraParam, "OZScript", m_strExternalFunctions, m_strExternalReplaceScriptPath);
            } catch (OZCException e) {
                Notify(2, 0);
                throw e;
            }
            MakeFormInputStream();
            try {
                if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
                    m_pFrame.BMTOUT(CStringResource.GetStringResource("61075") + OZCUtility.GetSystemTime());
                // The length passed leaves out the last byte of the buffer, as DoCache below and
                // SaveFormData also do. A null template becomes an OZCException carrying string
                // resource 26.
                m_rc_template = pCreator.getReport(m_byte_form_data, m_byte_form_data.Length - 1); // length out of zz binary

                if (m_rc_template == null) {
                    string strMsg = "";
                    strMsg = CStringResource.GetStringResource("26");
                    throw new OZCException(strMsg, false);
                }
                // Today's time and the silent-operation switches for script strings, dates,
                // string-to-number addition, number trimming, labels and missing data sets all
                // come from the document options.
                m_rc_template.SetTodayTime(m_pDoc.GetOptAll().GetOptSystem().GetCurrentDatetime());
                m_rc_template.SetOZScriptOprMode(m_pDoc.GetOptAll().GetOptApplet().GetScriptStrOprSilent(),
                        m_pDoc.GetOptAll().GetOptApplet().GetScriptDateOprSilent(),
                        m_pDoc.GetOptAll().GetOptApplet().GetCalAddStringToNumber(),
                        m_pDoc.GetOptAll().GetOptApplet().GetScriptNumToStrTrim(),
                        m_pDoc.GetOptAll().GetOptApplet().GetLabelDataOprSilent(),
                        m_pDoc.GetOptAll().GetOptApplet().GetScriptNoDataSetOprSilent());
                // The form bytes are cached once they parse, using the same shortened length.
                if (m_pRMng != null)
                    m_pRMng.DoCache(m_byte_form_data, m_byte_form_data.Length - 1, m_bDirect);

                // Form parameters are merged into the connection's parameters and, when names
                // ignore case, renamed to the form's spelling. Each connection parameter whose
                // name the form declares then overrides the form value. A value that contains
                // "[encryptedforserver]." has the prefix's length cut from its start, is decoded
                // with PASSWORDKEY, and is written back to both sets.
                ParamSet p = m_rc_template.GetFormParams();
                m_pConn.ApplyParameter(p);
                ParamSet inputParam = m_pConn.GetParameter();
                if (m_pConn.IsParamNameIgnoreCase()) {
                    m_pConn.RenameParameter(p);
                }

                if (inputParam != null) {
                    int nCnt = inputParam.GetCount();
                    string strVal = string.Empty;
                    for (int i = 0; i < nCnt; i++) {
                        if (p.Lookup(inputParam.ElementAt(i).strName, ref strVal)) {
                            string strTmp = inputParam.ElementAt(i).strValue;
                            if (strTmp.IndexOf(ENCRYPT4SERVER, 0) != -1) {
                                string strOZURL = StringFunc.substr(strTmp, OZStringFunc.length(ENCRYPT4SERVER));
                                strTmp = CPC1Decode128InputStream.Decrypt(PASSWORDKEY, strOZURL);
                                inputParam.ReplaceAt(inputParam.ElementAt(i).strName, strTmp);
                            }
                            p.ReplaceAt(inputParam.ElementAt(i).strName, strTmp);
                        }
                    }
                    strVal = "";
                    // With the match-param-value option on and at least one connection parameter
                    // given, each form parameter missing from the connection parameters adds a
                    // line such as "  [a.ozr] OZFormParam.id" to m_strErrMsg.
                    if (m_pFrame.GetDocument().GetOptAll().GetOptInformation().IsMatchParamValue() && inputParam.GetCount() > 0) {
                        for (int i = 0; i < p.GetCount(); i++) {
                            if (!inputParam.Lookup(p.ElementAt(i).strName, ref strVal)) {
                                if (!StringFunc.IsEmpty(m_strErrMsg)) m_strErrMsg += "\n";
                                m_strErrMsg += "  [" + m_pConn.GetFileName() + "] " + "OZFormParam." + p.ElementAt(i).strName;
                            }
                        }
                    }
                }

                // add js handler
                string externalEventShim = m_pDoc.GetOptAll().GetOptApplet().GetExternalEventShim();
                // An external event shim is wrapped into a named function that takes four ozarg
                // arguments and This. The function runs the shim inside with (This) and a
                // try/catch, so a script error is reported through Global._ERROR with the function
                // name. The key includes the template's unique ID. The post-end-bind shim below is
                // wrapped the same way, with This as its only argument.
                if (!StringFunc.IsEmpty(externalEventShim)) {
                    string script_key = "OZScript." + m_rc_template.GetUniqueID() + ".OnExternalEventShim";
                    string fn_name = OZCReportTemplate.__ToSafeJSFunctionName(script_key);
                    string code = fn_name + " = function(ozarg_4,ozarg_3,ozarg_2,ozarg_1,This){try{with (This){\n" + externalEventShim + "\n}}catch(oze){Global._ERROR(\"<<Script Error reporting.>>" + fn_name + " \"+oze.message);}};";
                    m_rc_template.AddJScript(script_key, code);
                }

                string postEndBindShim = m_pDoc.GetOptAll().GetOptApplet().GetPostEndBindShim();
                if (!StringFunc.IsEmpty(postEndBindShim)) {
                    string script_key = "OZScript." + m_rc_template.GetUniqueID() + ".OnPostEndBindShim";
                    string fn_name = OZCReportTemplate.__ToSafeJSFunctionName(script_key);
                    string code = fn_name + " = function(This){try{with (This){\n" + postEndBindShim + "\n}}catch(oze){Global._ERROR(\"<<Script Error reporting.>>" + fn_name + " \"+oze.message);}};";
                    m_rc_template.AddJScript(script_key, code);
                }

                m_rc_template.CheckEvent();
                m_rc_template.SetLocalFont();
                m_rc_template._OnEvent(2229763);

                //////////////// when launch virtual environment, process RFParamConfigKey.config
                JavaMap<string, string> rfMap_config = m_rc_template.GetRFParamConfigDefineMap();
                // An RF parameter configuration in the form reruns option parsing, first over the
                // frame's global options and then over the connection options, each time with a
                // fresh reader. Tree and thumbnail display are switched off for the global pass.
                // Afterwards they are set from the configuration, with the thumbnail taking
                // precedence over the tree, or restored to their earlier values when the
                // configuration asks for neither.
                if (!rfMap_config.isEmpty()) {
                    OZDefaultReader pReader = new OZDefaultReader(rfMap_config, m_pFrame.mi.GetPath());
                    bool ShowTree = m_pFrame.GetGlobalOptAll().GetOptApplet().IsShowTree();
                    bool ShowThumbnail = m_pFrame.GetGlobalOptAll().GetOptApplet().GetShowThumbnail();
                    m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowTree(false);
                    m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowThumbnail(false);
                    OZCViewerParameter parameter = new OZCViewerParameter();
                    OZCViewerOptAll rfGlobalOptAll = parameter.getTotalOpt(pReader, m_pFrame.GetGlobalOptAll());

                    pReader = new OZDefaultReader(rfMap_config, m_pFrame.mi.GetPath());
                    parameter.getTotalOpt(pReader, m_pConn.GetOptAll());
                    inputParam = m_pConn.GetParameter();

                    // The configuration's large-bundle value is used only when its parameter-set
                    // flag has bit 256 set and m_bIgnoreLargeBundle is false.
                    if (rfGlobalOptAll != null && !m_bIgnoreLargeBundle &&
                            (rfGlobalOptAll.GetOptApplet().GetParamSetFlag() & 256) != 0) {
                        bLargeBundle = rfGlobalOptAll.GetOptApplet().IsLargeBundle();
                    }
                    // Connection parameters re-read after the configuration pass override matching
                    // form parameters again.
                    if (inputParam != null) {
                        for (int i = 0; i < inputParam.GetCount(); i++) {
                            string strTemp = string.Empty;
                            if (p.Lookup(inputParam.ElementAt(i).strName, ref strTemp)) {
                                p.ReplaceAt(inputParam.ElementAt(i).strName, inputParam.ElementAt(i).strValue);
                            }
                        }
                    }
                    if (rfGlobalOptAll != null) {
                        if (rfGlobalOptAll.GetOptApplet().GetShowThumbnail()) {
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowThumbnail(true);
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowTree(false);
                        } else if (rfGlobalOptAll.GetOptApplet().IsShowTree()) {
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowTree(true);
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowThumbnail(false);
                        } else {
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowTree(ShowTree);
                            m_pFrame.GetGlobalOptAll().GetOptApplet().SetShowThumbnail(ShowThumbnail);
                        }
                    }
                    m_pFrame.SetScriptedParameterDefine(true);
                }
                ////////////////

                m_pDoc.GetOptAll().GetOptConnection().SetMemoData("");

                m_rc_template.SetUseExtendHangul(m_pDoc.GetOptAll().GetOptApplet().IsUseExtendHangul());
                m_rc_template.SetPlainFontSpacing(m_pDoc.GetOptAll().GetOptApplet().GetPlainFontSpacing());
                ///////////////////////////
                m_rc_template.m_bUseFixMasterAtHorzBinding = m_pDoc.GetOptAll().GetOptApplet().IsUseFixMasterAtHorzBinding();
                // The function button display type comes from the eForm options, with bit 1 added
                // when the buttons are preview-only.
                m_rc_template.m_nFunctionButtonDisplayType = m_pDoc.GetOptAll().GetOptEForm().GetFunctionButton_DisplayType();
                if (m_pDoc.GetOptAll().GetOptEForm().GetFunctionButton_PreviewOnly()) {
                    m_rc_template.m_nFunctionButtonDisplayType |= 1;
                }
                // Compatibility tokens are matched case-insensitively as substrings. Because
                // "!token" contains "token", the outer test passes for both spellings and the
                // inner test decides: "label_wordwrap_over_51" sets bit 2 of m_nVersionFlags and
                // "!label_wordwrap_over_51" clears it. When both spellings appear, the negated one
                // wins.
                string strCompatibility = m_pDoc.GetOptAll().GetOptApplet().GetCompatibility();
                strCompatibility = strCompatibility.ToLower();

                if (strCompatibility.IndexOf("label_wordwrap_over_51") >= 0) {
                    if (strCompatibility.IndexOf("!label_wordwrap_over_51") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~2;
                    } else {
                        m_rc_template.m_nVersionFlags |= 2;
                    }
                }

                if (strCompatibility.IndexOf("label_drawstring_spacing_50") >= 0) {
                    if (strCompatibility.IndexOf("!label_drawstring_spacing_50") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~1;
                    } else {
                        m_rc_template.m_nVersionFlags |= 1;
                    }
                }

                if (strCompatibility.IndexOf("label_drawhtml_over_50") >= 0) {
                    if (strCompatibility.IndexOf("!label_drawhtml_over_50") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~16;
                    } else {
                        m_rc_template.m_nVersionFlags |= 16;
                    }
                }

                // This token and the next only clear their bit, 512 and 1024 of the version flags;
                // no spelling sets either bit here.
                if (strCompatibility.IndexOf("label_drawhtml_fontsize_50") >= 0) {
                    m_rc_template.m_nVersionFlags &= ~512;
                }

                if (strCompatibility.IndexOf("trim_htmllabel_50") >= 0) {
                    m_rc_template.m_nVersionFlags &= ~1024;
                }

                if (strCompatibility.IndexOf("label_drawstring_underline_over_60") >= 0) {
                    if (strCompatibility.IndexOf("!label_drawstring_underline_over_60") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~8;
                    } else {
                        m_rc_template.m_nVersionFlags |= 8;
                    }
                }
                if (strCompatibility.IndexOf("label_numberformat_minus_over_51") >= 0) {
                    if (strCompatibility.IndexOf("!label_numberformat_minus_over_51") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~4;
                    } else {
                        m_rc_template.m_nVersionFlags |= 4;
                    }
                }

                // Input tokens work the same way on m_nInputFlags.
                if (strCompatibility.IndexOf("input_rendering_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!input_rendering_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~2;
                    } else {
                        m_rc_template.m_nInputFlags |= 2;
                    }
                }

                if (strCompatibility.IndexOf("input_combobox_type_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!input_combobox_type_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~4;
                    } else {
                        m_rc_template.m_nInputFlags |= 4;
                    }
                }

                if (strCompatibility.IndexOf("input_toolbar_button_type_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!input_toolbar_button_type_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~8;
                    } else {
                        m_rc_template.m_nInputFlags |= 8;
                    }
                }

                if (strCompatibility.IndexOf("input_combobox_type_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!input_combobox_type_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~4;
                    } else {
                        m_rc_template.m_nInputFlags |= 4;
                    }
                }

                if (strCompatibility.IndexOf("input_toolbar_button_type_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!input_toolbar_button_type_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~8;
                    } else {
                        m_rc_template.m_nInputFlags |= 8;
                    }
                }

                if (strCompatibility.IndexOf("2dbarcode_draw_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!2dbarcode_draw_over_70") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~32;
                    } else {
                        m_rc_template.m_nVersionFlags |= 32;
                    }
                }

                if (strCompatibility.IndexOf("label_drawstring_center_position_70") >= 0) {
                    if (strCompatibility.IndexOf("!label_drawstring_center_position_70") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~64;
                    } else {
                        m_rc_template.m_nVersionFlags |= 64;
                    }
                }

                if (strCompatibility.IndexOf("label_drawstring_kerning_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!label_drawstring_kerning_over_70") >= 0) {
                        m_rc_template.m_nVersionFlags &= ~128;
                    } else {
                        m_rc_template.m_nVersionFlags |= 128;
                    }
                }

                // This token is inverted: the plain spelling clears bit 256 and the negated
                // spelling sets it.
                if (strCompatibility.IndexOf("chart_prevent_overlapping_data_label_over_80") >= 0) {
                    if (strCompatibility.IndexOf("!chart_prevent_overlapping_data_label_over_80") >= 0) {
                        m_rc_template.m_nVersionFlags |= 256;
                    } else {
                        m_rc_template.m_nVersionFlags &= ~256;
                    }
                }

                if (strCompatibility.IndexOf("button_flatstyle_mouseover_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!button_flatstyle_mouseover_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~512;
                    } else {
                        m_rc_template.m_nInputFlags |= 512;
                    }
                }
                if (strCompatibility.IndexOf("disable_readyonly_text_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!disable_readyonly_text_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~1024;
                    } else {
                        m_rc_template.m_nInputFlags |= 1024;
                    }
                }
                if (strCompatibility.IndexOf("ignore_textbox_verticalmargin_over_70") >= 0) {
                    if (strCompatibility.IndexOf("!ignore_textbox_verticalmargin_over_70") >= 0) {
                        m_rc_template.m_nInputFlags &= ~2048;
                    } else {
                        m_rc_template.m_nInputFlags |= 2048;
                    }
                }

                //viewer only...
                if (strCompatibility.IndexOf("!no_line_start_end_over_60") >= 0) {
                    // Reached only through the negated no_line_start_end_over_60 token.
                    m_rc_template.SetResourcesToCommonClasses(false);
                }

                // When pages are concatenated, bit 2 of the input flags follows the template of
                // the first open document, so a later document takes the first one's setting; a
                // missing first template clears the bit.
                if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() && m_pFrame.GetDocCount() > 0) {
                    OZCReportTemplate template_ = m_pFrame.GetDocAt(0).GetTemplate();
                    if (template_ != null && (template_.m_nInputFlags & 2) != 0) {
                        m_rc_template.m_nInputFlags |= 2;
                    } else {
                        m_rc_template.m_nInputFlags &= ~2;
                    }
                }

                // Bit 2 of the input flags implies bit 1, but bit 1 does not imply bit 2.
                if ((m_rc_template.m_nInputFlags & 2) != 0) {
                    m_rc_template.m_nInputFlags |= 1;
                }

                if (strCompatibility.IndexOf("html_widespace_51") >= 0) {
                    OZCViewerUtility.TRACE_BM();
                }

                m_rc_template.m_nFormParamFlags = m_pDoc.GetOptAll().GetOptEForm().GetHideControls(); // form parameter...
                //viewer only...
                int nAlterFontCount = m_pDoc.GetOptAll().GetOptFont().GetArrayCount();
                // Each basic font gets its alternative font registered with true and its
                // replacement font with false. The font list is sorted only when at least one
                // mapping was added.
                if (nAlterFontCount > 0) {
                    for (int ii = 0; ii < nAlterFontCount; ii++) {
                        m_rc_template.SetAlternativeFontMap(m_pDoc.GetOptAll().GetOptFont().GetBasicFont(ii), m_pDoc.GetOptAll().GetOptFont().GetAlterFont(ii), true);
                        m_rc_template.SetAlternativeFontMap(m_pDoc.GetOptAll().GetOptFont().GetBasicFont(ii), m_pDoc.GetOptAll().GetOptFont().GetReplaceFont(ii), false);
                    }
                    m_rc_template.m_pFontSystem.FontInfoSort();
                }
                m_rc_template.SetImageDisposable(m_pDoc.GetOptAll().GetOptPrint().IsImageDisposable());

                m_rc_template.AddCSSJSON(m_pDoc.GetOptAll().GetOptApplet().GetStyleJSON());

                // With editing kept, the template starts from the previous input values and the
                // rebind map. If there are no previous values and the environment's s_beForm flag
                // is set, the connection's input JSON text is parsed and used when its root has
                // type 1; parse errors are ignored.
                if (m_bKeepEditing) {
                    m_rc_template.m_pInputValues_JSON = m_pInputValues_JSON_old;
                    m_rc_template.m_pInputValues_JSON_m3 = m_pInputValues_JSON_4Rebind;
                    // rebind form in the part editing
                    if (m_rc_template.m_pInputValues_JSON == null && oz.cframework.cp.io.Environment.s_beForm && !StringFunc.IsEmpty(m_pDoc.GetOptAll().GetOptConnection().GetInputJSON())) {
                        string strForm = m_pDoc.GetOptAll().GetOptConnection().GetInputJSON();
                        JSONParser parser = new JSONParser(strForm);
                        try {
                            JSON pjson = parser.Xdrcq();
                            if (pjson.getType() == 1) {
                                m_rc_template.m_pInputValues_JSON = (JSON_Map)pjson;
                            }
                        } catch (Exception) {
                        }
                    }

                    // dynamic dataset update values
                    if (m_pInputValues_JSON_4Rebind != null) {
                        // Rebind values are merged over the existing input values with putAll, and
                        // the merged map is stored back as the connection's input JSON.
                        if (m_rc_template.m_pInputValues_JSON == null) {
                            m_rc_template.m_pInputValues_JSON = m_pInputValues_JSON_4Rebind;
                        } else {
                            m_rc_template.m_pInputValues_JSON.putAll(m_pInputValues_JSON_4Rebind);
                        }
                        m_pDoc.GetOptAll().GetOptConnection().SetInputJSON(m_rc_template.m_pInputValues_JSON.stringify());
                    }
                } else {
                    // When editing is not kept, only the rebind map survives; without one, the
                    // connection's input JSON is cleared.
                    m_rc_template.m_pInputValues_JSON = null;
                    if (m_pInputValues_JSON_4Rebind != null) {
                        m_rc_template.m_pInputValues_JSON = m_pInputValues_JSON_4Rebind;
                        m_pDoc.GetOptAll().GetOptConnection().SetInputJSON(m_rc_template.m_pInputValues_JSON.stringify());
                    } else {
                        m_pDoc.GetOptAll().GetOptConnection().SetInputJSON("");
                    }
                }

                // A static form update forces large-bundle mode off before the options are applied
                // to the document.
                if (m_rc_template.haveStaticFormUpdate()) {
                    bLargeBundle = false;
                }
                m_pDoc.settingOpt(m_rc_template, bLargeBundle);
            } catch (OZCException e) {
                // The form bytes are dropped, so the local fast-refresh path fetches the form
                // again instead of rebinding these bytes. The original exception is wrapped in a
                // new OZCException.
                m_byte_form_data = null; // destruct form data
                string msg = "";
                if (OZCMessage.getFrame() != null)
                    msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030010);
                msg += "\n";
                msg += OZCMessage.GetErrorMessage(e);
                Notify(2, 0);
                throw new OZCException(e);
            }
            m_pFrame.SENDMESSAGE(25, "");
            Notify(2, 2);
        }

        /** for multiple page **/
        private bool MakeCrossRef(OZList<IDataModule> p_hcdm_rc_array) {
            // Hands the data module list to the template's makeCrossRef and returns true in every
            // case.
            m_rc_template.makeCrossRef(p_hcdm_rc_array);
            if (m_pDoc.GetOptAll().GetOptInformation().IsBMT()) {
                m_pFrame.BMTOUT(CStringResource.GetStringResource("61076") + OZCUtility.GetSystemTime());
            }
            return true;
        }

        /**
         * Notify launchMode.
         */
        private void InformLaunchMode() {
            // Sends the name of the real launch mode, looked up in the launchMode array, as an
            // info message.
            string strMsg = CStringResource.GetStringResource("61031");                    // "launch mode: ";
            strMsg += " : ";
            strMsg += launchMode[m_launchMode];
            StringFunc.SEND_INFO(strMsg);
        }

        /**
         * Create Viewer loader.
         */
        private OZCViewerScriptCreator CreateLoader(string strUserCompExtraParam,
                                                    string strJScriptPrefix, string strExternalFunctions, string strExternalReplaceScriptPath) {
            // Builds a script creator bound to the document, its data manager and repository
            // agent, the document index (0 without a document), the frame's working folder and
            // path, the language, and the document's saved creation details. Any failure becomes
            // an OZCException whose message joins the resource text for 1020030002 with the
            // original message.
            int nDocumentIndex;
            try {
                nDocumentIndex = 0;
                if (m_pDoc != null) {
                    nDocumentIndex = m_pDoc.GetDocIndex();
                }
                return new OZCViewerScriptCreator(m_pDoc, m_pDoc.GetDataManager(), m_pDoc.GetRepositoryAgent(), nDocumentIndex, m_pFrame.mi.GetWorkingFolder(), m_pFrame.mi.GetPath(), m_pConn.GetOptAll().GetOptGlobal().GetLang(),
                        strUserCompExtraParam, m_pDoc.GetSavedTodayTime(),
                        strJScriptPrefix, strExternalFunctions, strExternalReplaceScriptPath, m_pDoc.GetSavedCreatorName(), m_pDoc.GetSavedCreatorID());
            } catch (Exception e) {
                string strMsg = "";
                if (OZCMessage.getFrame() != null)
                    strMsg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030002);
                strMsg += "\n";
                strMsg += OZCMessage.GetErrorMessage(e);
                throw new OZCException(strMsg);
            }
        }

        /**
         * Load data module(s) from OZZ file.
         */
        private bool GetFromOZZ() {
            return GetFromOZZ(true);
        }

        /// <summary>
        /// Adds the connection settings that every repository agent setup shares: the server, port
        /// and servlet (only when bOZServer is true), the webserver and local root paths, the
        /// namespace, the USL and license checks when they are on, the user and password, the
        /// client cache type and the baseline time. Each RA parameter becomes a key under
        /// "repository_agent.item_fetch_src.args.", so a parameter named "sales.odi" gives the key
        /// "repository_agent.item_fetch_src.args.sales.odi".
        /// </summary>
        public static void s_SettingRAParam(CJOZAttributeList attrList, OZCViewerOptConnection m_pConn, bool bOZServer) {
            // repository agent -- DMS section -- section
            if (bOZServer) {
                attrList.put("repository_agent.ozserver.server", m_pConn.GetServerAddress());
                attrList.put("repository_agent.ozserver.port", StringFunc._toString(m_pConn.GetServerPort()));
                attrList.put("repository_agent.ozserver.servlet", m_pConn.GetServletAddress());
            }
            attrList.put("repository_agent.webserver.root_path", m_pConn.GetRAWebserverRootPath());
            attrList.put("repository_agent.local.root_path", m_pConn.GetRALocalRootPath());
            attrList.put("repository_agent.namespace", m_pConn.GetNameSpace());

            if (m_pConn.IsUSL()) {
                attrList.put("repository_agent.try_usl_check", "true");
            }
            if (m_pConn.IsCheckLicense()) {
                attrList.put("repository_agent.try_license_check", "true");
            }
            // lets the user inject data directly
            // repository_agent.item_fetch_src.args.xxxxx.odi=data
            ParamSet p = m_pConn.GetRAParameter();
            if (p != null) {
                string strKey = "";
                for (int i = 0; i < p.GetCount(); i++) {
                    Param pParam = p.ElementAt(i);
                    strKey = "repository_agent.item_fetch_src.args." + pParam.strName;
                    attrList.put(strKey, pParam.strValue);
                }
            }
            attrList.put("repository_agent.user", m_pConn.GetUserID());
            attrList.put("repository_agent.pass", m_pConn.GetUserPassword());
            attrList.put("repository_agent.clientcachetype", m_pConn.GetClientCacheType());
            attrList.put("repository_agent.server_baseline_datetime", m_pConn.GetRABaselineDatetime());
        }

        /// <summary>
        /// Loads the form and the data for an OZZ launch. In OZP mode the repository agent reads
        /// the project file, the form comes from the project's form URL, and each component's data
        /// comes from a stored .sdm file or an ODI fetch. Otherwise the form and data bytes come
        /// from the frame's OZZ manager. On a failure it returns false, after showing an error for
        /// the failures it catches.
        /// </summary>
        private bool GetFromOZZ(bool bReCreateData) {
            m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61034"));
            // repository agent -- DMS section -- section

            CJOZAttributeList attrList = new CJOZAttributeList();
            // The agent type is the connection's RA type when one is set, otherwise FROM_OZP in
            // OZP mode and FROM_OZSERVER elsewhere. The OZZ file path and the shared settings,
            // including the server details, are added next.
            string strRAType = m_pConn.GetRAType();
            if (!StringFunc.isEmpty(strRAType)) {
                attrList.put("repository_agent.type", strRAType);
            } else {
                attrList.put("repository_agent.type", (OZEnvironment.IsOZPMode() ? "FROM_OZP" : "FROM_OZSERVER"));
            }

            attrList.put("repository_agent.ozp.file_Path", m_pConn.GetOpenFile());

            s_SettingRAParam(attrList, m_pConn, true);

            m_pDoc.GetRepositoryAgent().Initialize(attrList);

            string URLName;
            string categoryName;
            string fileName;

            byte[] pTmpBytes = null;

            if (OZEnvironment.IsOZPMode()) {
                URLName = "";
                categoryName = URLName;
                fileName = m_pConn.GetOpenFile();
                try {
                    string pFormURLName = m_pConn.GetFullFileName();
                    {
                        CJDataInputStream pIS = null;

                        // Registers the project and its base category with the agent before the
                        // form URL from the project info is fetched; the resolved URL is stored on
                        // the document.
                        m_pDoc.GetRepositoryAgent().setOZPBaseCategory(m_pConn.GetOptAll().GetOptOZD().GetBaseCategory());
                        m_pDoc.GetRepositoryAgent().AddOzpInfo(fileName, m_pDoc.GetOZProject());

                        URLName = m_pConn.GetOptAll().GetOptOZD().GetOZPInfo().GetFormURL();
                        m_pDoc.GetRepositoryAgent().GetItemStream(ref URLName, ref pIS, false, false, true);
                        m_pDoc.SetFormURL(URLName);
                        // A missing stream shows a load error and fails without binding.
                        if (pIS == null) {
                            OZCMessage.Showerrmsg(1020030000, 1020030007, "");
                            return false;
                        }
                        pTmpBytes = pIS.readToEnd();
                        m_byte_form_data = null;
                        if (pTmpBytes != null && pTmpBytes.Length > 0) {
                            m_byte_form_data = StringFunc.Clone(pTmpBytes, pTmpBytes.Length);        // from Instream converter to byte[]
                        }
                        pIS = null;
                        pTmpBytes = null;
                    }
                    BindForm(); // binding

                    // Header, footer and alternative forms are optional. Each named file is
                    // fetched, kept in its own byte field for refreshes, and merged into the main
                    // template.
                    if (!StringFunc.isEmpty(m_pConn.GetFullHeaderFileName())) {
                        URLName = ServerInfo.ConvertToOZURLPath(m_pConn.GetHeaderCategoryPath(), m_pConn.GetFullHeaderFileName());
                        m_byte_form_data_h = GetTemplateBinary(URLName);
                        if (m_byte_form_data_h != null)
                            MakeHeaderOZR(GetTemplateFromBinary(m_byte_form_data_h, "OZScriptH"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullFooterFileName())) {
                        URLName = ServerInfo.ConvertToOZURLPath(m_pConn.GetFooterCategoryPath(), m_pConn.GetFullFooterFileName());
                        m_byte_form_data_f = GetTemplateBinary(URLName);
                        if (m_byte_form_data_f != null)
                            MakeFooterOZR(GetTemplateFromBinary(m_byte_form_data_f, "OZScriptF"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullAlternativeFileName())) {
                        URLName = ServerInfo.ConvertToOZURLPath(m_pConn.GetAlternativeCategoryPath(), m_pConn.GetFullAlternativeFileName());
                        m_byte_form_data_r = GetTemplateBinary(URLName);
                        if (m_byte_form_data_r != null)
                            MakeAlternativeOZR(GetTemplateFromBinary(m_byte_form_data_r, "OZScriptA"));
                    }
                } catch (OZException e) {
                    // Failed fetches of the external functions or the replace script show their
                    // own messages; any other OZException shows the generic data error with its
                    // text.
                    string msg = OZCMessage.GetErrorMessage(e);
                    OZException.printStackTrace_Debug(e);
                    Notify(3, 0);
                    if (e.GetErrorCode() == 1020030015)
                        OZCMessage.Showerrmsg(1020030000, 1020030015);
                    else if (e.GetErrorCode() == 1020030016)
                        OZCMessage.Showerrmsg(1020030000, 1020030016);
                    else
                        OZCMessage.Showerrmsg(1020030000, 1020030014, msg);
                    return false;
                }
                try {
                    // Data modules are rebuilt when asked, or when none exist yet; otherwise the
                    // existing list is only cross-referenced again.
                    if (bReCreateData || m_p_hcdm_rc_array == null) {
                        OZList<OZCReportElement> aComponentAll = m_rc_template.getComponentAll(); // master and detail array,horzSubReport(masterReport,hrozDetailCount)...
                        m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentAll.size());

                        int nDocumentIndex = 0;
                        if (m_pDoc != null) {
                            nDocumentIndex = m_pDoc.GetDocIndex();
                        }
                        int cnt = 0;
                        for (int i = 0; i < aComponentAll.size(); i++) {
                            OZCReportElement subReport = aComponentAll.get(i);
                            string odi_key = subReport.getKey();
                            // A component's stored scheduled data lives in the project under the
                            // base category plus "/usescheduleddata", in a file named by the hash
                            // string of the component's key plus ".sdm". When that file exists, it
                            // is used with client bind mode 2 instead of a fetch.
                            string strFilename = OZHashUtil.GetHashCodeString(odi_key) + ".sdm";
                            ByteArray sdm_bytearray = new ByteArray();

                            if (m_pDoc.GetOZProject().GetFile(m_pConn.GetOptAll().GetOptOZD().GetBaseCategory() + "/usescheduleddata", strFilename, ref sdm_bytearray)) {
                                sdm_bytearray.position(0);
                                int nFileLen = sdm_bytearray.getLength();
                                byte[] abyteBuff = sdm_bytearray.getBytes();
                                m_p_hcdm_rc_array.set(i, GetHCDataModuleByBytes(abyteBuff, nFileLen, odi_key, 2));
                            } else {
                                // Components of type 2 are built in memory by GetDataModule. Other
                                // components take their parameters and their bind, fetch and
                                // client modes from their ODI entry, or from the connection when
                                // they have none.
                                if (subReport.getType() == 2) {
                                    m_p_hcdm_rc_array.set(i, GetDataModule(subReport, null));
                                } else {
                                    CODIParams pElement = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(subReport.getKey());
                                    ParamSet pParam = null;
                                    int nServerDMType;
                                    int nFetchType;
                                    int nClientDMType;
                                    if (pElement == null) {
                                        pParam = m_pConn.GetParameter();
                                        nServerDMType = m_pConn.GetServerBindMode();
                                        nFetchType = m_pConn.GetFetchMode();
                                        nClientDMType = m_pConn.GetClientDMBindMode();
                                    } else {
                                        pParam = pElement.GetParameter();
                                        nServerDMType = pElement.GetServerBindMode();
                                        nFetchType = pElement.GetFetchMode();
                                        nClientDMType = pElement.GetClientDMBindMode();
                                    }
                                    OZList<string> pUserKeys = subReport.getUnUseDataList();
                                    OZList<string> aUserKeys = new OZList<string>();
                                    if (pUserKeys != null) {
                                        for (int j = 0; j < pUserKeys.GetCount(); j++) {
                                            aUserKeys.AddTail(pUserKeys.GetAt(j));
                                        }
                                    }
                                    // cnt counts only the components that reach this fetch, so the
                                    // n-th such component takes the n-th ODI URL listed in the
                                    // project info; a component served by an .sdm file does not
                                    // use up a URL.
                                    URLName = m_pConn.GetOptAll().GetOptOZD().GetOZPInfo().GetODIURL(cnt);
                                    cnt++;
                                    categoryName = URLName;
                                    OZDataInfo pOZDataInfo = m_pDoc.GetRepositoryAgent().GetOZDataInfoInstance(ref categoryName, false);
                                    URLName = categoryName;
                                    pOZDataInfo.setKey(subReport.getKey());
                                    m_pDoc.AddOdiURL(URLName);
                                    // Without explicit parameters the ODI's own parameters are
                                    // used; when names ignore case, the explicit set is renamed to
                                    // the ODI's spelling.
                                    if (pParam == null)
                                        pParam = pOZDataInfo.getAllParameter();
                                    else if (m_pConn.IsParamNameIgnoreCase()) {
                                        pParam.RenameParameter(pOZDataInfo.getAllParameter());
                                    }
                                    pOZDataInfo.setClientDMType(CConstantEnum.ConstToString(nClientDMType));
                                    pOZDataInfo.setFetchType(CConstantEnum.ConstToString(nFetchType));
                                    pOZDataInfo.setServerDMType(CConstantEnum.ConstToString(nServerDMType));
                                    pOZDataInfo.setDoCompress(m_pConn.GetCompressedDataModule());
                                    pOZDataInfo.setParameters(pParam);
                                    subReport.xEMbQ.ReplaceAt(pOZDataInfo.getAllParameter());

                                    // The data info is retrieved in mode 2. The module is then
                                    // requested by key, with the refresh-cache flag, a copy of the
                                    // component's unused-data list and no row limits; a null
                                    // module leaves its slot empty.
                                    m_pDoc.GetDataManager().retrieveOZDataInfo(pOZDataInfo, 2);
                                    IDataModule p_hcdm_rc = m_pDoc.GetDataManager().getHCDataModule(pOZDataInfo.getKey(), m_pConn.GetRefreshCache(), aUserKeys, new OZList<oz.cframework.cp.message.MaxRowInfo>(), nDocumentIndex);
                                    if (p_hcdm_rc != null) {
                                        m_p_hcdm_rc_array.set(i, p_hcdm_rc);
                                    }
                                }
                            }
                        }
                        // Stored change data from the document is applied to the new modules, and
                        // then the cross references are built.
                        LoadCUDData(aComponentAll);
                        MakeCrossRef(m_p_hcdm_rc_array);
                    } else if (!bReCreateData) {
                        MakeCrossRef(m_p_hcdm_rc_array);
                    }
                } catch (OZException e) {
                    // On failure the module list is dropped, so a later load with bReCreateData
                    // false rebuilds it instead of reusing a partial list.
                    if (m_p_hcdm_rc_array != null) {
                        RemoveHCDataModules();
                    }
                    OZException.printStackTrace_Debug(e);
                    Notify(3, 0);
                    OZCMessage.Showerrmsg(1020030000, 1020030014, OZCMessage.GetErrorMessage(e));
                    return false;
                }
            } else {
                // Non-OZP OZZ launch. Image saving is turned off, the form part of the OZZ
                // manager's bytes is decoded through OZFormDecoder and bound, and the data part is
                // read as an SDM stream.
                m_pDoc.GetOptAll().GetOptOZD().SetEnableSaveImage(false);
                HCHCObject hco = new HCHCObject();
                byte[] zzz_data = m_pFrame.GetOZZManager().m_pFormByte;
                hco.Parse(zzz_data);
                zzz_data = null;
                m_byte_form_data = null;

                if (hco.GetData() != null) {
                    m_byte_form_data = StringFunc.Clone(hco.GetData(), hco.getDataLength());
                }
                if (m_byte_form_data == null) {
                    return false;
                }
                BindForm();
                if (bReCreateData || m_p_hcdm_rc_array == null) {
                    zzz_data = m_pFrame.GetOZZManager().m_pDataByte;
                    if (zzz_data == null) {
                        return false;
                    }
                    try {
                        //Stream converter
                        java.io.ByteArrayInputStream tmpinput = new java.io.ByteArrayInputStream(zzz_data);
                        CJDataInputStream pIS = new CJDataInputStream(tmpinput);
                        // A read error shows a message, drops the list and fails; a null result
                        // also fails.
                        m_p_hcdm_rc_array = GetHCDataModuleBySDM(pIS);
                    } catch (OZException e) {
                        OZCMessage.Showerrmsg(1020040000, 1020030006, OZCMessage.GetErrorMessage(e));
                        RemoveHCDataModules();
                        return false;
                    }

                    if (m_p_hcdm_rc_array == null) {
                        return false;
                    }

                    LoadCUDData(m_rc_template.getComponentAll());
                    MakeCrossRef(m_p_hcdm_rc_array);
                } else if (!bReCreateData) {
                    MakeCrossRef(m_p_hcdm_rc_array);
                }
            }
            return true;
        }

        /// <summary>
        /// Applies stored changes from the document's m_pCUDByte buffer to the data modules. The
        /// buffer holds a version int and a count int, then for each component a boolean flag,
        /// followed by that module's change record when the flag is true. When the count differs
        /// from the number of components, nothing is applied. For example, a count of 2 with the
        /// flags false and true changes only the module in slot 1.
        /// </summary>
        private void LoadCUDData(OZList<OZCReportElement> odiList) {
            byte[] abyteBuff = m_pDoc.m_pCUDByte;
            if (abyteBuff != null) {
                java.io.ByteArrayInputStream tmpin = new java.io.ByteArrayInputStream(abyteBuff, 0, abyteBuff.Length);
                CJDataInputStream pIStream = new CJDataInputStream(tmpin);

                int nVersion = pIStream.readInt();
                int nODISize = pIStream.readInt();
                if (nODISize == odiList.size()) {
                    for (int i = 0; i < odiList.size(); i++) {
                        bool bHasChangeFlag = pIStream.readBoolean();
                        if (bHasChangeFlag)
                            m_p_hcdm_rc_array.GetAt(i).readChange(pIStream, nVersion);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the form bytes through OZCEncryptionManager(2) to the temporary form file, using
        /// the same shortened length that BindForm parses. The save state goes to 1 at the start
        /// and to -1 when the file cannot be opened or closed; a write failure closes the file and
        /// returns with the state still at 1.
        /// </summary>
        private void SaveFormData(bool bSecure) {
            m_pConn.SetSaveState(1);
            string strWorkingFolder = "";
            string strFormName = m_pConn.GetTempFormName();
            try {
                strWorkingFolder = m_pFrame.mi.GetWorkingFolder();
            } catch (OZCException e) {
                OZCMessage.Showerrmsg(1020030000, 1020040006, OZCMessage.GetErrorMessage(e));
                return;
            }
            java.io.OutputStream outFile = null;
            try {
                string fileName = strWorkingFolder + "\\" + strFormName;
                outFile = new java.io.BufferedOutputStream(new OZFileOutputStream(fileName));
            } catch (java.io.IOException e) {
                string strMsg = OZCMessage.GetErrorMessage(e);
                strMsg += ": ";
                strMsg += strWorkingFolder;
                strMsg += "\\";
                strMsg += strFormName;
                OZCMessage.Showerrmsg(1020030000, 1020040007, strMsg);
                m_pConn.SetSaveState(-1);
                return;
            }

            OZCEncryptionManager crypt = new OZCEncryptionManager(2);
            try {
                crypt.Sort(m_byte_form_data, m_byte_form_data.Length - 1, outFile);
            } catch (Exception) {
                outFile.close();

                return;
            }

            try {
                outFile.close();
            } catch (Exception e) {
                string strMsg = OZCMessage.GetErrorMessage(e);
                strMsg = strMsg + strWorkingFolder + "\\" + strFormName;
                OZCMessage.Showerrmsg(1020030000, 1020030008, strMsg);
                m_pConn.SetSaveState(-1);
            }
        }

        /// <summary>
        /// Writes each component's ODI set from m_pODI_SetArray to the temporary data file: first a
        /// count, then for each component its key, its byte length and its bytes, which is the
        /// layout GetHCDataModuleBySDM reads back. Without a template nothing is written and the
        /// state is not touched; without ODI sets the state still becomes 2.
        /// </summary>
        private void SaveSDMData(bool bSecure) {
            string strWorkingFolder = m_pFrame.mi.GetWorkingFolder();
            string strDataName = m_pConn.GetTempDataName();

            if (m_rc_template == null) {
                return;
            }
            if (m_rc_template.m_pODI_SetArray != null) {
                java.io.OutputStream outFile = new java.io.BufferedOutputStream(new OZFileOutputStream(strWorkingFolder + "\\" + strDataName));
                CJDataOutputStream pOut = new CJDataOutputStream(outFile);
                OZList<OZCReportElement> aComponentAll = m_rc_template.getComponentAll();
                int nODISize = aComponentAll.size();
                pOut.writeInt(nODISize);
                for (int i = 0; i < nODISize; i++) {
                    OZCReportElement pComponent = aComponentAll.get(i);
                    pOut.writeUTF2(pComponent.getKey());
                    java.io.ByteArrayOutputStream tmpbyte = new java.io.ByteArrayOutputStream();
                    CJDataOutputStream tmpout = new CJDataOutputStream(tmpbyte);
                    m_rc_template.m_pODI_SetArray.get(i).Write(tmpout);

                    // The set is written to a memory buffer first, so that its length can precede
                    // it in the file.
                    pOut.writeInt(tmpbyte.size());

                    tmpbyte.writeTo(pOut);

                    tmpout.close();
                    tmpbyte.close();

                }
                outFile.close();
                pOut.close();
            }
            m_pConn.SetSaveState(2);
        }

        public void SaveData() {
            SaveData(true);
        }

        public void SaveData(bool bSecure) {
            // Saves the form, then the data, then the parameters; an error shown by the form step
            // does not stop the later steps.
            SaveFormData(bSecure);
            SaveSDMData(bSecure);
            this.SaveParamData(bSecure);
        }

        private bool GetFromRemote(int FLAG) {
            return GetFromRemote(FLAG, true);
        }

        /// <summary>
        /// Loads the form, the data or both from the server or servlet. When security is on, a
        /// login dialog runs first, and cancelling it returns false; the repository agent is then
        /// set up for the remote route before anything is fetched. With bReCreateData false, the
        /// data step only rebuilds cross references on the existing list.
        /// </summary>
        private bool GetFromRemote(int FLAG, bool bReCreateData) {
            StringFunc.SEND_INFO(CStringResource.GetStringResource("61027"));        // "Checking the default security...";
            if (m_pConn.GetUseSecurity()) {
                OZGetSecurity pPage = new OZGetSecurity(m_pFrame);
                m_pFrame.m_pModalDlg = pPage;
                // A DoModal result of 0 stores the dialog's encoded user ID and password on the
                // connection; the frame's dialog reference is cleared in both cases.
                if (pPage.DoModal() == 0) {
                    m_pFrame.m_pModalDlg = null;
                    m_pConn.SetUserPassword(pPage.GetEncPassword());
                    m_pConn.SetUserID(pPage.GetEncUserID());
                } else {
                    m_pFrame.m_pModalDlg = null;
                    return false;
                }
            }
            string strRealURL = "";  // real RepositoryName
            SetRAParamRemote();
            StringFunc.SEND_INFO(CStringResource.GetStringResource("61028"));        // "Getting form(data) module...\n";
            try {
                HOZClientRepositoryAgent pp = m_pDoc.GetRepositoryAgent();
                // When the agent's X2Eq() returns true, the USL parameters are copied into the
                // list that XkFq() returns, under a lock on the global cache object; the
                // connection parameters are copied instead when there are no USL parameters.
                if (pp != null && pp.X2Eq()) {
                    lock (oz.cframework.cp.LoginInfo.global_OZCPCache()) {
                        CJOZAttributeList attrlist = pp.XkFq();
                        ParamSet attrParam = m_pConn.GetRAUSLParameter();
                        if (attrParam == null)
                            attrParam = m_pConn.GetParameter();
                        if (attrParam != null) {
                            for (int ii = 0; ii < attrParam.GetCount(); ii++) {
                                Param pParam = attrParam.ElementAt(ii);
                                attrlist.put(pParam.strName, pParam.strValue);
                            }
                        }
                    }
                }
            } catch (Exception e) {
                // Any failure here drops the form bytes, shows an error and throws rather than
                // returning false.
                m_byte_form_data = null;
                string msg = OZCMessage.GetErrorMessage(e);
                OZCMessage.Showerrmsg(1020030000, 1020030013, msg);
                Notify(1, 0);
                throw new OZCException(msg, true);
            }

            // On refresh the form is not fetched again. The stored bytes are rebound instead,
            // together with any stored header, footer and alternative bytes, whatever FLAG is.
            if ((FLAG == BOTH || FLAG == FORM) && !m_isRefresh) {
                // 1. Connect & Get Form
                Notify(1, 1);
                m_pFrame.SENDMESSAGE(13, "");
                StringFunc.SEND_INFO(CStringResource.GetStringResource("61029"));        // "Getting form binary data... \n";
                try {
                    {
                        string strURL = m_pConn.GetFullFileName();
                        CJDataInputStream pIS = null;
                        // The form path joins the category and the file name, and the plain path
                        // is stored on the document before any encoding. GetDecodedReportName 1
                        // sends the path encoded with PASSWORDKEY behind "[encryptedforserver].",
                        // 2 encodes it as UTF-8 behind "[encryptedforserver].[utf-8].", and 0
                        // sends it plain.
                        strURL = ServerInfo.ConvertToOZURLPath(m_pConn.GetCategoryPath(), strURL);
                        m_pDoc.SetFormURL(strURL);

                        int decodedReportName_type = m_pConn.GetDecodedReportName();
                        if (decodedReportName_type > 0) {
                            if (decodedReportName_type == 1) {
                                strURL = ENCRYPT4SERVER + CPC1Encode128OutputStream.Encrypt(PASSWORDKEY, strURL);
                            } else if (decodedReportName_type == 2) {
                                strURL = "[encryptedforserver].[utf-8]." + CPC1Encode128OutputStream.Encrypt_UTF8(PASSWORDKEY, strURL);
                            }
                        }

                        ServerInfo serverInfo = new ServerInfo();
                        // ProcessOZURL fills the server info from the path. For sources other than
                        // FROM_OZSERVER the server check runs, and its errors are only logged.
                        m_pDoc.GetRepositoryAgent().ProcessOZURL(ref strURL, serverInfo);
                        if (serverInfo.strFrom != "FROM_OZSERVER") {
                            bool reachable = false;
                            try {
                                reachable = m_pDoc.GetRepositoryAgent().CheckOZServer(serverInfo.strItemName, serverInfo.strCategory);
                            } catch (Exception e) {
                                OZException.printStackTrace_Debug(e);
                            }
                        }
                        // The stream is reset before reading so that the form bytes start at the
                        // beginning; an empty read leaves the form bytes null.
                        m_pDoc.GetRepositoryAgent().GetItemStream(ref strURL, ref pIS, false, false, m_pConn.GetCompressedForm());
                        pIS.reset();
                        byte[] pTmpBytes = pIS.readToEnd();
                        m_byte_form_data = null;
                        if (pTmpBytes != null && pTmpBytes.Length > 0) {
                            m_byte_form_data = StringFunc.Clone(pTmpBytes, pTmpBytes.Length);        // from Instream converter to byte[]
                        }
                    }
                    m_pFrame.SENDMESSAGE(23, "");
                    Notify(1, 2);

                    BindForm(); // binding
                    if (!StringFunc.isEmpty(m_pConn.GetFullHeaderFileName())) {
                        strRealURL = ServerInfo.ConvertToOZURLPath(m_pConn.GetHeaderCategoryPath(), m_pConn.GetFullHeaderFileName());
                        m_byte_form_data_h = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_h != null)
                            MakeHeaderOZR(GetTemplateFromBinary(m_byte_form_data_h, "OZScriptH"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullFooterFileName())) {
                        strRealURL = ServerInfo.ConvertToOZURLPath(m_pConn.GetFooterCategoryPath(), m_pConn.GetFullFooterFileName());
                        m_byte_form_data_f = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_f != null)
                            MakeFooterOZR(GetTemplateFromBinary(m_byte_form_data_f, "OZScriptF"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullAlternativeFileName())) {
                        strRealURL = ServerInfo.ConvertToOZURLPath(m_pConn.GetAlternativeCategoryPath(), m_pConn.GetFullAlternativeFileName());
                        m_byte_form_data_r = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_r != null)
                            MakeAlternativeOZR(GetTemplateFromBinary(m_byte_form_data_r, "OZScriptA"));
                    }

                } catch (OZException e) {
                    // A form failure adds to the frame's error report count and returns false
                    // after showing the message.
                    m_pFrame.IncreaseErrorReportCount();
                    m_byte_form_data = null;
                    string msg = OZCMessage.GetErrorMessage(e);
                    Notify(1, 0);
                    OZCMessage.Showerrmsg(1020030000, 1020030013, msg);
                    return false;
                }
            } else if (m_isRefresh) {
                BindForm();
                if (m_byte_form_data_h != null) {
                    MakeHeaderOZR(GetTemplateFromBinary(m_byte_form_data_h, "OZScriptH"));
                }

                if (m_byte_form_data_f != null) {
                    MakeFooterOZR(GetTemplateFromBinary(m_byte_form_data_f, "OZScriptF"));
                }

                if (m_byte_form_data_r != null) {
                    MakeAlternativeOZR(GetTemplateFromBinary(m_byte_form_data_r, "OZScriptA"));
                }
            }
            if (FLAG == BOTH || FLAG == DATA) {
                // Data modules are rebuilt only when asked, with one slot per component in the new
                // list.
                if (bReCreateData) {
                    m_pFrame.SENDMESSAGE(14, "");
                    Notify(3, 1);
                    StringFunc.SEND_INFO(CStringResource.GetStringResource("61030"));        // "Getting data module...";

                    try {
                        OZList<OZCReportElement> aComponentAll = m_rc_template.getComponentAll(); // master and detail array,horzSubReport(masterReport,hrozDetailCount)...
                        m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentAll.size());
                        int nDocumentIndex = 0;
                        if (m_pDoc != null) {
                            nDocumentIndex = m_pDoc.GetDocIndex();
                        }
                        // A failed version query counts as version 0. A server version of at least
                        // 20041026 with more than one component fetches all the ODI infos in one
                        // call; otherwise they are fetched one at a time, each path encoded as for
                        // the form.
                        int nServerCacheVersion = 0;
                        if (!m_pDoc.GetRepositoryAgent().GetServerCPVersion(ref nServerCacheVersion)) {
                            nServerCacheVersion = 0;
                        }
                        OZList<OZDataInfo> odiList;
                        if (nServerCacheVersion >= 20041026 && aComponentAll.size() > 1) {
                            OZList<string> vCategory = new OZList<string>();
                            OZList<string> vODIName = new OZList<string>();
                            for (int i = 0; i < aComponentAll.size(); ++i) {
                                OZCReportElement pODI = aComponentAll.get(i);
                                // Only components of type 0 are ODI-backed. The name "OZR" is
                                // replaced by the report's full file name and the connection's
                                // category; other names get ".odi" appended when it is missing,
                                // and an empty category becomes "/". For example, ODI "sales" in
                                // category "/q" is requested as "sales.odi" in "/q".
                                if (pODI.getType() == 0) {
                                    string odiName = pODI.getODIName();
                                    string categoryName = pODI.getCategory();
                                    if (OZStringFunc.equals(odiName, "OZR")) {
                                        odiName = m_pConn.GetFullFileName();
                                        categoryName = m_pConn.GetCategoryPath();
                                    } else {
                                        if (odiName.IndexOf(".odi") <= 0) {
                                            odiName += ".odi";
                                        }
                                    }
                                    if (StringFunc.isEmpty(categoryName)) {
                                        categoryName = "/";
                                    }
                                    vCategory.Add(categoryName);
                                    vODIName.Add(odiName);
                                    string strPath = ServerInfo.ConvertToOZURLPath(categoryName, odiName);
                                    m_pDoc.AddOdiURL(strPath);
                                }
                            }
                            odiList = m_pDoc.GetRepositoryAgent().GetOZDataInfoInstances(vODIName, vCategory, (m_pConn.GetDecodedReportName() > 0));

                        } else {
                            odiList = new OZList<OZDataInfo>();
                            for (int i = 0; i < aComponentAll.size(); ++i) {
                                OZCReportElement pODI = aComponentAll.get(i);
                                if (pODI.getType() == 0) {
                                    string odiName = pODI.getODIName();
                                    string categoryName = pODI.getCategory();
                                    if (OZStringFunc.equals(odiName, "OZR")) {
                                        odiName = m_pConn.GetFullFileName();
                                        categoryName = m_pConn.GetCategoryPath();
                                    } else {
                                        if (odiName.IndexOf(".odi") <= 0) {
                                            odiName += ".odi";
                                        }
                                    }
                                    if (StringFunc.isEmpty(categoryName)) {
                                        categoryName = "/";
                                    }
                                    string strPath = ServerInfo.ConvertToOZURLPath(categoryName, odiName);
                                    m_pDoc.AddOdiURL(strPath);
                                    int decodedReportName_type = m_pConn.GetDecodedReportName();
                                    if (decodedReportName_type > 0) {
                                        if (decodedReportName_type == 1) {
                                            strPath = ENCRYPT4SERVER + CPC1Encode128OutputStream.Encrypt(PASSWORDKEY, strPath);
                                        } else if (decodedReportName_type == 2) {
                                            strPath = "[encryptedforserver].[utf-8]." + CPC1Encode128OutputStream.Encrypt_UTF8(PASSWORDKEY, strPath);
                                        }
                                    }
                                    OZDataInfo pOZDataInfo = m_pDoc.GetRepositoryAgent().GetOZDataInfoInstance(ref strPath, false);
                                    odiList.add(pOZDataInfo);
                                }
                            }
                        }

                        // odiList holds entries for type-0 components only, so odiIdx advances
                        // only for them, and other components get a null data info.
                        int odiIdx = 0;
                        for (int i = 0; i < aComponentAll.size(); ++i) {
                            OZCReportElement pODI = aComponentAll.get(i);
                            OZDataInfo pOZDataInfo = null;
                            if (pODI.getType() == 0) {
                                pOZDataInfo = odiList.get(odiIdx++);
                            }

                            IDataModule p_hcdm_rc = GetDataModule(pODI, pOZDataInfo);
                            if (p_hcdm_rc != null) {
                                m_p_hcdm_rc_array.set(i, p_hcdm_rc);
                            }
                        }
                        LoadCUDData(aComponentAll);
                        MakeCrossRef(m_p_hcdm_rc_array);
                    } catch (OZException e) {
                        // On any failure the list is cleared and dropped and the template's ODI
                        // sets are reset, so a failed load leaves no partial data modules behind.
                        if (m_p_hcdm_rc_array != null) {
                            m_p_hcdm_rc_array.clear();
                            RemoveHCDataModules();
                            m_rc_template.m_pODI_SetArray = null;
                        }
                        string msg = OZCMessage.GetErrorMessage(e);
                        Notify(3, 0);
                        OZCMessage.Showerrmsg(1020030000, 1020030014, msg);
                        return false;
                    } catch (Exception e) {
                        if (m_p_hcdm_rc_array != null) {
                            m_p_hcdm_rc_array.clear();
                            RemoveHCDataModules();
                            m_rc_template.m_pODI_SetArray = null;
                        }
                        Notify(3, 0);
                        OZCMessage.Showerrmsg(1020030000, 1020030014, OZCMessage.GetErrorMessage(e));
                        return false;
                    }
                    m_pFrame.SENDMESSAGE(24, "");
                    Notify(3, 2);
                } else {
                    if (!bReCreateData) {
                        MakeCrossRef(m_p_hcdm_rc_array);
                    }
                }
            }
            return true;
        }

        private bool GetFromLocal(int FLAG) {
            return GetFromLocal(FLAG, true);
        }

        /// <summary>
        /// Loads the form, the data or both from local files or stored bytes. Unlike GetFromRemote,
        /// it reports failures by throwing an OZCException rather than returning false; otherwise
        /// it returns true.
        /// </summary>
        private bool GetFromLocal(int FLAG, bool bReCreateData) {
            //////////////////  for FAST Refresh  ///////////////////
            if (FLAG == BOTH || FLAG == FORM) {
                // Fast refresh rebinds the stored form bytes, together with any stored header,
                // footer and alternative bytes, without fetching the form. For BOTH with
                // bReCreateData false, the existing modules are cross-referenced; in this branch
                // the data step below is skipped in every case.
                if (m_byte_form_data != null && m_isRefresh) {
                    BindForm();
                    if (m_byte_form_data_h != null) {
                        MakeHeaderOZR(GetTemplateFromBinary(m_byte_form_data_h, "OZScriptH"));
                    }

                    if (m_byte_form_data_f != null) {
                        MakeFooterOZR(GetTemplateFromBinary(m_byte_form_data_f, "OZScriptF"));
                    }

                    if (m_byte_form_data_r != null) {
                        MakeAlternativeOZR(GetTemplateFromBinary(m_byte_form_data_r, "OZScriptA"));
                    }
                    if (FLAG == BOTH && !bReCreateData) {
                        MakeCrossRef(m_p_hcdm_rc_array);
                    }
                    return true;
                }
                // Step 1 started; setting up the agent for the local route returns the item ID to
                // fetch, which for a cached form points into the client cache.
                Notify(1, 1);
                StringFunc.SEND_INFO(CStringResource.GetStringResource("61024"));        // "Getting form(data) module from local...\n";
                string strRealURL = SetRAParamLocal(m_pConn.GetFullFileName(), m_pConn.GetFileName(), true);
                try {
                    // from Instream converter to byte[]
                    CJDataInputStream pIS = null;
                    ServerInfo serverInfo = new ServerInfo();
                    m_pDoc.GetRepositoryAgent().ProcessOZURL(ref strRealURL, serverInfo);
                    if (serverInfo.strFrom != "FROM_OZSERVER") {
                        bool reachable = false;
                        try {
                            reachable = m_pDoc.GetRepositoryAgent().CheckOZServer(serverInfo.strItemName, serverInfo.strCategory);
                        } catch (Exception e) {
                            OZException.printStackTrace_Debug(e);
                        }
                    }

                    m_pDoc.GetRepositoryAgent().GetItemStream(ref strRealURL, ref pIS, false, false, true);
                    m_pDoc.SetFormURL(strRealURL);
                    pIS.reset();
                    byte[] pTmpBytes = pIS.readToEnd();
                    m_byte_form_data = null;
                    if (pTmpBytes != null && pTmpBytes.Length > 0) {
                        m_byte_form_data = StringFunc.Clone(pTmpBytes, pTmpBytes.Length);        // from Instream converter to byte[]
                    }
                    pIS = null;
                    pTmpBytes = null;
                } catch (OZException e) {
                    m_byte_form_data = null;
                    string msg = OZCMessage.GetErrorMessage(e);
                    Notify(1, 0);
                    throw new OZCException(msg, true);
                }

                // A cached form, or one stored by pre-saving, is kept encoded and is decoded
                // through OZFormDecoder first. A pre-saved form that decodes to nothing throws.
                if (m_pConn.GetCashedForm()) {
                    HCHCObject hco = new HCHCObject();
                    hco.Parse(m_byte_form_data);
                    m_byte_form_data = null;
                    if (hco.GetData() != null) {
                        m_byte_form_data = StringFunc.Clone(hco.GetData(), hco.getDataLength());
                    }
                } else if (m_pConn.GetPreSaveData()) {
                    HCHCObject hco = new HCHCObject();
                    hco.Parse(m_byte_form_data);
                    m_byte_form_data = null;
                    if (hco.GetData() != null) {
                        m_byte_form_data = StringFunc.Clone(hco.GetData(), hco.getDataLength());
                    }
                    if (m_byte_form_data == null) {
                        string msg = "";
                        if (OZCMessage.getFrame() != null)
                            msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020040002);
                        throw new OZEngineException(msg);
                    }
                }
                try {
                    BindForm();
                    if (!StringFunc.isEmpty(m_pConn.GetFullHeaderFileName())) {
                        // Header, footer and alternative files are fetched without the cache, and
                        // each one reinitializes the agent for its own path.
                        strRealURL = SetRAParamLocal(m_pConn.GetFullHeaderFileName(), m_pConn.GetHeaderFileName(), false);
                        m_byte_form_data_h = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_h != null)
                            MakeHeaderOZR(GetTemplateFromBinary(m_byte_form_data_h, "OZScriptH"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullFooterFileName())) {
                        strRealURL = SetRAParamLocal(m_pConn.GetFullFooterFileName(), m_pConn.GetFooterFileName(), false);
                        m_byte_form_data_f = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_f != null)
                            MakeFooterOZR(GetTemplateFromBinary(m_byte_form_data_f, "OZScriptF"));
                    }

                    if (!StringFunc.isEmpty(m_pConn.GetFullAlternativeFileName())) {
                        strRealURL = SetRAParamLocal(m_pConn.GetFullAlternativeFileName(), m_pConn.GetAlternativeFileName(), false);
                        m_byte_form_data_r = GetTemplateBinary(strRealURL);
                        if (m_byte_form_data_r != null)
                            MakeAlternativeOZR(GetTemplateFromBinary(m_byte_form_data_r, "OZScriptA"));
                    }
                } catch (OZException e) {
                    m_byte_form_data = null;
                    string msg = OZCMessage.GetErrorMessage(e);
                    Notify(1, 0);
                    throw new OZCException(msg, true);
                }
                Notify(1, 2);
            }

            if (FLAG == BOTH || FLAG == DATA) {
                if (bReCreateData) {
                    Notify(3, 1);
                    StringFunc.SEND_INFO(CStringResource.GetStringResource("61026"));        // "Getting data module from Viewer Cache....";
                    // A scheduled-data path, set on the connection or on any ODI, replaces
                    // fetching. For a single-component report the path may be inline XML after
                    // "#XML:", a server script, or a long URL with a query string that is read as
                    // JSON; any other path is read as an SDM stream.
                    string s_use_schedule_data = m_pConn.GetUseScheduledDataFullpath();
                    try {
                        if (!StringFunc.isEmpty(s_use_schedule_data) || IsUseScheduledDataForODI()) {
                            m_p_hcdm_rc_array = null;
                            CJDataInputStream pIStream = null;
                            if (!StringFunc.isEmpty(s_use_schedule_data)) {
                                OZList<OZCReportElement> aComponentArray = m_rc_template.getComponentAll();
                                if (aComponentArray.size() == 1) {
                                    if ((OZStringFunc.length(s_use_schedule_data) > 5) && (StringFunc._tcsncmp(s_use_schedule_data, "#XML:", 5) == 0)) {
                                        m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentArray.size());
                                        OZCReportElement subReport = aComponentArray.get(0);
                                        m_p_hcdm_rc_array.set(0, GetHCDataModuleByXML(subReport, s_use_schedule_data));
                                    } else {
                                        bool bUseServerScript = false;
                                        ServerInfo pServerInfo = new ServerInfo();
                                        // An item name that contains ".js" but not ".jsp" counts
                                        // as a server script, so "load.js" does and "load.jsp"
                                        // does not.
                                        if (m_pDoc.GetRepositoryAgent().MakeURLInfoObject(s_use_schedule_data, pServerInfo) != -1) {
                                            if (OZStringFunc.length(pServerInfo.strItemName) > 0 && pServerInfo.strItemName.ToLower().IndexOf(".js") > 0 && pServerInfo.strItemName.ToLower().IndexOf(".jsp") <= 0) {
                                                bUseServerScript = true;
                                            } else {
                                                bUseServerScript = false;
                                            }
                                        }
                                        // json
                                        if (bUseServerScript || OZStringFunc.length(s_use_schedule_data) >= 256 && s_use_schedule_data.IndexOf('?') > 0 && CResourceLoader.IsURL(StringFunc.left(s_use_schedule_data, s_use_schedule_data.IndexOf('?')))) {
                                            // A server script, or a URL of at least 256 characters
                                            // with a '?' after its first character and a URL
                                            // before that '?', is loaded through GetODISetBySDM.
                                            // It uses the component's ODI parameters, or the
                                            // connection's parameters when the ODI entry has none.
                                            OZCReportElement subReport = aComponentArray.get(0);

                                            string curSubReportKey = subReport.getKey();
                                            CODIParams pSubReportInfo = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(curSubReportKey);

                                            ParamSet pParam = null;
                                            if (pSubReportInfo == null || pSubReportInfo.GetParameter() == null) {
                                                pParam = m_pConn.GetParameter();
                                            } else {
                                                pParam = pSubReportInfo.GetParameter();
                                            }

                                            int nClientDMType = 0;
                                            if (pSubReportInfo == null) {
                                                nClientDMType = m_pConn.GetClientDMBindMode();
                                            } else {
                                                nClientDMType = pSubReportInfo.GetClientDMBindMode();
                                            }

                                            if (pParam != null && m_pConn.IsParamNameIgnoreCase()) {
                                                pParam.RenameParameter(subReport.xEMbQ);
                                            }

                                            CODISet pODISet = GetODISetBySDM(subReport, s_use_schedule_data, pParam);

                                            if (pODISet != null) {
                                                byte[] odidataArray = pODISet.GetODIData();
                                                int iODIBuffLength = pODISet.GetODIDataLength();

                                                m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentArray.size());
                                                m_p_hcdm_rc_array.set(0, GetHCDataModuleByBytes(odidataArray, iODIBuffLength, subReport.getKey(), nClientDMType));
                                            }
                                        }
                                    }
                                }

                                // Paths not handled above are opened as a stream through the agent
                                // and reset to their start.
                                if (m_p_hcdm_rc_array == null) {
                                    m_pDoc.GetRepositoryAgent().GetItemStream(ref s_use_schedule_data, ref pIStream, false, false, false);
                                    pIStream.reset();  // from the start file position
                                }
                            }
                            // With no module list yet, the stream is parsed as an SDM file. For
                            // ODI-only scheduled data the stream is null, and GetHCDataModuleBySDM
                            // resolves each component from its own ODI entry.
                            if (m_p_hcdm_rc_array == null) {
                                // stream converter
                                m_p_hcdm_rc_array = GetHCDataModuleBySDM(pIStream);
                                if (m_p_hcdm_rc_array == null) {
                                    throw new OZEngineException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006));
                                }
                            }
                            if (pIStream != null) {
                                pIStream = null;
                            }
                            LoadCUDData(m_rc_template.getComponentAll());
                            MakeCrossRef(m_p_hcdm_rc_array);
                        } else {
                            // Without scheduled data, an unknown form mode is an error. An unknown
                            // data mode, as in a divided launch with neither address, builds
                            // modules in memory and fails as soon as a type-0 component would need
                            // an ODI fetch.
                            if (m_formLaunchMode == LAUNCH_UNKNOWN) {
                                Notify(3, 0);
                                throw new OZEngineException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006));
                            } else {
                                if (m_dataLaunchMode == LAUNCH_UNKNOWN) {
                                    m_p_hcdm_rc_array = null;
                                    OZList<OZCReportElement> aComponentArray = m_rc_template.getComponentAll();
                                    m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentArray.size());
                                    for (int i = 0; i < aComponentArray.size(); i++) {
                                        OZCReportElement subReport = aComponentArray.get(i);
                                        if (subReport.getType() == 0) {
                                            Notify(3, 0);
                                            throw new OZEngineException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006));
                                        }
                                        IDataModule p_hcdm_rc = GetDataModule(subReport, null);
                                        m_p_hcdm_rc_array.set(i, p_hcdm_rc);
                                    }
                                    LoadCUDData(aComponentArray);
                                    MakeCrossRef(m_p_hcdm_rc_array);
                                } else {
                                    // Otherwise a template without components gets an empty list.
                                    // In a template with components, GetHCDataModuleBySDM resolves
                                    // each one with no stream, that is, from its ODI settings.
                                    if (m_rc_template.getComponentAll().size() == 0) {
                                        RemoveHCDataModules();
                                        OZList<OZCReportElement> aComponentArray = m_rc_template.getComponentAll();
                                        m_p_hcdm_rc_array = new OZList<IDataModule>(aComponentArray.size());
                                        MakeCrossRef(m_p_hcdm_rc_array);
                                    } else {
                                        RemoveHCDataModules();
                                        CJDataInputStream pIStream = null;
                                        m_p_hcdm_rc_array = GetHCDataModuleBySDM(pIStream);
                                        if (pIStream != null) {
                                            pIStream = null;
                                        }
                                        if (m_p_hcdm_rc_array != null) {
                                            LoadCUDData(m_rc_template.getComponentAll());
                                            MakeCrossRef(m_p_hcdm_rc_array);
                                        }
                                    }
                                }
                            }
                        }
                    } catch (Exception e) {
                        // Every data failure is wrapped in an OZCException after the failure
                        // notice for step 3.
                        Notify(3, 0);
                        OZCException oce = new OZCException(e);
                        throw oce;
                    }
                    Notify(3, 2);
                } else {
                    if (!bReCreateData) {
                        MakeCrossRef(m_p_hcdm_rc_array);
                    }
                }
            }
            return true;
        }

        private void MakeFormInputStream() {
        }

        private void SetNull(byte[] data) {
        }

        /**
         * Notify processing phases.
         */
        private void Notify(int step, int state) {
            // Progress goes to the frame's notifier and user-action hook unless the viewer type is
            // 2, in which case it goes to system out; in both cases only when the progress command
            // or user-action option is on. The arguments are the step, the state and the
            // connection's tree display name, as strings.
            if (m_pFrame.mi.VIEWER_TYPE != 2) {
                if (m_pConn.GetOptAll().GetOptApplet().GetProgressCommand() || m_pConn.GetOptAll().GetOptApplet().IsUserActionCommand()) {
                    OZArray<string> aResult = new OZArray<string>();
                    aResult.Add(Convertor.IntToString(step));
                    aResult.Add(Convertor.IntToString(state));
                    aResult.Add(m_pConn.GetDisplayNameForTree());

                    if (m_pConn.GetOptAll().GetOptApplet().GetProgressCommand()) {
                        m_pFrame.m_pNotifier.OZNotify("OZProgressCommand", aResult);
                    }
                    if (m_pConn.GetOptAll().GetOptApplet().IsUserActionCommand()) {
                        m_pFrame.OZProgressNotify(m_pDoc, "OZProgressCommand", aResult);
                    }
                }
            } else {
                if (m_pConn.GetOptAll().GetOptApplet().GetProgressCommand() || m_pConn.GetOptAll().GetOptApplet().IsUserActionCommand()) {
                    CNotifierToSystemOut.ProgressWorkEventOut(Convertor.IntToString(step), Convertor.IntToString(state), m_pConn.GetDisplayNameForTree());
                }
            }
        }

        /**
         * Load data module(s) from SDM file.
         */
        private OZList<IDataModule> GetHCDataModuleBySDM(CJDataInputStream pIStream) {
            // Builds one module per template component from an SDM stream and the ODI options. In
            // a single-component report, a whole stream whose FX type is 0 or more is taken as
            // that component's data. Otherwise the stream holds a count, then for each entry a
            // key, a length and that many bytes, collected by key. Components missing from the
            // stream are resolved from their ODI entry: no scheduled path means a normal fetch, a
            // "#XML:" path goes to GetHCDataModuleByXML, and any other path is loaded through
            // GetODISetBySDM.
            OZList<IDataModule> p_hcdm_rc_array = null;
            try {
                OZCReportElement subReport;
                OZList<OZCReportElement> aComponentAll = m_rc_template.getComponentAll();
                p_hcdm_rc_array = new OZList<IDataModule>(aComponentAll.size());
                JavaMap<string, CODISet> map = new JavaMap<string, CODISet>();

                CODISet pODISet = null;
                if (pIStream != null) {
                    if (aComponentAll.size() == 1) {
                        byte[] pByteMemory = pIStream.readToEnd();
                        if (m_pDoc.GetDataManager().getFXType(pByteMemory, pByteMemory.Length) >= 0) {
                            subReport = aComponentAll.get(0);
                            pODISet = new CODISet(pByteMemory, pByteMemory.Length);
                            map.put(subReport.getKey(), pODISet);
                            pIStream.close();
                            pIStream = null;
                        }
                    }
                    // The stream is read once to learn its total length and then reset, so an
                    // entry length below 0 or above that total is rejected before allocation. For
                    // example, a 1000-byte stream with an entry length of 5000 throws "error in"
                    // followed by the key.
                    if (pIStream != null) {
                        pIStream.reset();
                        byte[] pAllBytes = pIStream.readToEnd();
                        int nStreamLength = (pAllBytes != null) ? pAllBytes.Length : 0;
                        pAllBytes = null;
                        pIStream.reset();
                        int nCount = pIStream.readInt();
                        for (int i = 0; i < nCount; ++i) {
                            string strKey = pIStream.readUTF2();
                            int pos = pIStream.readInt();
                            if (pos < 0 || pos > nStreamLength) {
                                throw new OZCException("error in " + strKey);
                            }
                            byte[] pByteMemory = new byte[pos];
                            pIStream.read(pByteMemory, 0, pos);
                            pODISet = new CODISet(pByteMemory, pos);
                            map.put(strKey, pODISet);
                        }
                        pIStream.close();
                        pIStream = null;
                    }
                }
                for (int i = 0; i < aComponentAll.size(); ++i) {
                    pODISet = null;

                    subReport = aComponentAll.get(i);
                    if (map.ContainsKey(subReport.getKey())) {
                        pODISet = map.get(subReport.getKey());
                    }
                    int nClientDMType = 0;
                    if (pODISet == null) {
                        CODIParams pSubReportInfo = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(subReport.getKey());
                        string s_file_name = "";
                        if (pSubReportInfo != null) {
                            s_file_name = pSubReportInfo.GetUseScheduledDataFullpath();
                        }
                        // A component with no ODI entry or no scheduled path is fetched normally,
                        // using the remote agent setup. Non-ODI types get a null data info and are
                        // built in memory by GetDataModule.
                        if (StringFunc.isEmpty(s_file_name) || pSubReportInfo == null) {
                            SetRAParamRemote();
                            OZDataInfo pOZDataInfo = null;
                            if (subReport.getType() == 0) {
                                string odiName = subReport.getODIName();
                                string categoryName = subReport.getCategory();
                                if (OZStringFunc.equals(odiName, "OZR")) {
                                    odiName = m_pConn.GetFullFileName();
                                    categoryName = m_pConn.GetCategoryPath();
                                } else {
                                    if (odiName.IndexOf(".odi") <= 0) {
                                        odiName += ".odi";
                                    }
                                }
                                if (StringFunc.isEmpty(categoryName)) {
                                    categoryName = "/";
                                }
                                string strPath = ServerInfo.ConvertToOZURLPath(categoryName, odiName);
                                m_pDoc.AddOdiURL(strPath);
                                int decodedReportName_type = m_pConn.GetDecodedReportName();
                                if (decodedReportName_type > 0) {
                                    if (decodedReportName_type == 1) {
                                        strPath = ENCRYPT4SERVER + CPC1Encode128OutputStream.Encrypt(PASSWORDKEY, strPath);
                                    } else if (decodedReportName_type == 2) {
                                        strPath = "[encryptedforserver].[utf-8]." + CPC1Encode128OutputStream.Encrypt_UTF8(PASSWORDKEY, strPath);
                                    }
                                }
                                pOZDataInfo = m_pDoc.GetRepositoryAgent().GetOZDataInfoInstance(ref strPath, false);
                            }
                            p_hcdm_rc_array.set(i, GetDataModule(subReport, pOZDataInfo));
                            continue;
                        } else {
                            // The agent is set up for the form's route before the scheduled path
                            // is fetched, and the client bind mode from the component's ODI entry
                            // is used.
                            if (m_formLaunchMode == LAUNCH_FROM_SERVER || m_formLaunchMode == LAUNCH_FROM_SERVLET) {
                                SetRAParamRemote();
                            } else {
                                SetRAParamLocal(m_pConn.GetFullFileName(), m_pConn.GetFileName(), true);
                            }
                            nClientDMType = pSubReportInfo.GetClientDMBindMode();
                            // xml
                            if ((OZStringFunc.length(s_file_name) > 5) && (StringFunc._tcsncmp(s_file_name, "#XML:", 5) == 0)) {
                                p_hcdm_rc_array.set(i, GetHCDataModuleByXML(subReport, s_file_name));
                                continue;
                            }

                            if (pSubReportInfo.GetParameter() != null && m_pConn.IsParamNameIgnoreCase()) {
                                pSubReportInfo.GetParameter().RenameParameter(subReport.xEMbQ);
                            }
                            pODISet = GetODISetBySDM(subReport, s_file_name, pSubReportInfo.GetParameter());
                            map.put(subReport.getKey(), pODISet);
                        }
                    }
                    // A component still without a set, for example after a server script returned
                    // null, throws "error in" followed by its key.
                    if (pODISet == null) {
                        throw new OZCException("error in " + subReport.getKey());

                    }
                    byte[] odidataArray = pODISet.GetODIData();
                    int iODIBuffLength = pODISet.GetODIDataLength();

                    p_hcdm_rc_array.set(i, GetHCDataModuleByBytes(odidataArray, iODIBuffLength, subReport.getKey(), nClientDMType));
                }
                map.clear();
                map = null;
            } catch (Exception e) {
                // On failure the stream is closed and the partial list dropped before rethrowing,
                // so callers never receive a half-built list.
                if (pIStream != null) {
                    pIStream.close();
                    pIStream = null;
                }
                if (p_hcdm_rc_array != null) {
                    p_hcdm_rc_array.clear();
                    p_hcdm_rc_array = null;
                }
                throw e;
            }
            return p_hcdm_rc_array;
        }


        /// <summary>
        /// Reads a data info module from the stream, converts it into a fresh value module with
        /// DataModuleConverter, and prepares the module's batch report stream. GetDataModule
        /// repeats the same three steps for reused and in-memory modules.
        /// </summary>
        private IDataModule GetHCDataModule(CJDataInputStream dIn) {
            IDataInfoModule pInfo_Data = ViewerDataInfo.GetInstance(1);
            pInfo_Data.Read(dIn);
            IDataModule datamodule = ViewerDataValue.GetInstance(1);
            DataModuleBinder p_hpdm_input = new DataModuleBinder(pInfo_Data, datamodule);
            p_hpdm_input.Convert();
            datamodule.InitBatchReportStream(pInfo_Data); // for "FROM_IGNORE_..."
            return datamodule;
        }

        /** set API Param...**/
        private void SetScriptedParamters() {
        }


        private void RemoveHCDataModules() {
            // Nulling the list makes the next load rebuild the modules, even with bReCreateData
            // false.
            m_p_hcdm_rc_array = null;
        }

        /**
         * preloaded pathArray & hc
         */
        private bool GetFromPages() {
            // Reads the temporary form file from the working folder, decodes it through
            // OZFormDecoder, binds it and attaches the connection's preloaded pages. A read error
            // shows a message and fails. An empty decoded form also fails, and so do missing
            // pages, which are checked only after the bind.
            m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61034"));
            string dir = m_pFrame.mi.GetWorkingFolder() + "\\";
            string fileName = dir + m_pConn.GetTempFormName();
            ByteArray data = null;
            try {
                data = StringFunc.ReadFile(fileName);
            } catch (java.io.IOException e) {
                string strMsg = OZCMessage.GetErrorMessage(e);
                strMsg = strMsg + ": " + fileName;
                OZCMessage.Showerrmsg(1020040000, 1020030007, strMsg);
                return false;
            }
            HCHCObject hco = new HCHCObject();
            byte[] pChars = new byte[data.size()];
            data.readBytes(pChars, 0, data.size());
            hco.Parse(pChars);
            m_byte_form_data = null;
            if (hco.GetData() != null) {
                m_byte_form_data = StringFunc.Clone(hco.GetData(), hco.getDataLength());
            }
            if (m_byte_form_data == null) {
                return false;
            }

            BindForm();        // binding

            if (m_pConn.GetPages() == null)
                return false;

            m_rc_template.SetPages(m_pConn.GetPages(), false);

            return true;
        }

        /**
         * path prefixed pagefile
         */
        private bool GetFromPageFile() {
            // Loads a page file laid out as an int length, that many encoded form bytes, then a
            // rated page block. The block must start with an "OPG" header whose length fits in the
            // block. The rest of the block becomes one page stored under key "0", and the encoded
            // form is decoded and bound. For example, a 1000-byte file with a form length of 600
            // leaves 1000 - 600 - 4 = 396 block bytes, and a 20-byte header leaves 376 bytes of
            // page data.
            m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61034"));
            string m_openFilename = m_pConn.GetOpenPageFile();

            ByteArray readData = StringFunc.ReadFile(m_openFilename);
            byte[] readPureData = new byte[readData.size()];
            readData.readBytes(readPureData, 0, readData.size());
            readData.setPosition(0);
            int formerLen = readData.readInt();
            // A negative form length, or one longer than the file minus its 4-byte length field,
            // fails before anything is allocated.
            if (formerLen < 0 || formerLen > readPureData.Length - 4) {
                return false;
            }
            byte[] formerData = new byte[formerLen];
            readData.readBytes(formerData, 0, formerLen);
            int latterLen = readData.size() - formerLen - 4;
            byte[] latterData = null;

            OZRating onceRating = new OZRating("OPG");
            int r_onceRatingLength = onceRating.ParseHeader(ByteArray.wrap(readPureData, 4 + formerLen));
            int onceRatingMask = 0;
            if (r_onceRatingLength < 1) {
                OZRating twiceRating = new OZRating("OPZ");
                int r_twiceRatingLength = twiceRating.ParseHeader(ByteArray.wrap(readPureData, 4 + formerLen));

                if (r_twiceRatingLength < 1 || r_twiceRatingLength > latterLen) {
                    formerData = null;
                    return false;
                }
                onceRatingMask = twiceRating.GetVersion().revision * 1000 + twiceRating.GetVersion().major * 100 + twiceRating.GetVersion().minor * 10 + twiceRating.GetVersion().build;
                latterData = new byte[latterLen - r_twiceRatingLength];
                Array.Copy(readPureData, 4 + formerLen + r_twiceRatingLength, latterData, 0, latterLen - r_twiceRatingLength);
                return false;
            }

            if (r_onceRatingLength > latterLen) {
                formerData = null;
                return false;
            }
            // The rating mask packs the header version as revision*1000 + major*100 + minor*10 +
            // build, so revision 2, major 1, minor 0 and build 3 give 2103.
            onceRatingMask = onceRating.GetVersion().revision * 1000 + onceRating.GetVersion().major * 100 + onceRating.GetVersion().minor * 10 + onceRating.GetVersion().build;
            latterData = new byte[latterLen - r_onceRatingLength];
            Array.Copy(readPureData, 4 + formerLen + r_onceRatingLength, latterData, 0, latterLen - r_onceRatingLength);

            readData = null;

            HCHCObject hco = new HCHCObject();
            hco.Parse(formerData);
            m_byte_form_data = null;
            if (hco.GetData() != null) {
                m_byte_form_data = StringFunc.Clone(hco.GetData(), hco.getDataLength());
            }
            hco = null;

            if (m_byte_form_data == null) {
                formerData = null;
                latterData = null;
                return false;
            }
            BindForm(); // binding

            JavaMap<string, OZCViewerReportPage> m_pages = new JavaMap<string, OZCViewerReportPage>();
            OZCViewerReportPage page = new OZCViewerReportPage(latterData, latterLen - r_onceRatingLength, onceRatingMask);
            m_pages.put("0", page);
            m_pConn.SetPages(m_pages);

            if (m_pConn.GetPages() == null) {
                formerData = null;
                latterData = null;
                return false;
            }

            m_rc_template.SetPages(m_pConn.GetPages(), false);

            formerData = null;
            latterData = null;
            return true;
        }

        /// <summary>
        /// Serializes parameters as items that each end in "$OZ$": a count, then
        /// "connection.argsN=name=value" numbered from 1. For example, a=1 and b=2 give
        /// "connection.pcount=2$OZ$connection.args1=a=1$OZ$connection.args2=b=2$OZ$". An empty set
        /// gives "", and so does null.
        /// </summary>
        private static string CreateParamString(ParamSet p) {
            StringBuilder retBuffer = new StringBuilder();
            if (p == null)
                return "";

            if (p.GetCount() > 0) {
                string strItem = string.Format("connection.pcount={0}$OZ$", p.GetCount());
                retBuffer.Append(strItem);
            }
            for (int i = 0; i < p.GetCount(); ++i) {
                string strTemp = "";
                strTemp = string.Format("connection.args{0}={1}={2}$OZ$", i + 1, p.ElementAt(i).strName, p.ElementAt(i).strValue);
                retBuffer.Append(strTemp);
            }
            return retBuffer.ToString();
        }

        /// <summary>
        /// Builds a template with one empty dynamic form instead of binding a form. It then reads
        /// each page file in order and stores it under its index as a string key: "0", "1" and so
        /// on. Any unreadable page fails the whole load. An empty file list leaves the connection's
        /// pages as they were.
        /// </summary>
        private bool GetFromPageFiles() {
            m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61034"));
            string strClassName = m_pDoc.GetOptAll().GetOptUserComponent().GetExtraParam();
            m_rc_template = new OZCReportTemplate(m_pDoc, m_pDoc.GetDataManager(), m_pDoc.GetRepositoryAgent(), m_pDoc.GetDocIndex(), m_pFrame.mi.GetWorkingFolder(), m_pFrame.mi.GetPath(), strClassName);
            OZReportForm m_dynamicForm = new OZReportForm(m_rc_template);
            m_rc_template.addComponent(m_dynamicForm);

            // 1. load every page into memory
            OZList<string> vec_pagefiles = new OZList<string>();
            m_pConn.GetOpenpageFiles(vec_pagefiles);
            int pageNum = vec_pagefiles.GetCount();
            JavaMap<string, OZCViewerReportPage> m_pages = new JavaMap<string, OZCViewerReportPage>();
            for (int i = 0; i < pageNum; i++) {
                OZCViewerReportPage page = ReadPageFile(vec_pagefiles.GetAt(i), m_pDoc);
                if (page == null) {
                    return false;
                }
                string key = i.ToString();
                m_pages.put(key, page);
                m_pConn.SetPages(m_pages);
            }

            if (m_pConn.GetPages() == null)
                return false;

            m_rc_template.SetPages(m_pConn.GetPages(), false);

            return true;

        }

        /// <summary>
        /// Builds the same empty template as the page-files mode, but reads every page from one
        /// multi-page file. A file with zero pages leaves the connection's pages unchanged, so the
        /// load then succeeds only if pages were already set.
        /// </summary>
        private bool GetFromMultiPageFile() {

            m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61034"));
            string strClassName = m_pDoc.GetOptAll().GetOptUserComponent().GetExtraParam();
            m_rc_template = new OZCReportTemplate(m_pDoc, m_pDoc.GetDataManager(), m_pDoc.GetRepositoryAgent(), m_pDoc.GetDocIndex(), m_pFrame.mi.GetWorkingFolder(), m_pFrame.mi.GetPath(), strClassName);
            OZReportForm m_dynamicForm = new OZReportForm(m_rc_template);
            m_rc_template.addComponent(m_dynamicForm);

            // 1. load every page into memory
            JavaMap<string, OZCViewerReportPage> m_pages = ReadMultiPageFile(m_pConn.GetOpenMultiPageFile(), m_pDoc);
            if (m_pages == null)
                return false;
            if (m_pages.size() > 0)
                m_pConn.SetPages(m_pages);

            if (m_pConn.GetPages() == null)
                return false;

            m_rc_template.SetPages(m_pConn.GetPages(), false);

            return true;

        }

        /**
         * One page file: the page record fills the whole file. Null when the file is too short or
         * its page lacks the OPZ header.
         */
        internal static OZCViewerReportPage ReadPageFile(string fileName, OZCViewerReportDoc pDoc) {
            // fin.available() is taken as the file length, and the 25 bytes subtracted cover the
            // fields that ReadPageRecord reads before the page data; the remainder is the page
            // data length. A file shorter than 25 bytes yields null.
            java.io.InputStream fin = null;
            try {
                fin = new OZFileInputStream(fileName);
                CJDataInputStream dis = new CJDataInputStream(new java.io.BufferedInputStream(fin));
                int readPureLength = fin.available() - 25;
                if (readPureLength < 0) {
                    return null;
                }
                return ReadPageRecord(dis, readPureLength, pDoc);
            } finally {
                try {
                    if (fin != null) {
                        fin.close();
                    }
                } catch (Exception) {
                }
            }
        }

        /**
         * A multi-page file: the page count, then for each page the length of its record and the
         * record. The pages are keyed "0", "1", ... in file order; null when a length or a page
         * header is out of place.
         */
        internal static JavaMap<string, OZCViewerReportPage> ReadMultiPageFile(string multiFileName, OZCViewerReportDoc pDoc) {
            JavaMap<string, OZCViewerReportPage> m_pages = new JavaMap<string, OZCViewerReportPage>();
            java.io.InputStream fin = null;
            try {
                fin = new OZFileInputStream(multiFileName);
                int nFileLength = fin.available();
                CJDataInputStream dis = new CJDataInputStream(new java.io.BufferedInputStream(fin));
                // Each page's record length in the file includes those 25 leading bytes. A page
                // data length below 0 or beyond the file length returns null, and so does any page
                // whose header fails to parse.
                int pageNumber = dis.readInt();
                for (int i = 0; i < pageNumber; i++) {
                    int readPureLength = dis.readInt() - 25;
                    if (readPureLength < 0 || readPureLength > nFileLength) {
                        return null;
                    }
                    OZCViewerReportPage page = ReadPageRecord(dis, readPureLength, pDoc);
                    if (page == null) {
                        return null;
                    }
                    string key = i.ToString();
                    m_pages.put(key, page);
                }
            } finally {
                try {
                    if (fin != null) {
                        fin.close();
                    }
                } catch (Exception) {
                }
            }
            return m_pages;
        }

        /**
         * One page record: the orientation, the paper width and height, the left, top, right and
         * bottom margins, then readPureLength bytes of page data behind their OPZ header. Null when
         * the header does not parse.
         */
        private static OZCViewerReportPage ReadPageRecord(CJDataInputStream dis, int readPureLength, OZCViewerReportDoc pDoc) {
            // Starts from placeholder page information, 100 by 100 with no margins, which the
            // fields read next overwrite.
            OZCViewerReportInformation reportInformation = new OZCViewerReportInformation(pDoc, 0, 0, new Dimensionz(100d, 100d), 0d, 0d, 0d, 0d);

            bool orient = dis.readBoolean();            // 1
            reportInformation.SetReportOrientation(orient);

            float doubleprop = StringFunc.readFloat_CPP(dis);
            Dimensionz dim = new Dimensionz();
            dim.width = doubleprop;
            doubleprop = StringFunc.readFloat_CPP(dis);
            dim.height = doubleprop;
            reportInformation.SetReportSize(dim);

            Insets insets = new Insets();

            insets.left = StringFunc.readFloat_CPP(dis);
            insets.top = StringFunc.readFloat_CPP(dis);
            insets.right = StringFunc.readFloat_CPP(dis);
            insets.bottom = StringFunc.readFloat_CPP(dis);

            reportInformation.SetReportMargin(insets);

            byte[] pageData = new byte[readPureLength];
            dis.read(pageData, 0, readPureLength);
            OZRating rating = new OZRating("OPZ");
            // The page data must begin with an "OPZ" header no longer than the data. The header is
            // cut off, the rest becomes the page with its rating mask packed as in
            // GetFromPageFile, and the page is marked as coming from a multi-page file.
            int r_ratingLength = rating.ParseHeader(ByteArray.wrap(pageData));
            if (r_ratingLength < 1 || r_ratingLength > readPureLength) {
                return null;
            }
            int nRatingMask = rating.GetVersion().revision * 1000 + rating.GetVersion().major * 100 + rating.GetVersion().minor * 10 + rating.GetVersion().build;

            byte[] readPureData = new byte[readPureLength - r_ratingLength];
            Array.Copy(pageData, r_ratingLength, readPureData, 0, readPureLength - r_ratingLength);
            OZCViewerReportPage page = new OZCViewerReportPage(readPureData, readPureLength - r_ratingLength, nRatingMask, reportInformation);
            page.m_bMultiPageFile = true;
            return page;
        }

        /// <summary>
        /// Runs ODI script text in a ScriptEngine and turns the result into an ODI set. The text is
        /// wrapped as OZ__TMP__GetOZDataModule(Global), which runs it inside with (Global) and
        /// returns GetOZDataModule(); Global is a script container for the ODI URL that holds the
        /// given parameters. It returns null when the wrapper is not defined as a function, or when
        /// SaveSDM on the result returns false.
        /// </summary>
        private CODISet RunODIScript(string odiUrl, string strCode, ParamSet pParam) {
            string tmpmethodname = "OZ__TMP__GetOZDataModule";
            string pJSCode = "function " + tmpmethodname + "(Global){" +
                    "with (Global){\n" +
                    strCode +
                    " \n return GetOZDataModule(); \n" +
                    "}}\n";

            OZReportScriptContainer m_reportScriptContainer = new OZReportScriptContainer(m_pDoc.GetRepositoryAgent(), m_pDoc.GetDataManager(), odiUrl);
            if (pParam != null) {
                int nCnt = pParam.GetCount();
                for (int i = 0; i < nCnt; i++) {
                    Param param = pParam.ElementAt(i);
                    // Parameters already in the container's map are kept as they are. New ones are
                    // added to the name and value lists, and to the map in their get_ozziptext
                    // form.
                    if (!m_reportScriptContainer.m_mapParam.ContainsKey(param.strName)) {
                        m_reportScriptContainer.m_ParamNames.Add(param.strName);
                        m_reportScriptContainer.m_ParamValues.Add(param.strValue);
                        m_reportScriptContainer.m_mapParam.put(param.strName, HOZClientRepositoryAgent.get_ozziptext(param.strValue));
                    }
                }
            }

            ScriptEngine scriptObj = new ScriptEngine();
            scriptObj.Run(pJSCode);
            object m_methodObj = scriptObj.GlobalScope[tmpmethodname];
            if (!(m_methodObj is OZJsFunction)) {
                return null;
            }
            object[] args = new object[1];
            args[0] = m_reportScriptContainer;
            OZJsFunction method = (OZJsFunction)m_methodObj;

            object retObj = null;
            bool bReturned;

            // Script errors become OZCExceptions carrying the text of the script error value, or
            // the exception message.
            try {
                retObj = scriptObj.ExecuteFunction(method, null, out bReturned, args);
            } catch (Exception e) {
                if (e is OZThrowException) {
                    OZThrowException te = (OZThrowException)e;
                    throw new OZCException(te.Error.ToString(), true);
                }
                throw new OZCException(e.Message, true);
            }

            CODISet pInputSet = null;
            // The returned object must be a ZSOSDMMaker; its SaveSDM writes the data into memory
            // for the ODI set.
            ZSOSDMMaker pJSSDM = (ZSOSDMMaker)retObj;

            java.io.ByteArrayOutputStream tmpbyte = new java.io.ByteArrayOutputStream();
            CJDataOutputStream tmpout = new CJDataOutputStream(tmpbyte);
            bool retSave;
            try {
                retSave = pJSSDM.SaveSDM(tmpout);
            } catch (Exception) {
                throw new OZCException("fail to save sdm data", true);
            }

            tmpout.close();

            if (retSave) {
                pInputSet = new CODISet(tmpbyte.toByteArray(), tmpbyte.size());
            } else {
                tmpbyte.close();
            }

            return pInputSet;
        }

        /// <summary>
        /// Reinitializes the repository agent for a remote route. It sets the connection's RA type,
        /// or FROM_OZSERVER when none is given; then the server and port when any launch mode is
        /// Server, otherwise the servlet when any is Servlet; and then the shared settings without
        /// server details.
        /// </summary>
        private void SetRAParamRemote() {
            CJOZAttributeList attrList = new CJOZAttributeList();
            string strRAType = m_pConn.GetRAType();
            if (!StringFunc.isEmpty(strRAType)) {
                attrList.put("repository_agent.type", strRAType);
            } else {
                attrList.put("repository_agent.type", "FROM_OZSERVER");
            }

            if (m_launchMode == LAUNCH_FROM_SERVER || m_formLaunchMode == LAUNCH_FROM_SERVER || m_dataLaunchMode == LAUNCH_FROM_SERVER) {
                attrList.put("repository_agent.ozserver.server", m_pConn.GetServerAddress());
                attrList.put("repository_agent.ozserver.port", StringFunc._toString(m_pConn.GetServerPort()));
            } else if (m_launchMode == LAUNCH_FROM_SERVLET || m_formLaunchMode == LAUNCH_FROM_SERVLET || m_dataLaunchMode == LAUNCH_FROM_SERVLET) {
                attrList.put("repository_agent.ozserver.servlet", m_pConn.GetServletAddress());
            }
            s_SettingRAParam(attrList, m_pConn, false);
            m_pDoc.GetRepositoryAgent().Initialize(attrList);
        }

        private string SetRAParamLocal(string strReportName, string formName, bool useCache) {
            string s_cachedir = "";
            string strCat = "";
            if (useCache && m_pConn.GetCashedForm()) {
                formName = m_pConn.GetFileName();
                formName = Convertor.IntToString(m_pConn.GetClientFormCacheVersion()) + "@" + formName;
                s_cachedir = m_pConn.GetCacheDirectoryName();
                if (m_pRMng == null) {
                    m_pRMng = new OZCViewerReportCacheManager(m_pConn, m_pFrame);
                }
                s_cachedir = m_pRMng.GetNick(s_cachedir);
                formName = m_pFrame.mi.GetCachingFolder(s_cachedir) + "\\" + formName;
                strCat = m_pFrame.mi.GetCachingFolder(s_cachedir);
            } else {
                // The category is the report path up to its last directory delimiter, or the
                // connection's category when no delimiter is found at a positive index.
                // Backslashes become slashes so that the prefix test against the root path can
                // match.
                int nFD = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(strReportName);
                if (nFD > 0) {
                    strCat = StringFunc.substr(strReportName, 0, nFD);
                } else {
                    strCat = m_pConn.GetCategoryPath();
                }
            }
            strCat = StringFunc.Replace(strCat, '\\', '/');
            CJOZAttributeList attrList = new CJOZAttributeList();
            string fileId = "";

            string strRAType = m_pConn.GetRAType();
            if (!StringFunc.isEmpty(strRAType)) {
                attrList.put("repository_agent.type", strRAType);
            } else {
                attrList.put("repository_agent.type", "FROM_LOCAL");
            }

            s_SettingRAParam(attrList, m_pConn, false);
            string raLocalRootPath = "";
            string m_filePathMt = "";
            raLocalRootPath = m_pConn.GetRALocalRootPath();
            if (!StringFunc.isEmpty(raLocalRootPath)) {
                raLocalRootPath = StringFunc.Replace(raLocalRootPath, '\\', '/');
                attrList.put("repository_agent.local.root_path", raLocalRootPath);

                // A category that starts with the root path has that prefix stripped, and one that
                // starts with '/' is used as it is; any other category leaves the path part of the
                // ID empty.
                int nIndex = strCat.IndexOf(raLocalRootPath);
                if (nIndex == 0) {
                    m_filePathMt = StringFunc.substr(strCat, OZStringFunc.length(raLocalRootPath), OZStringFunc.length(strCat));
                } else if (StringFunc._tcsncmp(strCat, "/", 1) == 0) {
                    m_filePathMt = strCat;
                }
            } else {
                // Without a root path, the category itself becomes the agent's local root.
                attrList.put("repository_agent.local.root_path", strCat);
            }
            // From here on, strReportName holds the bare file name from the connection.
            strReportName = m_pConn.GetFileName();
            if (useCache && m_pConn.GetCashedForm()) {
                fileId = "ozp://" + Convertor.IntToString(m_pConn.GetClientFormCacheVersion()) + "@" + strReportName;
            } else {
                fileId = ServerInfo.ConvertToOZURLPath(m_filePathMt, formName);
            }

            if (strReportName.IndexOf(':') > 0) {
                string strKey = "repository_agent.item_fetch_src.args." + fileId;
                string strData = "file://" + strReportName;
                attrList.put(strKey, strData);
            }
            m_pDoc.GetRepositoryAgent().Initialize(attrList);
            return fileId;
        }

        private IDataModule GetHCDataModuleByXML(OZCReportElement odi, string dmName) {
            return null;
        }

        /// <summary>
        /// Loads an ODI set for a component from a scheduled-data path. The given parameters are
        /// first applied to the component. The path is then either POSTed as a URL with its query
        /// string or fetched through the repository agent, and the bytes are either used as the set
        /// or, for a .js item, run as ODI script.
        /// </summary>
        private CODISet GetODISetBySDM(OZCReportElement odi, string dmName, ParamSet pParam) {
            CODISet pODISet = null;

            bool bUseServerScript = false;
            ServerInfo pServerInfo = new ServerInfo();
            if (m_pDoc.GetRepositoryAgent().MakeURLInfoObject(dmName, pServerInfo) != -1) {
                if (OZStringFunc.length(pServerInfo.strItemName) > 0 && pServerInfo.strItemName.ToLower().IndexOf(".js") > 0 && pServerInfo.strItemName.ToLower().IndexOf(".jsp") <= 0) {
                    bUseServerScript = true;
                } else {
                    bUseServerScript = false;
                }
            }

            if (pParam != null) {
                odi.xEMbQ.ReplaceAt(pParam);
            }

            java.io.ByteArrayOutputStream bis = new java.io.ByteArrayOutputStream();
            CJDataOutputStream bos = new CJDataOutputStream(bis);
            if (!bUseServerScript && OZStringFunc.length(dmName) >= 256 && dmName.IndexOf('?') > 0 && CResourceLoader.IsURL(StringFunc.left(dmName, dmName.IndexOf('?')))) {
                // json
                int index = dmName.IndexOf('?');
                string pathString = StringFunc.left(dmName, index);
                string queryString = StringFunc.substr(dmName, index + 1);  // add file

                HttpWebRequest conn = null;
                conn = (HttpWebRequest)WebRequest.Create(new Uri(pathString));
                // The timeout is 6 * 60 * 1000 = 360000 ms, which is six minutes.
                conn.Timeout = 6 * 60 * 1000;
                conn.Method = "POST";
                conn.ContentType = "application/x-www-form-urlencoded";

                bool tryDataFetch = false;
                // Makes up to 20 attempts. A response that the message broker marks as discarded
                // waits 500 ms and tries again; any other response is read in 1 KB chunks into the
                // buffer and ends the loop. When all 20 are discarded, the fetch throws.
                for (int i = 0; i < 20; i++) {
                    java.io.OutputStream os = new WrapOutputStream(conn.GetRequestStream());
                    java.io.OutputStreamWriter osw = new java.io.OutputStreamWriter(os);
                    osw.write(queryString);
                    osw.flush();
                    // The buffer is cleared on each attempt, so only the last response read is
                    // kept.
                    bis.reset();
                    HttpWebResponse response = (HttpWebResponse)conn.GetResponse();
                    int resp = (int)response.StatusCode;
                    if (MessageBroker.isDiscardResponse(resp)) {
                        System.Threading.Thread.Sleep(500);
                        tryDataFetch = false;
                    } else {
                        java.io.InputStream inStream = new WrapInputStream(response.GetResponseStream());
                        byte[] buffer = new byte[1024];
                        int nRead = -1;
                        try {
                            while ((nRead = inStream.read(buffer, 0, 1024)) > 0) {
                                bis.write(buffer, 0, nRead);
                            }
                        } catch (Exception) {

                        }
                        tryDataFetch = true;
                        break;
                    }
                }
                if (tryDataFetch == false) {
                    string strMsg = "";
                    if (OZCMessage.getFrame() != null)
                        strMsg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006);
                    throw new OZEngineException(strMsg);

                }
            } else {
                // Other paths come through the repository agent: the stream is reset and copied in
                // 1 KB chunks, and a missing stream throws.
                CJDataInputStream pIStream = null;
                m_pDoc.GetRepositoryAgent().GetItemStream(ref dmName, ref pIStream, false, false, false);
                if (pIStream == null) {
                    throw new OZEngineException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006));
                }
                byte[] buffer = new byte[1024];
                int nRead = -1;
                pIStream.reset();
                while ((nRead = pIStream.read(buffer, 0, 1024)) > 0) {
                    bis.write(buffer, 0, nRead);
                }
                pIStream = null;
            }
            // Script bytes are decoded to text and run with the ODI's URL, which is built from its
            // category and name under the same "OZR" and ".odi" rules as in the remote loader.
            if (bUseServerScript) {
                string strJSCode = OZStringFunc.GetString(bis.toByteArray());

                string odiFileName;
                string odiCategory;
                string categoryName = odi.getCategory();
                string odiName = odi.getODIName();
                if (OZStringFunc.equals(odiName, "OZR")) {
                    odiName = m_pConn.GetFullFileName();
                    categoryName = m_pConn.GetCategoryPath();
                } else {
                    if (odiName.IndexOf(".odi") <= 0) {
                        odiName += ".odi";
                    }
                }
                if (StringFunc.isEmpty(categoryName)) {
                    categoryName = "/";
                }
                odiFileName = odiName;
                odiCategory = categoryName;
                string strPath = ServerInfo.ConvertToOZURLPath(odiCategory, odiFileName);

                pODISet = RunODIScript(strPath, strJSCode, pParam);
            } else {
                byte[] byteList = bis.toByteArray();
                pODISet = new CODISet(byteList, byteList.Length);
            }

            return pODISet;
        }

        /***
         * Get Connection Interface for specific DataModule
         */
        private IDataModule GetHCDataModuleByBytes(byte[] pData, int nLength, string odiKey, int n_client_dm_bind_mode) {
            // Turns raw module bytes into a data module through the data manager's FX loader, with
            // the document index. Null bytes and loader failures both raise an OZEngineException
            // with the 1020030006 message, and the loader failure keeps its cause.
            if (pData != null) {
                int nDocumentIndex = 0;
                if (m_pDoc != null) {
                    nDocumentIndex = m_pDoc.GetDocIndex();
                }
                try {
                    IDataModule p_hcdm_rc = m_pDoc.GetDataManager().getFXDataModule(odiKey, pData, nLength, n_client_dm_bind_mode, nDocumentIndex, null, null);
                    return p_hcdm_rc;
                } catch (Exception e) {
                    string strMsg = "";
                    if (OZCMessage.getFrame() != null)
                        strMsg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006);
                    throw new OZEngineException(e, strMsg);
                }
            } else {
                throw new OZEngineException(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030006));
            }
        }

        /**
         * The data sets' row limits as the data request carries them.
         */
        private static OZList<oz.cframework.cp.message.MaxRowInfo> ToMaxRowInfos(OZList<CVariablePair> maxRows) {
            OZList<oz.cframework.cp.message.MaxRowInfo> infos = new OZList<oz.cframework.cp.message.MaxRowInfo>();
            for (int i = 0; i < maxRows.GetCount(); i++) {
                infos.Add(new oz.cframework.cp.message.MaxRowInfo(maxRows.GetAt(i).GetSetName(), maxRows.GetAt(i).GetMaxRow()));
            }
            return infos;
        }

        /**
         * Loads the data module for an ODI.
         */
        private IDataModule GetDataModule(OZCReportElement odi, OZDataInfo odi_rc) {
            // Builds the data module for one component, with settings from its ODI entry or, when
            // it has none, from the connection. A component with a data info is fetched from the
            // server, from scheduled data or from the reuse map. A type-1 component loads
            // framework data from inline XML or JSON, an http URL or a repository item, and a
            // type-2 component assembles CSV, JSON and XML sources into one in-memory module. It
            // returns null when none of these branches applies or when reuse fails.
            IDataModule p_hcdm_rc = null;

            int nDocumentIndex = 0;
            if (m_pDoc != null) {
                nDocumentIndex = m_pDoc.GetDocIndex();
            }

            CODIParams pElement = m_pConn.GetOptAll().GetOptODI().GetODIParamByKey(odi.getKey());
            ParamSet pParam = null;
            int nServerDMType;
            int nFetchType;
            int nClientDMType;
            bool compressed = false;
            bool bareConnect = false;
            bool isDisconnectCache = false;
            OZList<CVariablePair> maxRows = null;
            string s_use_schedule_data;
            string s_use_schedule_dir;
            string frameworkUrl;
            string ozServerUrl;
            string ozServerIP;
            int ozServerPort;

            string ozServerUser = "";
            string ozServerPass = "";

            if (pElement == null) {
                pParam = m_pConn.GetParameter();

                // When names ignore case, the connection parameters are renamed to the ODI's
                // spelling.
                if (odi_rc != null && pParam != null && m_pConn.IsParamNameIgnoreCase()) {
                    pParam.RenameParameter(odi_rc.getAllParameter());
                }
                nServerDMType = m_pConn.GetServerBindMode();
                nFetchType = m_pConn.GetFetchMode();
                nClientDMType = m_pConn.GetClientDMBindMode();
                compressed = m_pConn.GetCompressedDataModule();
                bareConnect = m_pConn.GetUseBareServer();
                s_use_schedule_data = m_pConn.GetUseScheduledDataName();
                s_use_schedule_dir = m_pConn.GetUseScheduledDataCategory();
                // The disconnect-cache flag is read only when scheduled data is named; otherwise
                // it stays false.
                if (OZStringFunc.length(s_use_schedule_data) > 0) {
                    isDisconnectCache = m_pConn.GetDisConnectcache();
                }
                frameworkUrl = m_pConn.GetFrameworkUrl();
                ozServerUrl = m_pConn.GetOZServerUrl();
                ozServerIP = m_pConn.GetOZServerIP();
                ozServerPort = m_pConn.GetOZServerPort();
            } else {
                // With an ODI entry, the entry's parameters are renamed to the ODI's spelling when
                // names ignore case, and the ODI's parameters are applied to the entry before its
                // parameter set is read.
                if (odi_rc != null) {
                    ParamSet externParam = odi_rc.getAllParameter();
                    if (m_pConn.IsParamNameIgnoreCase()) {
                        pElement.RenameParameter(externParam);
                    }
                    pElement.ApplyParameter(externParam);
                }
                pParam = pElement.GetParameter();
                nServerDMType = pElement.GetServerBindMode();
                nFetchType = pElement.GetFetchMode();
                nClientDMType = pElement.GetClientDMBindMode();
                maxRows = pElement.GetMaxRow();
                compressed = pElement.GetCompressedDataModule();
                bareConnect = pElement.GetUseBareServer();
                s_use_schedule_data = pElement.GetUseScheduledData();
                s_use_schedule_dir = pElement.GetUseScheduledDataCategory();
                if (OZStringFunc.length(s_use_schedule_data) > 0) {
                    isDisconnectCache = pElement.GetDisConnectcache();
                }
                frameworkUrl = pElement.GetFrameworkUrl();
                ozServerUrl = pElement.GetOZServerUrl();
                ozServerIP = pElement.GetOZServerIP();
                ozServerPort = pElement.GetOZServerPort();
                ozServerUser = pElement.GetOZServerUser();
                ozServerPass = pElement.GetOZServerPass();
            }

            // The data info receives the key, the bind, fetch and compression modes, and the
            // connection details. A server URL selects HTTP; otherwise an IP with a positive port
            // selects TCP, along with the user and password; with neither, no server type is set
            // here.
            if (odi_rc != null) {
                odi_rc.setKey(odi.getKey());
                if (pParam == null) {
                    pParam = odi_rc.getAllParameter();
                }
                odi_rc.setClientDMType(CConstantEnum.ConstToString(nClientDMType));
                odi_rc.setFetchType(CConstantEnum.ConstToString(nFetchType));
                odi_rc.setServerDMType(CConstantEnum.ConstToString(nServerDMType));
                odi_rc.setDoCompress(compressed);
                odi_rc.setUseBareServer(bareConnect);
                odi_rc.setDisconnectCache(isDisconnectCache);
                odi_rc.setFrameWorkURL(frameworkUrl);
                if (!StringFunc.isEmpty(ozServerUrl)) {
                    odi_rc.setServerType("HTTP");
                    odi_rc.setHTTPServerInfo(ozServerUrl);
                } else if (!StringFunc.isEmpty(ozServerIP) && ozServerPort > 0) {
                    odi_rc.setServerType("TCP");
                    odi_rc.setTCPServerInfo(ozServerIP, ozServerPort);
                    odi_rc.setUserPass(ozServerUser, ozServerPass);
                }

                // Missing-parameter lines are built by walking the ODI's parameters from last to
                // first, so they appear in reverse order, each one as "  [file] key.name".
                int ozpParamCount = odi_rc.getAllParameter().GetCount();
                int odiParamCount = pParam.GetCount();
                string strValue = "";
                if (m_pFrame.GetDocument().GetOptAll().GetOptInformation().IsMatchParamValue() && odiParamCount > 0) {
                    for (int xx = ozpParamCount; xx > 0; xx--) {
                        if (!pParam.Lookup(odi_rc.getAllParameter().ElementAt(xx - 1).strName, ref strValue)) {
                            if (!StringFunc.IsEmpty(m_strErrMsg)) m_strErrMsg += "\n";
                            m_strErrMsg += "  [" + m_pConn.GetFileName() + "] " + odi.getKey() + "." + odi_rc.getAllParameter().ElementAt(xx - 1).strName;
                        }
                    }
                }
                odi_rc.setParameters(pParam);
                odi.xEMbQ.ReplaceAt(odi_rc.getAllParameter());
                m_pDoc.GetDataManager().retrieveOZDataInfo(odi_rc, 2);

                // Named scheduled data is taken from the data manager by key, name and category
                // instead of being fetched.
                if (OZStringFunc.length(s_use_schedule_data) > 0) {
                    p_hcdm_rc = m_pDoc.GetDataManager().getHCUSDM(odi_rc.getKey(), s_use_schedule_data, s_use_schedule_dir);
                } else {
                    OZList<string> pUserKeys = odi.getUnUseDataList();
                    OZList<string> aUserKeys = new OZList<string>();
                    if (pUserKeys != null) {
                        for (int j = 0; j < pUserKeys.GetCount(); j++) {
                            aUserKeys.AddTail(pUserKeys.GetAt(j));
                        }
                    }
                    OZList<CVariablePair> dataSetMaxRows = new OZList<CVariablePair>();
                    // Row limits from the ODI entry win; without any, the component's own per-set
                    // limits are used.
                    if (maxRows == null || maxRows.GetCount() == 0) {
                        odi.GetDataSetMaxRows(dataSetMaxRows);
                        maxRows = dataSetMaxRows;
                    }
                    // With reuse type 1, the frame keeps fetched modules in a map keyed by a hash
                    // of the request. The key text joins the server URL, IP:port, category, name,
                    // the parameters' cache key, the row limits and the unused-data keys with '|'.
                    // For example, limits set1:100 and set2:50 with keys u1 and u2 make the key
                    // text end in "set1:100,set2:50|u1,u2".
                    if (m_pFrame.GetGlobalOptAll().GetOptGlobal().GetReUseDatamoduleType() == 1) {
                        if (m_pFrame.m_pReUseDM_Map == null) {
                            m_pFrame.m_pReUseDM_Map = new JavaMap<string, IDataModule>();
                        }
                        string sb = odi_rc.getServerURL() + "|";
                        sb += odi_rc.getServerIP() + ":" + odi_rc.getServerPort() + "|";
                        sb += odi_rc.getCategory() + "|";
                        sb += odi_rc.getName() + "|";
                        ParamSet rcParam = odi_rc.getAllParameter();
                        sb += rcParam.generateCacheKey() + "|";
                        int paramCnt;
                        for (paramCnt = 0; paramCnt < maxRows.GetCount(); paramCnt++) {
                            if (paramCnt > 0)
                                sb += ",";
                            CVariablePair pMaxRow = maxRows.GetAt(paramCnt);
                            sb += pMaxRow.GetSetName() + ":";
                            sb += StringFunc._toString(pMaxRow.GetMaxRow());
                        }
                        sb += "|";
                        for (paramCnt = 0; paramCnt < aUserKeys.GetCount(); paramCnt++) {
                            if (paramCnt > 0)
                                sb += ",";
                            sb += aUserKeys.GetAt(paramCnt);
                        }
                        string hcCode = OZHashUtil.GetHashCode(sb);
                        if (m_pFrame.m_pReUseDM_Map.ContainsKey(hcCode)) {
                            IDataModule p_hcdm_test = m_pFrame.m_pReUseDM_Map.get(hcCode);
                            // A reused module is written to memory and read back into a new value
                            // module, so the caller gets a new instance rather than the one stored
                            // in the map. A conversion error shows a message and returns null.
                            try {
                                java.io.ByteArrayOutputStream ooos = new java.io.ByteArrayOutputStream();
                                CJDataOutputStream outoo = new CJDataOutputStream(ooos);
                                p_hcdm_test.Write(outoo);
                                java.io.ByteArrayInputStream bbin = new java.io.ByteArrayInputStream(ooos.toByteArray());
                                CJDataInputStream inoo = new CJDataInputStream(new java.io.BufferedInputStream(bbin));
                                IDataInfoModule p_info_Data_test = ViewerDataInfo.GetInstance(1);
                                p_info_Data_test.Read(inoo);
                                p_hcdm_rc = ViewerDataValue.GetInstance(1);
                                DataModuleBinder p_hcdm_rc_oz = new DataModuleBinder(p_info_Data_test, p_hcdm_rc);
                                p_hcdm_rc_oz.Convert();
                                p_hcdm_rc.InitBatchReportStream(p_info_Data_test);
                                p_hcdm_rc_oz = null;
                                p_info_Data_test = null;
                                if (inoo != null) {
                                    inoo = null;
                                }
                                outoo.close();
                                ooos.close();
                            } catch (OZCException e) {
                                OZCMessage.Showerrmsg(1020040000, 1020040008, OZCMessage.GetErrorMessage(e));
                                return null;
                            }
                        } else {
                            // A first request fetches the module and stores it in the map under
                            // the hash.
                            p_hcdm_rc = m_pDoc.GetDataManager().getHCDataModule(odi_rc.getKey(),
                                    m_pConn.GetRefreshCache(), aUserKeys, ToMaxRowInfos(maxRows), nDocumentIndex);
                            m_pFrame.m_pReUseDM_Map.put(hcCode, p_hcdm_rc);
                        }
                    } else {
                        p_hcdm_rc = m_pDoc.GetDataManager().getHCDataModule(odi_rc.getKey(),
                                m_pConn.GetRefreshCache(), aUserKeys, ToMaxRowInfos(maxRows), nDocumentIndex);
                    }
                }
                odi_rc = null;
            } else {
                if (odi.getType() == 1) {
                    // Type 1: the component's parameters, overridden by the resolved ones, feed
                    // the framework request. The ODI framework URL wins over the component's URL,
                    // and form parameter tags are replaced before it is used.
                    ParamSet odiParam = new ParamSet(odi.xEMbQ);
                    if (pParam != null) {
                        odiParam.ReplaceAt(pParam);
                    }
                    pParam = odiParam;
                    if (StringFunc.isEmpty(frameworkUrl)) {
                        frameworkUrl = odi.getUrl();
                    }
                    frameworkUrl = conv_formparam(frameworkUrl);
                    // Text starting with '<' is inline XML: an OZERROR node with text throws that
                    // text; otherwise a module is built from the XML and the component's data
                    // sets. Text starting with '{' or '[' is inline JSON and is handled the same
                    // way.
                    if (StringFunc._tcsncmp(frameworkUrl, "<", 1) == 0) {
                        OZXPath pODIDoc = OZXPathFactory.createXPathDocument(frameworkUrl);
                        string xmlValue = pODIDoc.selectSingleNodeString("./OZERROR");
                        if (xmlValue != null && !OZStringFunc.equals("", xmlValue)) {
                            throw new OZCPException(xmlValue);
                        }
                        IDataInfoModule pDataModule = OZDataManager.makeIDataModuleFromXMLData(pODIDoc, odi.DataSets, pParam);
                        if (pDataModule == null) {
                            throw new OZCPException("error in xml data");
                        }
                        p_hcdm_rc = ViewerDataValue.GetInstance(1);
                        DataModuleBinder p_hcdm_rc_oz = new DataModuleBinder(pDataModule, p_hcdm_rc);
                        p_hcdm_rc_oz.Convert();
                        p_hcdm_rc.InitBatchReportStream(pDataModule);
                        pDataModule = null;
                    } else if (StringFunc._tcsncmp(frameworkUrl, "{", 1) == 0 || StringFunc._tcsncmp(frameworkUrl, "[", 1) == 0) {
                        JSONParser pODIDoc = new JSONParser(frameworkUrl);

                        IDataInfoModule pDataModule = OZDataManager.makeIDataModuleFromFixedJSONData(pODIDoc, odi.DataSets, pParam);
                        if (pDataModule == null) {
                            throw new OZCPException("error in json data");
                        }
                        p_hcdm_rc = ViewerDataValue.GetInstance(1);
                        DataModuleBinder p_hcdm_rc_oz = new DataModuleBinder(pDataModule, p_hcdm_rc);
                        p_hcdm_rc_oz.Convert();
                        p_hcdm_rc.InitBatchReportStream(pDataModule);
                        pDataModule = null;

                    } else {
                        // An http URL that the project does not serve is fetched by the data
                        // manager. Anything else is read as a repository item, and a missing item
                        // throws a CJIOException naming the URL.
                        if (!m_pDoc.GetRepositoryAgent().CheckFromOZP(frameworkUrl) && StringFunc._tcsncmp(frameworkUrl, "http", 4) == 0) {
                            p_hcdm_rc = m_pDoc.GetDataManager().getFXDataModule(odi.getKey(), frameworkUrl, pParam, nClientDMType, nDocumentIndex, odi.getParamCharset(), odi.DataSets);
                        } else {
                            ByteArray response = null;
                            try {
                                m_pDoc.GetRepositoryAgent().GetItemBinary(ref frameworkUrl, ref response, false);
                            } catch (Exception e) {
                                OZException.printStackTrace_Debug(e);
                            }
                            if (response != null) {
                                p_hcdm_rc = m_pDoc.GetDataManager().getFXDataModule(odi.getKey(), response.getBytes(), response.getLength(), nClientDMType, nDocumentIndex, odi.DataSets, pParam);
                            } else {
                                throw new CJIOException("error in fx data " + frameworkUrl);
                            }
                        }
                    }
                } else if (odi.getType() == 2) {
                    // data set...
                    OZList<OZServiceDataInfo> pDataInfoArray = odi.xFMbQ;

                    // Type 2: a module named OZBINDEDDATAMODULE starts with an "OZParam" group
                    // that has no fields and one empty ByteArrayDataSet. Each service data info
                    // then adds its data to this module.
                    IDataInfoModule dm1 = ViewerDataInfo.GetInstance(1);
                    dm1.SetAddress("OZBINDEDDATAMODULE", 2040, "", 0);
                    OZDICollection dic = new OZDICollection("OZParam");
                    dic.SetProtocolName("ByteArraySet");
                    dic.SetDoSign(false);
                    dic.SetHidden(false);
                    dic.SetMasterSetName("");
                    MetaSet ms1 = dic.GetMetaSet();
                    ms1.SetDataFields(new OZList<OZDataField>());
                    dm1.AddDataSetGrp(dic);
                    OZDSArray ids1 = new OZDSArray();
                    ids1.SetMetaSet(ms1);
                    ids1.SetOutputStream(dm1.XLtq());
                    ids1.SetMustDelete(false);
                    ids1.XCtq();
                    dic.AddDataSet(ids1);
                    ids1.Xzsq();

                    for (int i = 0; i < pDataInfoArray.size(); ++i) {
                        OZServiceDataInfo dataInfo = pDataInfoArray.get(i);
                        // Data format 1 is CSV, 2 is JSON and 3 is XML. Within each format,
                        // m_nType 3 means m_strURL holds Base64 text; 4 means inline text, used
                        // after form parameter tags are replaced and get_ozziptext is applied; any
                        // other type is a URL, with tags replaced only for type 2. http URLs that
                        // the project does not serve are fetched with !m_bGET passed to the fetch;
                        // others are read from the repository.
                        if (dataInfo.getDataFormat() == 1) {
                            OZCSVDataInfo csvInfo = (OZCSVDataInfo)dataInfo;
                            OZStringReader pCSV = null;
                            try {
                                if (dataInfo.m_nType == 3) {
                                    byte[] byte64 = StringFunc.Base64_decode(dataInfo.m_strURL);
                                    int len = byte64.Length;
                                    // Trailing zero bytes are trimmed from the decoded Base64
                                    // before UTF-8 decoding; for the bytes 61 62 00 00 the length
                                    // drops from 4 to 2, giving "ab".
                                    for (; byte64[len - 1] == 0; len--) { }
                                    string csv = Encoding.UTF8.GetString(byte64, 0, len);
                                    pCSV = new OZStringReader(csv);
                                } else if (dataInfo.m_nType == 4) {
                                    frameworkUrl = dataInfo.m_strURL;
                                    frameworkUrl = conv_formparam(frameworkUrl);
                                    frameworkUrl = HOZClientRepositoryAgent.get_ozziptext(frameworkUrl);
                                    pCSV = new OZStringReader(frameworkUrl);
                                } else {
                                    frameworkUrl = dataInfo.m_strURL;
                                    if (dataInfo.m_nType == 2) {
                                        frameworkUrl = conv_formparam(frameworkUrl);
                                    }

                                    if (!m_pDoc.GetRepositoryAgent().CheckFromOZP(frameworkUrl) && OZStringFunc.equals(StringFunc.substr(frameworkUrl, 0, 4).ToLower(), "http")) {
                                        pCSV = m_pDoc.GetDataManager().getCSVStringReader(frameworkUrl, !dataInfo.m_bGET);
                                    } else {
                                        ByteArray byName = null;
                                        try {
                                            m_pDoc.GetRepositoryAgent().GetItemBinary(ref frameworkUrl, ref byName, false);
                                        } catch (Exception e) {
                                            OZException.printStackTrace_Debug(e);
                                        }
                                        if (byName != null) {
                                            pCSV = new OZStringReader(new java.io.ByteArrayInputStream(byName.getBytes(), 0, byName.getLength()));
                                        } else {
                                            throw new java.io.IOException("error in csv data " + frameworkUrl);
                                        }
                                    }
                                }
                            } catch (Exception e) {
                                if (pCSV != null) {
                                    pCSV.Dispose();
                                }
                                pCSV = null;
                                OZException.printStackTrace_Debug(e);
                                throw new java.io.IOException("error in csv data " + OZStringFunc.getMessage(e));
                            }
                            // The row, column and set separators can also hold form parameter
                            // tags.
                            csvInfo.m_strRowSep = conv_formparam(csvInfo.m_strRowSep);
                            csvInfo.m_strColSep = conv_formparam(csvInfo.m_strColSep);
                            csvInfo.m_strSetSep = conv_formparam(csvInfo.m_strSetSep);
                            OZDataManager.makeIDataModuleFromCSVData(csvInfo, pCSV, dm1);

                            if (pCSV != null) {
                                pCSV.Dispose();
                            }
                            pCSV = null;
                        } else if (dataInfo.getDataFormat() == 2) {
                            OZJSONDataInfo jsonInfo = (OZJSONDataInfo)dataInfo;
                            string strJSON = "";
                            try {
                                if (dataInfo.m_nType == 3) {
                                    byte[] byte64 = StringFunc.Base64_decode(dataInfo.m_strURL);
                                    int len = byte64.Length;
                                    for (; byte64[len - 1] == 0; len--) { }
                                    strJSON = Encoding.UTF8.GetString(byte64, 0, len);
                                } else if (dataInfo.m_nType == 4) {
                                    frameworkUrl = dataInfo.m_strURL;
                                    frameworkUrl = conv_formparam(frameworkUrl);
                                    frameworkUrl = HOZClientRepositoryAgent.get_ozziptext(frameworkUrl);
                                    strJSON = frameworkUrl;
                                } else {
                                    frameworkUrl = dataInfo.m_strURL;
                                    if (dataInfo.m_nType == 2) {
                                        frameworkUrl = conv_formparam(frameworkUrl);
                                    }

                                    if (!m_pDoc.GetRepositoryAgent().CheckFromOZP(frameworkUrl) && OZStringFunc.equals(StringFunc.substr(frameworkUrl, 0, 4).ToLower(), "http")) {
                                        strJSON = m_pDoc.GetDataManager().getStringData(frameworkUrl, !dataInfo.m_bGET);
                                    } else {
                                        ByteArray pFrmResponse = null;
                                        try {
                                            m_pDoc.GetRepositoryAgent().GetItemBinary(ref frameworkUrl, ref pFrmResponse, false);
                                        } catch (Exception e) {
                                            OZException.printStackTrace_Debug(e);
                                        }
                                        if (pFrmResponse != null) {
                                            // JSON bytes from the repository are decoded with the
                                            // info's character set.
                                            strJSON = DelimitedTextReader.OZMultiByteToWideChar(pFrmResponse.getBytes(), pFrmResponse.getLength(), jsonInfo.m_strCharSet);
                                        } else {
                                            throw new java.io.IOException("error in json data " + frameworkUrl);
                                        }
                                    }
                                }
                            } catch (Exception e) {
                                OZException.printStackTrace_Debug(e);
                                throw new java.io.IOException("error in json data " + OZStringFunc.getMessage(e));
                            }
                            OZDataManager.makeIDataModuleFromJSONData(jsonInfo, strJSON, dm1);
                        } else if (dataInfo.getDataFormat() == 3) {
                            OZXMLDataInfo xmlInfo = (OZXMLDataInfo)dataInfo;
                            OZXPath pODIDoc = null;
                            try {
                                if (dataInfo.m_nType == 3) {
                                    byte[] byteList = StringFunc.Base64_decode(dataInfo.m_strURL);
                                    int len = byteList.Length;

                                    pODIDoc = OZXPathFactory.createXPathDocument(new java.io.ByteArrayInputStream(byteList, 0, len));
                                } else {
                                    if (dataInfo.m_nType == 4) {
                                        frameworkUrl = dataInfo.m_strURL;
                                        frameworkUrl = conv_formparam(frameworkUrl);
                                        frameworkUrl = HOZClientRepositoryAgent.get_ozziptext(frameworkUrl);
                                        try {
                                            pODIDoc = OZXPathFactory.createXPathDocument(frameworkUrl);
                                        } catch (OZException e) {
                                            throw e;
                                        } catch (Exception e) {
                                            throw e;
                                        }
                                    } else {
                                        frameworkUrl = dataInfo.m_strURL;
                                        if (dataInfo.m_nType == 2) {
                                            frameworkUrl = conv_formparam(frameworkUrl);
                                        }

                                        if (!m_pDoc.GetRepositoryAgent().CheckFromOZP(frameworkUrl) && OZStringFunc.equals(StringFunc.substr(frameworkUrl, 0, 4).ToLower(), "http")) {
                                            pODIDoc = m_pDoc.GetDataManager().getXMLData(frameworkUrl, !dataInfo.m_bGET);
                                        } else {
                                            ByteArray byName = null;
                                            try {
                                                m_pDoc.GetRepositoryAgent().GetItemBinary(ref frameworkUrl, ref byName, false);
                                            } catch (Exception e) {
                                                OZException.printStackTrace_Debug(e);
                                            }
                                            if (byName != null) {
                                                pODIDoc = OZXPathFactory.createXPathDocument(new java.io.ByteArrayInputStream(byName.getBytes(), 0, byName.getLength()));
                                            } else {
                                                throw new java.io.IOException("error in xml data " + frameworkUrl);
                                            }
                                        }
                                    }
                                }
                            } catch (Exception e) {
                                OZException.printStackTrace_Debug(e);
                                throw new java.io.IOException("error in xml data " + OZStringFunc.getMessage(e));
                            }

                            OZDataManager.makeIDataModuleFromXMLDataService(xmlInfo, pODIDoc, dm1);
                        }
                    }

                    // Each group whose XTtq() is below one receives an empty ByteArrayDataSet with
                    // its own meta set before conversion.
                    for (int i = 0; i < dm1.XJtq(); ++i) {// write zero info
                        OZDICollection dic1 = dm1.GetDataSetGrp(i);
                        if (dic1.XTtq() < 1) {
                            ms1 = dic1.GetMetaSet();
                            ids1 = new OZDSArray();
                            ids1.SetMetaSet(ms1);
                            ids1.SetOutputStream(dm1.XLtq());
                            ids1.SetMustDelete(false);
                            ids1.XCtq();
                            dic1.AddDataSet(ids1);
                        }
                    }
                    // The assembled module is converted into a value module, and its batch report
                    // stream is prepared, as in the other in-memory cases.
                    p_hcdm_rc = ViewerDataValue.GetInstance(1);
                    DataModuleBinder p_hcdm_rc_oz = new DataModuleBinder(dm1, p_hcdm_rc);
                    p_hcdm_rc_oz.Convert();
                    p_hcdm_rc.InitBatchReportStream(dm1);

                    dm1 = null;
                }
            }
            return p_hcdm_rc;
        }

        /**
         * Replaces form parameter tags in the caption with their values.
         */
        private string conv_formparam(string caption) {
            // Replaces "#OZFormParam.name#" tags with form parameter values; unknown names are
            // left in place, and without a template the text is returned unchanged. For example,
            // in "a#OZFormParam.id#b" with id=7, the tag is found at index 1 and the closing '#'
            // at 16; "id" is taken from 14 to 16, giving "a7b".
            if (m_rc_template == null)
                return caption;
            ParamSet formParam = m_rc_template.GetFormParams();
            int index;
            int startPos = 0;
            while ((index = caption.IndexOf("#OZFormParam.", startPos)) != -1) {
                int toStart = caption.IndexOf("#", index + 1);
                if (toStart == -1) {
                    break;
                }
                int valStart = index + OZStringFunc.length("#OZFormParam.");
                string param = OZStringFunc.substring(caption, valStart, toStart);
                string val = string.Empty;
                // After a replacement, the search resumes at the tag start plus the length of the
                // value, just past the inserted value; after an unknown name, it resumes at the
                // closing '#'.
                if (formParam.Lookup(param, ref val)) {
                    caption = StringFunc.Replace(caption, "#OZFormParam." + param + "#", val);
                    startPos = index + OZStringFunc.length(val);
                } else {
                    startPos = toStart;
                }
            }
            return caption;
        }

        /**
         * Load formdata from ozp
         * relative path... --> real path...
         */
        private byte[] GetTemplateBinary(string strOZURL) {
            // Reads a whole form item through the repository agent, honouring the compressed-form
            // option, from the start of the stream.
            CJDataInputStream random = null;
            m_pDoc.GetRepositoryAgent().GetItemStream(ref strOZURL, ref random, false, false, m_pConn.GetCompressedForm());
            random.reset();
            return random.readToEnd();
        }

        private OZCReportTemplate GetTemplateFromBinary(byte[] pFormData, string strJScriptPrefix) {
            // Parses extra form bytes into a separate template that has its own script prefix and
            // no external functions. When the data manager had a JS handler before parsing, that
            // handler is set back afterwards.
            string strClassName = m_pDoc.GetOptAll().GetOptUserComponent().GetExtraParam();
            JSHandlerMap tm_saveHandler = m_pDoc.GetDataManager().GetJSHandler();
            OZCViewerScriptCreator pCreator = CreateLoader(strClassName, strJScriptPrefix, "", "");

            OZCReportTemplate ret_rc_template = pCreator.getReport(pFormData, pFormData.Length - 1); // length out of zz binary
            if (tm_saveHandler != null) {  ///save to hc...
                m_pDoc.GetDataManager().SetJSHandler(tm_saveHandler);
            }

            return ret_rc_template;
        }

        /***
         * Set form parameter template definition
         */
        public void MakeHeaderOZR(OZCReportTemplate m_rc_header_template) {
            // Moves the band returned by the header template's XGibq() into the main template's
            // first form, removing any band the form's own XGibq() returned and reparenting the
            // new one. It then appends the header's form parameters and scripts. Only the first
            // form of each template is used, and MakeFooterOZR does the same with XFibq().
            OZReportForm headerForm = (OZReportForm)m_rc_header_template.getFormList().get(0);

            if (headerForm.XGibq() != null) {
                OZReportForm curForm = (OZReportForm)m_rc_template.getFormList().get(0);
                if (curForm.XGibq() != null) {
                    OZReportProcessing oldProc = curForm.XGibq();
                    curForm.removeComponent(oldProc);
                }
                OZReportProcessing newProc = headerForm.XGibq();
                newProc.setTemplate(m_rc_template);
                newProc.setParent(curForm);
                curForm.addComponent(newProc);
            }
            // The connection parameters are passed along with the appended form parameters.
            m_rc_template.AppendFormParams(m_rc_header_template, m_pConn.GetParameter());
            m_rc_template.setIgnoreNullData(m_rc_template.getIgnoreNullData()); // manage there...
            m_rc_template.AppendOZRScript(m_rc_header_template);
        }

        /**
         *  Make footer OZR
         */
        public void MakeFooterOZR(OZCReportTemplate m_rc_footer_template) {
            OZReportForm footerForm = (OZReportForm)m_rc_footer_template.getFormList().get(0);

            if (footerForm.XFibq() != null) {
                OZReportForm curForm = (OZReportForm)m_rc_template.getFormList().get(0);
                if (curForm.XFibq() != null) {
                    OZReportProcessing oldProc = curForm.XFibq();
                    curForm.removeComponent(oldProc);
                }
                OZReportProcessing newProc = footerForm.XFibq();
                newProc.setTemplate(m_rc_template);
                newProc.setParent(curForm);
                curForm.addComponent(newProc);
            }
            m_rc_template.AppendFormParams(m_rc_footer_template, m_pConn.GetParameter());
            m_rc_template.setIgnoreNullData(m_rc_template.getIgnoreNullData());  // manage other area
            m_rc_template.AppendOZRScript(m_rc_footer_template);
        }

        /***
         * Make alternative ozr(Nested runtime definition)
         */
        public void MakeAlternativeOZR(OZCReportTemplate a_template) {
            // Calls replaceBand on every main form with every form of the alternative template, so
            // 2 main forms and 3 alternative forms make 6 calls. The form parameters, scripts,
            // input filters and radio button groups are appended afterwards.
            int a_size = m_rc_template.getFormList().size();
            for (int i = 0; i < a_size; i++) {
                OZReportForm curForm = (OZReportForm)m_rc_template.getFormList().get(i);
                int ai_size = a_template.getFormList().size();
                for (int ii = 0; ii < ai_size; ii++) {
                    OZReportForm aForm = (OZReportForm)a_template.getFormList().get(ii);
                    curForm.replaceBand(aForm);
                }
            }
            m_rc_template.AppendFormParams(a_template, m_pConn.GetParameter());

            m_rc_template.AppendOZRScript(a_template);
            m_rc_template.AppendInputFilter(a_template);
            m_rc_template.AppendRadioButtonGroupt(a_template);
        }

        public void SetOpt(OZCViewerOptAll pOptAll) {
            // Takes the connection and applet options from a new option set and leaves all other
            // state for the next load.
            m_pConn = pOptAll.GetOptConnection();
            m_pOptApplet = pOptAll.GetOptApplet();
        }

        /// <summary>
        /// Names indexed by the LAUNCH_ constants, used in info and error messages; index 12 has no
        /// constant in this class.
        /// </summary>
        private static readonly string[] launchMode = {
                "Unknown",
                "Server",
                "Servlet",
                "Local",
                "BLANK",
                "Divided",
                "OZZ",
                "USER",
                "HC",
                "Pages",
                "Pagefile",
                "Pagefiles",
                "Bundleagefiles",
                "Multipagefile",
        };
    }
}
