/*
 * Reads and writes packaged report documents. Opening wraps a byte buffer in an opener chosen by
 * OZDOpenerFactory and checks the password, prompting in a loop unless running under the report
 * API. Each GetOZZ call then hands out one embedded entry and applies its startup configuration,
 * parameters and saved form inputs to the report document and connection options. Saving goes
 * through CreateSaver, which picks an OZDVersion and saver; Save, which dispatches to SaveOZZ,
 * SavePages or SaveOZP for one report at a time; and CloseSaver, which writes the result. State
 * shared between calls includes the password, the memo flag, m_index (next entry to read),
 * m_nReportCount (the "/OZREPORT{n}/@" folder prefix of each saved report) and the eForm inputs
 * loaded by LoadEFormInputs.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using java.io;
using common.io;
using common.io.file;
using oz.api;
using oz.cframework.cp.io;
using oz.client.util;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.odi;
using oz.viewer.opt;
using oz.viewer.param;
using oz.viewer.param.reader;
using oz.viewer.report;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using Environment = oz.cframework.cp.io.Environment;
using JavaString = System.String;
using OZUtil = zyuZ;
using JavaStringUtil = JavaStringMethods;
using OZProject = OZWPFViewer_Lib.OZPFile;
using OZJsonObject = JSONObject;
using OZJsonParser = JSONParser;
using OZJsonValue = JSONValue;
using OZPageComponent = OZPage;
using OZPageInfo = IntPoint;
using OZByteData = ByteArrayStream;
using OZDatasetDef = OZDataObject;
using OZCEnvironment = OZURLInfo;
using OZDHeader = COZHeader;
using OZDHeaderVersion = CVersion;

namespace oz.viewer.ozz
{
    class COZZManager
    {
        /// <summary>
        /// Compared against the value returned by OZZPassword.DoModal in Open; only IDOK keeps a
        /// prompt loop going, and only IDCANCEL makes the first loop abort the open.
        /// </summary>
        private const int IDOK = 0;
        private const int IDCANCEL = 1;

        /// <summary>
        /// Source buffer of the document being opened; Open rewinds it to position 0 before each
        /// stage that reads from the start, because a password check advances its position.
        /// </summary>
        private OZByteBuffer m_pFile = null;
        /// <summary>
        /// Set only by Open, so GetOZProject, HasMoreOZZ, GetOZZ and IsMulOZD need Open to have run
        /// first.
        /// </summary>
        private OZDOpener m_pOpener = null;

        /// <summary>
        /// Set only by CreateSaver; Save, CloseSaver, GetSaveOZProject and every SaveXxx helper
        /// write through it, so CreateSaver must come first.
        /// </summary>
        private OZDSaver m_pSaver = null;

        /// <summary>
        /// Password used to validate on open and to build the saver; Open replaces it when the user
        /// types a correct password, and CreateSaver may clear it on the non-Xteq path.
        /// </summary>
        private JavaString m_strpass = "";

        /// <summary>
        /// Memo flag passed into the connection options by GetOZZ and into the saver; Open
        /// overwrites the constructor's value with what the opened file reports through Xseq().
        /// </summary>
        private bool m_bmemo = false;

        private OZCMainFrame m_pFrame = null;

        /// <summary>
        /// Zero-based index of the next entry GetOZZ reads; it selects the base category and the
        /// matching saved eForm inputs, and it advances only when GetOZZ finishes without the
        /// caught exception.
        /// </summary>
        private int m_index = 0;

        /// <summary>
        /// Chosen in CreateSaver; Save reads its m_nType to pick the save routine.
        /// </summary>
        private OZDVersion m_pVersion = null;

        /// <summary>
        /// Save options set through SetOZZOpt; CreateSaver (non-Xteq path) and SaveOZP read it
        /// without a null check, so SetOZZOpt must be called before them.
        /// </summary>
        private COptOZZ m_pOzz = null;

        /// <summary>
        /// Counter of reports written into one output; it forms the "/OZREPORT{n}/@" prefix used as
        /// each report's folder in the saved project and in eForm input records.
        /// </summary>
        private int m_nReportCount = 0;
        /// <summary>
        /// Output or source path; the third constructor normalizes backslashes to slashes, and
        /// CloseSaver and SaveOZZ append it to error messages and use it as the key into the
        /// memory-file map.
        /// </summary>
        private JavaString m_strfile = null;
        private bool m_bsaveall = false;
        private JavaString m_strBaseCategory = "";

        /// <summary>
        /// Captured once at construction and passed to every COZZHistory.Setting call, so all
        /// history entries written by one manager share this timestamp.
        /// </summary>
        private long m_save_time = 0;

        /// <summary>
        /// Filled by LoadEFormInputs, one OZZFormInputs per stored report in stream order; GetOZZ
        /// overlays entry m_index onto the entry it is reading.
        /// </summary>
        private OZVector<OZZFormInputs> m_pEFormInputs = new OZVector<OZZFormInputs>();

        /// <summary>
        /// Raw form block of the last entry read on the non-Xteq path of GetOZZ; null when that
        /// entry has none.
        /// </summary>
        public byte[] m_pFormByte = null;

        /// <summary>
        /// Raw data block of the last entry read on the non-Xteq path of GetOZZ.
        /// </summary>
        public byte[] m_pDataByte = null;

        /// <summary>
        /// Raw parameter block of the last entry read by GetOZZ, set on both paths.
        /// </summary>
        public byte[] m_pParamByte = null;

        /// <summary>
        /// Chains to the full constructor with a fixed literal password and memo disabled;
        /// CreateSaver later clears m_strpass when it matches that literal, ignoring case.
        /// </summary>
        public COZZManager(OZByteBuffer b, JavaString @file, OZCMainFrame pMain)
            : this(b, @file, pMain, "JALTALIN_OZPROJECT", false)
        {
        }


        /// <summary>
        /// Builds a manager around an in-memory document buffer for opening; the opener and saver
        /// stay null until Open or CreateSaver runs.
        /// </summary>
        public COZZManager(OZByteBuffer b, JavaString @file, OZCMainFrame pMain, JavaString sPass, bool bMemo)
        {
            this.m_pFile = b;
            this.m_strfile = @file;
            this.m_pFrame = pMain;
            this.m_strpass = sPass;
            this.m_bmemo = bMemo;
            this.m_index = 0;
            this.m_nReportCount = 0;
            this.m_pVersion = null;
            // The save timestamp is taken from UTC now at construction, not at save time.
            m_save_time = OZUtil.getTime(DateTime.UtcNow);
        }

        /// <summary>
        /// Builds a manager for saving to a file path; m_pFile stays null, so Open cannot be used
        /// on an instance built this way.
        /// </summary>
        public COZZManager(JavaString @file, JavaString pass, bool memoAllowed, bool bsaveall, OZCMainFrame pFrame)
        {
            // Every backslash becomes a forward slash, e.g. "dir\\sub\\x" becomes "dir/sub/x",
            // before the path is used as a file name or as a memory-file map key.
            this.m_strfile = OZUtil.Replace(@file, "\\", "/");
            this.m_strpass = pass;
            this.m_bmemo = memoAllowed;
            this.m_bsaveall = bsaveall;
            this.m_pVersion = null;
            this.m_pSaver = null;
            this.m_pOpener = null;
            this.m_pFrame = pFrame;
            this.m_nReportCount = 0;
            this.m_strBaseCategory = "";
            this.m_index = 0;
            this.m_pFile = null;
            m_save_time = OZUtil.getTime(DateTime.UtcNow);
        }

        /// <summary>
        /// Returns the project held by the opener; valid only after Open.
        /// </summary>
        public OZProject GetOZProject()
        {
            return this.m_pOpener.GetOZProject();
        }

        /// <summary>
        /// Returns the project the saver is building; valid only after CreateSaver.
        /// </summary>
        public OZProject GetSaveOZProject()
        {
            return this.m_pSaver.GetOZProject();
        }

        /// <summary>
        /// Opens m_pFile, validates the password and sets m_bmemo; returns false when the user
        /// cancels or validation fails, and wraps an OZDException from opening in an OZCException
        /// after showing it. The Xteq path checks a user password before opening; the other path
        /// opens first and then checks the password through the opener's infos.
        /// </summary>
        public bool Open(OZProject ozp)
        {
            JavaString strMsg = oz.viewer.res.CStringResource.GetStringResource("61034");
            m_pFrame.SENDMESSAGE(27, strMsg);

            // The factory gets the frame's working folder and picks an opener by inspecting the
            // buffer, so the buffer must be at position 0 first.
            OZDOpenerFactory b = new OZDOpenerFactory(m_pFrame.mi.GetWorkingFolder());
            try
            {
                this.m_pFile.setPosition(0);

                b.GetOpener(this.m_pFile);

                this.m_pOpener = b.GetCreatedOpener();

                this.m_pOpener.SetOZProject(ozp);

                // Under Xteq the password is checked against the raw buffer before Open, and the
                // method returns early without running the later check.
                if (OZDInfos.Xteq())
                {
                    this.m_pFile.setPosition(0);
                    // HasUserPassword reads from the buffer, so the position it leaves is saved in
                    // pos and restored before each retry.
                    if (ozp.HasUserPassword(this.m_pFile))
                    {
                        int pos = this.m_pFile.position();
                        // In API mode there is no dialog: one Validate with the stored password
                        // decides, and a failure shows error 1020030001 and returns false.
                        if (OZReportAPI.isAPI())
                        {
                            if (!this.m_pOpener.Validate(this.m_strpass, this.m_pFile))
                            {
                                OZCMessage.Showerrmsg(1020030000, 1020030001);
                                return false;
                            }
                        }
                        else if (!this.m_pOpener.Validate(this.m_strpass, this.m_pFile))
                        {
                            // Interactive path: the dialog repeats while the user presses OK; a
                            // correct password is stored in m_strpass for the later save and the
                            // loop breaks.
                            OZZPassword pass = new OZZPassword(this.m_pFrame.getController());
                            pass.SetOzp(true);
                            int ret;
                            while ((ret = pass.DoModal()) == IDOK)
                            {
                                JavaString spass = pass.GetPassword();
                                if (this.m_pOpener.Validate(spass, this.m_pFile))
                                {
                                    this.m_strpass = spass;
                                    break;
                                }
                                else
                                {
                                    OZCMessage.Showerrmsg(1020030000, 1020030001);
                                    // A failed Validate has advanced the buffer, so it is rewound
                                    // to the position after HasUserPassword, and a fresh dialog is
                                    // created for the next attempt.
                                    this.m_pFile.setPosition(pos);

                                    pass = new OZZPassword(this.m_pFrame.getController());
                                }
                            }
                            // Only IDCANCEL aborts; a successful break leaves ret at IDOK and
                            // execution continues to the open.
                            if (ret == IDCANCEL)
                            {
                                return false;
                            }
                        }
                    }
                    // Rewind again because validation consumed part of the buffer and Open must
                    // read from the start.
                    this.m_pFile.setPosition(0);
                    this.m_pOpener.Open(this.m_pFile);

                    // The file's own memo setting replaces the value given to the constructor.
                    this.m_bmemo = this.m_pOpener.X4dq().Xseq();
                    return true;
                }

                // Non-Xteq path: the document is opened first, and the password is checked
                // afterwards from the infos the opener exposes.
                this.m_pFile.setPosition(0);
                this.m_pOpener.Open(this.m_pFile);
            }
            catch (OZDException exception)
            {
                OZCMessage.GetErrorMessage(exception);
                throw new OZCException(exception);
            }

            OZDInfos infos = this.m_pOpener.X4dq();

            JavaString pass2 = "";
            // In API mode the stored password is validated once, and a failure returns false
            // without prompting.
            if (OZReportAPI.isAPI())
            {
                if (!this.m_pOpener.Validate(this.m_strpass, this.m_pFile))
                {
                    OZCMessage.Showerrmsg(1020030000, 1020030001);
                    return false;
                }
            }
            else 
            {
                // Only a file that reports a password gets a dialog; otherwise pass2 stays empty
                // and the Validate call below runs with it.
                if (infos.HasPassword())
                {
                    OZZPassword pass = new OZZPassword(this.m_pFrame.getController());
                    // The dialog is configured either in project mode or with the eight check
                    // values from the file, and the loop below uses the matching test for each
                    // mode.
                    if (OZDInfos.Xteq())
                    {
                        pass.SetOzp(true);
                    }
                    else
                    {
                        pass.SetCheckInfos(
                            infos.GetCheckInfo1(),
                            infos.GetCheckInfo2(),
                            infos.GetCheckInfo3(),
                            infos.GetCheckInfo4(),
                            infos.GetCheckInfo5(),
                            infos.GetCheckInfo6(),
                            infos.GetCheckInfo7(),
                            infos.GetCheckInfo8()
                        );
                    }
                    int ret;
                    // In Xteq mode the opener validates each attempt; otherwise the dialog's own
                    // isPassword check against the check values decides. Each failure shows the
                    // same error and prompts again.
                    while ((ret = pass.DoModal()) == IDOK)
                    {
                        pass2 = pass.GetPassword();
                        if (OZDInfos.Xteq())
                        {
                            if (this.m_pOpener.Validate(pass2))
                            {
                                this.m_strpass = pass2;
                                break;
                            }
                            OZCMessage.Showerrmsg(1020030000, 1020030001);
                        }
                        else
                        {
                            if (pass.isPassword())
                            {
                                break;
                            }
                            OZCMessage.Showerrmsg(1020030000, 1020030001);
                        }
                    }
                    // Any result other than IDOK ends the dialog loop without a match, so the open
                    // is refused.
                    if (ret != IDOK)
                    {
                        return false;
                    }
                }
                // The final Validate runs with the typed password, or with an empty one when no
                // prompt was shown; false refuses the open.
                try
                {
                    if (!this.m_pOpener.Validate(pass2))
                    {
                        return false;
                    }
                }
                catch (OZCException e)
                {
                    // An OZCException from Validate is reported with message 1020030001 from the
                    // frame's resources, when a frame exists, and then rethrown to the caller.
                    JavaString errorMsg = "";
                    if (OZCMessage.getFrame() != null)
                    {
                        errorMsg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020030001);
                    }
                    OZUtil.SEND_ERROR(errorMsg);
                    throw e;
                }
            }
            // The open succeeded; the memo flag now comes from the file's infos.
            this.m_bmemo = infos.Xseq();
            return true;
        }

        /// <summary>
        /// Delegates to the opener, so a caller loops on this and calls GetOZZ once per remaining
        /// entry.
        /// </summary>
        public bool HasMoreOZZ()
        {
            return this.m_pOpener.HasMoreOZZ();
        }

        /// <summary>
        /// Reads the next entry from the opener and applies it to pDoc and pConn, then advances
        /// m_index. It returns a JSON object only on the Xteq path when eForm mode has a non-empty
        /// input JSON string whose parsed type is 1; otherwise it returns null.
        /// </summary>
        public OZJsonObject GetOZZ(OZCViewerReportDoc pDoc, OZCViewerOptConnection pConn)
        {
            OZJsonObject jsonObject = null;
            // The password and memo flag go into the OZD options before the entry is fetched, so
            // later loads through those options see the values Open settled on.
            pConn.GetOptAll().GetOptOZD().SetPassword(this.m_strpass);
            pConn.GetOptAll().GetOptOZD().SetMemoAllowed(this.m_bmemo);
            // Fetches the entry limited by the configured maximum revision and milestone from the
            // OZD options.
            OZZEntry _ozz = this.m_pOpener.GetOZZ(
                    pConn.GetOptAll().GetOptOZD().GetMaxRevision(),
                    pConn.GetOptAll().GetOptOZD().GetMaxMilestone());
            if (OZDInfos.Xteq())
            {
                if (this.m_pOpener.GetOZProject() != null)
                {
                    pConn.GetOptAll().GetOptOZD().SetDoNotEncrypt(this.m_pOpener.GetOZProject().GetDoNotEncrypt());
                }

                JavaString startupStr;

                // Each text block carries its own Unicode flag, which picks WStringToString or
                // MBStringToString for decoding; the same pattern repeats for the form parameters
                // and the ODI parameters below.
                if (_ozz.IsUniCodeMode_Conf())
                {
                    startupStr = OZUtil.WStringToString(_ozz.GetConf());
                }
                else
                {
                    startupStr = OZUtil.MBStringToString(_ozz.GetConf());
                }
                // The startup configuration updates display name, URLs, separator, hidden state
                // and creator info, and its result decides whether stored parameters may be
                // replaced (passed to SetParameters below).
                bool applyUseOZDParam = ParseStartupConf(startupStr, pDoc, pConn);

                // The base category for this entry is looked up by m_index, which is why the index
                // must advance once per GetOZZ call.
                pConn.GetOptAll().GetOptOZD().SetBaseCategory(this.m_pOpener.X4dq().GetCategory(this.m_index));

                // When LoadEFormInputs supplied a saved record for this position, its
                // modification, changed-parameter, input and CUD blocks and its hidden flag are
                // added to the entry's inputs. The entry's own history is then dropped, so the
                // overlay is not mixed with older revisions.
                if (m_index < m_pEFormInputs.length())
                {
                    OZZFormInputs formInputs = m_pEFormInputs.GetAt(m_index);
                    JavaString formCategory = this.m_pOpener.X4dq().GetCategory(m_index);
                    if (formInputs.GetModi() != null)
                    {
                        _ozz.m_inputs.AddModi(formInputs.GetModi(), formInputs.GetModiLength());
                    }
                    if (formInputs.GetChangeParam() != null)
                    {
                        _ozz.m_inputs.AddChangeParam(formInputs.GetChangeParam(), formInputs.GetChangeParamLength());
                    }
                    if (formInputs.GetInputData() != null)
                    {
                        _ozz.m_inputs.AddInputData(formInputs.GetInputData(), formInputs.GetInputDataLength());
                    }
                    if (formInputs.GetCUDData() != null)
                    {
                        _ozz.m_inputs.AddCUDData(formInputs.GetCUDData(), formInputs.GetCUDDataLength());
                    }
                    _ozz.m_inputs.SetHidden(formInputs.IsHidden());

                    _ozz.m_inputs.m_histories.RemoveAll();
                    _ozz.m_inputs.m_bHasHistory = false;
                }

                // With history present, the hidden state of the newest history entry (the last
                // one) overrides whatever the startup configuration set.
                if (_ozz.m_inputs.m_histories.GetCount() > 0)
                {
                    pDoc.SetHidden(_ozz.m_inputs.m_histories.GetAt(_ozz.m_inputs.m_histories.GetCount() - 1).m_bHidden);
                }
                // The raw parameter block is kept before decoding so callers can read it even if a
                // later step fails.
                this.m_pParamByte = _ozz.GetParam();
                JavaString param;
                try
                {
                    // Inputs are applied before parameters and user-defined settings are read.
                    pDoc.applyInput(_ozz.m_inputs, true, false);

                    if (_ozz.GetUserDefineParam() != null)
                    {
                        JavaString startupConfStr = OZUtil.WStringToString(_ozz.GetUserDefineParam());

                        if (!OZUtil.IsEmpty(startupConfStr))
                        {
                            // The input JSON is parsed only in eForm mode and only when a
                            // user-defined parameter block is present and non-empty; a parse
                            // failure is swallowed and leaves the result null.
                            if (Environment.s_beForm &&
                                !OZUtil.IsEmpty(pConn.GetOptAll().GetOptConnection().GetInputJSON()) )
                            {
                                JavaString jsonInput = pConn.GetOptAll().GetOptConnection().GetInputJSON();
                                OZJsonParser inReader = new OZJsonParser(jsonInput);
                                try
                                {
                                    OZJsonValue value = inReader.Xdrcq();
                                    if (value.getType() == 1)
                                    {
                                        jsonObject = (OZJsonObject)value;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // User-defined settings are loaded after the JSON is read, so the JSON
                            // string read above comes from the options as they were before this
                            // block updated them.
                            LoadUserDefineParam(this.m_pFrame, pConn, startupConfStr);
                        }
                    }
                    if (_ozz.IsUniCodeMode_Formparam())
                    {
                        param = OZUtil.WStringToString(_ozz.GetParam());
                    }
                    else
                    {
                        param = OZUtil.MBStringToString(_ozz.GetParam());
                    }
                    // Parameters are split with the separator set by the startup configuration;
                    // for example a "Separator=$OZ$" line makes "a=1$OZ$b=2" two parameters.
                    pConn.SetParameters(param, pConn.GetOptAll().GetOptOZD().GetOZPInfo().GetSeparator(), applyUseOZDParam, pConn.GetOptAll().GetOptOZD().GetHistoryParams());

                    JavaString odiargs;
                    if (_ozz.IsUniCodeMode_ODIparam())
                    {
                        odiargs = OZUtil.WStringToString(_ozz.GetODIParam());
                    }
                    else
                    {
                        odiargs = OZUtil.MBStringToString(_ozz.GetODIParam());
                    }
                    // ODI arguments go both into the frame's parameter map and through an
                    // OZCViewerParameter into the ODI options, using the same separator.
                    if (!OZUtil.IsEmpty(odiargs))
                    {
                        OZHtmlReader reader = new OZHtmlReader(odiargs, this.m_pFrame.mi.getParamMap());
                        this.m_pFrame.mi.getParamMap().MakeParamHashMap(odiargs, pConn.GetOptAll().GetOptOZD().GetOZPInfo().GetSeparator());
                        OZCViewerParameter parameter = new OZCViewerParameter(reader);
                        parameter.GetParamODI(pConn.GetOptAll().GetOptODI());
                    }
                }
                catch (Exception e)
                {
                    // Any failure while applying inputs or parameters is shown as error 1020040007
                    // with the exception text. The method then returns without advancing m_index,
                    // so the same entry index stays current.
                    JavaString strMsg2 = JavaStringUtil.getMessage(e);
                    OZCMessage.Showerrmsg(1020040000, 1020040007, strMsg2);
                    if (_ozz != null)
                    {
                        _ozz = null;
                    }
                    return jsonObject;
                }
            }
            else if (_ozz != null)
            {
                // Non-Xteq path: each block is kept in its m_p*Byte field and, when present,
                // written to the connection's temporary file name through the opener, so later
                // loading reads form, data, modification and parameters from those files.
                byte[] formByte = null;
                formByte = _ozz.GetForm();

                this.m_pFormByte = formByte;
                if (formByte != null)
                {
                    this.m_pOpener.Save(pConn.GetTempFormName(), formByte, _ozz.GetFormCount());
                }

                formByte = _ozz.GetData();
                this.m_pDataByte = formByte;
                if (formByte != null)
                {
                    this.m_pOpener.Save(pConn.GetTempDataName(), formByte, _ozz.GetDataCount());
                }

                // The modification block also goes onto the document, with the ignore-revision
                // flag cleared.
                formByte = _ozz.m_inputs.GetModi();
                pDoc.m_pModiBytes = formByte;
                pDoc.m_bModiIgnoreRevision = false;
                if (formByte != null)
                {
                    this.m_pOpener.Save(pConn.GetTempModiName(), formByte, _ozz.m_inputs.GetModiLength());
                }
                formByte = _ozz.GetParam();
                this.m_pParamByte = formByte;
                if (formByte != null)
                {
                    // The parameter block is written to its temporary file and then parsed into a
                    // buffer one byte longer than its count, whose last byte is forced to zero
                    // before the text is decoded.
                    this.m_pOpener.Save(pConn.GetTempParamName(), formByte, _ozz.GetParamCount());

                    int lenParam = _ozz.GetParamCount();
                    byte[] _bytes = new byte[lenParam + 1];
                    OZDParamBlock pin = new OZDParamBlock();
                    pin.Parse(formByte);
                    pin.GetData(_bytes);
                    _bytes[lenParam] = 0;

                    // An empty parameter block clears the connection's parameters.
                    if (lenParam > 0)
                    {
                        JavaString paramString = OZUtil.MBStringToString(_bytes);
                        // A zero second byte switches decoding to WStringToString; for example
                        // bytes 'a', 0, 'b', 0 take the wide path, while 'a', 'b' stay with
                        // MBStringToString.
                        if (_bytes[1] == 0)
                        {
                            paramString = OZUtil.WStringToString(_bytes);
                        }

                        JavaString separator = pConn.GetOptAll().GetOptOZD().GetOZPInfo().GetSeparator();
                        // If the text contains "$OZ$" anywhere, that token becomes the separator
                        // instead of the configured one.
                        if (paramString.IndexOf("$OZ$") > -1)
                        {
                            separator = "$OZ$";
                        }
		
		                pConn.SetParameters(paramString, separator);
	                }else{
                        pConn.SetParameters("");
	                }
	                _bytes = null;
	                pin = null;
                }
            }
            if (_ozz != null)
            {
                _ozz = null;
            }
            // Advances to the next entry only after a complete read.
            this.m_index++;
            return jsonObject;
        }

        /// <summary>
        /// Parses "key=value" lines of a startup configuration into pDoc and pConn and returns
        /// false only when a line sets use_ozd_parameter to false (ignoring case). A key matches
        /// only when it begins the line, so a header line such as "[REPORTINFO]" and unknown keys
        /// are ignored.
        /// </summary>
        public static Boolean ParseStartupConf(String strConf, OZCViewerReportDoc pDoc, OZCViewerOptConnection pConn)
        {
            // CRLF is normalized first so a split on "\n" leaves no trailing "\r" on values; the
            // writer, CreateStartupConf, ends every line with "\r\n".
            strConf = strConf.Replace("\r\n", "\n");

            String[] lines = StringUtil.split("\n", strConf);

            bool applyUseOZDParam = true;
            for (int i = 0; i < lines.Length; ++i)
            {
                // IndexOf == 0 requires the key at the very start; "  DisplayName=x" with leading
                // spaces would not match.
                int indexFind = lines[i].IndexOf("DisplayName=");
                if (indexFind == 0)
                {
                    String DisplayName = OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("DisplayName="));
                    // A display name already on the connection wins over the file's. For an empty
                    // connection name the file's value is adopted, which also stops the later
                    // FormName line from setting the tree name.
                    if (OZUtil.IsEmpty(pConn.GetDisplayName()))
                    {
                        pConn.GetOptAll().GetOptOZD().GetOZPInfo().SetDisplayName(DisplayName);
                        pConn.SetDisplayName(DisplayName);
                    }
                    else
                    {
                        pConn.GetOptAll().GetOptOZD().GetOZPInfo().SetDisplayName(pConn.GetDisplayName());
                    }
                }

                indexFind = lines[i].IndexOf("FormURL=");
                if (indexFind == 0)
                {
                    pConn.GetOptAll().GetOptOZD().GetOZPInfo().SetFormURL(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("FormURL=")));
                }

                indexFind = lines[i].IndexOf("OdiURL=");
                if (indexFind == 0)
                {
                    pConn.GetOptAll().GetOptOZD().GetOZPInfo().SetODIURL(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("OdiURL=")));
                }

                indexFind = lines[i].IndexOf("Separator=");
                if (indexFind == 0)
                {
                    pConn.GetOptAll().GetOptOZD().GetOZPInfo().SetSeparator(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("Separator=")));
                }

                indexFind = lines[i].IndexOf("use_ozd_parameter=");
                // Turning use_ozd_parameter off also allows form parameters to be replaced in the
                // OZD options.
                if (indexFind == 0 && OZUtil.CompareNoCase(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("use_ozd_parameter=")) , "false") == 0)
                {
                    //when save option was used as default,
                    //the use_ozd_parameter is false
                    pConn.GetOptAll().GetOptOZD().SetAllowReplaceFormParam(true);
                    applyUseOZDParam = false;
                }
                indexFind = lines[i].IndexOf("multiscreen_lic=");
                if (indexFind == 0)
                {
                    // The licence value is OR-ed into a static, so values accumulate across opened
                    // entries; for example 1 from one entry and 2 from another leave 3.
                    int multiScreenLic = OZUtil._ttoi(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("multiscreen_lic=")));
                    Environment.s_nMultiScreenLic |= multiScreenLic;
                }

                // FormName is used only while the connection still has no display name, and is cut
                // at its first dot; for example "Sales.v2.x" becomes "Sales".
                indexFind = lines[i].IndexOf("FormName=");
                if (indexFind == 0 && OZUtil.IsEmpty(pConn.GetDisplayName()))
                {
                    String formName = OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("FormName="));
                    int indexA = formName.IndexOf('.');
                    if (indexA >= 0)
                    {
                        formName = JavaStringUtil.substring(formName, 0, indexA);
                    }
                    pConn.SetDisplayNameForTree(formName);
                }

                // Only a case-insensitive "true" sets hidden; any other value leaves the
                // document's hidden state unchanged.
                indexFind = lines[i].IndexOf("hidden=");
                if (indexFind == 0 && OZUtil.CompareNoCase(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("hidden=")), "true") == 0)
                {
                    pDoc.SetHidden(true);
                }

                // The saved "today" value is read as a 64-bit integer and stored on the document
                // with false as the second argument.
                indexFind = lines[i].IndexOf("today=");
                if (indexFind == 0)
                {
                    pDoc.SetSavedTodayTime(OZUtil._ttoi64(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("today="))), false);
                }

                indexFind = lines[i].IndexOf("oz_creator_name=");
                if (indexFind == 0)
                {
                    pDoc.SetSavedCreatorName(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("oz_creator_name=")));
                }

                indexFind = lines[i].IndexOf("oz_creator_id=");
                if (indexFind == 0)
                {
                    pDoc.SetSavedCreatorID(OZUtil.substr(lines[i], indexFind + JavaStringUtil.length("oz_creator_id=")));
                }
            }

            // True unless a use_ozd_parameter=false line was seen.
            return applyUseOZDParam;
        }

	    /// <summary>
	    /// Stores the save options read by CreateSaver and SaveOZP; call this before either of
	    /// them.
	    /// </summary>
	    public void SetOZZOpt(COptOZZ pOzz)
	    {
		    this.m_pOzz = pOzz;
	    }

        /// <summary>
        /// Chooses the saver's OZDVersion and builds it through OZDSaverFactory with the path,
        /// password and memo flag; Save later dispatches on this version.
        /// </summary>
        public void CreateSaver()
        {
		
		    // Xteq always uses OZDVersion(3, 1, 1, 1). Otherwise the keep-pages option picks (2,
		    // 1, 2, 2) over (1, 1, 1, 3), and this branch reads m_pOzz.
		    if( OZDInfos.Xteq() ) {
			    this.m_pVersion = new OZDVersion(3, 1, 1, 1);
		    } else {
			    if ( this.m_pOzz.IsKeepPages() ) {
				    this.m_pVersion = new OZDVersion(2, 1, 2, 2);
			    } else {
                    this.m_pVersion = new OZDVersion(1, 1, 1, 3);
			    }

                // On the non-Xteq path the fixed literal password from the short constructor,
                // matched ignoring case, is cleared so the saver receives an empty password.
                if (OZUtil.CompareNoCase(this.m_strpass, "JALTALIN_OZPROJECT") == 0)
                {
				    this.m_strpass = "";
			    }
            }
		    // The saver uses the password and memo flag as they stand at this moment.
		    this.m_pSaver = OZDSaverFactory.GetSaver(this.m_pVersion, this.m_strfile, this.m_strpass, this.m_bmemo);
	    }

        /// <summary>
        /// Finishes the output: creates the saver's header and saves through pMemExportFileMap. On
        /// the non-Xteq path it then reads the written bytes back and rewrites the same path with a
        /// new document header in front of them.
        /// </summary>
        public void CloseSaver(Hashtable pMemExportFileMap)
        {
		    // Xteq errors from header creation or saving are shown as error 1020040008 and not
		    // rethrown.
		    if( OZDInfos.Xteq() ) {
			    this.m_pSaver.SetWorkingFolder(this.m_pFrame.mi.GetWorkingFolder());
			    try {
				    this.m_pSaver.CreateHeader();
				
				    this.m_pSaver.Save(pMemExportFileMap);
			    } catch (Exception e){
				    OZCMessage.Showerrmsg(1020040000, 1020040008,OZCMessage.GetErrorMessage(e));
			    }
		    }else{
			    // On this path CreateHeader and Save run outside the try, so their exceptions
			    // reach the caller. They must finish before the read-back below, which reads what
			    // they wrote.
			    this.m_pSaver.CreateHeader();
			    this.m_pSaver.Save(pMemExportFileMap);

			    InputStream file = null;
			    OutputStream os = null;
			    try {
                    byte[] byte_file = null;
                    int file_len = 0;
                    // In memory-file API mode the saved bytes come from the static API_USE_MSG map
                    // keyed by m_strfile instead of from disk.
                    if (OZReportAPI.isMemFileAPI())
				    {
					    byte_file = (byte[]) OZFileOutputStream.API_USE_MSG[this.m_strfile];
					    file_len = byte_file.Length;
				    }
				    else
				    {
					    file = new OZFileInputStream(this.m_strfile);
					    file_len = file.available();
					    byte_file = new byte[file_len];
					    file.read(byte_file);
					    try{
					        file.close();
					    }catch( Exception ){
					    }
				    }

				    // The same path is reopened for writing, so the header goes in front of the
				    // bytes just read back.
				    os = new OZFileOutputStream(this.m_strfile, pMemExportFileMap);

				    OZByteBuffer byte_out = new OZByteBuffer();

                    // The header carries the "OZD" tag, version 3.0.0 build 1 and a fixed
                    // description text; the whole saved file follows it unchanged.
                    OZDHeader header = new OZDHeader("OZD");
                    OZDHeaderVersion version = new OZDHeaderVersion();
                    version.major = 3;
                    version.minor = 0;
                    version.revision = 0;
                    version.build = 1;
                    header.SetVersion(version);
                    header.SetDescriptionTextR("OZ Document File");

				    header.WriteHeader(byte_out);

				    byte_out.writeBytes(byte_file);
				    os.write(byte_out.GetBuffer(), 0, byte_out.size());
			    }catch(Exception e){
				    JavaString errStr = OZCMessage.GetErrorMessage(e);
				    errStr += ": ";
				    errStr += this.m_strfile;
				    OZCMessage.Showerrmsg(1020040000, 1020040008,errStr);
			    }
		        finally{
				    if (file != null) {
					    try{file.close();}catch(Exception){}
				    }
				    if (os != null) {
					    try{os.close();}catch(Exception){}
				    }
			    }
		    }
	    }
    	
        /// <summary>
        /// Dispatches on m_pVersion.m_nType: 1 goes to SaveOZZ, 2 to SavePages, 3 to SaveOZP, and
        /// any other value returns false. CreateSaver must have run so that m_pVersion is set.
        /// </summary>
        public bool Save(OZCViewerReportManager pManager, OZCViewerOptConnection pConn)
	    {
		    int nVersion = this.m_pVersion.m_nType;
		    if ( nVersion == 1 ){
			    return SaveOZZ( pManager, pConn );
		    }
		    if ( nVersion == 2 ){
			    return SavePages( pManager, pConn );
		    }
		    if ( nVersion == 3 ){
			    return SaveOZP(pManager, pConn);
		    }
		    return false;

	    }

        /// <summary>
        /// Saves the form, data and parameters through SaveOZZ and then adds every rendered page.
        /// The SaveOZZ result is not checked; only a null page list makes this return false.
        /// </summary>
        private bool SavePages(OZCViewerReportManager pManager, OZCViewerOptConnection pConn) 
	    {
            SaveOZZ(pManager, pConn);
		    // The report is flattened into one list of pages; null means there is nothing to
		    // store.
		    OZList<OZPageInfo> vPages = pManager.changeTo1DBook();
		    if (vPages == null) {
			    return false;
		    }
		    OZPageComponent compon = null;
		    // Pages are keyed by their position as a decimal string, e.g. the third page is "2".
		    JavaMap<JavaString, OZByteData> pages = new JavaMap<JavaString, OZByteData>();
		    int nsize = vPages.GetSize();
		    for (int i = 0; i < nsize; i++)
            {
                JavaString id = OZUtil.valueOf(i);
                compon = pManager.GetPageComponent(vPages.GetAt(i), false);
                ByteArrayOutputStream vByteArrayOutput = new ByteArrayOutputStream();
                try
                {
                    CJDataOutputStream outputStream = new CJDataOutputStream(vByteArrayOutput);
                    // Each page is written into its own byte array; the stream is closed in
                    // finally even when writing throws, and close errors are ignored.
                    compon.writePage(outputStream, true, -1);
                    OZByteData byteData = new OZByteData(vByteArrayOutput.toByteArray());
                    pages.put(id, byteData);
                    byteData = null;
                }
                finally
                {
                    try { vByteArrayOutput.close(); }
                    catch (Exception) { }
                }
            }
		    vPages = null;
		    // The page map and the connection's display name, as the title, are handed to the
		    // saver.
		    this.m_pSaver.SetPages(pages);
		    this.m_pSaver.InPutTitle(pConn.GetDisplayName());
		    pages = null;
		    return true;
	    }

        /// <summary>
        /// Feeds the saver with the temporary form, data and parameter files written during
        /// loading, plus a modification XML. Returns false when data saving, form or data reading,
        /// or modification encoding fails.
        /// </summary>
        private bool SaveOZZ(OZCViewerReportManager pManager, OZCViewerOptConnection pConn) 
	    {
            // With no open file and no pre-saved data, the loader saves data first so the
            // temporary files exist before they are read below.
            if (OZUtil.IsEmpty(pConn.GetOpenFile()) && !pConn.GetPreSaveData())
            {
                OZCViewerReportLoader loader = pManager.m_pDoc.GetLeportLoader();
			    loader.SetUpEnvironments();
			    try {
				    loader.SaveData();
			    } catch (Exception) {
				    return false;
			    }
		    }
		
		    // Temporary names are resolved against the working folder with a backslash separator.
		    // In memory-file API mode the same full names are the keys into API_USE_MSG.
		    String cPFmNam = this.m_pFrame.mi.GetWorkingFolder() + "\\";
		    JavaString strFormName = cPFmNam + pConn.GetTempFormName();
		    JavaString strDataName = cPFmNam + pConn.GetTempDataName();
		    JavaString strParamName = cPFmNam + pConn.GetTempParamName();
		    if (OZUtil.IsEmpty(strFormName) || OZUtil.IsEmpty(strDataName)) {
			    OZCMessage.Showerrmsg(1020140000, 1020140001);
			    return false;
		    }

		    InputStream s_file = null;
		    try
            {
                // The form block is read whole and handed to the saver; a read failure shows error
                // 1020030007 with the file path and returns false.
                if (OZReportAPI.isMemFileAPI())
				{
					byte[] data = (byte[]) OZFileOutputStream.API_USE_MSG[strFormName];
					int len = data.Length;
					this.m_pSaver.SetForm(len, data);
				}else{
				   s_file = new OZFileInputStream(strFormName);
				    int len = s_file.available();
				    byte[] b_file = new byte[len];
				    s_file.read(b_file);
				    this.m_pSaver.SetForm(len, b_file);
               }
		    }
            catch (Exception e)
            {
			    JavaString esg = OZCMessage.GetErrorMessage(e);
			    esg += this.m_strfile;
			    OZCMessage.Showerrmsg(1020030000, 1020030007, esg);
                return false;
            }
            finally
            {
                try
                {
                    if (s_file != null)
                    {
                        s_file.close();
                    }
                }
                catch (Exception ioe)
                {
                    JavaString esg = OZCMessage.GetErrorMessage(ioe);
                    esg += this.m_strfile;
                    OZCMessage.Showerrmsg(1020030000, 1020030008, esg);
                }
            }

            // The data block follows the same rules as the form block, and s_file is reused after
            // the previous finally has closed it.
            try
            {
                if (OZReportAPI.isMemFileAPI())
				{
					byte[] data = (byte[]) OZFileOutputStream.API_USE_MSG[strDataName];
					int len = data.Length;
					this.m_pSaver.SetData(len, data);
				}else{
				    s_file = new OZFileInputStream(strDataName);
				    int len = s_file.available();
				    byte[] b_file = new byte[len];
				    s_file.read(b_file);
				    this.m_pSaver.SetData(len, b_file);
				}
		    }
            catch (Exception e)
            {
			    JavaString esg = OZCMessage.GetErrorMessage(e);
			    esg += this.m_strfile;
			    OZCMessage.Showerrmsg(1020030000, 1020030007, esg);
                return false;
            }
            finally
            {
                try
                {
                    if (s_file != null)
                    {
                        s_file.close();
                    }
                }
                catch (Exception ioe)
                {
                    JavaString esg = OZCMessage.GetErrorMessage(ioe);
                    esg += this.m_strfile;
                    OZCMessage.Showerrmsg(1020030000, 1020030008, esg);
                }
            }
		
		    // A missing parameter file is not fatal. The catch passes a zero-filled array of
		    // whatever length was reached, so 0 before available() ran, or for example 40 zero
		    // bytes if the read failed after available() returned 40.
		    int lenParam = 0;
            byte[] param = null;
            try
            {
                if (OZReportAPI.isMemFileAPI())
				{
					param = (byte[]) OZFileOutputStream.API_USE_MSG[strParamName];
					lenParam = param.Length;
					this.m_pSaver.SetParam(lenParam, param);
				}else{
				    s_file = new OZFileInputStream(strParamName);
				    lenParam = s_file.available();
				    param = new byte[lenParam];
				    s_file.read(param);
				    this.m_pSaver.SetParam(lenParam, param);
				}
		    }catch(Exception )
            {
                param = new byte[lenParam];
                this.m_pSaver.SetParam(lenParam, param);
		    }
            finally
            {
                try
                {
                    if (s_file != null)
                    {
                        s_file.close();
                    }
                }
                catch (Exception ioe)
                {
                    JavaString esg = OZCMessage.GetErrorMessage(ioe);
                    esg += this.m_strfile;
                    OZCMessage.Showerrmsg(1020030000, 1020030008, esg);
                }
            }

            // The modification XML is generated with the ignore-revision flag set and stored as
            // UTF-8; when GenerateXML returns false no modification is set.
            CFormModifier formModifier = new CFormModifier(pManager);
            if (formModifier.GenerateXML(true))
            {
			    JavaString _modiStr = formModifier.GetTag();
			
			    try{
                    byte[] _modi = JavaStringUtil.getBytes(_modiStr, "UTF-8");
				    this.m_pSaver.SetModi(_modi.Length, _modi);
			    }
                catch (Exception e)
                {
				    OZCMessage.Showerrmsg(1020030000, 1020030009,OZCMessage.GetErrorMessage(e));
                    return false;
			    }
                finally
                {
                    formModifier = null;
                }
		    }
		    return true;
	    }

        /// <summary>
        /// Loads saved eForm input records into m_pEFormInputs for GetOZZ to overlay, one per entry
        /// index.
        /// </summary>
        public void LoadEFormInputs(CJDataInputStream ins)
        {
            s_LoadEFormInputs(m_pEFormInputs, ins);
        }
        /// <summary>
        /// Replaces the list's contents with records read from the stream: version, count, then per
        /// record a category string, a hidden flag and length-prefixed blocks. A zero length skips
        /// a block. CUD data is read only for version 1002 and above, and the second input block
        /// only for 1003 and above.
        /// </summary>
        public static void s_LoadEFormInputs(Vector<OZZFormInputs> pEFormInputs, CJDataInputStream ins)
        {
            pEFormInputs.RemoveAll();
            // The version controls how many blocks each record has, so a stream written with fewer
            // blocks must carry a lower version number.
            int version = ins.readInt();
            int num = ins.readInt();
            for (int i = 0; i < num; ++i)
            {
                OZZFormInputs formInputs = new OZZFormInputs();
                JavaString formCategory = ins.readUTF();
                formInputs.SetBaseCategory(formCategory);
                formInputs.SetHidden(ins.readBoolean());
                int len = ins.readInt();
                // Each block is a length followed by that many bytes; ReadBlock throws
                // EOFException if the stream ends early.
                if (len > 0)
                {
                    Byte[] data3 = ReadBlock(ins, len);
                    formInputs.AddModi(data3, len);
                }
                len = ins.readInt();
                if (len > 0)
                {
                    Byte[] data3 = ReadBlock(ins, len);
                    formInputs.AddChangeParam(data3, len);
                }
                len = ins.readInt();
                if (len > 0)
                {
                    Byte[] data3 = ReadBlock(ins, len);
                    formInputs.AddInputData(data3, len);
                }
                if (version >= 1002)
                {
                    len = ins.readInt();
                    if (len > 0)
                    {
                        Byte[] data3 = ReadBlock(ins, len);
                        formInputs.AddCUDData(data3, len);
                    }
                    if (version >= 1003)
                    {
                        len = ins.readInt();
                        if (len > 0)
                        {
                            Byte[] data3 = ReadBlock(ins, len);
                            formInputs.AddInputData2(data3, len);
                        }
                    }
                }
                pEFormInputs.Add(formInputs);
            }
        }

        /// <summary>
        /// Reads exactly len bytes in chunks of at most 8192; for example len 20000 reads 8192,
        /// 8192 and 3616 (fewer if a read returns less). A read of zero or less throws EOFException
        /// instead of returning a short array.
        /// </summary>
        private static byte[] ReadBlock(CJDataInputStream ins, int len)
        {
            ByteArrayOutputStream buffer = new ByteArrayOutputStream();
            byte[] chunk = new byte[Math.Min(len, 8192)];
            int remaining = len;
            while (remaining > 0)
            {
                int n = ins.read(chunk, 0, Math.Min(remaining, chunk.Length));
                if (n <= 0)
                {
                    throw new EOFException();
                }
                buffer.write(chunk, 0, n);
                remaining -= n;
            }
            return buffer.toByteArray();
        }

        /// <summary>
        /// Writes the eForm record of the current report with no closed-report placeholders in
        /// front.
        /// </summary>
        public void SaveEFormInputs(CJDataOutputStream ins, OZCViewerReportManager pManager, OZCViewerOptAll pOptAll)
        {
            SaveEFormInputs(ins, pManager, pOptAll, 0);
        }
        /// <summary>
        /// Appends this report's eForm record in the layout s_LoadEFormInputs reads: name, hidden
        /// flag, then modification, changed-parameter, input, CUD and input-meta blocks, each as
        /// length plus bytes. The leading version and count are not written here. m_nReportCount
        /// advances once per call even outside eForm mode.
        /// </summary>
        public void SaveEFormInputs(CJDataOutputStream ins, OZCViewerReportManager pManager, OZCViewerOptAll pOptAll, int nCloseDocCount)
        {
            if (Environment.s_beForm)
            {
                // Each closed document gets a placeholder record: hidden, with five zero-length
                // blocks. Each placeholder consumes a report number; for example with
                // m_nReportCount 2 and two closed documents, records 2 and 3 are placeholders, the
                // real report is 4, and the counter ends at 5.
                for (int i = 0; i < nCloseDocCount; ++i)
                {
                    JavaString reportName = "";
                    reportName = "/OZREPORT" + this.m_nReportCount++ + "/@ClosedReport";
                    ins.writeUTF(reportName);
                    ins.writeBoolean(true);
                    ins.writeInt(0);
                    ins.writeInt(0);
                    ins.writeInt(0);
                    ins.writeInt(0);
                    ins.writeInt(0);
                }

                OZCViewerOptConnection _opt = pOptAll.GetOptConnection();
                // The name is capped at 100 characters, so a long file name is cut and the folder
                // prefix is kept.
                JavaString reportName2 = "/OZREPORT" + this.m_nReportCount + "/@" + _opt.GetFileName();
                if (JavaStringUtil.length(reportName2) > 100)
                {
                    reportName2 = JavaStringUtil.substring(reportName2, 0, 100);
                }
                ins.writeUTF(reportName2);
                ins.writeBoolean(pManager.m_pDoc.IsHidden());

                // The modification block is generated with the ignore-revision flag set; null is
                // written as length 0.
                byte[] data3 = SaveModiFile(pManager, true);
                if (data3 != null)
                {
                    ins.writeInt(data3.Length);
                    ins.write(data3);
                    data3 = null;
                }
                else
                {
                    ins.writeInt(0);
                }

                // data3 is null here because the previous block cleared it, so an empty change map
                // writes length 0.
                if (pManager.m_pDoc.m_ParamChangeValues.size() > 0)
                {
                    data3 = SaveChangeParams(pManager.m_pDoc.m_ParamChangeValues);
                }
                if (data3 != null)
                {
                    ins.writeInt(data3.Length);
                    ins.write(data3);
                    data3 = null;
                }
                else
                {
                    ins.writeInt(0);
                }

                // Current input values are collected into a fresh list and serialized by
                // SaveInputs.
                OZInputValueList pList = new OZInputValueList();
                pManager.m_pDoc.saveInputs(pList, pList.m_version);
                data3 = SaveInputs(pList);
                if (data3 != null)
                {
                    ins.writeInt(data3.Length);
                    ins.write(data3);
                    data3 = null;
                }
                else
                {
                    ins.writeInt(0);
                }

                // Unlike SaveCUDFile, this CUD block is always written, even when no dataset has
                // changes: format 1001, dataset count, then per dataset a flag and, when true, its
                // change data.
                OZList<OZDatasetDef> vTemplate = pManager.GetReportTemplate().XVkbq();

                ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                CJDataOutputStream ds = new CJDataOutputStream(byte_out);

                ds.writeInt(1001);
                ds.writeInt(vTemplate.size());
                for (int ztemp = 0; ztemp < vTemplate.size(); ztemp++)
                {
                    if (pManager.GetReportTemplate().xJVbQ.GetAt(ztemp).cud_has_cud())
                    {
                        ds.writeBoolean(true);
                        pManager.GetReportTemplate().xJVbQ.GetAt(ztemp).writeChange(ds, 1001);
                    }
                    else
                    {
                        ds.writeBoolean(false);
                    }
                }
                ds.close();

                byte[] b_file_template = byte_out.toByteArray();
                ins.writeInt(b_file_template.Length);
                ins.write(b_file_template);

                // The input-meta block is written only when the OZD options ask for component
                // info; otherwise a zero length keeps the record layout fixed.
                if (pOptAll.GetOptOZD().IsIncludeEFormCompInfo())
                {
                    data3 = SaveInputMetas(pManager);
                    if (data3 != null)
                    {
                        ins.writeInt(data3.Length);
                        ins.write(data3);
                        data3 = null;
                    }
                    else
                    {
                        ins.writeInt(0);
                    }
                }
                else
                {
                    ins.writeInt(0);
                }
            }

            this.m_nReportCount++;
        }

	    private bool SaveOZP(OZCViewerReportManager pManager, OZCViewerOptConnection pConn)
	    {
            // When both repository-agent checks return false, the save is refused with a fixed
            // message, because the items copied below come from the repository agent.
            if (!pManager.m_pDoc.GetRepositoryAgent().XwFq() && !pManager.m_pDoc.GetRepositoryAgent().XtFq())
            {
                OZCMessage.Showerrmsg(1020040000, 1020040008, "saving ozd is only supported when clientcachetype value includes memory or file");
                return false;
            }
		    JavaString strFileName = "";
            // The report folder name is capped at 100 characters, e.g. "/OZREPORT0/@" followed by
            // a long file name is truncated to its first 100.
            strFileName = "/OZREPORT" + this.m_nReportCount + "/@" + pConn.GetFileName();
            if (JavaStringUtil.length(strFileName) > 100)
            {
			    strFileName = JavaStringUtil.substring(strFileName, 0, 100);
		    }
		    // When images are saved, every page of the current document (all vertical pages times
		    // their horizontal pages) goes through the page queue and is downloaded, so the copy
		    // step below can include the images.
		    if( this.m_pOzz.IsSaveImage() ){
			    IReportStructure vPages = pManager.GetPageStructure(false);
			    bool isbook = vPages.IsPageStructures();
			    if (isbook) {
				    vPages = vPages.GetPageStructure(pManager.m_pDoc.GetIndex());
			    }
			    int vMaxPage = vPages.GetTotalVPage();
			    for (int i = 0; i < vMaxPage; i++) {
				    int hMaxPage = vPages.GetTotalHPageAt(i);
				    for (int j = 0; j < hMaxPage; j++) {
					    OZPageComponent compon = vPages.GetPageComponent(i, j);
					    pManager.ApplyPageQueue(compon);
					    compon.DownLoad_For_RA();
				    }
			    }
		    }

            // Each ODI URL is fetched once through the repository agent so it is among the fetched
            // items saved next; a failure shows error 1020040008 and aborts.
            CJDataInputStream ds = null;
            int odiCount = pManager.m_pDoc.GetOdiURLS().GetSize();
            for (int i = 0; i < odiCount; i++)
            {
                JavaString odiURL = pManager.m_pDoc.GetOdiURLS().GetAt(i);
                try
                {
                    pManager.m_pDoc.GetRepositoryAgent().GetItemStream(ref odiURL, ref ds, true, false, true);
                }
                catch (Exception e)
                {
                    OZCMessage.Showerrmsg(1020040000, 1020040008, OZCMessage.GetErrorMessage(e));
                    return false;
                }
                finally
                {
                    if (ds != null)
                    {
                        try { ds.close(); }
                        catch (IOException) { }
                        ds = null;
                    }
                }
            }

            // Copies all fetched repository items into the saver's project under this report's
            // folder, including images when IsSaveImage is set.
            pManager.m_pDoc.GetRepositoryAgent().saveAllFetchedItem(this.m_pSaver.GetOZProject(), strFileName, this.m_pOzz.IsSaveImage());

            JavaString useScheduledDataFullpath = pConn.GetUseScheduledDataFullpath();

            // One file per dataset definition. A type-0 definition without a scheduled-data path
            // (neither on the connection nor on its registered ODI parameters) is stored as
            // fetched data under the data manager's item name, with a ".o~j" extension. Other
            // definitions are stored with a ".sdm" extension under "<report>/usescheduleddata".
            OZList<OZDatasetDef> vTemplate = pManager.GetReportTemplate().XVkbq();
            for (int i = 0; i < vTemplate.size(); i++)
            {
                OZDatasetDef def = vTemplate.get(i);
                JavaString id = def.getKey();
                bool exist = true;
                if (def.getType() == 0 && OZUtil.IsEmpty(useScheduledDataFullpath))
                {
                    CODIParams registeredODIParam = pConn.GetOptAll().GetOptODI().GetODIParamByKey(def.getKey());
                    if (registeredODIParam == null ||
                            OZUtil.IsEmpty(registeredODIParam.GetUseScheduledDataFullpath()))
                    {
                        id = pManager.m_pDoc.GetDataManager().GetItemName(def.getKey());
                        exist = false;
                    }
                }

                // The file name is a hash string of the id, so the same id always maps to the same
                // file name.
                JavaString hashcodeString = OZHashUtil.GetHashCodeString(id);

                ByteArrayOutputStream vByteArrayOutput = new ByteArrayOutputStream();
                try
                {
                    CJDataOutputStream outputStream = new CJDataOutputStream(vByteArrayOutput);

                    JavaString filename;

                    // Fetched-data files start with the item name and a true flag before the
                    // dataset's own serialized content.
                    if (!exist)
                    {
                        outputStream.writeString(id);
                        outputStream.writeBoolean(true);
                        filename = hashcodeString + ".o~j";
                    }
                    else
                    {
                        filename = hashcodeString + ".sdm";
                    }

                    pManager.GetReportTemplate().xJVbQ.get(i).Write(outputStream);
                    if (!exist)
                    {
                        JavaString ozderivedkeyfull = def.getODIName();
                        JavaString ozderivedkeycategory = def.getCategory();
                        // A definition whose ODI name is "OZR" takes the connection's full file
                        // name and category path instead of the definition's own category.
                        if (JavaStringUtil.equals(ozderivedkeyfull, "OZR"))
                        {
                            ozderivedkeyfull = pConn.GetFullFileName();
                            ozderivedkeycategory = pConn.GetCategoryPath();
                        }
                        else if (ozderivedkeyfull.IndexOf(".odi") <= 0)
                        {
                            ozderivedkeyfull += ".odi";
                        }

                        // If a file of that name already exists in the category, the new one is
                        // put under "<report>/<category>" so it does not take the existing entry's
                        // path.
                        int result = this.m_pSaver.GetOZProject().FindItemPosInHeaderArray(ozderivedkeycategory, filename);
                        if( result == -1 ){
					        this.m_pSaver.GetOZProject().PutFile(ozderivedkeycategory, filename, new OZByteBuffer(vByteArrayOutput.toByteArray()));
                        }else{
                            ozderivedkeycategory = strFileName + "/" + ozderivedkeycategory;
					        this.m_pSaver.GetOZProject().PutFile(ozderivedkeycategory, filename, new OZByteBuffer(vByteArrayOutput.toByteArray()));
                        }
                    }
                    else
                    {
					    this.m_pSaver.GetOZProject().PutFile(strFileName + "/usescheduleddata",filename, new OZByteBuffer(vByteArrayOutput.toByteArray()));
                    }
                }
                catch (Exception e)
                {
                    OZCMessage.Showerrmsg(1020040000, 1020040008, OZCMessage.GetErrorMessage(e));
                    return false;
                }
                finally
                {
                    try { vByteArrayOutput.close(); }
                    catch (Exception) { }
                }
            }

            try
            {
                // With edits included, two layouts exist: one when the document carries input
                // history with data, which merges the previous project's revisions, and one for a
                // plain save that may start a history. Without edits, only parameter and ODI
                // parameter files are written.
                if (this.m_pOzz.IsIncludeEdits())
                {

                    COZZHistory histroy = null;
                    // The previous project and its base category come from the repository agent;
                    // its report.history is read so that earlier revisions can be copied and the
                    // new one appended as revision index+1.
                    if (pManager.m_pDoc.m_InputHistoryWithData)
                    {
                        OZVector<COZZHistory> histories = new OZVector<COZZHistory>();
                        OZProject prevOZProject = pManager.m_pDoc.GetRepositoryAgent().GetOzpInfo(pManager.m_pDoc.GetRepositoryAgent().xclbQ);
                        JavaString prevBaseCategory = pManager.m_pDoc.GetRepositoryAgent().XbFq();
                        // An empty history file leaves the list empty, so the new history becomes
                        // revision 1.
                        byte[] historyfile = prevOZProject.GetBytes(prevBaseCategory, "report.history");
                        if (historyfile.Length > 0)
                        {
                            OZZHistoryReader.s_readInputHistory(historyfile, historyfile.Length, histories, pManager.m_pDoc.m_InputHistoryRevisions.GetCount(), 0);
                            historyfile = null;
                        }
                        histroy = new COZZHistory();
                        histroy.Setting(pConn, pManager.GetReportTemplate(), this.m_save_time, pManager.GetReportTemplate().XLkbq());
                        histroy.m_bHidden = pManager.m_pDoc.IsHidden();

                        // index is the number of previous revisions; the new history is stored at
                        // this position.
                        int index = histories.GetCount();

                        byte[] data2 = SaveModiFile(pManager, false);
                        // Each kind of edit file is copied or added by SaveHistorycalData, which
                        // records on the new history whether this kind changed, stayed the same or
                        // is absent.
                        if (!SaveHistorycalData(prevOZProject, histroy, prevBaseCategory, strFileName, data2, histories, ".modi"))
                        {
                            return false;
                        }
                        if (pManager.m_pDoc.m_ParamChangeValues.size() > 0)
                        {
                            data2 = SaveChangeParams(pManager.m_pDoc.m_ParamChangeValues);
                        }
                        else
                        {
                            data2 = null;
                        }
                        if (!SaveHistorycalData(prevOZProject, histroy, prevBaseCategory, strFileName, data2, histories, ".changeparamw"))
                        {
                            return false;
                        }
                        data2 = SaveOdiParams(pConn);
                        if (data2.Length < 1)
                        {
                            data2 = null;
                        }
                        if (!SaveHistorycalData(prevOZProject, histroy, prevBaseCategory, strFileName, data2, histories, ".odiparamw"))
                        {
                            return false;
                        }

                        ByteArrayOutputStream out_script = new ByteArrayOutputStream();
                        OZCViewerReportLoader.SaveParamData(false, out_script, pConn.GetParameter());
                        data2 = out_script.toByteArray();
                        if (data2.Length < 1)
                        {
                            data2 = null;
                        }
                        if (!SaveHistorycalData(prevOZProject, histroy, prevBaseCategory, strFileName, data2, histories, ".paramww"))
                        {
                            return false;
                        }
                        // In eForm mode the previous base input file and every numbered input file
                        // up to index are copied as they are, then the current inputs are written
                        // incrementally against the backup as report{index+1}.input; for example
                        // with two previous revisions that is report3.input.
                        if (Environment.s_beForm)
                        {
                            data2 = prevOZProject.GetBytes(prevBaseCategory, "report.input");
                            if (data2.Length > 0)
                            {
                                this.m_pSaver.PutFileEx(strFileName, "report.input", data2);
                            }
                            for (int i = 0; i < index; i++)
                            {
                                JavaString revisionN = OZUtil._toString(i + 1);
                                data2 = prevOZProject.GetBytes(prevBaseCategory, "report" + revisionN + ".input");
                                if (data2.Length > 0)
                                {
                                    this.m_pSaver.PutFileEx(strFileName, "report" + revisionN + ".input", data2);
                                }
                            }

                            OZInputValueList pList = new OZInputValueList();
                            pManager.m_pDoc.saveInputs(pList, pList.m_version);
                            try
                            {

                                ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                                CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);
                                // Incremental writing needs the backup of the loaded input data so
                                // only differences are stored.
                                pList.writeIncremental(ds2, pManager.m_pDoc.m_inputLoadData_Backup);
                                ds2.close();

                                byte[] b_file = byte_out.toByteArray();
                                this.m_pSaver.PutFileEx(strFileName, "report" + OZUtil._toString(index + 1) + ".input", b_file);
                            }
                            catch (Exception e2)
                            {
                                JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                                throw new OZCException(errMsg, true);
                            }

                            if (this.m_pOzz.IsIncludeEFormCompInfo())
                            {
                                data2 = SaveInputMetas(pManager);
                                if (data2 != null)
                                {
                                    this.m_pSaver.PutFileEx(strFileName, "report.input2", data2);
                                    data2 = null;
                                }
                            }
                            data2 = SaveCUDFile(pManager.GetReportTemplate());
                            if (!SaveHistorycalData(prevOZProject, histroy, prevBaseCategory, strFileName, data2, histories, ".cud"))
                            {
                                return false;
                            }
                        }
                        // The new history is appended after all status fields have been set by
                        // SaveHistorycalData calls.
                        histories.Add(histroy);
                        try
                        {

                            ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                            CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);

                            // History file layout: format 1001, the with-data flag true, the count
                            // index+1, then each history in order.
                            ds2.writeInt(1001);
                            ds2.writeBoolean(true);
                            ds2.writeInt(index + 1);

                            for (int i = 0; i <= index; i++)
                            {
                                histories.GetAt(i).write(ds2);
                            }
                            ds2.close();

                            byte[] b_file = byte_out.toByteArray();
                            this.m_pSaver.PutFileEx(strFileName, "report.history", b_file);
                        }
                        catch (Exception e2)
                        {
                            JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                            throw new OZCException(errMsg, true);
                        }
                    }
                    else
                    {
                        // Plain save: a new history is started only when edit history is requested
                        // and the document has no earlier revisions. Each file written below sets
                        // the matching status field to 1 on that history.
                        bool hasSave = true;
                        if (m_pOzz.IsIncludeEditHistory() && pManager.m_pDoc.m_InputHistoryRevisions.GetCount() == 0)
                        {
                            histroy = new COZZHistory();
                            histroy.Setting(pConn, pManager.GetReportTemplate(), this.m_save_time, pManager.GetReportTemplate().XLkbq());
                            histroy.m_bHidden = pManager.m_pDoc.IsHidden();
                        }

                        // The modification block is generated without the ignore-revision flag
                        // here, unlike in SaveEFormInputs.
                        byte[] data2 = SaveModiFile(pManager, false);
                        if (data2 != null)
                        {
                            if (histroy != null)
                            {
                                histroy.m_nModi_Satus = 1;
                            }
                            this.m_pSaver.PutFileEx(strFileName, "report.modi", data2);
                        }
                        if (pManager.m_pDoc.m_ParamChangeValues.size() > 0)
                        {
                            if (histroy != null)
                            {
                                histroy.m_nChangeParam_Satus = 1;
                            }
                            this.m_pSaver.PutFileEx(strFileName, "report.changeparamw", SaveChangeParams(pManager.m_pDoc.m_ParamChangeValues));
                        }
                        data2 = SaveOdiParams(pConn);
                        if (data2.Length < 1)
                        {
                            data2 = null;
                        }
                        if (data2 != null)
                        {
                            if (histroy != null)
                            {
                                histroy.m_nODIParam_Satus = 1;
                            }
                            this.m_pSaver.PutFileEx(strFileName, "report.odiparamw", data2);
                        }

                        ByteArrayOutputStream out_script = new ByteArrayOutputStream();
                        OZCViewerReportLoader.SaveParamData(false, out_script, pConn.GetParameter());
                        data2 = out_script.toByteArray();
                        if (data2.Length < 1)
                        {
                            data2 = null;
                        }
                        if (data2 != null)
                        {
                            if (histroy != null)
                            {
                                histroy.m_nParam_Satus = 1;
                            }
                            this.m_pSaver.PutFileEx(strFileName, "report.paramww", data2);
                        }
                        // Input storage depends on the case: with a new history, writeWithAlias
                        // fills report1.input from the alias stream and report.input from the main
                        // stream. With a backup and earlier revisions, writeWithVer fills
                        // report.input_ver from the version stream and report.input from the main
                        // stream. Otherwise SaveInputs writes report.input alone.
                        if (Environment.s_beForm)
                        {
                            OZInputValueList pList = new OZInputValueList();
                            pManager.m_pDoc.saveInputs(pList, pList.m_version);
                            if (histroy != null)
                            {
                                try
                                {
                                    ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                                    ByteArrayOutputStream byteBuff = new ByteArrayOutputStream();
                                    CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);
                                    CJDataOutputStream dsAlias = new CJDataOutputStream(byteBuff);

                                    pList.writeWithAlias(ds2, dsAlias, pManager.m_pDoc.m_inputLoadData_Backup);
                                    ds2.close();
                                    dsAlias.close();

                                    data2 = byteBuff.toByteArray();
                                    this.m_pSaver.PutFileEx(strFileName, "report1.input", data2);

                                    data2 = byte_out.toByteArray();

                                }
                                catch (Exception e2)
                                {
                                    JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                                    throw new OZCException(errMsg, true);
                                }
                            }
                            else if (hasSave && pManager.m_pDoc.m_inputLoadData_Backup != null && pManager.m_pDoc.m_InputHistoryRevisions.GetCount() > 0)
                            {
                                // Save snapshot data to report.input_ver, report.input should be new data
                                try
                                {
                                    ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                                    ByteArrayOutputStream byteBuff = new ByteArrayOutputStream();
                                    CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);
                                    CJDataOutputStream dsVer = new CJDataOutputStream(byteBuff);

                                    pList.writeWithVer(ds2, dsVer, pManager.m_pDoc.m_inputLoadData_Backup, pManager.m_pDoc.m_InputHistoryRevisions.GetCount());
                                    ds2.close();
                                    dsVer.close();

                                    data2 = byteBuff.toByteArray();
                                    this.m_pSaver.PutFileEx(strFileName, "report.input_ver", data2);

                                    data2 = byte_out.toByteArray();
                                }
                                catch (Exception e2)
                                {
                                    JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                                    throw new OZCException(errMsg, true);
                                }
                            }
                            else
                            {
                                data2 = SaveInputs(pList);
                            }
                            if (data2 != null)
                            {
                                this.m_pSaver.PutFileEx(strFileName, "report.input", data2);
                                data2 = null;
                            }
                            if (this.m_pOzz.IsIncludeEFormCompInfo())
                            {
                                data2 = SaveInputMetas(pManager);
                                if (data2 != null)
                                {
                                    this.m_pSaver.PutFileEx(strFileName, "report.input2", data2);
                                    data2 = null;
                                }
                            }
                            data2 = SaveCUDFile(pManager.GetReportTemplate());
                            if (data2 != null)
                            {
                                if (histroy != null)
                                {
                                    histroy.m_nDatasetCUD_Satus = 1;
                                }
                                this.m_pSaver.PutFileEx(strFileName, "report.cud", data2);
                            }
                        }
                        // A new history is written as a single-entry file with the with-data flag
                        // true.
                        if (histroy != null)
                        {
                            try
                            {

                                ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                                CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);

                                ds2.writeInt(1001);
                                ds2.writeBoolean(true);
                                ds2.writeInt(1);
                                histroy.write(ds2);
                                ds2.close();

                                byte[] b_file = byte_out.toByteArray();
                                this.m_pSaver.PutFileEx(strFileName, "report.history", b_file);
                            }
                            catch (Exception e2)
                            {
                                JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                                throw new OZCException(errMsg, true);
                            }
                        }
                        else if (hasSave)
                        {
                            // Without a new history, the previous project's histories (when
                            // revisions exist) are reloaded and a snapshot history is appended,
                            // then all are written with the with-data flag false.
                            OZVector<COZZHistory> histories = new OZVector<COZZHistory>();
                            if (pManager.m_pDoc.m_InputHistoryRevisions.GetCount() > 0)
                            {
                                OZProject prevOZProject = pManager.m_pDoc.GetRepositoryAgent().GetOzpInfo(pManager.m_pDoc.GetRepositoryAgent().xclbQ);
                                JavaString prevBaseCategory = pManager.m_pDoc.GetRepositoryAgent().XbFq();
                                byte[] historyfile = prevOZProject.GetBytes(prevBaseCategory, "report.history");
                                if (historyfile.Length > 0)
                                {
                                    OZZHistoryReader.s_readInputHistory(historyfile, historyfile.Length, histories, pManager.m_pDoc.m_InputHistoryRevisions.GetCount(), 0);
                                    historyfile = null;
                                }
                            }
                            histroy = new COZZHistory();
                            histroy.Setting(pConn, pManager.GetReportTemplate(), this.m_save_time, pManager.GetReportTemplate().XLkbq());
                            histroy.m_bHidden = pManager.m_pDoc.IsHidden();
                            histories.Add(histroy); // Snapshot save when single ozd is opened.
                            try
                            {

                                ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                                CJDataOutputStream ds2 = new CJDataOutputStream(byte_out);

                                ds2.writeInt(1001);
                                ds2.writeBoolean(false);
                                ds2.writeInt(histories.GetCount());

                                for (int i = 0; i < histories.GetCount(); i++)
                                {
                                    histories.GetAt(i).write(ds2);
                                }
                                ds2.close();

                                byte[] b_file = byte_out.toByteArray();
                                this.m_pSaver.PutFileEx(strFileName, "report.history", b_file);
                            }
                            catch (Exception e2)
                            {
                                JavaString errMsg = OZCMessage.GetErrorMessage(e2);
                                throw new OZCException(errMsg, true);
                            }
                        }
                    }
                }
                else
                {
                    // Without edits, only the parameter text and ODI parameters are stored, each
                    // skipped when empty.
                    ByteArrayOutputStream out_script = new ByteArrayOutputStream();
                    OZCViewerReportLoader.SaveParamData(false, out_script, pConn.GetParameter());
                    byte[] data2 = out_script.toByteArray();
                    if (data2.Length < 1)
                    {
                        data2 = null;
                    }
                    if (data2 != null)
                    {
                        this.m_pSaver.PutFileEx(strFileName, "report.paramww", data2);
                    }
                    data2 = SaveOdiParams(pConn);
                    if (data2.Length < 1)
                    {
                        data2 = null;
                    }
                    if (data2 != null)
                    {
                        this.m_pSaver.PutFileEx(strFileName, "report.odiparamw", data2);
                    }
                }
                // The form password file exists only when at least one form password key is known.
                OZByteBuffer formpass = SaveFormPW();
                if (formpass != null)
                {
                    formpass.setPosition(0);
                    this.m_pSaver.GetOZProject().PutFile(strFileName, "report.formpass", formpass);
                    formpass = null;
                }
                // User-defined viewer settings are always written, and GetOZZ reads them back
                // through LoadUserDefineParam.
                byte[] userdefine = SaveUserDefineParam(pConn);
                if (userdefine != null)
                {
                    this.m_pSaver.GetOZProject().PutFile(strFileName, "userdefine.paramw", new OZByteBuffer(userdefine));
                    userdefine = null;
                }
                // The startup configuration is registered for the folder and written last, after
                // every other file of this report.
                this.m_pSaver.AddStartupConf( strFileName );
                byte[] data = CreateStartupConf(pConn, pManager, m_pOzz.IsAllowReplaceFormParam());
                this.m_pSaver.PutFile(strFileName, "startup.confw", data);
                data = null;
		    }catch(Exception e){
			    OZCMessage.Showerrmsg(1020040000, 1020040008, OZCMessage.GetErrorMessage(e));
			    return false;
		    }
		    // Reached only when nothing failed, so a failed save reuses the same report number on
		    // the next attempt.
		    this.m_nReportCount++;
		    return true;
	    }
	
	    /// <summary>
	    /// Copies the previous project's files of one kind (extension strTargetFileExt) into the
	    /// new folder and decides the status of the new history for that kind. Status 0 means the
	    /// newest stored copy is identical, 1 means a new file report{count+1}{ext} was written,
	    /// and -1 means there is no data. It returns true on every path.
	    /// </summary>
	    private bool SaveHistorycalData(OZProject pPrevOZProject, COZZHistory pHistoryData, JavaString strBackupBaseCategory, JavaString strBaseCategory, byte[] pFile, OZVector<COZZHistory> pHistorys, JavaString strTargetFileExt)
	    {
		    int nReportCount = pHistorys.GetCount();
            bool bSaved = false;
            // Histories are walked newest first, and only the first entry with a non-zero status
            // decides the new status; older entries with status 1 are still copied.
            for (int i = nReportCount - 1; i >= 0; i--)
            {
                int sta = pHistorys.GetAt(i).GetStatus(strTargetFileExt);

                JavaString revisionN;
                // Revision file names: index 0 has no number, index i has i+1; for example
                // "report.modi", "report2.modi", "report3.modi".
                if (i > 0)
                {
                    revisionN = OZUtil._toString(i + 1);
                }
                else
                {
                    revisionN = "";
                }

                // Status 1 means that revision stored its own file, so it is copied. For the
                // newest such revision, equal bytes give status 0 and no new file; different bytes
                // write "report{count+1}{ext}". For example, with two histories the new file is
                // report3.modi.
                if (sta == 1)
                {
                    byte[] _pData = pPrevOZProject.GetBytes(strBackupBaseCategory, "report" + revisionN + strTargetFileExt);
                    this.m_pSaver.PutFileEx(strBaseCategory, "report" + revisionN + strTargetFileExt, _pData);
                    if (!bSaved)
                    {
                        bSaved = true;
                        if (pFile != null)
                        {
                            if (OZUtil.CompareByteArray(pFile, _pData))
                            {
                                pHistoryData.SetStatus(strTargetFileExt, 0);
                            }
                            else
                            {
                                pHistoryData.SetStatus(strTargetFileExt, 1);
                                this.m_pSaver.PutFileEx(strBaseCategory, "report" + OZUtil._toString(nReportCount + 1) + strTargetFileExt, pFile);
                            }
                        }
                        else
                        {
                            pHistoryData.SetStatus(strTargetFileExt, -1);
                        }
                    }
                    if (_pData.Length > 0)
                    {
                        _pData = null;
                    }
                }
                else if (sta != 0 && !bSaved)
                {
                    // Any other non-zero status on the newest deciding entry means no stored copy
                    // to compare with, so the new data is written whenever it exists.
                    bSaved = true;
                    if (pFile != null)
                    {
                        pHistoryData.SetStatus(strTargetFileExt, 1);
                        this.m_pSaver.PutFileEx(strBaseCategory, "report" + OZUtil._toString(nReportCount + 1) + strTargetFileExt, pFile);
                    }
                    else
                    {
                        pHistoryData.SetStatus(strTargetFileExt, -1);
                    }
                }
            }
            // With no history deciding, for example an empty list, new data is written as
            // report1{ext} or marked -1.
            if (!bSaved)
            {
                if (pFile != null)
                {
                    pHistoryData.SetStatus(strTargetFileExt, 1);
                    this.m_pSaver.PutFileEx(strBaseCategory, "report" + OZUtil._toString(nReportCount + 1) + strTargetFileExt, pFile);
                }
                else
                {
                    pHistoryData.SetStatus(strTargetFileExt, -1);
                }
            }
		    return true;
	    }

        /// <summary>
        /// Builds the "key=value" lines ParseStartupConf reads back, with "\r\n" line ends, and
        /// returns them encoded by StringToWString. The separator is always written as "$OZ$", and
        /// the page count comes from the current document's page structure.
        /// </summary>
        private static byte[] CreateStartupConf(OZCViewerOptConnection pConn, OZCViewerReportManager pManager, bool bAllowReplaceFormParam)
        {
            JavaString odiURLScombine = "";
            ByteArrayOutputStream out_conf = new ByteArrayOutputStream();
            try
            {
                JavaString formURL = pManager.m_pDoc.GetFormURL();
                OZList<JavaString> odiURLS = pManager.m_pDoc.GetOdiURLS();
                int size = odiURLS.GetSize();
                // ODI URLs are joined with a trailing ";" after each, e.g. two URLs a and b give
                // "a;b;".
                for (int i = 0; i < size; i++)
                {
                    odiURLScombine += odiURLS.GetAt(i);
                    odiURLScombine += ";";
                }

                JavaString userName = pManager.GetReportTemplate().GetCreatorName();
                JavaString userId = pManager.GetReportTemplate().GetCreatorID();

                // A creator name or id equal to the fixed placeholder literal (ignoring case) is
                // replaced with the system user name or id from the options.
                if (OZUtil.CompareNoCase(userName, "#oz*CreatorValue=Init#oz*") == 0)
                {
                    userName = pConn.GetOptAll().GetOptSystem().GetUsername();
                }
                if (OZUtil.CompareNoCase(userId, "#oz*CreatorValue=Init#oz*") == 0)
                {
                    userId = pConn.GetOptAll().GetOptSystem().GetUserid();
                }
                JavaString out_conf_String;
                IReportStructure structure = pManager.GetPageStructure(false);
                // For a book of several reports, the structure of the current document index is
                // used for the page count.
                if (structure.IsPageStructures())
                {
                    structure = structure.GetPageStructure(pManager.m_pDoc.GetIndex());
                }
                int pageCount = structure.GetTotalPage();

                out_conf_String = String.Format("[REPORTINFO]\r\nFormURL={0}\r\nOdiURL={1}\r\nDisplayName={2}\r\nFormName={3}\r\nSeparator=$OZ$\r\nhidden={4}\r\ntoday={5}\r\noz_creator_name={6}\r\noz_creator_id={7}\r\npagecnt={8}\r\n",
                            formURL,
                            odiURLScombine,
                            pConn.GetDisplayName(),
                            pConn.GetFileName(),
                            pManager.m_pDoc.IsHidden() ? "true" : "false",
                            OZUtil._toString(pManager.GetReportTemplate().GetTodayTime()),
                            userName,
                            userId,
                            pageCount);

                // This line is what makes ParseStartupConf return false and allow form parameter
                // replacement on the next open.
                if (bAllowReplaceFormParam)
                {
                    out_conf_String += "use_ozd_parameter=false\r\n";
                }
                if (Environment.s_nMultiScreenLic != 0)
                {
                    out_conf_String += "multiscreen_lic=" + Environment.s_nMultiScreenLic + "\r\n";
                }
                // If an exception occurs earlier, the method still returns whatever was written so
                // far, possibly an empty array.
                out_conf.write(OZUtil.StringToWString(out_conf_String));
            }
            catch (Exception e)
            {
                JavaString mFs = OZCMessage.GetErrorMessage(e);
                new OZCException(mFs, true);
            }
            finally
            {
                if (out_conf != null)
                {
                    try { out_conf.close(); }
                    catch (IOException) { }
                }
            }
            return out_conf.toByteArray();
        }

        /// <summary>
        /// Returns the form modification XML as UTF-8 bytes, or null when GenerateXML reports
        /// nothing to write; encoding errors become an OZCException.
        /// </summary>
        public static byte[] SaveModiFile(OZCViewerReportManager pManager, bool bIgnoreRevision)
        {
            CFormModifier formModifier = new CFormModifier(pManager);
            if (formModifier.GenerateXML(bIgnoreRevision))
            {
                JavaString _modiStr = formModifier.GetTag();

                try
                {
                    byte[] _modi = JavaStringUtil.getBytes(_modiStr, "UTF-8");
                    return _modi;
                }
                catch (Exception e)
                {
                    JavaString mFs = OZCMessage.GetErrorMessage(e);
                    throw new OZCException(mFs, true);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when no dataset has CUD changes; otherwise format 1001, the dataset count,
        /// and per dataset a flag followed, when true, by its change data.
        /// </summary>
        public static byte[] SaveCUDFile(OZReportTemplate pTemplate)
        {
            OZList<OZDatasetDef> vTemplate = pTemplate.XVkbq();
            bool hasCUD = false;
            // The first pass only detects whether any dataset has changes, so an unchanged report
            // produces no file.
            for (int ztemp = 0; ztemp < vTemplate.size(); ztemp++)
            {
                if (pTemplate.xJVbQ.GetAt(ztemp).cud_has_cud())
                {
                    hasCUD = true;
                    break;
                }
            }
            if (hasCUD)
            {
                try
                {
                    ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                    CJDataOutputStream ds = new CJDataOutputStream(byte_out);
                    ds.writeInt(1001);
                    ds.writeInt(vTemplate.size());
                    for (int ztemp = 0; ztemp < vTemplate.size(); ++ztemp)
                    {
                        if (pTemplate.xJVbQ.GetAt(ztemp).cud_has_cud())
                        {
                            ds.writeBoolean(true);
                            pTemplate.xJVbQ.GetAt(ztemp).writeChange(ds, 1001);
                        }
                        else
                        {
                            ds.writeBoolean(false);
                        }
                    }
                    ds.close();
                    byte[] b_file = byte_out.toByteArray();
                    return b_file;
                }
                catch (Exception e)
                {
                    JavaString epMsg = OZCMessage.GetErrorMessage(e);
                    throw new OZCException(epMsg, true);
                }
            }
            return null;
        }

        /// <summary>
        /// Serializes the ODI options as "$OZ$"-separated "key=value" text: the ODI name list, then
        /// for each ODI key its client, server and fetch mode texts, scheduled data when set, and
        /// its parameter count and arguments.
        /// </summary>
        private static byte[] SaveOdiParams(OZCViewerOptConnection pConn)
        {
            StringBuilder sb = new StringBuilder();
            JavaString odiParam = "";
            // Names are comma-joined without a trailing comma, e.g. "odi.odinames=a,b$OZ$".
            sb.Append("odi.odinames=");
            int odiCount = pConn.GetOptAll().GetOptODI().GetODINames().GetCount();
            for (int i = 0; i < odiCount; i++)
            {
                sb.Append(pConn.GetOptAll().GetOptODI().GetODINames().GetAt(i));
                if ((odiCount - 1) != i)
                {
                    sb.Append(",");
                }
            }
            sb.Append("$OZ$");

            // dmtype
            JavaMap<JavaString, CODIParams> odiParams = pConn.GetOptAll().GetOptODI().GetODIParams();
            // Each parameter map entry with a non-null value adds its settings; the output follows
            // the map's key order.
            foreach (JavaString key in odiParams.Keys)
            {
                CODIParams obj = odiParams.get(key);
                if (obj != null)
                {
                    odiParam = "";
                    // Unknown mode codes give an empty text, but the "$OZ$" separator is still
                    // appended.
                    odiParam = GetDMTypeText(obj.GetClientDMBindMode(), key);
                    sb.Append(odiParam);
                    sb.Append("$OZ$");
                    odiParam = GetDMTypeText(obj.GetServerBindMode(), key);
                    sb.Append(odiParam);
                    sb.Append("$OZ$");
                    odiParam = GetDMTypeText(obj.GetFetchMode(), key);
                    sb.Append(odiParam);
                    sb.Append("$OZ$");
                    if (!OZUtil.IsEmpty(obj.GetUseScheduledData()))
                    {
                        odiParam = String.Format("odi.{0}.usescheduleddata={1}", key, obj.GetUseScheduledData());
                        sb.Append(odiParam);
                        sb.Append("$OZ$");
                    }
                    if (obj.GetCompressedDataModule())
                    {
                        odiParam = String.Format("odi.{0}.compresseddatamodule=true", key);
                    }
                    else
                    {
                        odiParam = String.Format("odi.{0}.compresseddatamodule=false", key);
                    }

                    // Arguments are numbered from 1 and written as name=value; for example the
                    // first argument of key k with name p and value 3 becomes "odi.k.args1=p=3".
                    OZParamStack paramStack = obj.GetParameter();
                    if (paramStack != null)
                    {
                        odiParam = String.Format("odi.{0}.pcount={1}", key, paramStack.GetCount());
                        sb.Append(odiParam);
                        sb.Append("$OZ$");
                        for (int arg = 0; arg < paramStack.GetCount(); ++arg)
                        {
                            odiParam = String.Format("odi.{0}.args{1}={2}={3}", key, arg + 1, paramStack.ElementAt(arg).name, paramStack.ElementAt(arg).value);
                            sb.Append(odiParam);
                            sb.Append("$OZ$");
                        }
                    }
                }
            }

            try
            {
                byte[] ret = OZUtil.StringToWString(sb.ToString());
                return ret;
            }
            catch (Exception e)
            {
                JavaString epMsg = OZCMessage.GetErrorMessage(e);
                throw new OZCException(epMsg, true);
            }
        }

        /// <summary>
        /// Writes each changed parameter as "key=value$OZ$", e.g. a=1 and b=2 give
        /// "a=1$OZ$b=2$OZ$", encoded with StringToWString.
        /// </summary>
        private static byte[] SaveChangeParams(JavaMap<JavaString, JavaString> paramChanges)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<JavaString, JavaString> paramItem in paramChanges)
            {
                sb.Append(paramItem.Key);
                sb.Append("=");
                sb.Append(paramItem.Value);
                sb.Append("$OZ$");
            }

            try
            {
                byte[] ret = OZUtil.StringToWString(sb.ToString());
                return ret;
            }
            catch (Exception e)
            {
                JavaString epMsg = OZCMessage.GetErrorMessage(e);
                throw new OZCException(epMsg, true);
            }
        }

        /// <summary>
        /// Serializes the input list through its own write method into a byte array; a failure
        /// becomes an OZCException.
        /// </summary>
        private byte[] SaveInputs(OZInputValueList inputs)
        {
            try
            {
                ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                CJDataOutputStream ds = new CJDataOutputStream(byte_out);
                inputs.write(ds);
                ds.close();
                byte[] b_file = byte_out.toByteArray();
                return b_file;
            }
            catch (Exception e)
            {
                JavaString epMsg = OZCMessage.GetErrorMessage(e);
                throw new OZCException(epMsg, true);
            }
        }

            /// <summary>
            /// Writes what the form's input components are (version 1004, the count, then for each its
            /// type and what that kind holds): parameter name, whether it is sent (sendable and not read
            /// only), component name, the kind's values (check value and group, unchecked value, items,
            /// date pattern and time zone, image values, label text) and the value sent.
            /// </summary>
            private byte[] SaveInputMetas(OZCViewerReportManager pManager)
            {
                try
                {
                    ByteArrayOutputStream byte_out = new ByteArrayOutputStream();
                    CJDataOutputStream ds = new CJDataOutputStream(byte_out);

                    // The type code written before each component tells a reader which layout
                    // follows, so the reader must switch on the same codes.
                    ds.writeInt(1004);
                    int ver = 2003;
                    OZList<OZCBaseComponent> formCompss = pManager.m_pDoc.GetTemplate().XFkbq();

                    int count = formCompss.size();
                    ds.writeInt(count);

                    for (int i = 0; i < count; ++i)
                    {
                        OZCBaseComponent item = formCompss.get(i);
                        int type = item.getType();
                        ds.writeInt(type);

                        // Every branch writes a parameter name and a sendable flag first; the
                        // fields after that depend on the type.
                        switch (type)
                        {
                            // Types 51 and 88 and any unlisted type write only an empty name and
                            // false.
                            case 51:
                            case 88:
                                ds.writeString("");
                                ds.writeBoolean(false);
                                break;
                            case 52:
                                // Radio buttons: the label parameter is the bound group's name, or
                                // empty when there is no group.
                                OZInputRadioButton checkDef = (OZInputRadioButton)item;
                                OZRadioGroup boundParam = checkDef.XE7q();
                                JavaString labelParam = boundParam != null ? boundParam.getParamName() : "";

                                JavaString formCompParam = checkDef.getParamName();
                                // A writable button without its own parameter is sent under its
                                // group's name when the group is sendable; one with its own
                                // sendable parameter writes its value, or the group's combined
                                // multi-value when the group has multiple values.
                                if (!checkDef.isReadOnly())
                                {
                                    if (OZUtil.IsEmpty(formCompParam))
                                    {
                                        if (boundParam != null && boundParam.isSendable())
                                        {
                                            ds.writeString(boundParam.getParamName());
                                            ds.writeBoolean(true);
                                            ds.writeString(checkDef.getFormCompName(ver));
                                            ds.writeString(labelParam);
                                            ds.writeString(checkDef.Xv6q());
                                            ds.writeString(checkDef.getTocString(null));
                                            ds.writeString("");
                                            ds.writeBoolean(boundParam.Xa8q());
                                            ds.writeBoolean(false);
                                            ds.writeString("");
                                            break;
                                        }
                                    }
                                    else if (checkDef.isSendable())
                                    {
                                        ds.writeString(formCompParam);
                                        ds.writeBoolean(true);
                                        ds.writeString(checkDef.getFormCompName(ver));
                                        ds.writeString(labelParam);
                                        ds.writeString(checkDef.Xv6q());
                                        ds.writeString(checkDef.getTocString(null));
                                        ds.writeString("");
                                        bool hasMultiValue = boundParam != null ? boundParam.Xa8q() : false;
                                        ds.writeBoolean(hasMultiValue);
                                        ds.writeBoolean(true);
                                        if (hasMultiValue)
                                        {
                                            ds.writeString(boundParam.buildMultiValue(true));
                                            break;
                                        }
                                        else
                                        {
                                            ds.writeString(checkDef.getParamValue());
                                            break;
                                        }
                                    }
                                }
                                // Read-only or non-sendable buttons fall through to an unsent
                                // record; this record has no trailing boolean and value fields.
                                ds.writeString("");
                                ds.writeBoolean(false);
                                ds.writeString(checkDef.getFormCompName(ver));
                                ds.writeString(labelParam);
                                ds.writeString(checkDef.Xv6q());
                                ds.writeString(checkDef.getTocString(null));
                                ds.writeString("");
                                ds.writeBoolean(boundParam != null ? boundParam.Xa8q() : false);
                                break;
                            case 59:
                                // Date pickers also write pattern and time zone id; when sent, the
                                // value string is followed by its time as a long, or 0 for an
                                // empty value.
                                DateTimePickerComponent dateDef = (DateTimePickerComponent)item;
                                ds.writeString(dateDef.getParamName());
                                ds.writeBoolean(dateDef.isSendable() && !dateDef.isReadOnly());
                                ds.writeString(dateDef.getFormCompName(ver));
                                ds.writeString(dateDef.getPattern());
                                ds.writeString(dateDef.getTimeZone().getID());
                                if (dateDef.isSendable() && !dateDef.isReadOnly())
                                {
                                    formCompParam = dateDef.getParamValue();
                                    ds.writeString(formCompParam);
                                    if (OZUtil.IsEmpty(formCompParam))
                                    {
                                        ds.writeLong(0);
                                    }
                                    else
                                    {
                                        zfBZ date = dateDef.ChangePatternDate(formCompParam);
                                        ds.writeLong(date.getTime());
                                    }
                                }
                                break;
                            case 53:
                                // Check boxes write the checked and unchecked values and the item
                                // text, then the value only when sent.
                                CheckBoxInputComponent toggleDef = (CheckBoxInputComponent)item;
                                ds.writeString(toggleDef.getParamName());
                                ds.writeBoolean(toggleDef.isSendable() && !toggleDef.isReadOnly());
                                ds.writeString(toggleDef.getFormCompName(ver));
                                ds.writeString(toggleDef.getCheckValue());
                                ds.writeString(toggleDef.getUnCheckValue());
                                ds.writeString(toggleDef.getTocString(null));
                                if (toggleDef.isSendable() && !toggleDef.isReadOnly())
                                {
                                    ds.writeString(toggleDef.getParamValue());
                                }
                                break;
                            case 55:
                                OZComboBox comboDef = (OZComboBox)item;
                                ds.writeString(comboDef.getParamName());
                                ds.writeBoolean(comboDef.isSendable() && !comboDef.isReadOnly());
                                ds.writeString(comboDef.getFormCompName(ver));
                                ds.writeString(comboDef.Xm7q());
                                if (comboDef.isSendable() && !comboDef.isReadOnly())
                                {
                                    ds.writeString(comboDef.getParamValue());
                                }
                                break;
                            case 87:
                                ToggleButtonComponent listDef = (ToggleButtonComponent)item;
                                ds.writeString(listDef.getParamName());
                                ds.writeBoolean(listDef.isSendable() && !listDef.isReadOnly());
                                ds.writeString(listDef.getFormCompName(ver));
                                ds.writeString(listDef.Xm7q());
                                if (listDef.isSendable() && !listDef.isReadOnly())
                                {
                                    ds.writeString(listDef.getParamValue());
                                }
                                break;
                            case 60:
                                zUmZ textDef = (zUmZ)item;
                                ds.writeString(textDef.getParamName());
                                ds.writeBoolean(textDef.isSendable() && !textDef.isReadOnly());
                                ds.writeString(textDef.getFormCompName(ver));
                                if (textDef.isSendable() && !textDef.isReadOnly())
                                {
                                    ds.writeString(textDef.getParamValue());
                                }
                                break;
                            case 57:
                                // Sign pads write the two image values from XY8q and XX8q, then,
                                // when sent, a flag followed by the value when the flag is true.
                                OZSignPad imageDef = (OZSignPad)item;
                                ds.writeString(imageDef.getParamName());
                                ds.writeBoolean(imageDef.isSendable() && !imageDef.isReadOnly());
                                ds.writeString(imageDef.getFormCompName(ver));
                                ds.writeString(imageDef.XY8q());
                                ds.writeString(imageDef.XX8q());
                                if (imageDef.isSendable() && !imageDef.isReadOnly())
                                {
                                    formCompParam = imageDef.getParamValue();
                                    // A value longer than 13 characters whose first 13 are
                                    // "data:image/oz" writes the sign image, unless XN8q() returns
                                    // 512. A value exactly "data:image/oz" fails the length test
                                    // and goes to the next branch.
                                    if (JavaStringUtil.length(formCompParam) > 13 && JavaStringUtil.substring(formCompParam, 0, 13).CompareTo("data:image/oz") == 0)
                                    {
                                        if (imageDef.XN8q() == 512)
                                        {
                                            ds.writeBoolean(false);
                                        }
                                        else
                                        {
                                            ds.writeBoolean(true);
                                            formCompParam = imageDef.getSignImage(true);
                                            ds.writeString(formCompParam);
                                        }
                                    }
                                    else if (!OZUtil.IsEmpty(formCompParam) && (JavaStringUtil.equals(formCompParam, imageDef.XY8q()) || JavaStringUtil.equals(formCompParam, imageDef.XX8q())))
                                    {
                                        // Any other value is written only when it equals one of
                                        // the two image values.
                                        ds.writeBoolean(true);
                                        ds.writeString(formCompParam);
                                    }
                                    else
                                    {
                                        ds.writeBoolean(false);
                                    }
                                }
                                break;
                            case 82:
                                ImagePickerComponent hyperDef = (ImagePickerComponent)item;
                                ds.writeString(hyperDef.getParamName());
                                ds.writeBoolean(hyperDef.isSendable() && !hyperDef.isReadOnly());
                                ds.writeString(hyperDef.getFormCompName(ver));
                                ds.writeString(hyperDef.X66q());
                                ds.writeString(hyperDef.X36q());
                                if (hyperDef.isSendable() && !hyperDef.isReadOnly())
                                {
                                    formCompParam = hyperDef.getParamValue();
                                    if (!OZUtil.IsEmpty(formCompParam) && (JavaStringUtil.equals(formCompParam, hyperDef.X66q()) || JavaStringUtil.equals(formCompParam, hyperDef.X36q())))
                                    {
                                        ds.writeBoolean(true);
                                        ds.writeString(formCompParam);
                                    }
                                    else
                                    {
                                        ds.writeBoolean(false);
                                    }
                                }
                            
                                break;
                            case 58:
                                // Type 58, when sent, writes only a false flag after the name,
                                // sendable flag and component name.
                                zUmZ radioDef = (zUmZ)item;
                                ds.writeString(radioDef.getParamName());
                                ds.writeBoolean(radioDef.isSendable() && !radioDef.isReadOnly());
                                ds.writeString(radioDef.getFormCompName(ver));
                                if (radioDef.isSendable() && !radioDef.isReadOnly())
                                {
                                    formCompParam = radioDef.getParamValue();
                                    ds.writeBoolean(false);
                                }
                                break;
                            case 54:
                                zUmZ paramDef = (zUmZ)item;
                                ds.writeString(paramDef.getParamName());
                                ds.writeBoolean(paramDef.isSendable() && !paramDef.isReadOnly());
                                ds.writeString(paramDef.getFormCompName(ver));
                                break;
                            // Labels write their caption in the name slot and are always marked
                            // true.
                            case 44:
                                ds.writeString(((LabelComponent)item).getCaption());
                                ds.writeBoolean(true);
                                ds.writeString(((LabelComponent)item).getFormCompName(ver));
                                break;
                            default:
                                ds.writeString("");
                                ds.writeBoolean(false);
                                break;
                        }
                    }

                    ds.close();
                    byte[] b_file = byte_out.toByteArray();
                    return b_file;
                }
                catch (Exception e)
                {
                    JavaString epMsg = OZCMessage.GetErrorMessage(e);
                    throw new OZCException(epMsg, true);
                }
            }

        /// <summary>
        /// Maps a mode code to its option text for one ODI: 1, 2 and 3 are client normal, memory
        /// and file; 32 and 33 are server memory and file; 16 and 17 are fetch concurrent and
        /// batch. Any other code gives an empty string.
        /// </summary>
        private static JavaString GetDMTypeText( int nDMType, JavaString strODIName ) {
		JavaString strText = "";
		switch(nDMType)
        {
		    case 1:
			    strText = "odi." + strODIName + ".clientdmtype=normal";
			    break;
		    case 3:
			    strText = "odi." + strODIName + ".clientdmtype=file";
			    break;
		    case 2:
                strText = "odi." + strODIName + ".clientdmtype=memory";
			    break;
		    case 33:
			    strText = "odi." + strODIName + ".serverdmtype=file";
			    break;
		    case 32:
                strText = "odi." + strODIName + ".serverdmtype=memory";
			    break;
		    case 17:
                strText = "odi." + strODIName + ".fetchtype=batch";
			    break;
		    case 16:
                strText = "odi." + strODIName + ".fetchtype=concurrent";
			    break;
		}
		return strText;
	}

        /// <summary>
        /// Returns the known form password keys, each encrypted with
        /// CPC1Encode128OutputStream.Encrypt and a fixed first argument and followed by "$OZ$", as
        /// a multi-byte string. It returns null when no non-empty key exists, and SaveOZP then
        /// skips report.formpass.
        /// </summary>
        private OZByteBuffer SaveFormPW()
        {
            StringBuilder sb = new StringBuilder();
            foreach (JavaString key in OZDHeader.s_formPasswords.Keys)
            {
                if (JavaStringUtil.length(key) > 0)
                {
                    sb.Append(CPC1Encode128OutputStream.Encrypt("<FORM_KEY>", key));
                    sb.Append("$OZ$");
                }
            }
            if (sb.Length == 0)
            {
                return null;
            }
            return new OZByteBuffer(OZUtil.StringToMBString(sb.ToString()));
        }

        /// <summary>
        /// Serializes viewer, connection, system, OZD and eForm options as "key=value$OZ$" text
        /// encoded with StringToWString. LoadUserDefineParam reads it back through the frame's
        /// parameter map and OZCViewerParameter, and reads some keys directly.
        /// </summary>
        public static byte[] SaveUserDefineParam(OZCViewerOptConnection pConn)
        {
            StringBuilder sb = new StringBuilder();

            // extern functions
            sb.Append("viewer.external_functions=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetExternalFunctions());
            sb.Append("$OZ$");

            // extern functions path
            sb.Append("viewer.external_functions_path=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetExternalFunctionsPath());
            sb.Append("$OZ$");

            // replace script path
            sb.Append("viewer.external_replacescript_path=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetReplaceScriptPath());
            sb.Append("$OZ$");

            //report header
            sb.Append("connection.headerreportname=");
            sb.Append(OZCEnvironment.ConvertToOZURLPathExceptOZP(pConn.GetOptAll().GetOptConnection().GetHeaderCategoryPath(), pConn.GetOptAll().GetOptConnection().GetFullHeaderFileName()));
            sb.Append("$OZ$");

            //report footer
            sb.Append("connection.footerreportname=");
            sb.Append(OZCEnvironment.ConvertToOZURLPathExceptOZP(pConn.GetOptAll().GetOptConnection().GetFooterCategoryPath(), pConn.GetOptAll().GetOptConnection().GetFullFooterFileName()));
            sb.Append("$OZ$");

            //report alternative
            sb.Append("connection.alternativereportname=");
            sb.Append(OZCEnvironment.ConvertToOZURLPathExceptOZP(pConn.GetOptAll().GetOptConnection().GetAlternativeCategoryPath(), pConn.GetOptAll().GetOptConnection().GetFullAlternativeFileName()));
            sb.Append("$OZ$");

            sb.Append("viewer.marginleft=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetMarginLeft()));
            sb.Append("$OZ$");

            sb.Append("viewer.margintop=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetMarginTop()));
            sb.Append("$OZ$");

            sb.Append("viewer.marginright=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetMarginRight()));
            sb.Append("$OZ$");

            sb.Append("viewer.marginbottom=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetMarginBottom()));
            sb.Append("$OZ$");

            sb.Append("viewer.addmarginleft=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetAddMarginLeft()));
            sb.Append("$OZ$");

            sb.Append("viewer.addmargintop=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetAddMarginTop()));
            sb.Append("$OZ$");

            sb.Append("viewer.addmarginright=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetAddMarginRight()));
            sb.Append("$OZ$");

            sb.Append("viewer.addmarginbottom=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptApplet().GetAddMarginBottom()));
            sb.Append("$OZ$");

            // largebundle
            sb.Append("viewer.largebundle=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsLargeBundle() ? "true" : "false");
            sb.Append("$OZ$");

            // autoadjustmargin
            sb.Append("viewer.autoadjustmargin=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsAutoAdjustMargin() ? "true" : "false");
            sb.Append("$OZ$");

            sb.Append("viewer.paper_orientation=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetPaperOrientation());
            sb.Append("$OZ$");

            // pagequeue
            sb.Append("connection.pageque=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptConnection().GetPageQueue()));
            sb.Append("$OZ$");

            // pagequeuebundle
            sb.Append("connection.pagequebundle=");
            sb.Append(OZUtil.valueOf(pConn.GetOptAll().GetOptConnection().GetPageQueueBundle()));
            sb.Append("$OZ$");

            // extendhangul
            sb.Append("viewer.extendhangul=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsUseExtendHangul() ? "true" : "false");
            sb.Append("$OZ$");

	        sb.Append("viewer.label_dataopr_silent=");
	        sb.Append(	pConn.GetOptAll().GetOptApplet().GetLabelDataOprSilent() ? "true" : "false");
	        sb.Append("$OZ$");

	        sb.Append("viewer.ozscript_stropr_silent=");
	        sb.Append(pConn.GetOptAll().GetOptApplet().GetScriptStrOprSilent()? "true" : "false");
	        sb.Append("$OZ$");

	        sb.Append("viewer.ozscript_dateopr_silent=");
	        sb.Append(pConn.GetOptAll().GetOptApplet().GetScriptDateOprSilent() ? "true" : "false");
	        sb.Append("$OZ$");

	        sb.Append("viewer.ozscript_nodatasetopr_silent=");
	        sb.Append(pConn.GetOptAll().GetOptApplet().GetScriptNoDataSetOprSilent() ? "true" : "false");
	        sb.Append("$OZ$");

	        sb.Append("viewer.ozcal_add_stringo_number=");
	        sb.Append(pConn.GetOptAll().GetOptApplet().GetCalAddStringToNumber() ? "true" : "false");
	        sb.Append("$OZ$");

            // compatibility
            sb.Append("viewer.compatibility=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetCompatibility());
            sb.Append("$OZ$");

            sb.Append("viewer.ozscript_number_to_string_trim=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetScriptNumToStrTrim() ? "true" : "false");
            sb.Append("$OZ$");

            // background image of OZG
            sb.Append("viewer.ignorebackgroundband=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsIgnoreBackBand() ? "true" : "false");
            sb.Append("$OZ$");

            // foreground image of OZG
            sb.Append("viewer.ignoreforegroundband=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsIgnoreForeBand() ? "true" : "false");
            sb.Append("$OZ$");

            // alpha effect
            sb.Append("viewer.ignorebackgroundalpha=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsIgnoreAlpha() ? "true" : "false");
            sb.Append("$OZ$");

            // Image
            sb.Append("viewer.foregroundimageurl=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetForeImgURL());
            sb.Append("$OZ$");

            // Image Align
            JavaString szConvertParam = LabelComponent.changeImageStyleToString(pConn.GetOptAll().GetOptApplet().GetForeImgAlign());
            sb.Append("viewer.foregroundimagealign=");
            sb.Append(szConvertParam);
            sb.Append("$OZ$");
            // Plain font spacing codes 0 to 3 map to none, all, onebyte and twobyte; any other
            // code writes no entry.
            switch (pConn.GetOptAll().GetOptApplet().GetPlainFontSpacing())
            {
                case 0:
                    sb.Append("viewer.plainfontspacing=none$OZ$");
                    break;
                case 1:
                    sb.Append("viewer.plainfontspacing=all$OZ$");
                    break;
                case 2:
                    sb.Append("viewer.plainfontspacing=onebyte$OZ$");
                    break;
                case 3:
                    sb.Append("viewer.plainfontspacing=twobyte$OZ$");
                    break;
                default:
                    break;
            }

            // antialiasing
            int aliasing = pConn.GetOptAll().GetOptApplet().GetAntialiasing();
            // Antialiasing is tri-state: positive writes true, negative writes false, zero writes
            // nothing, so the reader keeps its default.
            if (aliasing > 0)
            {
                sb.Append("viewer.antialiasing=true$OZ$");
            }
            else if (aliasing < 0)
            {
                sb.Append("viewer.antialiasing=false$OZ$");
            }

            // font DPI
            int fDpi = pConn.GetOptAll().GetOptApplet().GetFontDPI();
            if (fDpi > 0)
            {
                sb.Append("viewer.fontdpi=");
                sb.Append(pConn.GetOptAll().GetOptApplet().GetFontDPI());
                sb.Append("$OZ$");
            }

            // Display DPI
            int dDpi = pConn.GetOptAll().GetOptApplet().GetDisplayDPI();
            if (dDpi > 0)
            {
                sb.Append("viewer.fontdpi=");
                sb.Append(pConn.GetOptAll().GetOptApplet().GetDisplayDPI());
                sb.Append("$OZ$");
            }

            // starting offset of totalpage
            sb.Append("viewer.offsetstartpage=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetOffsetStartPage());
            sb.Append("$OZ$");

            // starting offset of total page
            sb.Append("viewer.offsettotalpage=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetOffsetTotalPage());
            sb.Append("$OZ$");

            // fixmaster in horizontal binding
            sb.Append("viewer.use_fixmaster_at_horizontal_binding=");
            sb.Append(pConn.GetOptAll().GetOptApplet().IsUseFixMasterAtHorzBinding() ? "true" : "false");
            sb.Append("$OZ$");

            // emulation style
            sb.Append("viewer.stylejson=");
            sb.Append(pConn.GetOptAll().GetOptApplet().GetStyleJSON());
            sb.Append("$OZ$");

            // user name
            sb.Append("ozsystem.user_name=");
            sb.Append(pConn.GetOptAll().GetOptSystem().GetUsername());
            sb.Append("$OZ$");

            // user id
            sb.Append("ozsystem.user_id=");
            sb.Append(pConn.GetOptAll().GetOptSystem().GetUserid());
            sb.Append("$OZ$");

            // location address
            sb.Append("ozsystem.location_address=");
            sb.Append(pConn.GetOptAll().GetOptSystem().GetLocationAddress());
            sb.Append("$OZ$");

            // revision environment
            sb.Append("global.timezone=");
            sb.Append(TimeZoneUtil.getDefault().getID());
            sb.Append("$OZ$");

            // includeinputmeta
            sb.Append("ozd.includeinputmeta=");
            sb.Append(pConn.GetOptAll().GetOptOZD().IsIncludeEFormCompInfo() ? "true" : "false");
            sb.Append("$OZ$");

            // revisionformparam
            sb.Append("ozd.revision_formparam=");
            sb.Append(pConn.GetOptAll().GetOptOZD().GetHistoryParams());
            sb.Append("$OZ$");

            // json
            sb.Append("connection.inputjson=");
            sb.Append(pConn.GetOptAll().GetOptConnection().GetInputJSON());
            sb.Append("$OZ$");
            
            // protectedits
            sb.Append("ozd.protectedits=");
            sb.Append(pConn.GetOptAll().GetOptOZD().GetProtectEdits());
            sb.Append("$OZ$");

            // revision_protectedits
            sb.Append("ozd.revision_protectedits=");
            sb.Append(pConn.GetOptAll().GetOptOZD().GetProtectEditsRevisionType());
            sb.Append("$OZ$");

            sb.Append("eform.textbox_passwordchar=");
            sb.Append(pConn.GetOptAll().GetOptEForm().GetTextBox_PasswordChar());
            sb.Append("$OZ$");

            sb.Append("eform.signpad_keepbackgroundcolor=");
            sb.Append(pConn.GetOptAll().GetOptEForm().IsSignPadKeepBackgroundColor()? "true" : "false");
            sb.Append("$OZ$");
            // Every entry, including the last, ends with "$OZ$".
            return OZUtil.StringToWString(sb.ToString());
        }
        /// <summary>
        /// Applies a "$OZ$"-separated settings string to the applet, connection and system options,
        /// then reads specific keys directly. A key changes the options only when the reader
        /// reports it as set; for example a string without "global.timezone" leaves the default
        /// time zone untouched.
        /// </summary>
        public static void LoadUserDefineParam(OZCMainFrame m_pFrame, OZCViewerOptConnection pConn, JavaString srcStrBuff)
        {
            OZHtmlReader inStreamR = new OZHtmlReader(srcStrBuff, m_pFrame.mi.getParamMap());
            // The frame's parameter map is rebuilt from the same string with "$OZ$" before
            // OZCViewerParameter reads from the reader.
            m_pFrame.mi.getParamMap().MakeParamHashMap(srcStrBuff, "$OZ$");
            OZCViewerParameter parameter = new OZCViewerParameter(inStreamR);
            parameter.GetParamApplet(pConn.GetOptAll().GetOptApplet(), true);
            parameter.GetParamConnection(pConn.GetOptAll().GetOptConnection(), true);
            parameter.GetParamSystem(pConn.GetOptAll().GetOptSystem(), true);

            // _paramIsSet is written by each get call and compared to ParamSetState.NULL to tell
            // an absent key from an empty value.
            int _paramIsSet = 0;
            JavaString _location = inStreamR.get("global.timezone", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                // Setting the time zone here changes the default time zone that TimeZoneUtil
                // reports for the rest of the process, not just for this document.
                TimeZoneUtil.setDefault(_location);
            }

            _location = inStreamR.get("ozd.includeinputmeta", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                pConn.GetOptAll().GetOptOZD().SetIncludeEFormCompInfo(Convertor.ToBool(_location, false));
            }

            _location = inStreamR.get("ozd.revision_formparam", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                pConn.GetOptAll().GetOptOZD().SetHistoryParams(_location);
            }
            _location = inStreamR.get("ozd.protectedits", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                pConn.GetOptAll().GetOptOZD().SetProtectEdits(_location);
            }

            _location = inStreamR.get("ozd.revision_protectedits", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                pConn.GetOptAll().GetOptOZD().SetProtectEditsRevisionType(_location);
            }

            _location = inStreamR.get("eform.textbox_passwordchar", "", "", ref _paramIsSet);
            // Only the first character of the value becomes the password character; an empty value
            // is ignored.
            if (_paramIsSet != (int)ParamSetState.NULL && !OZUtil.IsEmpty(_location))
            {
                pConn.GetOptAll().GetOptEForm().SetTextBox_PasswordChar(_location[0]);
            }

            _location = inStreamR.get("eform.signpad_keepbackgroundcolor", "", "", ref _paramIsSet);
            if (_paramIsSet != (int)ParamSetState.NULL)
            {
                pConn.GetOptAll().GetOptEForm().SetSignPadKeepBackgroundColor(Convertor.ToBool(_location, false));
            }
        }

        /// <summary>
        /// Delegates to the opener, so Open must have run first.
        /// </summary>
        public bool IsMulOZD()
        {
            return this.m_pOpener.HasMultipleOZZ();
        }
    }
}
