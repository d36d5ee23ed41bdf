/*
 * Exposes script-callable commands on one report component wrapped by OZCmd: position and size
 * with unit conversion, lookups of related objects, link and export settings, tooltip and style
 * text, event firing, and reads and aggregates over the component's data sets. Setters follow one
 * pattern: check the component, turn null strings into "", make a ThrowJSEventExcute call on the
 * report, change the component, then call UpdatePage. Data-set methods are instance overloads that
 * fill in defaults and pass the component and its report to static "_s" methods. Those split the
 * key, resolve a data source through OZDataSourceFinder.getDataSource, and either read a field or
 * hand an operation code to OZGroupFunction. Objects handed back to scripts go through
 * GetIDispatchImpl(true).
 */
using System;
using System.Text;
using oz.client.shape;
using oz.client.shape.cmd;
using OZUtil = zyuZ;
using OZStringUtil = JavaStringMethods;
using OZComponent = OZCBaseComponent;
using OZReport = OZReportTemplate;
using OZDataSource = OZGroupedDataSet;
using OZDataSourceBand = OZContainer;
using OZTableBand = OZContainer;
using OZQueryBand = OZContainer;
using OZJavaScriptDataSource = OZGroupedDataSet;
using OZSectionBand = OZBand;
using OZCalculationUtil = ozActiveX.OZGroupFunction;
using OZJavaScriptComponent = OZDataSourceFinder;
using OZDataException = OZDataBindException;
using OZParseException = OZScriptException;
using OZNoDataException = OZReportException;
namespace oz.client.shape.cmd
{
    /// <summary>
    /// Every instance member reads the inherited m_pComp and casts it to OZCBaseComponent. Several
    /// aliases above name the same type: OZDataSourceBand, OZTableBand and OZQueryBand are all
    /// OZContainer; OZDataSource and OZJavaScriptDataSource are both OZGroupedDataSet;
    /// OZSectionBand is OZBand; OZNoDataException is OZReportException. A type test or catch
    /// written against one of these aliases therefore also matches the others.
    /// </summary>
    internal class OZCCompCmd : OZCmd
    {
        /// <summary>
        /// Component kind names kept as plain strings. Nothing in this class reads them, so only
        /// their values matter to callers. A value can differ from its constant's name: OZLISTBOX
        /// holds "ComboBox".
        /// </summary>
        public const string OZRECT = "Rectangle";
        public const string OZLINE = "Line";
        public const string OZCIRCLE = "Circle";
        public const string OZARROW = "ArrowLine";
        public const string OZLABEL = "Label";
        public const string OZHTML = "Html";
        public const string OZIMAGE = "Image";
        public const string OZBARCODE = "Barcode";

        public const string OZPDF417 = "Pdf417";

        public const string OZQRBARCODE = "QRBarcode";

        public const string DATAMATRIXBARCODE = "DataMatrixBarcode";

        public const string OZBUTTON = "Button";
        public const string OZCHECKBOX = "CheckBox";
        public const string OZLISTBOX = "ComboBox";
        public const string OZRADIOBUTTON = "RadioButton";
        public const string OZTEXTBOX = "TextBox";
        public const string OZCHART = "Chart";
        public const string OZTOGGLEBUTTON = "ToggleButton";

        /// <summary>
        /// Leaves m_pComp as OZCmd's parameterless constructor sets it. Members that null-check
        /// m_pComp then return "", 0, null or false, or do nothing.
        /// </summary>
        public OZCCompCmd()
            : base()
        {
        }

        /// <summary>
        /// Passes the component object to OZCmd. The parameter has the same name as the field the
        /// members read. The object must be an OZCBaseComponent, because each member casts it with
        /// no type test.
        /// </summary>
        public OZCCompCmd(object m_pComp)
            : base(m_pComp)
        {
        }


        /// <summary>
        /// Returns "" instead of null when no component is wrapped, so callers can compare the
        /// result directly.
        /// </summary>
        public string GetName()
        {
            if (m_pComp == null)
                return "";

            return ((OZComponent)m_pComp).getName();
        }

        /// <summary>
        /// The value is given in the report's unit and converted to pixels by the report before it
        /// is stored. The permission call comes first, so it runs before any state changes. Unlike
        /// width and height, a negative position is stored as given.
        /// </summary>
        public void SetLeft(double fLeft)
        {
            if (m_pComp == null)
                return;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(768);
            fLeft = ((OZComponent)m_pComp).getReport().ConvertUnitToPixel(fLeft);
            ((OZComponent)m_pComp).setLeft(fLeft);
            ((OZComponent)m_pComp).UpdatePage(true, 61440);
        }

        /// <summary>
        /// Does the reverse of SetLeft: the stored pixel value goes back through
        /// ConvertPixelToUnit, so a script reads the unit it wrote.
        /// </summary>
        public double GetLeft()
        {
            if (m_pComp == null)
                return 0;

            return ((OZComponent)m_pComp).getReport().ConvertPixelToUnit(((OZComponent)m_pComp).getLeft());
        }

        /// <summary>
        /// Same steps as SetLeft for the vertical position: permission call, unit-to-pixel
        /// conversion, store, then UpdatePage with the same flag argument.
        /// </summary>
        public void SetTop(double fTop)
        {
            if (m_pComp == null)
                return;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(768);
            fTop = ((OZComponent)m_pComp).getReport().ConvertUnitToPixel(fTop);
            ((OZComponent)m_pComp).setTop(fTop);
            ((OZComponent)m_pComp).UpdatePage(true, 61440);
        }
        public double GetTop()
        {
            if (m_pComp == null)
                return 0;

            return ((OZComponent)m_pComp).getReport().ConvertPixelToUnit(((OZComponent)m_pComp).getTop());
        }

        /// <summary>
        /// The converted pixel width is floored at 0, so a width of -5 units is stored as 0 pixels.
        /// reMakeBuffer is called with the same argument before UpdatePage. SetLeft and SetTop skip
        /// that rebuild.
        /// </summary>
        public void SetWidth(double fWidth)
        {
            if (m_pComp == null)
                return;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(768);
            fWidth = ((OZComponent)m_pComp).getReport().ConvertUnitToPixel(fWidth);
            // The clamp is applied to the pixel value after conversion, so it does not depend on
            // which unit the report uses.
            if (fWidth < 0)
                fWidth = 0;

            ((OZComponent)m_pComp).setWidth(fWidth);
            ((OZComponent)m_pComp).reMakeBuffer(61440);
            ((OZComponent)m_pComp).UpdatePage(true, 61440);
        }

        public double GetWidth()
        {
            if (m_pComp == null)
                return 0;

            return ((OZComponent)m_pComp).getReport().ConvertPixelToUnit(((OZComponent)m_pComp).getWidth());
        }

        /// <summary>
        /// Mirrors SetWidth: convert, clamp negatives to 0, rebuild the buffer, then refresh the
        /// page.
        /// </summary>
        public void SetHeight(double fHeight)
        {
            if (m_pComp == null)
                return;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(768);
            fHeight = ((OZComponent)m_pComp).getReport().ConvertUnitToPixel(fHeight);
            if (fHeight < 0)
                fHeight = 0;

            ((OZComponent)m_pComp).setHeight(fHeight);
            ((OZComponent)m_pComp).reMakeBuffer(61440);
            ((OZComponent)m_pComp).UpdatePage(true, 61440);
        }

        public double GetHeight()
        {
            if (m_pComp == null)
                return 0;

            return ((OZComponent)m_pComp).getReport().ConvertPixelToUnit(((OZComponent)m_pComp).getHeight());
        }

        /// <summary>
        /// Searches outward from this component. At each step it first tests the current object's
        /// own name, then asks that object, if it is a band, container or template, to search its
        /// children. It then climbs one level through XDYq and repeats until something is found or
        /// the chain ends. A match is returned through GetIDispatchImpl(true); no match returns
        /// null.
        /// </summary>
        public virtual object GetComponentByName(string compName)
        {
            if (m_pComp == null)
                return null;

            // A null name is searched as "", so the walk still runs and can match an object whose
            // name is empty.
            if (compName == null)
                compName = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            String name = compName;
            OZComponent comp = null;
            // XDYq is the same step GetParent uses. The loop visits this component, then its
            // parent, and so on until XDYq returns null.
            for (OZComponent current = ((OZComponent)m_pComp); current != null; current = current.XDYq())
            {
                if (OZStringUtil.equals(current.getName(), name))
                {
                    // 自身と名前が一致する場合はそれ
                    return current.GetIDispatchImpl(true);
                }
                // 各オブジェクトに対してgetコンポーネントを呼ぶ
                if (current is OZSectionBand)
                {
                    // A non-null result ends the loop. A null result moves the search one level
                    // up, so the parent's wider scope is tried next.
                    comp = ((OZSectionBand)current).getComponentByName(name);
                    if (comp != null) break;
                } 
                else if (current is OZDataSourceBand)
                {
                    comp = ((OZDataSourceBand)current).getComponentByName(name);
                    if (comp != null) break;
                }
                else if (current is OZTableBand)
                {
                    comp = ((OZTableBand)current).getComponentByName(name);
                    if (comp != null) break;
                }
                else if (current is OZQueryBand)
                {
                    comp = ((OZQueryBand)current).getComponentByName(name);
                    if (comp != null) break;
                }
                else if (current is OZReport)
                {
                    // The template's lookup is final: the loop stops here whether or not anything
                    // was found, so objects above the template are never examined.
                    comp = ((OZReport)current).getComponentByName(name);
                    break;
                }
            }
            
            if (comp != null)   return comp.GetIDispatchImpl(true);

            return null;
        }

        /// <summary>
        /// Returns the report template wrapper, or null when there is no component or no template.
        /// Unlike the other navigation getters, it makes no permission call.
        /// </summary>
        public object GetReportTemplate()
        {
            if (m_pComp == null || ((OZComponent)m_pComp).getReport() == null)
                return null;
            return ((OZComponent)m_pComp).getReport().GetIDispatchImpl(true);
        }

        /// <summary>
        /// Returns the wrapper of the component's page from getPage, not the template. The page
        /// null check comes before the permission call, so a missing page returns null without
        /// making that call.
        /// </summary>
        public object GetReport()
        {
            if (m_pComp == null || ((OZComponent)m_pComp).getPage() == null)
                return null;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);

            return ((OZComponent)m_pComp).getPage().GetIDispatchImpl(true);
        }

        /// <summary>
        /// Returns the direct container from XDYq, or null at the top of the chain. The permission
        /// call runs only when a parent exists.
        /// </summary>
        public object GetParent()
        {
            if (m_pComp == null || ((OZComponent)m_pComp).XDYq() == null)
                return null;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);

            return ((OZComponent)m_pComp).XDYq().GetIDispatchImpl(true);
        }

        /// <summary>
        /// Walks upward from the component itself and returns the first OZBand or OZContainer it
        /// meets, which can be the component itself. The walk returns null at the first object
        /// whose getType() is 200, so bands above that object are never reached.
        /// </summary>
        public object GetBand()
        {
            if (m_pComp == null)
                return null;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);

            for (OZComponent current = ((OZComponent)m_pComp); current != null; current = current.XDYq())
            {
                if (current.getType() == 200)
                    break;
                if (current is OZSectionBand)
                    return current.GetIDispatchImpl(true);
                if (current is OZDataSourceBand)
                    return current.GetIDispatchImpl(true);
            }
            
            return null;
        }

        /// <summary>
        /// Link setters that choose a link kind share one shape: null strings become "", a
        /// permission call is made, makeLinkOpt with a kind code (1 here) supplies the option
        /// object, the values are set, and UpdatePage(false) refreshes.
        /// </summary>
        public void SetLinkServer(string hostname, int portnum, string reportname)
        {
            if (m_pComp == null)
                return;

            if (hostname == null) hostname = "";
            if (reportname == null) reportname = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);

            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(1);
            pLinkOpt.setLinkServer(hostname, portnum, reportname);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Uses the same kind code 1 as SetLinkServer. The two differ only in which setter on the
        /// option receives the values.
        /// </summary>
        public void SetLinkServlet(string url, string reportname)
        {
            if (m_pComp == null)
                return;

            if (url == null) url = "";
            if (reportname == null) reportname = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(1);
            pLinkOpt.setLinkServlet(url, reportname);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Changes only a link option the component already has. It calls _getLinkOpt instead of
        /// makeLinkOpt, and when that returns null it returns silently with no page refresh. A
        /// parameter set before any option exists is therefore dropped.
        /// </summary>
        public void SetLinkParam(string tag, string value)
        {
            if (m_pComp == null)
                return;

            if (tag == null) tag = "";
            if (value == null) value = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp)._getLinkOpt();
            if (pLinkOpt == null) return;
            pLinkOpt.setLinkParam(tag, value);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Same guard as SetLinkParam: with no existing link option, nothing is stored and the page
        /// is not refreshed.
        /// </summary>
        public void SetLinkOption(string tag, string value)
        {
            if (m_pComp == null)
                return;

            if (tag == null) tag = "";
            if (value == null) value = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp)._getLinkOpt();
            if (pLinkOpt == null) return;
            pLinkOpt.setLinkOption(tag, value);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Kind code 17. A null url or target reaches setLinkURL as "", never as null.
        /// </summary>
        public void SetLinkURL(string url, string target)
        {
            if (m_pComp == null)
                return;

            if (url == null) url = "";
            if (target == null)
                target = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(17);
            pLinkOpt.setLinkURL(url, target);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Kind code 18, with a third post-parameter string that is also turned into "" when null.
        /// </summary>
        public void SetLinkPostURL(string url, string target, string postparam)
        {
            if (m_pComp == null)
                return;

            if (url == null) url = "";
            if (target == null) target = "";
            if (postparam == null) postparam = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(18);
            pLinkOpt.setLinkPostURL(url, target, postparam);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Kind code 33; a null name is passed as "".
        /// </summary>
        public void SetLinkToc(string tocname)
        {
            if (m_pComp == null)
                return;

            if (tocname == null) tocname = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(33);
            pLinkOpt.setLinkToc(tocname);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Kind code 129; both url and mode default to "".
        /// </summary>
        public void SetLinkRepository(string url, string mode)
        {
            if (m_pComp == null)
                return;

            if (url == null) url = "";
            if (mode == null) mode = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(129);
            pLinkOpt.setLinkRepository(url, mode);
            ((OZComponent)m_pComp).UpdatePage(false);
        }


        /// <summary>
        /// Kind code 65; cmd and parameter default to "".
        /// </summary>
        public void SetLinkExecute(string cmd, string parameter)
        {
            if (m_pComp == null)
                return;

            if (cmd == null) cmd = "";
            if (parameter == null) parameter = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(65);
            pLinkOpt.setLinkExecute(cmd, parameter);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Shorthand that uses "Left" as the button and false for the popup flag.
        /// </summary>
        public void SetLinkEvent(string cmd, string parameter)
        {
            SetLinkEvent(cmd, parameter, "Left", false);
        }

        /// <summary>
        /// Keeps the given button value and uses false for the popup flag.
        /// </summary>
        public void SetLinkEvent(string cmd, string parameter, object mouseButton)
        {
            SetLinkEvent(cmd, parameter, mouseButton, false);
        }

        /// <summary>
        /// Kind code 97. The button argument is a comma-separated list that is turned into a bit
        /// mask. usePopupMenu is converted to bool with false as the fallback. Both conversions run
        /// after the permission call.
        /// </summary>
        public void SetLinkEvent(string cmd, string parameter, object mouseButton, object usePopupMenu)
        {
            if (m_pComp == null)
                return;

            if (cmd == null) cmd = "";
            if (parameter == null) parameter = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            
            bool bUsePopupMenu = OZUtil.ChangeType_Bool(null, usePopupMenu, false);
            // "Left" is the fallback passed to the conversion, matching the shorter overloads.
            string mouseButtonString = OZUtil.ChangeType_Bstr(null, mouseButton, "Left");
            // Each trimmed entry is compared ignoring case: "Left" sets bit 1 and "Right" sets bit
            // 2. For "left, Right" the mask is 1|2 = 3. "Middle" or an empty entry adds nothing,
            // so "Middle" alone gives 0, and the link is still stored with that mask.
            int nMouseButtonMask = 0;
            foreach (var part in StringUtil.split(",", mouseButtonString))
            {
                // The loop reuses mouseButtonString for each trimmed entry. The split result was
                // produced before iteration began, so overwriting the variable does not change
                // what the loop visits.
                mouseButtonString = OZUtil.Trim(part);
                if (OZUtil.CompareNoCase(mouseButtonString, "Left") == 0)
                    nMouseButtonMask |= 1;
                else if (OZUtil.CompareNoCase(mouseButtonString, "Right") == 0)
                    nMouseButtonMask |= 2;
            }
            
            OZLinkOption pLinkOpt = ((OZComponent)m_pComp).makeLinkOpt(97);
            pLinkOpt.setLinkEvent(cmd, parameter, nMouseButtonMask, bUsePopupMenu);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Like SetLinkParam, this only changes an existing link option and returns silently when
        /// _getLinkOpt gives null.
        /// </summary>
        public void SetBrowserOption(string tag, string value)
        {
            if (m_pComp == null)
                return;

            if (tag == null) tag = "";
            if (value == null) value = "";

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);

            OZLinkOption pLinkOpt = ((OZComponent)m_pComp)._getLinkOpt();
            if (pLinkOpt == null)
                return;
            pLinkOpt.setBrowserOption(tag, value);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// The string "-1" is the index default. Whether ChangeType_I4 converts it or falls back to
        /// its own default of -1, the result is -1, meaning no explicit row.
        /// </summary>
        public virtual object GetDataSetValue(string key)
        {
            return GetDataSetValue(key, "-1");
        }

        public virtual object GetDataSetValue(string key, object index)
        {
            return GetDataSetValue(key, index, false);
        }

        /// <summary>
        /// A null key becomes "". The index and grouping flag are converted with fallbacks -1 and
        /// false. nIndexForCT is passed as -1, so no caller row override applies. m_pComp must be
        /// set, since it is dereferenced directly.
        /// </summary>
        public virtual object GetDataSetValue(string key, object index, object ignoreGrouping)
        {
            if (key == null) key = "";
            int idx = OZUtil.ChangeType_I4(null, index, -1);
            bool bIgnoreGrouping = OZUtil.ChangeType_Bool(null, ignoreGrouping, false);
            return GetDataSetValue_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), idx, bIgnoreGrouping, -1);
        }

        /// <summary>
        /// Empty strings stand for no distinct field and no condition field; the static version
        /// turns them into index -1.
        /// </summary>
        public double GetDataSetSUM(string key)
        {
            return GetDataSetSUM(key, "");
        }

        public double GetDataSetSUM(string key, object distinctF)
        {
            return GetDataSetSUM(key, distinctF, "");
        }

        /// <summary>
        /// A null key becomes "" before the static sum runs. m_pComp must be set, as in the other
        /// data-set overloads.
        /// </summary>
        public double GetDataSetSUM(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return GetDataSetSUM_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// Same defaults as GetDataSetSUM, for the average.
        /// </summary>
        public double GetDataSetAVG(string key)
        {
            return GetDataSetAVG(key, "");
        }

        public double GetDataSetAVG(string key, object distinctF)
        {
            return GetDataSetAVG(key, distinctF, "");
        }

        public double GetDataSetAVG(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return GetDataSetAVG_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// Same defaults as GetDataSetSUM, for the maximum.
        /// </summary>
        public double GetDataSetMAX(string key)
        {
            return GetDataSetMAX(key, "");
        }

        public double GetDataSetMAX(string key, object distinctF)
        {
            return GetDataSetMAX(key, distinctF, "");
        }

        public double GetDataSetMAX(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return GetDataSetMAX_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// Same defaults as GetDataSetSUM, for the minimum.
        /// </summary>
        public double GetDataSetMIN(string key)
        {
            return GetDataSetMIN(key, "");
        }

        public double GetDataSetMIN(string key, object distinctF)
        {
            return GetDataSetMIN(key, distinctF, "");
        }

        public double GetDataSetMIN(string key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return GetDataSetMIN_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// The two shorter overloads return double while the full one returns int, so the count is
        /// widened to double on the way out.
        /// </summary>
        public double GetDataSetFREQ(string key, string target)
        {
            return GetDataSetFREQ(key, target, "");
        }

        public double GetDataSetFREQ(string key, string target, object distinctF)
        {
            return GetDataSetFREQ(key, target, distinctF, "");
        }

        /// <summary>
        /// Both key and target are turned into "" when null. target is the value whose occurrences
        /// are counted.
        /// </summary>
        public int GetDataSetFREQ(string key, string target, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            if (target == null) target = "";
            return GetDataSetFREQ_s(key, target, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// With no key, "" is passed, so the data source choice is left to getDataSource with an
        /// empty name.
        /// </summary>
        public double GetDataSetCNT()
        {
            return GetDataSetCNT("");
        }

        public double GetDataSetCNT(string key)
        {
            return GetDataSetCNT(key, "");
        }

        public double GetDataSetCNT(string key, object distinctF)
        {
            // Forwards to the object-keyed overload with an empty condition field.
            return GetDataSetCNT((object)key, distinctF, "");
        }

        public double GetDataSetCNT(object key, object distinctF, object conditionF)
        {
            if (key == null) key = "";
            return GetDataSetCNT_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), distinctF, conditionF);
        }

        /// <summary>
        /// Counts rows of the data set named by an empty key.
        /// </summary>
        public int GetDataSetRowCount()
        {
            return GetDataSetRowCount("");
        }

        /// <summary>
        /// The key stays an object here; the static version converts it to text.
        /// </summary>
        public int GetDataSetRowCount(object key)
        {
            return GetDataSetRowCount_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport());
        }

        /// <summary>
        /// Returns the current row of the data set named by an empty key; virtual so subclasses can
        /// change the answer.
        /// </summary>
        public virtual int GetDataSetRowIndex()
        {
            return GetDataSetRowIndex("");
        }

        public virtual int GetDataSetRowIndex(object key)
        {
            return GetDataSetRowIndex_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport());
        }

        /// <summary>
        /// Resolves the key to a data source and group, then reads field ds2 at either the current
        /// row or an explicit row. The key is split twice into left, ds1 and ds2. When the first
        /// split yields no ds1, the leftover text becomes ds1 and left is emptied, so short and
        /// long key forms reach the same lookup. Failures after resolution yield null instead of an
        /// error report.
        /// </summary>
        public static object GetDataSetValue_s(string key, OZComponent pComp, OZReport pTemplate, int idx, bool bIgnoreGrouping, int nIndexForCT)
        {
            object val = null;
            OZDataSource pDataSource = null;
            int nGroup = 0;
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            // This swap is what lets a key without a leading component part still set ds1
            // correctly.
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }
            if (pTemplate != null)
            {
                // These three names are looked up directly on the template by name, bypassing the
                // component's script data-source context. They are recognized only when left is
                // empty, and regardless of case.
                if (left.Length == 0 && (OZUtil.CompareNoCase(ds1, "OZFormParam") == 0
                        || OZUtil.CompareNoCase(ds1, "OZSystem") == 0
                        || OZUtil.CompareNoCase(ds1, "OZResource") == 0))
                {
                    pDataSource = pTemplate.getDataSourceByName(String.Empty, ds1);
                }
                else if (left.Length == 0 && OZUtil.CompareNoCase(ds1, "OZEFormData") == 0)
                {
                    // OZEFormData values are returned exactly as GetEFormDataByName(ds2) gives
                    // them, possibly null. No field probe or row handling is done.
                    var efd = pTemplate.Xwkbq().GetEFormDataByName(ds2);

                    return efd;
                }
                else if (left.Length == 0 && OZUtil.CompareNoCase(ds1, "OZInputJson") == 0)
                {
                    // OZInputJson entries are converted by getType(). 3 returns the string. 5
                    // returns true only when the text equals "true" ignoring case, so "TRUE" is
                    // true and "yes" is false. 4 parses the text with _ttoi. Any other type, or a
                    // missing entry, returns null.
                    var efd = pTemplate.Xwkbq().GetJsonDataByName(ds2);
                    if (efd == null)
                        return val;
                    if (efd.getType() == 3)
                    {
                        return efd.getString();
                    }
                    else if (efd.getType() == 5)
                    {
                        if (OZUtil.CompareNoCase(efd.getString(), "true") == 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (efd.getType() == 4)
                    {
                        int nval = OZUtil._ttoi(efd.getString());
                        return nval;
                    }

                    return val;
                }
                else if (OZUtil.CompareNoCase(ds1, "OZParam") != 0)
                {
                    pTemplate.ThrowJSEventExcuteAllow(18);
                    int clevel = 0;
                    OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                    pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                }
                else
                {
                    // OZParam is resolved without that context: a null script data source and
                    // level 0. No permission call is made on this path.
                    pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, null, 0, pComp, left, ds1, ds2, ref nGroup);
                }
                if (pDataSource == null)
                {
                    val = null;
                    return val;
                }
                // Checks that field ds2 exists by asking for its type. Any exception here is
                // treated as an unknown field, and the method returns null rather than reporting
                // an error.
                try
                {
                    pDataSource.getFieldType(pDataSource.getFieldIndex(ds2)); // 指定フィールドがなかったら
                }
                catch (OZDataException e)
                {
                    val = null;
                    return val;
                }
                catch (Exception e)
                {
                    val = null;
                    return val;
                }
            }
            if (pDataSource == null)
            {
                pTemplate.ThrowJSEventExcuteAllow(2);
                val = null;
                return val;
            }

            // With grouping ignored, nGroup is replaced by the value GetLeafGDS derives from it
            // before any row is chosen.
            if (bIgnoreGrouping)
            {
                nGroup = pDataSource.GetLeafGDS(nGroup);
            }
            // The caller's row override applies only when no explicit idx was given and grouping
            // is not ignored. Example: idx -1, nIndexForCT 4, bIgnoreGrouping false gives idx 4.
            // With idx 2 the override is not used and row 2 is read.
            if (nIndexForCT > -1 && idx < 0 && bIgnoreGrouping == false )
            {
                idx = nIndexForCT;
            }
            if (idx > -1)
            {
                try
                {
                    // A negative group is read as group 0. A group whose index is negative is
                    // given position (0, 0) before the row is checked.
                    if (nGroup < 0)
                        nGroup = 0;
                    if (pDataSource.getGroupIndex(nGroup) < 0)
                    {
                        pDataSource.setGroupPosition(nGroup, 0, 0);
                    }

                    {
                        // An out-of-range row yields null before the cursor is moved.
                        if (pDataSource.IsValidRowIndex(nGroup, idx) == false)
                        {
                            val = null;
                            return val;
                        }
                        // The scope is created before setRowIndex moves to idx, and Restore runs
                        // in finally. The move is therefore bracketed by the scope whether getdata
                        // returns or throws.
                        OZSectionBand.GotoScope scope = new OZSectionBand.GotoScope(pDataSource, nGroup);
                        try
                        {
                            pDataSource.setRowIndex(nGroup, idx, true);
                            // getdata reads field ds2 with the type the data source reports for
                            // it, and OZObjectToVariant converts the result for the script caller.
                            val = (OZJavaScriptComponent.OZObjectToVariant(OZJavaScriptComponent
                                    .getdata(null, pComp.getName(),
                                            ds2, pDataSource, nGroup,
                                            pDataSource.getFieldType(pDataSource.getFieldIndex(ds2)), 0, 0)));
                        }
                        finally
                        {
                            scope.Restore();
                        }
                    }
                }
                catch (OZDataException e)
                {
                    val = null;
                }
                catch (Exception e)
                {
                    val = null;
                }
            }
            else
            {
                // Without a row index the value is read at the group's current position. The group
                // is not positioned here and no scope is taken.
                try
                {
                    val = (OZJavaScriptComponent.OZObjectToVariant(OZJavaScriptComponent
                            .getdata(null, pComp.getName(),
                                    ds2, pDataSource, nGroup,
                                    pDataSource.getFieldType(pDataSource.getFieldIndex(ds2)), 0, 0)));
                }
                catch (OZDataException e)
                {
                    val = null;
                }
                catch (Exception e)
                {
                    val = null;
                }
            }

            return val;
        }

        /// <summary>
        /// Unlike GetDataSetValue_s, a missing data set or field is reported through
        /// AfxThrowOleDispatchException with code 1003 instead of yielding null. Steps: split the
        /// key, resolve the data source in the component's script context, turn the distinct and
        /// condition field names into indexes, pick the calculation parent, then call
        /// getCalculatedValue2 with operation code 1.
        /// </summary>
        public static double GetDataSetSUM_s(string key, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }

            // With no template none of this runs, and only the final "unknown error" report is
            // made.
            if (pTemplate != null)
            {

                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "data set not found" + key);
                }
                // A negative group from getDataSource is treated as group 0 for the aggregate.
                if (nGroup < 0) nGroup = 0;
                // An empty distinct name leaves the index at -1, meaning no distinct field. A name
                // the data source does not know is reported with that name appended to the
                // message.
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    // The same string variable is reused for the condition field name. An empty
                    // name leaves conditionFIndex at -1.
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                // The calculator starts with the component's parent. The loop then replaces that
                // with the nearest OZBand or OZContainer at or above the component, and stops
                // without replacing it at an object of type 200 or at the top of the chain.
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }

                // Both row bounds stay at -1, so no row range is requested. Every exception kind
                // from the calculation is reported with the method name as prefix.
                int rangeFromRow = -1;
                int rangeToRow = -1;
                try
                {
                    return calUtil.getCalculatedValue2(
                        1, pDataSource, nGroup, ds2, distinctFIndex,
                        conditionFIndex, true, rangeFromRow, rangeToRow);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003, "GetDataSetSUM: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003, "GetDataSetSUM: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003, "GetDataSetSUM: " + OZStringUtil.getMessage(e));
                }
            }
            // Reached when pTemplate is null. The 0.0 after it is returned only if the report call
            // comes back.
            OZUtil.AfxThrowOleDispatchException(1003, "GetDataSetSUM: unknown error");
            return 0.0;
        }

        /// <summary>
        /// Same flow as GetDataSetSUM_s with operation code 2 and messages prefixed
        /// "GetDataSetAVG".
        /// </summary>
        public static double GetDataSetAVG_s(string key, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }

            if (pTemplate != null)
            {

                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetAVG: dataset is not found. : " + key);
                }
                // A negative group is read as group 0 before the field indexes are looked up.
                if (nGroup < 0) nGroup = 0;
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                // Parent selection matches the sum: the nearest band or container below any
                // type-200 object, or else the component's parent.
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }

                int rangeFromRow = -1;
                int rangeToRow = -1;
                try
                {
                    return calUtil.getCalculatedValue2(
                        2, pDataSource, nGroup, ds2,
                        distinctFIndex,
                        conditionFIndex, true,
                        rangeFromRow, rangeToRow);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetAVG: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetAVG: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetAVG: " + OZStringUtil
                                    .getMessage(e));
                }

            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetAVG: unknown error");
            return 0.0;
        }


        /// <summary>
        /// Same flow as GetDataSetSUM_s with operation code 3 and messages prefixed
        /// "GetDataSetMAX".
        /// </summary>
        public static double GetDataSetMAX_s(string key, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }

            if (pTemplate != null)
            {

                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMAX: dataset is not found. : " + key);
                }
                if (nGroup < 0) nGroup = 0;
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                // The calculation parent is chosen exactly as in the other aggregates.
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }

                int rangeFromRow = -1;
                int rangeToRow = -1;
                try
                {
                    return calUtil.getCalculatedValue2(
                        3, pDataSource, nGroup, ds2, distinctFIndex,
                        conditionFIndex, true, rangeFromRow, rangeToRow);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMAX: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMAX: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMAX: " + OZStringUtil.getMessage(e));
                }

            }

            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetMAX: unknown error");
            return 0.0;
        }

        /// <summary>
        /// Same flow as GetDataSetSUM_s with operation code 4 and messages prefixed
        /// "GetDataSetMIN".
        /// </summary>
        public static double GetDataSetMIN_s(string key, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }

            if (pTemplate != null)
            {

                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: dataset is not found. : " + key);
                }
                if (nGroup < 0) nGroup = 0;
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                // The calculation parent is chosen exactly as in the other aggregates.
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }

                int rangeFromRow = -1;
                int rangeToRow = -1;
                try
                {
                    return calUtil.getCalculatedValue2(
                        4, pDataSource, nGroup, ds2,
                        distinctFIndex,
                        conditionFIndex, true,
                        rangeFromRow, rangeToRow);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + OZStringUtil.getMessage(e));
                }

            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetMIN: unknown error");
            return 0.0;
        }

        /// <summary>
        /// Same resolution steps as the other aggregates, but the count comes from calUtil.freq and
        /// is returned as an int. No row range is passed.
        /// </summary>
        public static int GetDataSetFREQ_s(string key, string target, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (ds1.Length == 0)
            {
                ds1 = left;
                left = "";
            }
			
            if (pTemplate != null)
            {

                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetFREQ: dataset is not found. : " + key);
                }
                if (nGroup < 0) nGroup = 0;
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }
                try
                {
                    // freq receives field ds2, the target text, and the distinct and condition
                    // indexes, each -1 when unset.
                    return calUtil.freq(pDataSource, nGroup, ds2, target, distinctFIndex, conditionFIndex);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetFREQ: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetFREQ: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetFREQ: " + OZStringUtil
                                    .getMessage(e));
                }

            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetFREQ: unknown error");
            return 0;
        }

        /// <summary>
        /// Counts rows, so no field is needed. The key is converted from object to text and split
        /// only once. The two parts go into the left and ds1 positions of getDataSource, with "" as
        /// the field. getCalculatedValue2 gets operation code 6 and "" as the field name. The
        /// messages here use the "GetDataSetMIN" prefix.
        /// </summary>
        public static double GetDataSetCNT_s(object key, OZComponent pComp, OZReport pTemplate, object distinctF, object conditionF)
        {
            // A null key, or one that does not convert, falls back to "" and resolves like the
            // parameterless count.
            string keyText = OZUtil.ChangeType_Bstr(null, key, "");
            string compName = string.Empty;
            OZUtil.DOTSPLIT(ref keyText, ref compName);
            if (pTemplate != null)
            {
                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, keyText, compName, "", ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: dataset is not found. : " + OZUtil.ChangeType_Bstr(null, key, ""));
                }
                if (nGroup < 0) nGroup = 0;
                int distinctFIndex = -1;
                string strDistinctF;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, distinctF, "");
                    if (strDistinctF.Length > 0)
                        distinctFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "distinctfield not found"
                                    + OZUtil.ChangeType_Bstr(null, distinctF, ""));
                }
                int conditionFIndex = -1;
                try
                {
                    strDistinctF = OZUtil.ChangeType_Bstr(null, conditionF, "");
                    if (strDistinctF.Length > 0)
                        conditionFIndex = pDataSource.getFieldIndex(strDistinctF);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "conditionfield not found"
                                    + OZUtil.ChangeType_Bstr(null, conditionF, ""));
                }
                OZCalculationUtil calUtil = new OZCalculationUtil(pTemplate, pComp.XDYq());
                for (OZComponent current = pComp; current != null; current = current.XDYq())
                {
                    if (current.getType() == 200)
                        break;
                    if (current is OZSectionBand)
                    {
                        calUtil.setParent(((OZSectionBand)current));
                        break;
                    }
                    else if (current is OZDataSourceBand)
                    {
                        calUtil.setParent(((OZDataSourceBand)current));
                        break;
                    }
                }
                int rangeFromRow = -1;
                int rangeToRow = -1;
                try
                {
                    return calUtil.getCalculatedValue2(
                        6, pDataSource, nGroup, "",
                        distinctFIndex,
                        conditionFIndex, true,
                        rangeFromRow, rangeToRow);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetMIN: " + OZStringUtil.getMessage(e));
                }

            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetMIN: unknown error");
            return 0.0;
        }

        /// <summary>
        /// Resolves the data set as GetDataSetCNT_s does and clamps the group to at least 0. It
        /// gives the group position (0, 0) when getGroupIndex is negative, then returns
        /// getTotalRowCount for that group.
        /// </summary>
        public static int GetDataSetRowCount_s(object key, OZComponent pComp, OZReport pTemplate)
        {
            string keyText = OZUtil.ChangeType_Bstr(null, key, "");
            string compName = string.Empty;
            OZUtil.DOTSPLIT(ref keyText, ref compName);
            if (pTemplate != null)
            {
                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, keyText, compName, "",
                        ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowCount: dataset is not found. : " + OZUtil
                                    .ChangeType_Bstr(null, key, ""));
                }
                if (nGroup < 0) nGroup = 0;
                {
                    // The positioning runs before getTotalRowCount, outside the try, so an
                    // exception here is not turned into a code 1003 report.
                    if (pDataSource.getGroupIndex(nGroup) < 0)
                    {
                        pDataSource.setGroupPosition(nGroup, 0, 0);
                    }
                }
                try
                {
                    return pDataSource.getTotalRowCount(nGroup);
                }
                catch (OZDataException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowCount: " + e.GetErrorMessageSuper());
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowCount: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowCount: " + OZStringUtil
                                    .getMessage(e));
                }
            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetRowCount: unknown error");
            return 0;
        }

        /// <summary>
        /// nGroup is tested for a negative value before any clamping, unlike the sibling methods,
        /// so a negative group takes the special case instead of becoming group 0. With
        /// getLastRowIndex() at 9, that case returns 10. Only parse and report exceptions become
        /// code 1003 reports; other exceptions pass through to the caller.
        /// </summary>
        public static int GetDataSetRowIndex_s(object key, OZComponent pComp, OZReport pTemplate)
        {
            string keyText = OZUtil.ChangeType_Bstr(null, key, "");
            string compName = string.Empty;
            OZUtil.DOTSPLIT(ref keyText, ref compName);
            if (pTemplate != null)
            {
                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, keyText, compName, "", ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowIndex: dataset is not found. : " + OZUtil
                                    .ChangeType_Bstr(null, key, ""));
                }
                try
                {
                    // When nGroup is negative or the report is previewed, the method returns the
                    // index after the last row instead of the current row.
                    if (nGroup < 0 || (pTemplate.Xwkbq() != null && pTemplate.Xwkbq().GetOptAll().GetOptApplet().IsPreview()))
                    {
                        // プレビュー時は常にEOFの次のインデックスを返す
                        return pDataSource.getLastRowIndex() + 1;
                    }
                    {
                        // Outside the special case, the group is positioned when it has no
                        // position yet, so getCurrentRow has one to report.
                        if (pDataSource.getGroupIndex(nGroup) < 0)
                        {
                            pDataSource.setGroupPosition(nGroup, 0, 0);
                        }
                    }

                    return pDataSource.getCurrentRow(nGroup);
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "GetDataSetRowIndex: " + e.GetErrorMessageSuper());
                }
                catch(OZReportException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetRowIndex: " + e.GetErrorMessageSuper());
                }
            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "GetDataSetRowIndex: unknown error");
            return 0;
        }

        /// <summary>
        /// Builds the export bit mask by case-sensitive substring search, with no separator
        /// required: "PDFCSV" and "PDF,CSV" both give 2|128 = 130. strExport must not be null,
        /// since IndexOf is called on it directly.
        /// </summary>
        public static int s_convert_export_option(string strExport)
        {
            int property = 0;

            if (strExport.IndexOf("PDF") >= 0)
                property |= 2;
            // XLSX is tested first and then removed from the text, because "XLS" is a substring of
            // "XLSX". Example: "PDF,XLSX" sets 2 and 524288, the text becomes "PDF,", XLS is no
            // longer found, and the result is 524290. Without the removal, bit 4 would also be
            // set.
            if (strExport.IndexOf("XLSX") >= 0)
            {
                property |= 524288;
                strExport = OZUtil.Replace(strExport, "XLSX", "");
            }
            if (strExport.IndexOf("XLS") >= 0)
                property |= 4;
            if (strExport.IndexOf("DOC") >= 0)
                property |= 8;
            if (strExport.IndexOf("PPT") >= 0)
                property |= 16;
            if (strExport.IndexOf("HTML") >= 0)
                property |= 32;
            if (strExport.IndexOf("TXT") >= 0)
                property |= 64;
            if (strExport.IndexOf("CSV") >= 0)
                property |= 128;
            if (strExport.IndexOf("JPG") >= 0)
                property |= 256;
            if (strExport.IndexOf("SVG") >= 0)
                property |= 512;
            if (strExport.IndexOf("TIF") >= 0)
                property |= 1024;
            if (strExport.IndexOf("HML") >= 0)
                property |= 2048;
            if (strExport.IndexOf("MHT") >= 0)
                property |= 65536;
            // "Bankbook" must appear with exactly this capitalization, since the search is
            // case-sensitive.
            if (strExport.IndexOf("Bankbook") >= 0)
                property |= 131072;
            if (strExport.IndexOf("GUL") >= 0)
                property |= 262144;
            return property;
        }

        /// <summary>
        /// Does the reverse of s_convert_export_option. Each set bit appends its name after a
        /// "Nothing" seed, always in this fixed order with XLSX right after XLS. The seed and its
        /// comma are then cut off. Bits not listed here, such as 4096, are ignored.
        /// </summary>
        public static string s_convert_export_option2(int property)
        {
            string strExport = "Nothing";

            if ((property & 2) != 0)
                strExport += ",PDF";
            if ((property & 4) != 0)
                strExport += ",XLS";
            if ((property & 524288) != 0)
                strExport += ",XLSX";
            if ((property & 8) != 0)
                strExport += ",DOC";
            if ((property & 16) != 0)
                strExport += ",PPT";
            if ((property & 32) != 0)
                strExport += ",HTML";
            if ((property & 64) != 0)
                strExport += ",TXT";
            if ((property & 128) != 0)
                strExport += ",CSV";
            if ((property & 256) != 0)
                strExport += ",JPG";
            if ((property & 512) != 0)
                strExport += ",SVG";
            if ((property & 1024) != 0)
                strExport += ",TIF";
            if ((property & 2048) != 0)
                strExport += ",HML";
            if ((property & 65536) != 0)
                strExport += ",MHT";
            if ((property & 131072) != 0)
                strExport += ",Bankbook";
            if ((property & 262144) != 0)
                strExport += ",GUL";
            // Example: 6 builds "Nothing,PDF,XLS", and substr from "Nothing".Length + 1 = 8 leaves
            // "PDF,XLS". When no listed bit is set, the seed is returned unchanged, so 0 yields
            // "Nothing".
            if (!OZStringUtil.equals(strExport, "Nothing"))
                strExport = OZUtil.substr(strExport, OZStringUtil.length("Nothing") + 1);

            return strExport;
        }

        /// <summary>
        /// Three keywords are matched exactly before any parsing. Each stores a fixed value and
        /// returns at once, without the UpdatePage call the parsed path makes: "All" stores
        /// 268374014, "Nothing" 0, "ByPrintable" 4096. Any other text is parsed into flags.
        /// </summary>
        public void SetExportOption(string str)
        {
            if (m_pComp == null)
                return;
            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);

            // The keyword tests and the parser both see the text as returned by CMD_Check_String.
            str = OZUtil.CMD_Check_String(str);
            string val = str;
            if (OZStringUtil.equals(val, "All"))
            {
                ((OZComponent)m_pComp).setExportProperty(268374014);
                return;
            }
            else if (OZStringUtil.equals(val, "Nothing"))
            {
                ((OZComponent)m_pComp).setExportProperty(0);
                return;
            }
            else if (OZStringUtil.equals(val, "ByPrintable"))
            {
                ((OZComponent)m_pComp).setExportProperty(4096);
                return;
            }

            int property = s_convert_export_option(str);
            ((OZComponent)m_pComp).setExportProperty(property);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Reads the flags through XwYq and maps them back to text. Exactly 268374014 gives "All".
        /// Any value with bit 4096 gives "ByPrintable", and its other bits are then not reported.
        /// Everything else goes through s_convert_export_option2, which gives "Nothing" for 0.
        /// </summary>
        public string GetExportOption()
        {
            if (m_pComp == null)
                return "";
            string strExport = "";
            int property = ((OZComponent)m_pComp).XwYq();
            if (property == 268374014)
            {
                strExport = "All";
            }
            else if ((property & 4096) != 0)
            {
                strExport = "ByPrintable";
            }
            else
            {
                strExport = s_convert_export_option2(property);
            }

            return strExport;
        }

        /// <summary>
        /// Tests the current row without ignoring grouping.
        /// </summary>
        public virtual bool IsDataSetValueNull(string key)
        {
            return IsDataSetValueNull(key, false);
        }

        /// <summary>
        /// Returns false when no component is wrapped. Otherwise the static version runs with no
        /// row override (-1).
        /// </summary>
        public virtual bool IsDataSetValueNull(string key, object ignoreGrouping)
        {
            if (m_pComp == null) return false;

            if (key == null) key = "";
            bool bIgnoreGrouping = OZUtil.ChangeType_Bool(null, ignoreGrouping, false);
            return IsDataSetValueNull_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport(), bIgnoreGrouping, -1);
        }

        /// <summary>
        /// Resolves the key as GetDataSetValue_s does, but a missing data set is reported with code
        /// 1003 instead of returning a value. For OZEFormData and OZInputJson it answers whether
        /// the entry exists, so a missing entry counts as null. For data sets the answer is
        /// isFieldNull on field ds2, with the position bracketed by a LastEofScope.
        /// </summary>
        public static bool IsDataSetValueNull_s(string key, OZComponent pComp, OZReport pTemplate, bool bIgnoreGrouping, int nIndexForCT)
        {
            string left = key; string ds1 = string.Empty, ds2 = string.Empty;
            OZUtil.DOTSPLIT(ref left, ref ds1);
            OZUtil.DOTSPLIT(ref ds1, ref ds2);
            if (OZStringUtil.equals(ds1, ""))
            {
                ds1 = left;
                left = "";
            }
            if (pTemplate != null)
            {
                OZDataSource pDataSource = null;
                int nGroup = 0;
                if (left.Length == 0 && (OZUtil.CompareNoCase(ds1, "OZFormParam") == 0
                        || OZUtil.CompareNoCase(ds1, "OZSystem") == 0
                        || OZUtil.CompareNoCase(ds1, "OZResource") == 0))
                {
                    pDataSource = pTemplate.getDataSourceByName(String.Empty, ds1);
                }
                else if (left.Length == 0 && OZUtil.CompareNoCase(ds1, "OZEFormData") == 0)
                {
                    var efd = pTemplate.Xwkbq().GetEFormDataByName(ds2);
                    if (efd == null)
                    {
                        return true;
                    }
                    return false;
                }
                else if (left.Length == 0 && OZUtil.CompareNoCase(ds1, "OZInputJson") == 0)
                {
                    var efd = pTemplate.Xwkbq().GetJsonDataByName(ds2);
                    if (efd == null)
                    {
                        return true;
                    }
                    return false;
                }
                else if (OZUtil.CompareNoCase(ds1, "OZParam") != 0)
                {
                    pTemplate.ThrowJSEventExcuteAllow(18);
                    int clevel = 0;
                    OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                    pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, left, ds1, ds2, ref nGroup);
                }
                else
                {
                    pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, null, 0, pComp, left, ds1, ds2, ref nGroup);
                }
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "IsDataSetValueNull: dataset is not found. : " + key);
                }
                // The leaf-group replacement happens before clamping, so a negative result from
                // GetLeafGDS also ends up as group 0.
                if (bIgnoreGrouping)
                {
                    nGroup = pDataSource.GetLeafGDS(nGroup);
                }
                if (nGroup < 0) nGroup = 0;
                {
                    if (pDataSource.getGroupIndex(nGroup) < 0)
                    {
                        pDataSource.setGroupPosition(nGroup, 0, 0);
                    }
                    bool bFetchedLocal = false;
                    // The scope is taken before any movement, and Restore runs in the outer
                    // finally after every return and every error report in the inner block.
                    OZSectionBand.LastEofScope scope = new OZSectionBand.LastEofScope(pDataSource, nGroup);
                    try
                    {
                        try
                        {
                            // With a row override, an invalid row counts as null and returns true.
                            // A valid one moves the cursor to that row before the null test.
                            if (nIndexForCT > -1 && bIgnoreGrouping == false)
                            {
                                if (pDataSource.IsValidRowIndex(nGroup, nIndexForCT))
                                {
                                    new OZSectionBand.GotoScope(pDataSource, nGroup);
                                    pDataSource.setRowIndex(nGroup, nIndexForCT, true);
                                    return pDataSource.isFieldNull(nGroup, ds2);
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            // If the group sits before its first row (current row below 1),
                            // nextRow is tried so there is a row to test. Only a successful move
                            // sets bFetchedLocal, and only then is first() called afterwards.
                            // Example: current row 0 with nextRow true tests row 1 and then
                            // rewinds. Current row 3 tests row 3 with no movement.
                            if (pDataSource.getCurrentRow(nGroup) < 1 && pDataSource.nextRow(nGroup))
                            {
                                bFetchedLocal = true;
                            }

                            bool isNull = pDataSource.isFieldNull(nGroup, ds2);
                            if (bFetchedLocal)
                            {
                                pDataSource.first(nGroup);
                            }
                            return isNull;
                        }
                        catch (OZDataException e)
                        {
                            // Each handler repeats the rewind, so a failed test also undoes the
                            // local fetch before the error is reported.
                            if (bFetchedLocal)
                            {
                                pDataSource.first(nGroup);
                            }
                            OZUtil.AfxThrowOleDispatchException(1003,
                                "IsDataSetValueNull: " + e.GetErrorMessageSuper());
                        }
                        catch (OZNoDataException e)
                        {
                            if (bFetchedLocal)
                            {
                                pDataSource.first(nGroup);
                            }
                            OZUtil.AfxThrowOleDispatchException(1003,
                                "IsDataSetValueNull: " + e.GetErrorMessageSuper());
                        }
                        catch (Exception e)
                        {
                            if (bFetchedLocal)
                            {
                                pDataSource.first(nGroup);
                            }
                            OZUtil.AfxThrowOleDispatchException(1003,
                                "IsDataSetValueNull: " + OZStringUtil.getMessage(e));
                        }
                    }
                    finally
                    {
                        scope.Restore();
                    }
                }
            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "IsDataSetValueNull: unknown error");
            return false;
        }

        /// <summary>
        /// User values are kept in the report's m_userValueMap, keyed by the component's XsYq()
        /// value, not on the component itself.
        /// </summary>
        public object GetUserValue()
        {
            if (m_pComp == null) return null;
            return ((OZComponent)m_pComp).getReport().m_userValueMap.get(((OZComponent)m_pComp).XsYq());
        }

        public void SetUserValue()
        {
            SetUserValue(null);
        }

        /// <summary>
        /// Stores the value, including null, which the no-argument overload uses. It then marks the
        /// page as needing to be written. No permission call is made.
        /// </summary>
        public void SetUserValue(object value)
        {
            if (m_pComp == null) return;
            ((OZComponent)m_pComp).getReport().m_userValueMap.put(((OZComponent)m_pComp).XsYq(), value);
            // The page flag is set only when the component has a page; the map entry is stored
            // either way.
            if (((OZComponent)m_pComp).getPage() != null)
            {
                ((OZComponent)m_pComp).getPage().setNeedWritePage(true);
            }
        }

        public bool IsDataSetLastRow()
        {
            return IsDataSetLastRow("");
        }

        /// <summary>
        /// m_pComp must be set, since the component and its report are dereferenced directly.
        /// </summary>
        public bool IsDataSetLastRow(object key)
        {
            return IsDataSetLastRow_s(key, (OZComponent)m_pComp, ((OZComponent)m_pComp).getReport());
        }

        /// <summary>
        /// Resolves the data set as GetDataSetRowCount_s does and positions the clamped group. It
        /// then calls _EOF with the group exactly as getDataSource returned it, kept in org_nGroup,
        /// so a negative group reaches _EOF unchanged. With no template, the trailing return value
        /// is true.
        /// </summary>
        public static bool IsDataSetLastRow_s(object key, OZComponent pComp, OZReport pTemplate)
        {
            string keyText = OZUtil.ChangeType_Bstr(null, key, "");
            string compName = string.Empty;
            OZUtil.DOTSPLIT(ref keyText, ref compName);
            if (pTemplate != null)
            {
                pTemplate.ThrowJSEventExcuteAllow(18);
                OZDataSource pDataSource = null;
                int nGroup = 0;
                int clevel = 0;
                OZJavaScriptDataSource jsds = pComp.getJScriptDataSource(ref clevel);
                pDataSource = (OZDataSource)OZJavaScriptComponent.getDataSource(pTemplate, jsds, clevel, pComp, keyText, compName, "", ref nGroup);
                if (pDataSource == null)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "IsDataSetLastRow: dataset is not found. : " + OZUtil
                                    .ChangeType_Bstr(null, key, ""));
                }
                int org_nGroup = nGroup;
                if (nGroup < 0) nGroup = 0;
                {
                    if (pDataSource.getGroupIndex(nGroup) < 0)
                    {
                        pDataSource.setGroupPosition(nGroup, 0, 0);
                    }
                }
                try
                {
                    return pDataSource._EOF(org_nGroup);
                }
                catch (OZParseException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "IsDataSetLastRow: " + e.GetErrorMessageSuper());
                }
                catch (OZReportException e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "IsDataSetLastRow: " + e.GetErrorMessageSuper());
                }
                catch (Exception e)
                {
                    OZUtil.AfxThrowOleDispatchException(1003,
                            "IsDataSetLastRow: " + OZStringUtil.getMessage(e));
                }

            }
            OZUtil.AfxThrowOleDispatchException(1003,
                    "IsDataSetLastRow: unknown error");
            return true;
        }

        /// <summary>
        /// Read through XIYq. "" is returned when no component is wrapped.
        /// </summary>
        public String GetTooltipText()
        {
            if (m_pComp == null) return "";
            return ((OZComponent)m_pComp).XIYq();
        }

        /// <summary>
        /// A null tooltip is stored as "". The permission call precedes the change, and
        /// UpdatePage(true) follows it.
        /// </summary>
        public void SetTooltipText(string strTooltip)
        {
            if (m_pComp == null) return;
            if (strTooltip == null) strTooltip = "";
            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZComponent)m_pComp).setTooltipText(strTooltip);
            ((OZComponent)m_pComp).UpdatePage(true);
        }

        public String GetAlternativeText()
        {
            if (m_pComp == null) return "";
            return ((OZComponent)m_pComp).XqYq();
        }

        /// <summary>
        /// The parameter is named strTooltip but carries the alternative text passed to
        /// setAlternativeText.
        /// </summary>
        public void SetAlternativeText(string strTooltip)
        {
            if (m_pComp == null) return;
            if (strTooltip == null) strTooltip = "";
            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZComponent)m_pComp).setAlternativeText(strTooltip);
            ((OZComponent)m_pComp).UpdatePage(true);
        }

        public String GetStyleClassName()
        {
            if (m_pComp == null) return "";
            return ((OZComponent)m_pComp).getStyleClassName();
        }

        /// <summary>
        /// Same shape as the tooltip setter, but UpdatePage also receives 50331664.
        /// </summary>
        public void SetStyleClassName(string str)
        {
            if (m_pComp == null) return;
            if (str == null) str = "";
            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZComponent)m_pComp).setStyleClassName(str);
            ((OZComponent)m_pComp)
                .UpdatePage(true, 50331664);
        }

        /// <summary>
        /// Returns the same page wrapper as GetReport. Here the permission call comes first, with a
        /// different code, and the missing-page check only after it.
        /// </summary>
        public object GetPage()
        {
            if (m_pComp == null)
                return null;
            ((OZComponent)m_pComp).getReport()
                    .ThrowJSEventExcuteAllow(33161184);

            if (((OZComponent)m_pComp).getPage() != null)
                return ((OZComponent)m_pComp).getPage().GetIDispatchImpl(true);

            return null;
        }

        /// <summary>
        /// Boxed double and int values go to the numeric constructor through ChangeType_R8, with
        /// 0.125 as fallback. Every other type, including strings and also float, long or decimal,
        /// goes to the string constructor through ChangeType_Bstr, with "0" as fallback. So 2 and
        /// "2" take different constructors.
        /// </summary>
        public static OZBorderThick ChangeVariantToBorderThick(object v)
        {
            OZBorderThick lineThick = null;
            // Null is reported as an invalid argument. Null is returned if that report call comes
            // back.
            if (v == null)
            {
                OZUtil.AfxThrowOleDispatchException(1003,
                        "InValid Argument Type");
                return lineThick;
            }

            if (v is double || v is int)
            {
                lineThick = new OZBorderThick(OZUtil.ChangeType_R8(null, v, 0.125));
            }
            else
            {
                lineThick = new OZBorderThick(OZUtil.ChangeType_Bstr(null, v, "0"));
            }
            return lineThick;
        }

        /// <summary>
        /// Same dispatch as ChangeVariantToBorderThick, producing an OZBorderRadius.
        /// </summary>
        public static OZBorderRadius ChangeVariantToBorderRadius(object v)
        {
            OZBorderRadius borderRadius = null;
            if (v == null)
            {
                OZUtil.AfxThrowOleDispatchException(1003,
                        "InValid Argument Type");
                return borderRadius;
            }

            if (v is double || v is int)
            {
                borderRadius = new OZBorderRadius(OZUtil.ChangeType_R8(null, v, 0.125));
            }
            else
            {
                borderRadius = new OZBorderRadius(OZUtil.ChangeType_Bstr(null, v, "0"));
            }
            return borderRadius;
        }

        /// <summary>
        /// Only the bits in mask 240 (16, 32, 64 and 128) are examined. 16 alone means main screen,
        /// 32 alone sub screen, and both 0 and all four bits mean always. Any other combination,
        /// such as 48, returns "". Example: 19 &amp; 240 = 16, so "MainScreenOnly".
        /// </summary>
        public string GetMultiscreenVisibleType()
        {
            if (m_pComp == null)
                return "";

            int type = ((OZComponent)m_pComp).XzYq();

            switch (type & 240)
            {
                case 16:
                    return "MainScreenOnly";
                case 32:
                    return "SubScreenOnly";
                case 0:
                case 240:
                    return "Always";
            }
            return "";
        }

        /// <summary>
        /// Clears the 240 bits and sets the one pattern the getter recognizes; matching ignores
        /// case and other bits are kept. Example: stored 19 with "SubScreenOnly" gives (19 &amp;
        /// ~240) | 32 = 35. An unrecognized string leaves the bits at 0, which the getter also
        /// reports as "Always".
        /// </summary>
        public void SetMultiscreenVisibleType(string str)
        {
            if (m_pComp == null) return;

            ((OZComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(4122);
            string val = str;
            int type = ((OZComponent)m_pComp).XzYq();
            type &= ~240;
            if (OZUtil.CompareNoCase(val, "MainScreenOnly") == 0)
            {
                type |= 16;
            }
            else if (OZUtil.CompareNoCase(val, "SubScreenOnly") == 0)
            {
                type |= 32;
            }
            else if (OZUtil.CompareNoCase(val, "Always") == 0)
            {
                type |= 240;
            }
            ((OZComponent)m_pComp).setMultiscreenInputType(type);

            ((OZComponent)m_pComp).UpdatePage(false, 65552);
        }

        // エクスポートオプション

        public string GetExportProperties()
        {
            // A free-form properties string, stored separately from the flag value that Get and
            // SetExportOption use.
            if (m_pComp == null) return "";
            return ((OZComponent)m_pComp).getExportProperties();
        }

        public void SetExportProperties(string str)
        {
            // Unlike SetExportOption, no permission call is made. The text passes through
            // CMD_Check_String, is stored, and the page is refreshed.
            if (m_pComp == null) return;

            str = OZUtil.CMD_Check_String(str);
            ((OZComponent)m_pComp).setExportProperties(str);
            ((OZComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// The shorter overloads pass null for each missing argument.
        /// </summary>
        public object TriggerEvent(string str)
        {
            return TriggerEvent(str, null, null, null, null);
        }

        public object TriggerEvent(string str, object arg1)
        {
            return TriggerEvent(str, arg1, null, null, null);
        }

        public object TriggerEvent(string str, object arg1, object arg2)
        {
            return TriggerEvent(str, arg1, arg2, null, null);
        }

        public object TriggerEvent(string str, object arg1, object arg2, object arg3)
        {
            return TriggerEvent(str, arg1, arg2, arg3, null);
        }

        /// <summary>
        /// Fires a component's script handler on demand. The event name is matched against six
        /// names, each mapped to an event code; any other name returns the initial xT5cQ value
        /// without doing anything. The handler's method name is looked up in the component's xmKbQ
        /// table by that code, and nothing runs when the entry is missing or empty.
        /// </summary>
        public object TriggerEvent(string str, object arg1, object arg2, object arg3, object arg4)
        {
            object riret = OZUtil.xT5cQ;

            if (m_pComp == null) return riret;

            // Name matching sees the text as returned by CMD_Check_String.
            str = OZUtil.CMD_Check_String(str);
            int nEventType = 0;
            if (OZStringUtil.equals(str, "OnValueChanged"))
            {
                nEventType = 2229766;
            }
            else if (OZStringUtil.equals(str, "OnFocus"))
            {
                nEventType = 2229774;
            }
            else if (OZStringUtil.equals(str, "OnKillFocus"))
            {
                nEventType = 2229775;
            }
            else if (OZStringUtil.equals(str, "OnClick"))
            {
                nEventType = 2229771;
            }
            else if (OZStringUtil.equals(str, "OnKeyReturn"))
            {
                nEventType = 2229788;
            }
            else if (OZStringUtil.equals(str, "OnCheckValidity"))
            {
                nEventType = 2229772;
            }
            else
            {
                return riret;
            }
            OZComponent pComp = (OZComponent)m_pComp;
            if (pComp.xmKbQ.ContainKey(nEventType))
            {
                string methodName = pComp.xmKbQ.GetString(nEventType);
                if (!OZUtil.IsEmpty(methodName))
                {
                    switch (nEventType)
                    {
                        case 2229773:
                            break;
                        // The four notification events discard the handler's result. arg1 is
                        // converted to bool, with the report's Xwlbq() value as fallback, and
                        // passed as the last argument of _InvokeEventWithIsMain.
                        case 2229766:
                            pComp._InvokeEventWithIsMain(methodName, nEventType,
                                    OZUtil.ChangeType_Bool(null, arg1, pComp.getReport().Xwlbq()));
                            break;
                        case 2229774:
                            pComp._InvokeEventWithIsMain(methodName, nEventType,
                                    OZUtil.ChangeType_Bool(null, arg1, pComp.getReport().Xwlbq()));
                            break;
                        case 2229775:
                            pComp._InvokeEventWithIsMain(methodName, nEventType,
                                    OZUtil.ChangeType_Bool(null, arg1, pComp.getReport().Xwlbq()));
                            break;
                        case 2229771:
                            pComp._InvokeEventWithIsMain(methodName, nEventType,
                                    OZUtil.ChangeType_Bool(null, arg1, pComp.getReport().Xwlbq()));
                            break;
                        // OnKeyReturn makes the same call but hands its result back to the caller.
                        case 2229788:
                            riret = pComp._InvokeEventWithIsMain(methodName, nEventType,
                                    OZUtil.ChangeType_Bool(null, arg1, pComp.getReport().Xwlbq()));
                            break;
                        // OnCheckValidity ignores arg1, calls _InvokeEvent, and returns its
                        // result.
                        case 2229772:
                            riret = pComp._InvokeEvent(methodName, nEventType);
                            break;
                    }
                }
            }

            return riret;
        }

        /// <summary>
        /// Maps the component's getType() number to a name.
        /// </summary>
        public String GetInputType()
        {
            if (m_pComp == null) return "";
            return s_GetInputTypeName(((OZComponent)m_pComp).getType());
        }

        /// <summary>
        /// Looks the number up in the shared xiKbQ table; numbers not in it give "None".
        /// </summary>
        public static String s_GetInputTypeName(int nType)
        {
            String strType = "";

            if (OZComponent.xiKbQ.containsKey(nType))
                strType = OZComponent.xiKbQ.get(nType);
            else strType = "None";

            return strType;
        }

        /// <summary>
        /// Reverse lookup through xjKbQ, so a name in the table always wins. "None", in any case,
        /// falls back to 44 only when the table has no entry for the text. Any other unknown name
        /// returns 0.
        /// </summary>
        public static int s_GetInputTypeValue(string strType)
        {
            int type = 0;

            if (OZComponent.xjKbQ.containsKey(strType))
                type = OZComponent.xjKbQ.get(strType);
            else if (OZUtil.CompareNoCase(strType, "None") == 0)
                return 44; //NONEの仕様はないので、Defaultで設定する
            return type;
        }
    }

}
