/*
 * Exposes a report template's operations to the scripting layer as one command object wrapped
 * around the component held in m_pComp. Many public methods follow the same path: return a neutral
 * value when m_pComp is null, pass a code to ThrowJSEventExcuteAllow, normalise script arguments
 * through CDynValue helpers, and then delegate to OZReportTemplate, its viewer document and frame,
 * or static OZCCompCmd helpers. Dataset edits go through getDataSetForCUD, ValueConv and
 * MakeValue, which turn script values into typed column values. Several methods share state held
 * on the template: GlobalVariables (guarded by GlobalLock), the fxSorting and fxFilterField maps
 * keyed by FindDataSet paths, tempBindingOrder and userProperties. Input-component queries build a
 * type bitmask and a status bitmask with static helpers and then walk the template's components.
 */
using oz.client.shape.cmd;
using CDynValue = zyuZ;
using CSystem = JavaStringMethods;
using IOZCOMPONENT = OZCBaseComponent;
using OZReport = OZReportForm;
using OZDataPackage = OZGroupedDataSet;
using OZDataSetInfo = OZGroupedDataSet;
using OZConnection = OZDataObject;
using OZColumnVariant = DataValue;
using OZVariantFactory = OZWPFViewer_Lib.HCFieldSet;
using ODException = OZDataBindException;
using ODMParser = JSONParser;
using ODMData = JSONValue;
using ODMObject = JSONObject;
using OZStringDictionary = ParameterList;
using HDouble = OZWPFViewer_Lib.OZInteger;
using HFloat = OZWPFViewer_Lib.OZDouble;
using CDate = OZWPFViewer_Lib.OZDate;
using CStringUtil = StringUtil;
using CCharArrayWriter = TextBuilder;
using OZC_UI_IMPL_SIG = OZContainer;
using OZUIComponent = valnolin.client.data.forminput.InputComponent;
using OZInputFormText = LabelComponent;
using OZPageComponent = OZPage;
using OZIFBarcodeScan = BarcodeScanFilterComp;
using OZIFNumberText = NumberFilterShape;
using OZIFStringText = PatternStringFilter;
using OZIFNFCScan = NFCScanFilterShape;

namespace oz.client.shape.cmd
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Windows.Controls;
    using global::System.Windows.Data;
    using global::System.IO;
    using global::System.ComponentModel;
    using global::System.Reflection;
    using global::System.Xml;
    using oz.client.util;
    using oz.client.shape;
    using oz.viewer.doc;
    using oz.viewer.frame;
    using oz.viewer.report;
    using oz.viewer.notify;
    using oz.cframework.cp.client;
    using oz.cframework.cp.io;
    using oz.cframework.cp;

    /// <summary>
    /// Script-facing command wrapper for a report template; every member that touches m_pComp casts
    /// it to OZReportTemplate, so that component must be of that type.
    /// </summary>
    internal class OZCReportTemplateCmd : OZCmd
    {

        public OZCReportTemplateCmd()
            : base()
        {
        }

        /// <summary>
        /// Hands the wrapped component to the base command; the methods below read it back as
        /// m_pComp and test it for null before most uses.
        /// </summary>
        public OZCReportTemplateCmd(object m_pComp)
            : base(m_pComp)
        {
        }

        /// <summary>
        /// Returns an empty string when no component is attached, so scripts never see a null
        /// title.
        /// </summary>
        public string GetTitle()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZReportTemplate)m_pComp).getTitle();
        }

        /// <summary>
        /// A null component makes this a no-op; otherwise the title is passed through
        /// CMD_Check_String before it is stored.
        /// </summary>
        public void SetTitle(string str)
        {
            if (m_pComp == null)
            {
                return;
            }
            // The check on the incoming string and the ThrowJSEventExcuteAllow call both run
            // before setTitle, so if either throws the title is left unchanged.
            str = CDynValue.CMD_Check_String(str);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(25);
            ((OZReportTemplate)m_pComp).setTitle(str);
        }

        /// <summary>
        /// The display name is not held on the template itself; it is read from the connection
        /// options of the viewer document the template belongs to.
        /// </summary>
        public string GetDisplayName()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZReportTemplate)m_pComp).GetViewerDoc().GetOptAll().GetOptConnection().GetDisplayName();
        }

        /// <summary>
        /// Writes the display name into the same connection options that GetDisplayName reads,
        /// after the same string check and event call with code 25 that SetTitle uses.
        /// </summary>
        public void SetDisplayName(string str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = CDynValue.CMD_Check_String(str);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(25);
            ((OZReportTemplate)m_pComp).GetViewerDoc().GetOptAll().GetOptConnection().SetDisplayName(str);
        }

        /// <summary>
        /// Maps the numeric report type to a script string: 1 gives "Multiple", 2 gives
        /// "Composite", and any other value, including a null component, gives an empty string.
        /// </summary>
        public string GetReportType()
        {
            if (m_pComp == null)
            {
                return "";
            }
            if (((OZReportTemplate)m_pComp).GetReportType() == 1)
            {
                return "Multiple";
            }
            else if (((OZReportTemplate)m_pComp).GetReportType() == 2)
            {
                return "Composite";
            }
            return "";
        }

        /// <summary>
        /// Inverse of GetReportType; only the exact strings "Multiple" and "Composite" change the
        /// type, and any other input leaves the current type as it was.
        /// </summary>
        public void SetReportType(string str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = CDynValue.CMD_Check_String(str);
            string e = str;
            // Each comparison puts the literal first, so it is CSystem.equals that receives the
            // checked string as its second argument.
            if (CSystem.equals("Multiple", e))
            {
                ((OZReportTemplate)m_pComp).SetReportType(1);
            }
            else if (CSystem.equals("Composite", e))
            {
                ((OZReportTemplate)m_pComp).SetReportType(2);
            }
        }

        /// <summary>
        /// Looks the name up in the template's GlobalVariables and returns null when it is absent;
        /// a null name is treated as the empty-string key, so null and "" read the same entry.
        /// </summary>
        public object GetGlobal(string name)
        {
            if (name == null) name = "";
            object v;
            // The read happens under GlobalLock, the same lock SetGlobal takes, so a lookup never
            // interleaves with a write made through this class.
            lock (((OZReportTemplate)m_pComp).GlobalLock)
            {
                bool hasKey = ((OZReportTemplate)m_pComp).GlobalVariables.TryGetValue(name, out v);
                return hasKey ? v : (object)null;
            }
        }

        /// <summary>
        /// Stores any object under the name in GlobalVariables; as in GetGlobal, a null name
        /// becomes "", so both calls address one shared slot.
        /// </summary>
        public void SetGlobal(string name, object value)
        {
            if (name == null) name = "";
            lock (((OZReportTemplate)m_pComp).GlobalLock)
            {
                ((OZReportTemplate)m_pComp).GlobalVariables.put(name, value);
            }
        }

        /// <summary>
        /// Script variables are converted for the caller: HDouble is read as an integer and HFloat
        /// as a float, both through their string form, while CDate values are returned as null.
        /// </summary>
        public object GetGlobalOZScript(string name)
        {
            // Reads GlobalProperties, a different map from the GlobalVariables used by GetGlobal
            // and SetGlobal, and does so without taking GlobalLock.
            if (name == null) name = "";
            // A missing name leaves v null, and the method returns null without converting
            // anything.
            object v = ((OZReportTemplate)m_pComp).GlobalProperties.get(name);
            if (v != null)
            {
                // Every value stored in GlobalProperties must be an OZVariable; any other type
                // makes this cast throw InvalidCastException.
                OZVariable vv = (OZVariable)v;
                if (vv.xr7cQ is HDouble)
                {
                    v = CDynValue._ttoi(vv.xr7cQ.ToString());
                }
                else if (vv.xr7cQ is HFloat)
                {
                    v = CDynValue._ttof(vv.xr7cQ.ToString());
                }
                else if (vv.xr7cQ is CDate)
                {
                    // Date values are not converted into a script type here, so a script reading a
                    // date global always receives null.
                    v = null;
                }
                else
                {
                    v = vv.xr7cQ;
                }
            }
            return v;
        }

        /// <summary>
        /// Maps the template's unit code from Xmkbq to a name: 4 gives "Centimeter", 1 gives
        /// "Point", 5 gives "Inch".
        /// </summary>
        public string GetMeasureUnit()
        {
            // Starting from "Centimeter" means any code outside the three cases is reported as
            // centimeters as well.
            string lRetValue = "Centimeter";
            switch (((OZReportTemplate)m_pComp).Xmkbq())
            {
                case 4:
                    lRetValue = "Centimeter";
                    break;
                case 1:
                    lRetValue = "Point";
                    break;
                case 5:
                    lRetValue = "Inch";
                    break;
            }
            return lRetValue;
        }

        public void SetMeasureUnit(string unit)
        {

        }

        /// <summary>
        /// Shortest form; -1 becomes the row index, and the three-argument overload supplies false
        /// for ignoreGrouping.
        /// </summary>
        public object GetDataSetValue(string key)
        {
            return GetDataSetValue(key, -1);
        }

        public object GetDataSetValue(string key, object index)
        {
            return GetDataSetValue(key, index, false);
        }

        /// <summary>
        /// Full form; converts the loosely typed script arguments and hands the lookup to the
        /// shared static helper used by other component commands.
        /// </summary>
        public object GetDataSetValue(string key, object index, object ignoreGrouping)
        {
            if (key == null) key = "";
            // ChangeType_I4 is given -1 as its default, the same value the one-argument overload
            // passes explicitly.
            int index_ = CDynValue.ChangeType_I4(null, index, -1);
            bool ignoreGrouping_ = CDynValue.ChangeType_Bool(null, ignoreGrouping, false);
            // The component is passed twice, once as the generic component and once as the
            // template, followed by a trailing -1 that this class always supplies.
            return OZCCompCmd.GetDataSetValue_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), index_, ignoreGrouping_, -1);
        }

        /// <summary>
        /// Forwards with no parameter string and no callback, so the transaction runs and its
        /// result is not reported to script.
        /// </summary>
        public void CallODITransaction(string odiUrl, string jsonData)
        {
            this.CallODITransaction(odiUrl, jsonData, null, null);
        }

        public void CallODITransaction(string odiUrl, string jsonData, object odiParam)
        {
            this.CallODITransaction(odiUrl, jsonData, odiParam, null);
        }

        /// <summary>
        /// Sends a JSON payload to an ODI URL through a new OZFrameDMAPI and, when a script
        /// function is given, reports the outcome to it as (error, errorCode, errorMessage).
        /// </summary>
        public void CallODITransaction(string odiUrl, string jsonData, object odiParam, object pFunc)
        {
            // Outside form mode (Environment.s_beForm false) the call returns at once, with no
            // request made and no callback invoked.
            if (!oz.cframework.cp.io.Environment.s_beForm) return;
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            OZCMainFrame pFrame = pDoc.m_pFrame;
            // A frame, its document and that document's template must all exist; if any is missing
            // the method returns quietly, again with no callback.
            if (pFrame == null || pFrame.GetDocument() == null || pFrame.GetDocument().GetTemplate() == null) return;
            // The event call is made on the frame document's template, not on m_pComp directly, so
            // the check applies to whichever template that frame currently holds.
            pFrame.GetDocument().GetTemplate().ThrowJSEventExcuteAllow(33156224);
            OZFrameDMAPI dmapi = new OZFrameDMAPI();
            var ra = pDoc.GetRepositoryAgent();
            // Chooses between two forms of setConnectionInfo: when x9kbQ is empty the four values
            // x8kbQ, xVkbQ, xalbQ and xblbQ are passed, otherwise x9kbQ replaces the first two.
            if (CDynValue.IsEmpty(ra.x9kbQ)) dmapi.setConnectionInfo(ra.x8kbQ, ra.xVkbQ, ra.xalbQ, ra.xblbQ, false);
            else dmapi.setConnectionInfo(ra.x9kbQ, ra.xalbQ, ra.xblbQ, false);

            bool error = false;
            int errorCode = 0;
            string errorMessage = "";
            string odiUrl_ = odiUrl;
            string jsonData_ = jsonData;
            string odiParam_ = "";
            // The optional parameter argument is reduced to a string, with "" when it is null or
            // cannot be converted, which leaves params_ empty.
            odiParam_ = CDynValue.ChangeType_Bstr(null, odiParam, "");
            OZStringDictionary params_ = new OZStringDictionary();
            // Only a non-empty string is parsed, so an empty parameter argument skips JSON parsing
            // entirely.
            if(CSystem.length(odiParam_) > 0)
            {
                this.SetODIParams(odiParam_, ref params_);
            }
            // The three result variables are passed by ref, so once this call returns they hold
            // the outcome that the callback receives; their starting values (false, 0, "") stand
            // if the call leaves them untouched.
            dmapi.RequestTransactionFunc(odiUrl_, jsonData_, params_, ref error, ref errorCode, ref errorMessage);
            ScriptFunction func_ = null;
            // A callback that is not a ScriptFunction, including null, is ignored without error.
            if (pFunc is ScriptFunction)
            {
                func_ = (ScriptFunction)pFunc;
            }
            if (func_ != null)
            {
                // The callback is registered with the template first, and the returned key is then
                // used to invoke it right away with the three result values.
                int nKey = pFrame.GetDocument().GetTemplate().RegCallBackJSFunc(func_);
                pFrame.GetDocument().GetTemplate().InvokeCallBackJSFunc(nKey, new object[] { error, errorCode, errorMessage });
            }

            return;
        }

        /// <summary>
        /// Parses a JSON object string and copies each of its members into params_ as a name/value
        /// pair; for example '{"a":"1","b":"2"}' adds a=1 and b=2.
        /// </summary>
        public void SetODIParams(string strParams, ref OZStringDictionary params_)
        {
            ODMParser odm_params = new ODMParser(strParams);
            ODMData parser = null;
            // A parse failure is reported through SEND_ERROR rather than thrown, leaves parser
            // null, and so adds nothing to params_.
            try
            {
                parser = odm_params.Xdrcq();
            }
            catch (Exception e)
            {
                CDynValue.SEND_ERROR(CSystem.getMessage(e));
            }
            // Only the type code 1, which the next line treats as an ODMObject, is copied; any
            // other parsed value is skipped without a report.
            if (parser != null && parser.getType() == 1)
            {
                ODMObject objParser = (ODMObject)parser;
                OZList<string> nameArray = new OZList<string>(); ;
                nameArray = objParser.keys();
                int len = nameArray.GetCount();
                
                // Walks the keys in the order that keys() returned them, reading each value with
                // getString.
                for (int i = 0; i < len; i++)
                {
                    // Each member is guarded on its own, so one value that cannot be read is
                    // reported and skipped while the remaining keys are still added.
                    try
                    {
                        string name = nameArray.GetAt(i);
                        string value = objParser.opt(name).getString();
                        params_.Add(name, value);
                    }
                    catch (Exception e)
                    {
                        CDynValue.SEND_ERROR(CSystem.getMessage(e));
                    }
                }
            }
            return;
        }

        /// <summary>
        /// The SUM, AVG, MAX and MIN families below share one shape: shorter overloads fill the
        /// missing distinct and condition arguments with "" and the full form calls the matching
        /// OZCCompCmd helper.
        /// </summary>
        public double GetDataSetSUM(string key)
        {
            return this.GetDataSetSUM(key, "");
        }

        public double GetDataSetSUM(string key, object distinctF)
        {
            return this.GetDataSetSUM(key, distinctF, "");
        }

        /// <summary>
        /// Only key is null-checked here; distinctF and conditionF reach GetDataSetSUM_s exactly as
        /// the script passed them.
        /// </summary>
        public double GetDataSetSUM(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return OZCCompCmd.GetDataSetSUM_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        public double GetDataSetAVG(string key)
        {
            return this.GetDataSetAVG(key, "");
        }

        public double GetDataSetAVG(string key, object distinctF)
        {
            return this.GetDataSetAVG(key, distinctF, "");
        }

        public double GetDataSetAVG(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return OZCCompCmd.GetDataSetAVG_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        public double GetDataSetMAX(string key)
        {
            return this.GetDataSetMAX(key, "");
        }

        public double GetDataSetMAX(string key, object distinctF)
        {
            return this.GetDataSetMAX(key, distinctF, "");
        }

        public double GetDataSetMAX(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return OZCCompCmd.GetDataSetMAX_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        public double GetDataSetMIN(string key)
        {
            return this.GetDataSetMIN(key, "");
        }

        public double GetDataSetMIN(string key, object distinctF)
        {
            return this.GetDataSetMIN(key, distinctF, "");
        }

        public double GetDataSetMIN(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return OZCCompCmd.GetDataSetMIN_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        /// <summary>
        /// FREQ counts occurrences of target in the key's data; both key and target are replaced
        /// with "" when null before the helper runs.
        /// </summary>
        public int GetDataSetFREQ(string key, string target)
        {
            return this.GetDataSetFREQ(key, target, "");
        }

        public int GetDataSetFREQ(string key, string target, object distinctF)
        {
            return this.GetDataSetFREQ(key, target, distinctF, "");
        }

        public int GetDataSetFREQ(string key, string target, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            if (target == null) target = "";
            return OZCCompCmd.GetDataSetFREQ_s(key, target, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        /// <summary>
        /// With no key, "" is passed down through the overloads and then on to GetDataSetCNT_s.
        /// </summary>
        public double GetDataSetCNT()
        {
            return this.GetDataSetCNT("");
        }

        public double GetDataSetCNT(string key)
        {
            return this.GetDataSetCNT(key, "");
        }

        public double GetDataSetCNT(string key, object distinctF)
        {
            return this.GetDataSetCNT((object)key, distinctF, "");
        }

        /// <summary>
        /// The key is taken as object here, so non-string keys reach GetDataSetCNT_s unchanged;
        /// only null is replaced by "".
        /// </summary>
        public double GetDataSetCNT(object key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return OZCCompCmd.GetDataSetCNT_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), distinctF, conditionF);
        }

        public int GetDataSetRowCount()
        {
            return this.GetDataSetRowCount("");
        }

        /// <summary>
        /// Unlike the aggregate methods, the key is forwarded as it is, null included.
        /// </summary>
        public int GetDataSetRowCount(object key)
        {
            return OZCCompCmd.GetDataSetRowCount_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp));
        }

        public int GetDataSetRowIndex()
        {
            return this.GetDataSetRowIndex("");
        }

        /// <summary>
        /// Forwards the key as it is, null included, like GetDataSetRowCount.
        /// </summary>
        public int GetDataSetRowIndex(object key)
        {
            return OZCCompCmd.GetDataSetRowIndex_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp));
        }

        public bool IsDataSetValueNull(string key)
        {
            return this.IsDataSetValueNull(key, false);
        }

        /// <summary>
        /// Converts ignoreGrouping with false as its default and passes a trailing -1, matching the
        /// call made by GetDataSetValue.
        /// </summary>
        public bool IsDataSetValueNull(string key, object ignoreGrouping)
        {
            if (key == null) key = "";
            bool ignoreGrouping_ = CDynValue.ChangeType_Bool(null, ignoreGrouping, false);
            return OZCCompCmd.IsDataSetValueNull_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp), ignoreGrouping_, -1);
        }

        /// <summary>
        /// Both the option tag and its value go through CMD_Check_String before the event call with
        /// code 1, and the pair is then handed to setReportOptions.
        /// </summary>
        public void SetReportOption(string tag, string value)
        {
            if (m_pComp == null)
            {
                return;
            }
            tag = CDynValue.CMD_Check_String(tag);
            value = CDynValue.CMD_Check_String(value);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(1);
            ((OZReportTemplate)m_pComp).setReportOptions(tag, value);
        }

        /// <summary>
        /// The user value is stored per template name in userProperties, so two templates that
        /// share a name read and write one entry.
        /// </summary>
        public object GetUserValue()
        {
            if (m_pComp == null)
            {
                return null;
            }
            object val;
            // A name with no stored entry yields null, which a script cannot tell apart from a
            // stored null.
            if (((OZReportTemplate)m_pComp).userProperties.TryGetValue(((OZReportTemplate)m_pComp).GetName(), out val))
            {
                return val;
            }
            return null;
        }

        public void SetUserValue()
        {
            this.SetUserValue(null);
        }

        /// <summary>
        /// Stores value under the template's current name; SetUserValue() with no argument stores
        /// null through this overload.
        /// </summary>
        public void SetUserValue(object value)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZReportTemplate)m_pComp).userProperties.put(((OZReportTemplate)m_pComp).GetName(), value);
        }

        public bool IsDataSetLastRow()
        {
            return this.IsDataSetLastRow("");
        }

        public bool IsDataSetLastRow(object key)
        {
            return OZCCompCmd.IsDataSetLastRow_s(key, (IOZCOMPONENT)this.m_pComp, ((OZReportTemplate)m_pComp));
        }

        /// <summary>
        /// Returns a script handle for the current page, taken from one of two sources depending on
        /// the template's mode value.
        /// </summary>
        public object GetCurrentPage()
        {
            if (m_pComp == null) return null;
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33160352);

            // The mode comes from XIkbq and is tested against the mask 4128, that is bits 0x1000
            // and 0x20.
            int m_eOpMode = ((OZReportTemplate)m_pComp).XIkbq();
            // When either masked bit is set the page comes from Xokbq; if that returns null the
            // method returns null without trying the page structure.
            if (m_eOpMode != 0
                && (m_eOpMode & 4128) != 0)
            {
                if (((OZReportTemplate)m_pComp).Xokbq() != null) return ((OZReportTemplate)m_pComp).Xokbq().GetIDispatchImpl(true);
            }
            else
            {
                // Otherwise the page is found in the report manager's page structure from the
                // current vertical and horizontal page numbers.
                OZPageComponent pPageComp = ((OZReportTemplate)m_pComp).GetViewerDoc().GetReportManager().GetPageStructure(true).GetPageComponent(
                    ((OZReportTemplate)m_pComp).GetViewerDoc().GetReportManager().GetCurrentVPage(),
                    ((OZReportTemplate)m_pComp).GetViewerDoc().GetReportManager().GetCurrentHPage());
                if (pPageComp != null) return pPageComp.GetIDispatchImpl(true);
            }
            return null;
        }

        /// <summary>
        /// The index is looked up across all documents through GetPageComponentInAllDOc; a page
        /// that is not found yields null.
        /// </summary>
        public object GetPageByIndex(int nPageIndex)
        {
            if (m_pComp == null) return null;
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156256);

            OZPageComponent pPageComp = ((OZReportTemplate)m_pComp).GetViewerDoc().GetReportManager().GetPageComponentInAllDOc(nPageIndex, false);
            if (pPageComp != null) return pPageComp.GetIDispatchImpl(true);
            return null;
        }

        /// <summary>
        /// Counts pages in the viewer document's whole page structure; GetPageCountInReportTemplate
        /// narrows the count to this template's own document.
        /// </summary>
        public int GetPageCount()
        {
            if (m_pComp == null) return 0;
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156256);
            return ((OZReportTemplate)m_pComp).GetViewerDoc().GetPageStructure(false).GetTotalPage();
        }

        /// <summary>
        /// Reads the sorting string stored for a dataset; the name is first resolved to a
        /// connection/data-source path by FindDataSet.
        /// </summary>
        public string GetDataSetSorting(string name)
        {
            if (m_pComp == null)
            {
                return "";
            }
            name = CDynValue.CMD_Check_String(name);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(1);
            // An empty path means the name matched no dataset, and error 1003 is raised through
            // AfxThrowOleDispatchException with the name in the message.
            string path = this.FindDataSet(name);
            if (CSystem.length(path) == 0)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "GetDataSetSorting: dataset is not found. : " + name);
            }
            string val;
            // Entries are keyed by the resolved path, so two names that resolve to the same
            // dataset, such as one with and one without its connection part, share one entry.
            if (((OZReportTemplate)m_pComp).fxSorting.TryGetValue(path, out val))
            {
                return val;
            }
            return "";
        }

        public void SetDataSetSorting(string name, string value)
        {
            if (m_pComp == null)
            {
                return;
            }
            name = CDynValue.CMD_Check_String(name);
            value = CDynValue.CMD_Check_String(value);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(1);
            string path = FindDataSet(name);
            if (CSystem.length(path) == 0)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "SetDataSetSorting: dataset is not found. : " + name);
            }
            ((OZReportTemplate)m_pComp).fxSorting.put(path, value);
        }

        /// <summary>
        /// Reads through the one-argument SetDataSetFilterFieldName, which in spite of its name
        /// only reads fxFilterField and never writes to it.
        /// </summary>
        public string GetDataSetFilterFieldName(string name)
        {
            return this.SetDataSetFilterFieldName(name);
        }

        /// <summary>
        /// Read-only lookup: resolves the name with FindDataSet and returns the stored filter field
        /// name, or "" when none is stored.
        /// </summary>
        public string SetDataSetFilterFieldName(string name)
        {
            if (m_pComp == null)
            {
                return "";
            }
            name = CDynValue.CMD_Check_String(name);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(1);
            string path = FindDataSet(name);
            if (CSystem.length(path) == 0)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "GetDataSetFilterFieldName: dataset is not found. : " + name);
            }
            string val;
            if (((OZReportTemplate)m_pComp).fxFilterField.TryGetValue(path, out val)){
                return val;
            }
            return "";
        }

        /// <summary>
        /// Two-argument form that does write, storing value in fxFilterField under the resolved
        /// path after the same not-found check.
        /// </summary>
        public void SetDataSetFilterFieldName(string name, string value)
        {
            if (m_pComp == null)
            {
                return;
            }
            name = CDynValue.CMD_Check_String(name);
            value = CDynValue.CMD_Check_String(value);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(1);
            string path = FindDataSet(name);
            if (CSystem.length(path) == 0)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "SetDataSetFilterFieldName: dataset is not found. : " + name);
            }
            ((OZReportTemplate)m_pComp).fxFilterField.put(path, value);
        }

        /// <summary>
        /// Resolves a dataset name to "connectionKey/dataSourceName", or "" when nothing matches;
        /// the result is the key used by fxSorting and fxFilterField.
        /// </summary>
        private string FindDataSet(string dataset_path)
        {
            string key = dataset_path;
            string odiName = String.Empty;
            // DOTSPLIT updates key and odiName by reference; afterwards key is compared with
            // connection keys and odiName is looked up in each connection's xCMbQ.
            CDynValue.DOTSPLIT(ref key, ref odiName);
            OZList<OZConnection> conns = ((OZReportTemplate)m_pComp).XVkbq();
            OZConnection conn = null;
            OZDataSetInfo pack = null;
            // Connections are tried in order and the first hit wins; for example with an empty
            // key, connection A lacking "ds" and B having it, the result is "B/" plus B's
            // data-source name.
            for (int i = 0; i < conns.size(); i++)
            {
                conn = conns.get(i);
                // An empty key matches every connection, so only odiName decides which connection
                // is chosen.
                if (CSystem.length(key) == 0 || CSystem.equals(conn.getKey(), key))
                {
                    pack = conn.xCMbQ.get(odiName);
                    if (pack != null)
                    {
                        break;
                    }
                }
                // Resetting both variables after a miss means that, once the loop ends without a
                // break, conn and pack are both null and the test below fails.
                pack = null;
                conn = null;
            }
            // The path uses the data source's own name from getDataSourceName, which need not
            // equal the odiName that was searched for.
            if (pack != null && conn != null)
            {
                return conn.getKey() + "/" + pack.getDataSourceName();
            }

            // Only if no connection matched, an empty key or the key "ExtendedData" falls back to
            // the template's xVVbQ collection.
            if ((CSystem.length(key) == 0 || CSystem.equals(key, "ExtendedData")))
            {
                pack = ((OZReportTemplate)m_pComp).xVVbQ.xCMbQ.get(odiName);
                if (pack != null)
                {
                    return "ExtendedData" + "/" + pack.getDataSourceName();
                }
            }
            return "";
        }
        
        /// <summary>
        /// Posts a link command for a named component with a user tag and value, and does so only
        /// when the applet option IsLinkCommand is on.
        /// </summary>
        public void TriggerLinkCommand(string componentName, string userTag, string userValue)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156224);
            componentName = CDynValue.CMD_Check_String(componentName);
            userTag = CDynValue.CMD_Check_String(userTag);
            userValue = CDynValue.CMD_Check_String(userValue);
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            OZCMainFrame pFrame = pDoc.m_pFrame;
            // With the option off the method still passes its argument checks and then does
            // nothing.
            if (pDoc.GetOptAll().GetOptApplet().IsLinkCommand())
            {
                String cmd = "OZLinkCommand";
                CArray<string> lstString = new CArray<string>();
                // The list carries the document index, the component name, the tag and the value,
                // followed by the fixed string "Left".
                lstString.Add(CDynValue._toString(pDoc.GetIndex()));
                lstString.Add(componentName);
                lstString.Add(userTag);
                lstString.Add(userValue);
                lstString.Add("Left");
                // Viewer type 2 sends the list to CNotifierToSystemOut.LinkEventOut; any other
                // type posts message 1127 to the frame with the command name "OZLinkCommand".
                if (pFrame.mi.VIEWER_TYPE != 2)
                {
                    pFrame.PostMessage_Flash(1127, cmd, lstString);
                }
                else
                {
                    CNotifierToSystemOut.LinkEventOut(lstString);
                }
            }
        }
        
        /// <summary>
        /// Getter and setter both pass code 26 to ThrowJSEventExcuteAllow before touching the flag;
        /// a null component reads as false.
        /// </summary>
        public bool IsAntialiasing()
        {
            if (m_pComp == null)
            {
                return false;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(26);
            return ((OZReportTemplate)m_pComp).getAntialiasing();
        }
        
        public void SetAntialiasing(bool b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(26);
            ((OZReportTemplate)m_pComp).setAntialiasing(b);
        }
        
        /// <summary>
        /// Only for report type 1 ("Multiple"); any other type, or a null component, gives "".
        /// </summary>
        public string GetBindingOrderList()
        {
            if (m_pComp != null)
            {
                if (((OZReportTemplate)m_pComp).GetReportType() == 1)
                {
                    // With no custom order set, every report name is returned in GetReports order,
                    // for example "R1,R2,R3".
                    if (((OZReportTemplate)m_pComp).tempBindingOrder == null)
                    {
                        string v = "";
                        for (int i = 0; i < ((OZReportTemplate)m_pComp).GetReports().size(); ++i)
                        {
                            if (i > 0)
                            {
                                v += ",";
                            }
                            v += ((OZReport)((OZReportTemplate)m_pComp).GetReports().get(i)).getName();
                        }
                        return v;
                    }
                    else
                    {
                        // Once a custom order exists it is returned as is, and an empty order
                        // gives "" rather than the full list.
                        return ((OZReportTemplate)m_pComp).tempBindingOrder.GetCount() == 0
                        ? ""
                        : CStringUtil.join(",",((OZReportTemplate)m_pComp).tempBindingOrder);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces the binding order with the names listed in str that also appear in the current
        /// order; only type 1 templates are affected.
        /// </summary>
        public void SetBindingOrderList(string str)
        {
            if (m_pComp != null)
            {
                if (((OZReportTemplate)m_pComp).GetReportType() == 1)
                {
                    str = CDynValue.CMD_Check_String(str);
                    ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(8);
                    // The current order is either the existing tempBindingOrder or, when none is
                    // set, all report names, so after the first call later calls can only pick
                    // from that narrowed set.
                    CArray<string> nameList = ((OZReportTemplate)m_pComp).tempBindingOrder, newNameList ;
                    if (nameList == null)
                    {
                        nameList = new CArray<string>();
                        for (int i = 0; i < ((OZReportTemplate)m_pComp).GetReports().size(); ++i)
                        {
                            nameList.Add(((OZReport)((OZReportTemplate)m_pComp).GetReports().get(i)).getName());
                        }
                    }

                    // tempBindingOrder is replaced before filtering; nameList still holds the
                    // previous list, so the filter checks against the old order, not the new one
                    // being built.
                    string[] names = CStringUtil.split(",", str);
                    ((OZReportTemplate)m_pComp).tempBindingOrder = new CArray<string>();
                    newNameList = ((OZReportTemplate)m_pComp).tempBindingOrder;
                    // Names are kept in the order given: with reports A,B,C, the string "C, A, X"
                    // yields [C, A] because X is unknown; a later "B" then yields an empty order.
                    for (int i = 0; i < names.Length; ++i)
                    {
                        String name = CDynValue.Trim(names[i]);
                        // Each listed name is checked against the old list and added at most once
                        // per listing, so a name repeated in str is kept twice.
                        for (int j = 0; j < nameList.GetCount(); ++j)
                        {
                            if (CSystem.equals(nameList.GetAt(j), name))
                            {
                                newNameList.Add(name);
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes the first two characters of the XXkbq string, for a value like "en_US" giving
        /// "en"; a string of two characters or fewer gives "".
        /// </summary>
        public string GetOZResourceLanguage()
        {
            string lang = ((OZReportTemplate)m_pComp).XXkbq();
            return lang.Length <= 2 ? "" : CSystem.substring(lang, 0, 2);
        }
        
        /// <summary>
        /// Takes the last two characters of the same XXkbq string, so "en_US" gives "US"; two
        /// characters or fewer again give "".
        /// </summary>
        public string GetOZResourceCountry()
        {
            string lang = ((OZReportTemplate)m_pComp).XXkbq();
            return lang.Length <= 2 ? "" : lang.Substring(lang.Length - 2);
        }
        
        public void CloseReport()
        {
            this.CloseReport("");
        }
        
        /// <summary>
        /// Asks the frame to close this document by posting message 2131 with the document index
        /// and the checked string.
        /// </summary>
        public void CloseReport(string str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = CDynValue.CMD_Check_String(str);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156224);
            // The form-mode test comes after the event call, so that call still runs when the
            // close is skipped outside form mode.
            if (!oz.cframework.cp.io.Environment.s_beForm) return;
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            OZCMainFrame pFrame = pDoc.m_pFrame;
            pFrame.PostMessage_Flash(2131, (object)pDoc.GetDocIndex(), str);
        }

        public void ReBind(string type)
        {
            ReBind(type, "");
        }

        public void ReBind(string type, object vParam)
        {
            ReBind(type, vParam, "\n");
        }

        public void ReBind(string type, object vParam, object vDelimiter)
        {
            ReBind(type, vParam, vDelimiter, true);
        }

        /// <summary>
        /// Posts a rebind request to the frame as message 2132; the shorter overloads default the
        /// parameter to "", the delimiter to "\n" and keepEditing to true.
        /// </summary>
        public void ReBind(string type, object vParam, object vDelimiter, object vKeepEditing)
        {
            if (m_pComp == null)
            {
                return;
            }
            type = CDynValue.CMD_Check_String(type);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156224);
            if (!oz.cframework.cp.io.Environment.s_beForm) return;
            string param = CDynValue.ChangeType_Bstr(null, vParam, "");
            string delimiter = CDynValue.ChangeType_Bstr(null, vDelimiter, "\n");
            bool keepEditing = CDynValue.ChangeType_Bool(null, vKeepEditing, true);
            // The fourth argument is always "true", and keepEditing is passed as the text "true"
            // or "false" rather than as a bool.
            String[] args = { type, param, delimiter, "true", keepEditing ? "true" : "false" };
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            OZCMainFrame pFrame = pDoc.m_pFrame;
            pFrame.PostMessage_Flash(2132, (object)pDoc.GetDocIndex(), args);
        }

        /// <summary>
        /// Turns a script array into typed column values for a dataset row, or returns null when no
        /// array is given or a value cannot be converted.
        /// </summary>
        private CArray<OZColumnVariant> ValueConv(OZDataPackage ods, Jint.Native.JsValue pArray)
        {
            CArray<OZColumnVariant> m_colVts = null;
            // Anything that is not a JS array, including the null that AddDataSetRow(key) passes,
            // skips conversion and returns null.
            if (CDynValue.IsJsArray(pArray))
            {
                JSArray jsArr = pArray as JSArray;
                CArray<string> valueArray = new CArray<string>(); ;
                for (int i = 0; i < jsArr.Length; i++)
                {
                    // Elements are read by string index and then turned to text, so every value
                    // reaches MakeValue as a string or null.
                    object val = jsArr["" + i].ToObject();
                    if (val == null)
                    {
                        valueArray.Add(null);
                    }
                    else
                    {
                        valueArray.Add(CSystem.toString(val));
                    }
                }
                m_colVts = new CArray<OZColumnVariant>();
                {
                    // Only the first min(fieldCount, arrayLength) values are used: with three
                    // fields and [1, "a"] two column values are built, and extra array items are
                    // ignored.
                    int len = CDynValue.__min(ods.getFieldCount(), valueArray.GetCount());
                    OZColumnVariant vt;
                    for (int i = 0; i < len; i++)
                    {
                        vt = OZVariantFactory.GetHCByteArraySetField(1, ods.getFieldType(i));
                        // One failed conversion discards the whole list, and the caller receives
                        // null instead of a partial row.
                        if (!MakeValue(null, vt, valueArray.GetAt(i), ods.getFieldType(i)))
                        {
                            return null;
                        }
                        m_colVts.add(vt);
                    }
                }
            }
            return m_colVts;
        }

        /// <summary>
        /// Resolves a key to an editable top-level dataset, returning null for reserved parameter
        /// sets, unknown names and detail datasets.
        /// </summary>
        private OZDataPackage getDataSetForCUD(String key)
        {
            OZDataPackage target = null;
            string name = key;
            string odiName = String.Empty;
            CDynValue.DOTSPLIT(ref name, ref odiName);
            // With no connection part, the names OZFormParam, OZSystem, OZResource and OZParam,
            // compared without regard to case, are refused outright.
            if (CDynValue.IsEmpty(name))
            {
                if (CDynValue.CompareNoCase(odiName, "OZFormParam") == 0
                          || CDynValue.CompareNoCase(odiName, "OZSystem") == 0
                          || CDynValue.CompareNoCase(odiName, "OZResource") == 0
                          || CDynValue.CompareNoCase(odiName, "OZParam") == 0)
                {
                    return null;
                }
            }

            // With no connection part the first data source having that name is taken, and it is
            // cast to OZDataPackage.
            if (CDynValue.IsEmpty(name))
            {
                OZList<IReportDataSource> list = ((OZReportTemplate)m_pComp).getDataSourcesByName(odiName);
                if (list.size() > 0)
                {
                    target = (OZDataPackage)list.get(0);
                }
            }
            else
            {
                target = ((OZReportTemplate)m_pComp).getDataSourceByName(name, odiName);
            }
            if (target == null)
            {
                return null;
            }
            // A dataset with a master name is a detail dataset and is refused here, before the
            // callers' own master-source check runs.
            if (CDynValue.IsEmpty(target.getMasterName()) == false)
            {
                return null;
            }
            return target;
        }

        public bool AddDataSetRow(string key)
        {
            return this.AddDataSetRow(key, null);
        }

        /// <summary>
        /// Appends a row built from pArray; AddDataSetRow(key) passes null, which ValueConv turns
        /// into a null value list.
        /// </summary>
        public bool AddDataSetRow(string key, Jint.Native.JsValue pArray)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            // After the event call, non-form mode returns false, and so does a key that
            // getDataSetForCUD refuses.
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            // ExtendedData datasets and datasets with a master source are refused with error 1003;
            // the same two checks open every edit method below.
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                // Any exception from conversion or AddRow is raised again as error 1003 prefixed
                // with "AddDataSetRow: ", with OZException and ODException using their
                // GetErrorMessageSuper text.
                CArray<OZColumnVariant> var = ValueConv(target, pArray);
                return target.AddRow(false, var);
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "AddDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "AddDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "AddDataSetRow: " + CSystem.getMessage(e));
            }
            return false;
        }

        public bool InsertDataSetRow(string key, int nIndex)
        {
            return this.InsertDataSetRow(key, nIndex, null);
        }
        
        /// <summary>
        /// Same path as AddDataSetRow, except that the converted row is inserted at nIndex, which
        /// is passed to InsertRow unchanged.
        /// </summary>
        public bool InsertDataSetRow(string key, int nIndex, Jint.Native.JsValue pArray)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                CArray<OZColumnVariant> var = ValueConv(target, pArray);
                int index = nIndex;
                return target.InsertRow(false, index, var);
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "InsertDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "InsertDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "InsertDataSetRow: " + CSystem.getMessage(e));
            }
            return false;
        }

        /// <summary>
        /// Follows the common edit path and deletes the row at nIndex; no value conversion is
        /// involved.
        /// </summary>
        public bool DeleteDataSetRow(string key, int nIndex)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                int index = nIndex;
                // DeleteRow returns a number, and any non-zero result counts as success.
                return target.DeleteRow(false, index) != 0;
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "DeleteDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "DeleteDataSetRow: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "DeleteDataSetRow: " + CSystem.getMessage(e));
            }
            return false;
        }

        /// <summary>
        /// Updates one cell addressed by row index and field name; the value is converted for that
        /// field's type before the update.
        /// </summary>
        public bool UpdateDataSetValue(string key, int nIndex, string szFieldName, object szValue)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            szFieldName = CDynValue.CMD_Check_String(szFieldName);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                // The field index is looked up by name, and its type decides which column value is
                // created and how MakeValue converts szValue.
                OZColumnVariant var = OZVariantFactory.GetHCByteArraySetField(1, target.getFieldType(target.getFieldIndex(szFieldName)));
                // Unlike ValueConv, szValue is passed as the script gave it rather than as text,
                // and a failed conversion returns false without changing the row.
                if (!MakeValue(null, var, szValue, target.getFieldType(target.getFieldIndex(szFieldName))))
                {
                    return false;
                }
                int index = nIndex;
                return target.UpdateValueByIndex(false, index, target.getFieldIndex(szFieldName), var);
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValue: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValue: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValue: " + CSystem.getMessage(e));
            }
            return false;
        }
        
        /// <summary>
        /// Same as UpdateDataSetValue, but the column is given directly by its index nCol, so no
        /// name lookup happens.
        /// </summary>
        public bool UpdateDataSetValueByIndex(string key, int nIndex, int nCol, object szValue)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                OZColumnVariant var = OZVariantFactory.GetHCByteArraySetField(1, target.getFieldType(nCol));
                if (!MakeValue(null, var, szValue, target.getFieldType(nCol)))
                {
                    return false;
                }
                int index = nIndex;
                return target.UpdateValueByIndex(false, index, nCol, var);
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValueByIndex: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValueByIndex: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "UpdateDataSetValueByIndex: " + CSystem.getMessage(e));
            }
            return false;
        }
        
        /// <summary>
        /// Runs the common edit checks and then calls RollBack on the dataset, returning its
        /// result.
        /// </summary>
        public bool RecoverDataSet(string key)
        {
            if (m_pComp == null)
            {
                return false;
            }
            key = CDynValue.CMD_Check_String(key);
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156232);
            if (!oz.cframework.cp.io.Environment.s_beForm) return false;
            OZDataPackage target = getDataSetForCUD(key);
            if (target == null)
            {
                return false;
            }
            if (CSystem.equals(target.getODIName(), "ExtendedData"))
            {
                CDynValue.AfxThrowOleDispatchException(1003, "ExtendedData dataset is not support. : " + key);
            }
            if (target.GetMasterDataSource() != null)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "master-detail dataset is not support. : " + key);
            }
            try
            {
                return target.RollBack();
            }
            catch (OZException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "RecoverDataSet: " + e.GetErrorMessageSuper());
            }
            catch (ODException e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "RecoverDataSet: " + e.GetErrorMessageSuper());
            }
            catch (Exception e)
            {
                CDynValue.AfxThrowOleDispatchException(1003, "RecoverDataSet: " + CSystem.getMessage(e));
            }
            return false;
        }

        /// <summary>
        /// Fills field from a script value according to the type code fType; it returns false only
        /// for a type code it does not handle.
        /// </summary>
        public static bool MakeValue(object m_pOZScriptContainer, OZColumnVariant field, object var, int fType)
        {
            // A null value always marks the field null and counts as success, whatever the type
            // code.
            if (var == null)
            {
                field.setNull(true);
                return true;
            }
            // The null flag is cleared before the switch, so an unknown type code returns false
            // with the field already marked non-null.
            field.setNull(false);

            CDate dtime;
            string strTime;
            // Each case uses a CDynValue ChangeType helper with a zero, false or empty default;
            // for example type 4 with "12" sets the int produced by ChangeType_I4.
            switch (fType)
            {
                case -6:
                case 5:
                    field.setShort((short)CDynValue.ChangeType_I2(m_pOZScriptContainer, var, 0));
                    break;
                case 4:
                    field.setInt(CDynValue.ChangeType_I4(m_pOZScriptContainer, var, 0));
                    break;
                case -5:
                    field.setLong(CDynValue.ChangeType_I8(m_pOZScriptContainer, var, 0L));
                    break;
                case 7:
                    field.setFloat((float)CDynValue.ChangeType_R4(m_pOZScriptContainer, var, 0.0f));
                    break;
                case 6:
                case 8:
                    field.setDouble(CDynValue.ChangeType_R8(m_pOZScriptContainer, var, 0.0));
                    break;
                case -7:
                    field.setBoolean(CDynValue.ChangeType_Bool(m_pOZScriptContainer, var, false));
                    break;
                case -1:
                case 1:
                case 12:
                case 2005:
                    field.setString(CDynValue.ChangeType_Bstr(m_pOZScriptContainer, var, ""));
                    break;
                // These four codes never take the value; the field is marked null again and the
                // call still returns true.
                case -4:
                case -3:
                case -2:
                case 2004:
                    {
                        field.setNull(true);
                    }
                    break;
                // Codes 2 and 3 are stored as strings rather than as numbers.
                case 2:
                case 3:
                    {
                        field.setString(CDynValue.ChangeType_Bstr(m_pOZScriptContainer, var, ""));
                    }
                    break;
                // Date codes first try to parse the value's text with OZFormat.convertDate in the
                // default time zone and store getTime() as a long.
                case 91:
                case 92:
                case 93:
                    {
                        strTime = CDynValue.ChangeType_Bstr(m_pOZScriptContainer, var, "");
                        dtime = OZFormat.convertDate(strTime, TimeZoneUtil.getDefault());
                        if (dtime != null)
                            field.setLong(dtime.getTime());
                        else
                            field.setLong(CDynValue.ChangeType_I8(m_pOZScriptContainer, var, 0L));
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns NaN when no component is attached, so a numeric reader can tell this case apart
        /// from a real zero.
        /// </summary>
        public double GetInputNumberValue(string str)
        {
            if (m_pComp == null)
            {
                return Double.NaN;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33161184);
            str = CDynValue.CMD_Check_String(str);
            return ((OZReportTemplate)m_pComp).GetInputNumValue(str);
        }

        public string GetInputValue(string str)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33161184);
            str = CDynValue.CMD_Check_String(str);
            return ((OZReportTemplate)m_pComp).GetInputValue(str);
        }

        /// <summary>
        /// Sets an input value by name on the template and returns the template's own success flag;
        /// its event code differs from the one used by the readers.
        /// </summary>
        public bool SetInputValue(string strN, string strV)
        {
            if (m_pComp == null)
            {
                return false;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33133728);
            strN = CDynValue.CMD_Check_String(strN);
            strV = CDynValue.CMD_Check_String(strV);
            return ((OZReportTemplate)m_pComp).SetInputValue(strN, strV);
        }

        /// <summary>
        /// Looks for an input component by name first and only then for a radio group by parameter
        /// name, so a component wins when both share the name.
        /// </summary>
        public object GetInputComponent(string name)
        {
            if (m_pComp == null) return null;
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33161184);
            name = CDynValue.CMD_Check_String(name);
            IOZCOMPONENT pComp = ((OZReportTemplate)m_pComp).FindInputComp(name, true);
            if (pComp != null) return pComp.GetIDispatchImpl(true);
            OZRadioGroup pRdGroup = ((OZReportTemplate)m_pComp).FindRadioGroupByParamName(name);
            if (pRdGroup != null) return pRdGroup.GetIDispatchImpl(true);
            return null;
        }

        /// <summary>
        /// Gives each input component type code its own bit, 14 codes in all, from 1 through 8192;
        /// any other code gives 0 and so never matches a filter.
        /// </summary>
        public static uint s_GetInputComponentTypeBit(int nType)
        {
            switch (nType)
            {
                case 53:
                    return 1;
                case 54:
                    return 2;
                case 55:
                    return 4;
                case 57:
                    return 8;
                case 58:
                    return 16;
                case 59:
                    return 32;
                case 60:
                    return 64;
                // The bit for code 81, 1024, is the one GetInputComponents checks before it lists
                // radio groups.
                case 82:
                    return 128;
                case 51:
                    return 256;
                case 52:
                    return 512;
                case 81:
                    return 1024;
                case 87:
                    return 2048;
                case 88:
                    return 4096;
                case 44:
                    return 8192;
            }
            return 0;
        }

        /// <summary>
        /// Builds the type filter for GetInputComponents from two comma-separated lists of type
        /// names: the types to include and the types to exclude.
        /// </summary>
        public static uint s_GetInputComponentTypes(string strComps, string strComps_Except)
        {
            // uint.MaxValue stands for "no type filter"; GetInputComponents skips type checks only
            // while the value is exactly this.
            uint lCompFilter = uint.MaxValue;
            if (CDynValue.IsEmpty(strComps)==false)
            {
                foreach (string s1 in CStringUtil.split(",", strComps))
                {
                    string s = s1;
                    s = CDynValue.Trim(s);
                    if (CDynValue.IsEmpty(s)) continue;
                    int nComp = OZCCompCmd.s_GetInputTypeValue(s);
                    // The first listed name clears the filter before its bit is added, so names
                    // whose codes map to 53 and 55 give 1|4 = 5; names with no bit give 0, and
                    // then nothing passes.
                    if (lCompFilter == uint.MaxValue) lCompFilter = 0;
                    lCompFilter |= s_GetInputComponentTypeBit(nComp);
                }
            }
            if (CDynValue.IsEmpty(strComps_Except)==false)
            {
                String[] arrComps_Except = CStringUtil.split(",", strComps_Except);
                String CompExceptName;
                uint nCompExceptType = 0;
                for (int i = 0; i < arrComps_Except.Length; i++)
                {
                    CompExceptName = arrComps_Except[i];
                    CompExceptName = CDynValue.Trim(CompExceptName);
                    if (CDynValue.IsEmpty(CompExceptName)) continue;
                    int nCompExcept = OZCCompCmd.s_GetInputTypeValue(CompExceptName);
                    nCompExceptType |= s_GetInputComponentTypeBit(nCompExcept);
                }
                // Exclusions clear bits even from the unfiltered value: excluding code 53 alone
                // gives 0xFFFFFFFE, which no longer equals MaxValue and so turns type filtering
                // on.
                lCompFilter &= ~nCompExceptType;
            }
            return lCompFilter;
        }
        
        /// <summary>
        /// Turns a comma-separated status list into bits, one bit per word from each pair: Empty 1
        /// or Nonempty 65536, Required 2 or Optional 131072, Enable 4 or Disable 262144.
        /// </summary>
        public static int s_GetInputComponentStatuss(string strStatus)
        {
            int dwStatus = 0;
            if (!CDynValue.IsEmpty(strStatus))
            {
                foreach (string str1 in CStringUtil.split(",", strStatus))
                {
                    string str = str1;
                    str = CDynValue.Trim(str);
                    if (CDynValue.IsEmpty(str)) continue;
                    // Matching is by substring and case matters, so "Nonempty" does not contain
                    // "Empty" and sets only its own bit; "Empty,Enable" gives 5.
                    if (str.IndexOf("Empty") >= 0)
                    {
                        dwStatus |= 1;
                    }
                    else if (str.IndexOf("Nonempty") >= 0)
                    {
                        dwStatus |= 65536;
                    }
                    if (str.IndexOf("Required") >= 0)
                    {
                        dwStatus |= 2;
                    }
                    else if (str.IndexOf("Optional") >= 0)
                    {
                        dwStatus |= 131072;
                    }
                    if (str.IndexOf("Enable") >= 0)
                    {
                        dwStatus |= 4;
                    }
                    else if (str.IndexOf("Disable") >= 0)
                    {
                        dwStatus |= 262144;
                    }
                }
            }
            return dwStatus;
        }

        public string GetInputComponents()
        {
            return GetInputComponents(null, null, null);
        }

        public string GetInputComponents(object varComps)
        {
            return GetInputComponents(varComps, null, null);
        }

        public string GetInputComponents(object varComps, object varComps_Except)
        {
            return GetInputComponents(varComps, varComps_Except, null);
        }

        /// <summary>
        /// Returns a JSON-style array string of input component names, filtered by type and by
        /// status.
        /// </summary>
        public string GetInputComponents(object varComps, object varComps_Except, object varStatus)
        {
            // A null component returns the empty array text "[]" rather than "".
            if (m_pComp == null)
            {
                return "[]";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33161184);
            string strComps = CDynValue.ChangeType_Bstr(null, varComps, "");
            string strComps_Except = CDynValue.ChangeType_Bstr(null, varComps_Except, "");
            string strStatus = CDynValue.ChangeType_Bstr(null, varStatus, "");
            // The combined masks 65537, 131074 and 262148 used below each test both words of one
            // status pair at once.
            uint lCompFilter = s_GetInputComponentTypes(strComps, strComps_Except);
            int dwStatus = s_GetInputComponentStatuss(strStatus);
            int iEnable;
            bool isEnable;
            OZRadioGroup rdGroup;

            // Records, for each radio group parameter name, whether its buttons are enabled (1) or
            // disabled (-1); radio groups are filtered by enable status from this map.
            JavaMap<string, int> mapRadioName_Enable = new JavaMap<string, int>();

            CCharArrayWriter buf_Comps = new CCharArrayWriter();
            String strCompName;
            OZList<IOZCOMPONENT> comps = ((OZReportTemplate)m_pComp).XFkbq();
            IOZCOMPONENT comp;
            for (int n = comps.size(), k = 0; k < n; k++)
            {
                comp = comps.get(k);
                int nComp = comp.getType();
                // A component filtered out by type is skipped, but a radio button of code 52 still
                // records its group's enable state when Enable or Disable was asked for.
                if (lCompFilter != uint.MaxValue && ((lCompFilter & s_GetInputComponentTypeBit(nComp)) == 0))
                {
                    if (dwStatus != 0 && nComp == 52 && (dwStatus & 262148) != 0)
                    {
                        rdGroup = ((OZInputRadioButton)comp).XE7q();
                        if (rdGroup != null)
                        {
                            isEnable = ((OZInputRadioButton)comp).IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
                            mapRadioName_Enable.put(rdGroup.getParamName(), isEnable ? 1 : -1);
                        }
                    }
                    continue;
                }
                // Only the listed type codes are written; any other code, code 81 included, falls
                // through the switch and is never listed here.
                switch (nComp)
                {
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 82:
                    case 87:
                        {
                            OZUIComponent uicomp = (OZUIComponent)comp;
                            // The parameter name is preferred and the component name is the
                            // fallback; a component with neither is skipped.
                            strCompName = uicomp.getParamName();
                            if (CDynValue.IsEmpty(strCompName)) strCompName = uicomp.getName();
                            if (CDynValue.IsEmpty(strCompName))
                            {
                                continue;
                            }
                            if (dwStatus != 0)
                            {
                                // When Empty or Nonempty was given, bit 1 of the CSS state must
                                // match the Empty bit: Empty keeps components with that bit set,
                                // Nonempty keeps those without it, and Empty wins if both are
                                // given.
                                if ((dwStatus & 65537) != 0)
                                {
                                    iEnable = uicomp.getCSSState();
                                    if (((dwStatus & 1) != 0) != ((iEnable & 1) != 0))
                                    {
                                        continue;
                                    }
                                }
                                // The Required/Optional pair works the same way against bit 2 of
                                // the CSS state.
                                if ((dwStatus & 131074) != 0)
                                {
                                    iEnable = uicomp.getCSSState();
                                    if (((dwStatus & 2) != 0) != ((iEnable & 2) != 0))
                                    {
                                        continue;
                                    }
                                }
                                // Enable state comes from IsMultiScreenEnable with the screen flag
                                // of the component's xmjbQ, and must match whether the Enable bit
                                // was asked for.
                                if ((dwStatus & 262148) != 0)
                                {
                                    isEnable = uicomp.IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
                                    if (nComp == 52)
                                    {
                                        rdGroup = ((OZInputRadioButton)uicomp).XE7q();
                                        if (rdGroup != null)
                                        {
                                            // The group entry is written before the enable test,
                                            // so a later button in the same group overwrites the
                                            // state left by an earlier one.
                                            mapRadioName_Enable.put(rdGroup.getParamName(), isEnable ? 1 : -1);
                                        }
                                    }
                                    if (((dwStatus & 4) != 0) != isEnable)
                                    {
                                        continue;
                                    }
                                }
                            }
                            if (buf_Comps.size() > 0)
                            {
                                buf_Comps.writeChar(',');
                            }
                            buf_Comps.write(ODMObject.ConvertString(strCompName));
                        }
                        break;
                    // Codes 51 and 88 are filtered only by enable status; Empty and Required
                    // requests do not affect them.
                    case 51:
                    case 88:
                        {
                            OZUIComponent uicomp = (OZUIComponent)comp;
                            strCompName = uicomp.getParamName();
                            if (CDynValue.IsEmpty(strCompName)) strCompName = uicomp.getName();
                            if (CDynValue.IsEmpty(strCompName))
                            {
                                continue;
                            }
                            if (dwStatus != 0)
                            {
                                if ((dwStatus & 262148) != 0)
                                {
                                    isEnable = uicomp.IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
                                    if (((dwStatus & 4) != 0) != isEnable)
                                    {
                                        continue;
                                    }
                                }
                            }
                            if (buf_Comps.size() > 0)
                            {
                                buf_Comps.writeChar(',');
                            }
                            buf_Comps.write(ODMObject.ConvertString(strCompName));
                        }
                        break;
                    // Code 44 is named by X57q, and Empty here means an empty caption rather than
                    // a CSS state bit.
                    case 44:
                        {
                            OZInputFormText inputbuttonsicomp = (OZInputFormText)comp;
                            strCompName = inputbuttonsicomp.X57q();
                            if (CDynValue.IsEmpty(strCompName))
                            {
                                continue;
                            }
                            if (dwStatus != 0)
                            {
                                if ((dwStatus & 65537) != 0)
                                {
                                    if (((dwStatus & 1) != 0) != (CDynValue.IsEmpty(inputbuttonsicomp.getCaption())))
                                    {
                                        continue;
                                    }
                                }
                            }
                            if (buf_Comps.size() > 0)
                            {
                                buf_Comps.writeChar(',');
                            }
                            buf_Comps.write(ODMObject.ConvertString(strCompName));
                        }
                        break;
                }
            }
            OZList<OZRadioGroup> list;
            // Radio groups are appended when bit 1024 is set, which includes the unfiltered
            // MaxValue case; their names are not checked for emptiness.
            if ((lCompFilter & 1024) != 0)
            {
                list = ((OZReportTemplate)m_pComp).X7kbq();
                for (int j = 0; j < list.size(); j++)
                {
                    rdGroup = list.get(j);
                    strCompName = rdGroup.getParamName();
                    if (dwStatus != 0)
                    {
                        if ((dwStatus & 65537) != 0)
                        {
                            iEnable = rdGroup.getCSSState();
                            if (((dwStatus & 1) != 0) != ((iEnable & 1) != 0))
                            {
                                continue;
                            }
                        }
                        if ((dwStatus & 131074) != 0)
                        {
                            iEnable = rdGroup.getCSSState();
                            if (((dwStatus & 2) != 0) != ((iEnable & 2) != 0))
                            {
                                continue;
                            }
                        }
                        // A group is filtered by enable status only if one of its buttons left an
                        // entry in the map; a group with no entry always passes that test.
                        if ((dwStatus & 262148) != 0 && mapRadioName_Enable.containsKey(strCompName))
                        {
                            iEnable = mapRadioName_Enable.get(strCompName);
                            if (iEnable != 0)
                            {
                                isEnable = iEnable > 0;
                                if (((dwStatus & 4) != 0) != isEnable)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    if (buf_Comps.size() > 0)
                    {
                        buf_Comps.writeChar(',');
                    }
                    buf_Comps.write(ODMObject.ConvertString(strCompName));
                }
            }
            // The closing bracket is written into the buffer and the opening one is prepended, so
            // with no matches the result is "[]".
            buf_Comps.writeChar(']');
            return "[" + buf_Comps.toString();
        }

        public string GetInputXML(bool SaveAllReport)
        {
            return this.GetInputXML(SaveAllReport, false);
        }

        /// <summary>
        /// Delegates to the frame of this template's document; the grouping flag defaults to false
        /// when the argument is missing or cannot be converted.
        /// </summary>
        public string GetInputXML(bool SaveAllReport, object vGroupByReport)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156224);
            string lRetValue = "";
            bool groupByReport = CDynValue.ChangeType_Bool(null, vGroupByReport, false);
            lRetValue = ((OZReportTemplate)m_pComp).GetViewerDoc().m_pFrame.GetInputXML(SaveAllReport, groupByReport);
            return lRetValue;
        }

        /// <summary>
        /// Same delegation as GetInputXML but producing JSON; this form requires both arguments.
        /// </summary>
        public string GetInputJSON(bool SaveAllReport, object vGroupByReport)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156224);
            string lRetValue = "";
            bool groupByReport = CDynValue.ChangeType_Bool(null, vGroupByReport, false);
            lRetValue = ((OZReportTemplate)m_pComp).GetViewerDoc().m_pFrame.GetInputJSON(SaveAllReport, groupByReport);
            return lRetValue;
        }

        /// <summary>
        /// The frame builds the invalid-input report for this template's own document.
        /// </summary>
        public string GetInvalidInfoJSON()
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33131648);
            string lRetValue = "";
            lRetValue = ((OZReportTemplate)m_pComp).GetViewerDoc().m_pFrame.MakeInvalidInfo(((OZReportTemplate)m_pComp).GetViewerDoc());
            return lRetValue;
        }

        /// <summary>
        /// Counts pages for this template only: when the document's structure holds several page
        /// structures, the one at this document's index is used.
        /// </summary>
        public int GetPageCountInReportTemplate()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            if (pDoc == null)
            {
                return 0;
            }
            IReportStructure pS = pDoc.GetPageStructure(false);
            if (pS.IsPageStructures())
            {
                pS = pS.GetPageStructure(pDoc.GetIndex());
            }
            return pS.GetTotalPage();
        }

        /// <summary>
        /// Returns the viewer document's index, or 0 when there is no component or document, so 0
        /// does not by itself show a real first document.
        /// </summary>
        public int GetIndex()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            if (pDoc == null)
            {
                return 0;
            }
            return pDoc.GetIndex();
        }

        /// <summary>
        /// With no component or document the template counts as hidden; otherwise the page
        /// structure is narrowed by document index as in GetPageCountInReportTemplate.
        /// </summary>
        public bool IsHidden()
        {
            if (m_pComp == null)
            {
                return true;
            }
            OZCViewerReportDoc pDoc = ((OZReportTemplate)m_pComp).GetViewerDoc();
            if (pDoc == null)
            {
                return true;
            }
            IReportStructure pS = pDoc.GetPageStructure(false);
            if (pS.IsPageStructures())
            {
                pS = pS.GetPageStructure(pDoc.GetIndex());
            }
            return pS.IsHidden();
        }

        /// <summary>
        /// Creates one of seven input filter kinds, chosen by type name without regard to case,
        /// names it and adds it to the template.
        /// </summary>
        public object AddNewInputFilter(string type, string new_name)
        {
            if (m_pComp == null)
            {
                return null;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33133728);
            type = CDynValue.CMD_Check_String(type);
            new_name = CDynValue.CMD_Check_String(new_name);
            string strInputType = type;

            OZInputFilter newInputFilter = null;

            if (CDynValue.CompareNoCase(strInputType, "BarcodeScanFilter") == 0)
            {
                newInputFilter = new OZIFBarcodeScan((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "IDScanFilter") == 0)
            {
                newInputFilter = new OZIFIDScan((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "ImageFilter") == 0)
            {
                newInputFilter = new OZIFImage((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "NumberTextFilter") == 0)
            {
                newInputFilter = new OZIFNumberText((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "SealScanFilter") == 0)
            {
                newInputFilter = new OZIFSealScan((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "StringTextFilter") == 0)
            {
                newInputFilter = new OZIFStringText((OZReportTemplate)m_pComp);
            }
            else if (CDynValue.CompareNoCase(strInputType, "NFCScanFilter") == 0)
            {
                newInputFilter = new OZIFNFCScan((OZReportTemplate)m_pComp);
            }
            // An unrecognised type name creates nothing, adds nothing and returns null.
            if (newInputFilter != null)
            {
                // The name is set before the filter is added, so the template receives it already
                // named.
                newInputFilter.setName(new_name);
                ((OZReportTemplate)m_pComp).AddInputFilter(newInputFilter);
                return newInputFilter.GetIDispatchImpl(true);
            }
            return null;
        }

        /// <summary>
        /// Only "RadioButtonGroup" is recognised; new_name becomes the group's form ID, and the
        /// group joins the X7kbq list that GetInputComponents reads.
        /// </summary>
        public object AddNewInputGroup(string type, string new_name)
        {
            if (m_pComp == null)
            {
                return null;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33133728);
            type = CDynValue.CMD_Check_String(type);
            new_name = CDynValue.CMD_Check_String(new_name);
            string strInputType = type;
            if (CDynValue.CompareNoCase(strInputType, "RadioButtonGroup") == 0)
            {
                OZRadioGroup newRdGroup = new OZRadioGroup((OZC_UI_IMPL_SIG)(OZReportTemplate)m_pComp);
                newRdGroup.setFormID(new_name);
                ((OZReportTemplate)m_pComp).X7kbq().Add(newRdGroup);
                return newRdGroup.GetIDispatchImpl(true);
            }
            return null;
        }
        
        /// <summary>
        /// A null component reports true; otherwise the template's Xwlbq flag is returned as is.
        /// </summary>
        public bool IsMainScreen()
        {
            if (m_pComp == null)
            {
                return true;
            }
            return ((OZReportTemplate)m_pComp).Xwlbq();
        }
        
        public string TriggerExternalEvent()
        {
            return this.TriggerExternalEvent("", "", "", "");
        }
        
        public string TriggerExternalEvent(object param1)
        {
            return this.TriggerExternalEvent(param1, "", "", "");
        }

        public string TriggerExternalEvent(object param1, object param2)
        {
            return this.TriggerExternalEvent(param1, param2, "", "");
        }

        public string TriggerExternalEvent(object param1, object param2, object param3)
        {
            return this.TriggerExternalEvent(param1, param2, param3, "");
        }

        /// <summary>
        /// Each missing or unconvertible parameter becomes "", and the template's OnExternalEvent
        /// result is returned to script as a string.
        /// </summary>
        public string TriggerExternalEvent(object param1, object param2, object param3, object param4)
        {
            if (m_pComp == null)
            {
                return "";
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteAllow(33156256);
            string param1_ = CDynValue.ChangeType_Bstr(null, param1, "");
            string param2_ = CDynValue.ChangeType_Bstr(null, param2, "");
            string param3_ = CDynValue.ChangeType_Bstr(null, param3, "");
            string param4_ = CDynValue.ChangeType_Bstr(null, param4, "");
            return ((OZReportTemplate)m_pComp).OnExternalEvent(param1_, param2_, param3_, param4_);
        }

        /// <summary>
        /// Wraps the template's latest input revision in a new OZCOZDRevisionCmd; unlike most
        /// methods here, it calls ThrowJSEventExcuteDeny with code 26 first.
        /// </summary>
        public object GetCurrentRevision()
        {
            if (m_pComp == null)
            {
                return null;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteDeny(26);
            OZInputHistoryRevision currentRevision = ((OZReportTemplate)m_pComp).GetLatestInputHistoryRevision();
            OZCOZDRevisionCmd cmd = new OZCOZDRevisionCmd();
            cmd.Setting(currentRevision);
            return cmd;
        }

        /// <summary>
        /// The stored revisions plus the latest one that GetCurrentRevision returns; with two
        /// stored revisions the count is 3.
        /// </summary>
        public int GetRevisionCount()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteDeny(26);
            if (((OZReportTemplate)m_pComp).GetViewerDoc() == null)
            {
                return 0;
            }
            return ((OZReportTemplate)m_pComp).GetViewerDoc().m_InputHistoryRevisions.GetCount() + 1;
        }

        /// <summary>
        /// Indexes below the stored count return a stored revision, an index equal to it returns
        /// the latest one, and anything higher returns null; with two stored, 0 and 1 are stored, 2
        /// is the latest and 3 gives null.
        /// </summary>
        public object GetRevision(int i)
        {
            if (m_pComp == null)
            {
                return null;
            }
            ((OZReportTemplate)m_pComp).ThrowJSEventExcuteDeny(26);
            if (((OZReportTemplate)m_pComp).GetViewerDoc() == null)
            {
                return null;
            }

            OZList<OZInputHistoryRevision> revisions = ((OZReportTemplate)m_pComp).GetViewerDoc().m_InputHistoryRevisions;
            OZInputHistoryRevision lRevision = null;
            if (i < revisions.GetCount())
            {
                lRevision = revisions.GetAt(i);
            }
            else if (i == revisions.GetCount())
            {
                lRevision = ((OZReportTemplate)m_pComp).GetLatestInputHistoryRevision();
            }
            else
            {
                return null;
            }
            OZCOZDRevisionCmd cmd = new OZCOZDRevisionCmd();
            cmd.Setting(lRevision);
            return cmd;
        }

    }
}
