/*
 * Exposes commands over a radio button group held in m_pComp, casting it to OZRadioGroup (aliased
 * OZRadioButtonGroup) or to OZCBaseComponent as each call needs. Every method tests m_pComp first
 * and returns a default or does nothing when it is null. The group's buttons are not read from the
 * group itself: several methods scan every shape in the report's XFkbq list, keep those of type 52
 * whose XE7q() is this same group object, and act on each one. Setters usually call a report check
 * such as ThrowJSEventExcuteAllow before anything else, pass string arguments through
 * CMD_Check_String, apply the change and then call UpdatePage. The focus and visibility commands
 * return early unless Environment.s_beForm is set, and they choose between main and sub screen
 * from an optional argument.
 */
using System;
using System.Windows;

using oz.cframework;
using oz.client;
using oz.client.shape.cmd;
using oz.client.util;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.report;
using oz.viewer.view;
using OZCMarshal = zyuZ;
using OZStringUtil = JSONObject;

namespace oz.client.shape.cmd {
    using OZAbstractShape = OZCBaseComponent;
    using OZShape = OZCBaseComponent;
    using OZRadioButtonGroup = OZRadioGroup;
    using OZRadioButton = OZInputRadioButton;
    using OZCStringBuffer = TextBuilder;
    using OZCRect = zbjZ;

    internal class OZCRadioButtonGroupCmd : OZCCompCmd {

        public OZCRadioButtonGroupCmd(object obj) 
                : base(obj) {
        }

        public OZCRadioButtonGroupCmd() {
        }

        // FormID
        public string GetFormID() {
            if (m_pComp == null) return "";
            return ((OZRadioButtonGroup)m_pComp).X57q();
        }

        /// <summary>
        /// The report check with code 26 comes before the change, so if it throws, the form ID
        /// stays as it was. UpdatePage(false) afterwards refreshes the page with the new ID.
        /// </summary>
        public void SetFormID(string str) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            // The checked string replaces the argument, and only that result reaches setFormID.
            str = OZCMarshal.CMD_Check_String(str);

            ((OZRadioButtonGroup)m_pComp).setFormID(str);
            ((OZRadioButtonGroup)m_pComp).UpdatePage(false);
        }

        // sendable
        public bool IsSendable() {
            if (m_pComp == null) return false;
            return ((OZRadioButtonGroup)m_pComp).isSendable();
        }

        public void SetSendable(bool b) {
            if (m_pComp == null) return;
            ((OZRadioButtonGroup)m_pComp).setSendable(b);
            ((OZRadioButtonGroup)m_pComp).UpdatePage(false);
        }

        // UnCheckedValue
        public string GetUnCheckedValue() {
            if (m_pComp == null) return "";
            return ((OZRadioButtonGroup)m_pComp).getUnCheckedValue();
        }

        /// <summary>
        /// This setter uses ThrowJSEventExcuteDeny with code 2048 rather than the Allow variant
        /// used by most other commands here.
        /// </summary>
        public void SetUnCheckedValue(string str) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteDeny(2048);
            str = OZCMarshal.CMD_Check_String(str);

            ((OZRadioButtonGroup)m_pComp).setUnCheckValue(str);
            ((OZRadioButtonGroup)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Looks the name up across the whole report, not just within this group. NaN is the result
        /// when no component is held.
        /// </summary>
        public double GetInputNumberValue(string str) {
            if (m_pComp == null) return Double.NaN;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33161184);
            str = OZCMarshal.CMD_Check_String(str);
            return ((OZAbstractShape)m_pComp).getReport().GetInputNumValue(str);
        }

        /// <summary>
        /// Like GetInputNumberValue, this returns the report-wide value for the name, here as a
        /// string, and an empty string when no component is held.
        /// </summary>
        public string GetInputValue(String str) {
            if (m_pComp == null) return "";
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33161184);
            str = OZCMarshal.CMD_Check_String(str);
            return ((OZAbstractShape)m_pComp).getReport().GetInputValue(str);
        }

        /// <summary>
        /// Both the name and the value are checked first. The boolean returned is whatever the
        /// report's SetInputValue returns.
        /// </summary>
        public bool SetInputValue(String strN, String strV) {
            if (m_pComp == null) return false;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33133728);
            strN = OZCMarshal.CMD_Check_String(strN);
            strV = OZCMarshal.CMD_Check_String(strV);

            return ((OZAbstractShape)m_pComp).getReport().SetInputValue(strN, strV);
        }

        // uncheckable
        public bool IsUnCheckable() {
            if (m_pComp == null) return false;
            return ((OZRadioButtonGroup)m_pComp).isUnCheckable();
        }

        public void SetUnCheckable(bool b) {
            if (m_pComp == null) return;
            ((OZRadioButtonGroup)m_pComp).SetUnCheckable(b);
            ((OZAbstractShape)m_pComp).UpdatePage(false, 65552);
        }

        /// <summary>
        /// Maps the stored integer back to a name only on an exact match, so a combined value such
        /// as 272 (256 plus 16) has no case and yields an empty string.
        /// </summary>
        public String GetMultiscreenInputType() {
            if (m_pComp == null) return "";

            int n = ((OZRadioButtonGroup)m_pComp).XzYq();

            switch (n) {
            case 0:
                return "Default";
            case 1:
                return "MainScreenOnly";
            case 2:
                return "SubScreenOnly";
            case 256:
                return "EnableMainScreenOnly";
            case 512:
                return "EnableSubScreenOnly";
            case 16:
                return "VisibleMainScreenOnly";
            case 32:
                return "VisibleSubScreenOnly";
            case 4095:
                return "Always";
            }
            return "";
        }

        public void SetMultiscreenInputType(String strType) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(4122);
            strType = OZCMarshal.CMD_Check_String(strType);
            int n = 0;
            // Names compare without regard to case. An unrecognised name leaves n at 0, the same
            // as Default, and still overwrites the whole stored value.
            if (OZCMarshal.CompareNoCase(strType, "Default") == 0) {
                n = 0;
            } else if (OZCMarshal.CompareNoCase(strType, "MainScreenOnly") == 0) {
                n = 1;
            } else if (OZCMarshal.CompareNoCase(strType, "SubScreenOnly") == 0) {
                n = 2;
            } else if (OZCMarshal.CompareNoCase(strType, "EnableMainScreenOnly") == 0) {
                n = 256;
            } else if (OZCMarshal.CompareNoCase(strType, "EnableSubScreenOnly") == 0) {
                n = 512;
            } else if (OZCMarshal.CompareNoCase(strType, "VisibleMainScreenOnly") == 0) {
                n = 16;
            } else if (OZCMarshal.CompareNoCase(strType, "VisibleSubScreenOnly") == 0) {
                n = 32;
            } else if (OZCMarshal.CompareNoCase(strType, "Always") == 0) {
                n = 4095;
            }

            ((OZRadioButtonGroup)m_pComp).setMultiscreenInputType(n);
            ((OZAbstractShape)m_pComp).UpdatePage(true, 50458640);
        }

        /// <summary>
        /// Reads the group's value as one string built by buildMultiValue(false). SetValue parses
        /// its input with parseMultiValue.
        /// </summary>
        public string GetValue() {
            if (m_pComp == null) return "";
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33161184);
            return ((OZRadioButtonGroup)m_pComp).buildMultiValue(false);
        }

        public bool SetValue(String strV) {
            if (m_pComp == null) return false;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33133728);
            strV = OZCMarshal.CMD_Check_String(strV);

            String str = strV;
            // parseMultiValue fills this list from the input string, and the same list is then
            // offered to each button in the group.
            OZList<String> list = new OZList<String>();
            ((OZRadioButtonGroup) m_pComp).parseMultiValue(str, list);

            // Becomes true if any button accepted the values, so the result is false when the
            // group has no buttons or none of them took the values.
            bool isSetted = false;
            OZList<OZAbstractShape> shapes = ((OZAbstractShape)m_pComp).getReport().XFkbq();
            for (int i = 0; i < shapes.size(); i++) {
                OZAbstractShape abstractShape = shapes.get(i);
                // Only shapes of type 52 are cast to a radio button, and the reference comparison
                // below keeps the ones whose XE7q() is this group.
                if (abstractShape.getType() == 52) {
                    OZRadioButton button = (OZRadioButton) abstractShape;
                    if (((OZRadioButtonGroup) button.XE7q()) == m_pComp) {
                        // For each button that accepts the values, its page is marked for
                        // rewriting when it has one, and the report view gets UpdateIC with code
                        // 15.
                        if (button.setParamValues(list)) {
                            isSetted = true;
                            if (button.getPage() != null) button.getPage().setNeedWritePage(true);
                            OZCViewerReportView view = ((OZAbstractShape)m_pComp).getReport().GetReportDoc().GetReportView();
                            view.UpdateIC(button, 15);
                        }
                    }
                }
            }
            return isSetted;
        }

        // 入力コンポーネント取得
        public object GetInputComponent(string name) {
            if (m_pComp == null) return null;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33161184);
            name = OZCMarshal.CMD_Check_String(name);

            // Searches input components by name first. Only when none is found does it try a radio
            // group by parameter name, returning that group's dispatch object or null.
            OZAbstractShape inputComp = ((OZAbstractShape)m_pComp).getReport().FindInputComp(name, true);
            if (inputComp != null) {
                return inputComp.GetIDispatchImpl(true);
            } else {
                OZRadioButtonGroup radioButtonGroup = ((OZAbstractShape)m_pComp).getReport().FindRadioGroupByParamName(name);
                if (radioButtonGroup != null) {
                    return radioButtonGroup.GetIDispatchImpl(true);
                }
            }

            return null;
        }

        // EnableType
        public string GetMultiscreenEnableType() {
            if (m_pComp == null) return "";

            // Shares the integer read by GetMultiscreenInputType, but only the bits under mask
            // 3840 count: 272 masks to 256 and reads as MainScreenOnly.
            int n = ((OZShape)m_pComp).XzYq();

            switch (n & 3840) {
            case 0:
                return "Default";
            case 256:
                return "MainScreenOnly";
            case 512:
                return "SubScreenOnly";
            case 3840:
                return "Always";
            }
            return "";
        }

        public void SetMultiscreenEnableType(string str) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(4122);

            String strType = str;
            int n = ((OZAbstractShape)m_pComp).XzYq();

            // Clears just the masked bits and keeps the rest, then ORs in the chosen value;
            // Default or an unknown name leaves those bits cleared. Starting from 16,
            // SubScreenOnly gives 16 | 512 = 528, which GetMultiscreenInputType then reports as an
            // empty string.
            n &= ~3840;
            if (OZCMarshal.CompareNoCase(strType, "MainScreenOnly") == 0) {
                n |= 256;
            } else if (OZCMarshal.CompareNoCase(strType, "SubScreenOnly") == 0) {
                n |= 512;
            } else if (OZCMarshal.CompareNoCase(strType, "Always") == 0) {
                n |= 3840;
            }

            ((OZAbstractShape)m_pComp).setMultiscreenInputType(n);
            ((OZAbstractShape)m_pComp).UpdatePage(true, 50397200);
        }

        // required
        public bool IsRequired() {
            if (m_pComp == null) return false;
            return ((OZRadioButtonGroup)m_pComp).isRequired();
        }

        public void SetRequired(bool b) {
            if (m_pComp == null) return;
            ((OZRadioButtonGroup)m_pComp).setRequired(b);
            ((OZAbstractShape)m_pComp).UpdatePage(true, 50397200);
        }

        // empty
        public bool IsEmpty() {
            // Bit 1 of the CSS state marks the group as empty, and with no component the group
            // counts as empty.
            if (m_pComp == null) return true;
            return (((OZRadioButtonGroup) m_pComp).getCSSState() & 1) != 0;
        }

        public object GetLastInputRevision() {
            if (m_pComp == null) return null;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteDeny(26);

            // An empty group has no revision to report, so null is returned before any lookup.
            if ((((OZRadioButtonGroup)m_pComp).getCSSState() & 1) != 0) return null;

            // The group's own revision is preferred. When X77q() gives null, the report's XMkbq()
            // is used instead, and the result is wrapped in a new revision command.
            OZInputHistoryRevision rev = ((OZRadioButtonGroup) m_pComp).X77q();
            if (rev == null) rev = ((OZAbstractShape)m_pComp).getReport().XMkbq();

            OZCOZDRevisionCmd cmd = new OZCOZDRevisionCmd();
            cmd.Setting(rev);
            return cmd;
        }

        public void SetMultiSelectable(bool b) {
            if (m_pComp == null) return;
            ((OZRadioButtonGroup)m_pComp).SetMultiSelectable(b);
            ((OZAbstractShape)m_pComp).UpdatePage(true, 65552);
        }

        public bool IsMultiSelectable() {
            if (m_pComp == null) return false;
            return ((OZRadioButtonGroup)m_pComp).Xa8q();
        }

        /// <summary>
        /// Lists the ids of this group's buttons in report shape order, using the form ID when it
        /// is not empty and the button name otherwise, each passed through ConvertString.
        /// </summary>
        public string GetRadioButtons() {
            if (m_pComp == null) return "[]";

            OZList<OZAbstractShape> shapes = ((OZRadioButtonGroup)m_pComp).getReport().XFkbq();
            OZCStringBuffer sb = new OZCStringBuffer();

            for (int i = 0; i < shapes.size(); i++) {
                OZAbstractShape abstractShape = shapes.get(i);
                if (abstractShape.getType() == 52) {
                    OZRadioButton button = (OZRadioButton) abstractShape;
                    if (((OZRadioButtonGroup) button.XE7q()) == m_pComp) {

                        string formID = button.X57q();
                        // The buffer is empty only before the first id, so commas go between
                        // entries. The closing bracket is added to the buffer, and the opening one
                        // is prepended to XJnq()'s result.
                        if (sb.size() > 0) {
                            sb.writeChar(',');
                        }

                        if (OZCMarshal.IsEmpty(formID)) {
                            sb.write(OZStringUtil.ConvertString(button.getName()));
                        } else {
                            sb.write(OZStringUtil.ConvertString(formID));
                        }

                    }
                }
            }
            sb.writeChar(']');
            return "[" + sb.XJnq();
        }
        

        // ValueMeaningCode
        public int GetValueMeaningCode() {
            if (m_pComp == null) return 0;
            return ((OZRadioButtonGroup)m_pComp).getValueMeaningCode();
        }

        public void SetValueMeaningCode(int i) {
            if (m_pComp == null) return;
            ((OZRadioButtonGroup)m_pComp).setValueMeaningCode(i);
            ((OZRadioButtonGroup)m_pComp).UpdatePage(false, 65552);
        }

        /// <summary>
        /// Builds the same list as GetRadioButtons, but as objects with id and value keys.
        /// </summary>
        public string GetItemsJSON() {
            if (m_pComp == null) return "[]";

            OZList<OZAbstractShape> shapes = ((OZRadioButtonGroup)m_pComp).getReport().XFkbq();
            OZCStringBuffer sb = new OZCStringBuffer();

            for (int i = 0; i < shapes.size(); i++) {
                OZAbstractShape abstractShape = shapes.get(i);
                if (abstractShape.getType() == 52) {
                    OZRadioButton button = (OZRadioButton) abstractShape;
                    if (((OZRadioButtonGroup) button.XE7q()) == m_pComp) {

                        string formID = button.X57q();
                        if (sb.size() > 0) {
                            sb.writeChar(',');
                        }

                        sb.write("{\"id\":");
                        if (OZCMarshal.IsEmpty(formID)) {
                            sb.write(OZStringUtil.ConvertString(button.getName()));
                        } else {
                            sb.write(OZStringUtil.ConvertString(formID));
                        }

                        sb.write(",\"value\":");
                        // The value is the button's own value, or getTocString(null) when that is
                        // empty.
                        if (! OZCMarshal.IsEmpty(button.getValue())) {
                            sb.write(OZStringUtil.ConvertString(button.getValue()));
                        } else {
                            sb.write(OZStringUtil.ConvertString(button.getTocString(null)));
                        }

                        sb.writeChar('}');

                    }
                }
            }
            sb.writeChar(']');
            return "[" + sb.XJnq();
        }

        // SetFocus
        public void SetFocus() {
            if (m_pComp == null) return;
            // With no argument the screen defaults to the report's Xwlbq() value; KillFocus and
            // EnsureVisible do the same.
            SetFocus(((OZAbstractShape)m_pComp).getReport().Xwlbq());
        }

        public void SetFocus(object is_main) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33131648);

            // Outside form mode the call has no effect beyond the report check above, which has
            // already run.
            if (! oz.cframework.cp.io.Environment.s_beForm) return;

            String screen_mode = OZCMarshal.ChangeType_Bstr((object) null, is_main, "");
            bool isMain = true;
            // The string SubScreenIgnoreCommand forces the sub screen. Any other argument is
            // converted to a boolean, with Xwlbq() passed as the default.
            if (screen_mode == "SubScreenIgnoreCommand") {
                isMain = false;
            } else {
                isMain = OZCMarshal.ChangeType_Bool(null, is_main, ((OZAbstractShape)m_pComp).getReport().Xwlbq());
            }

            // Focus goes to the first valid button for the chosen screen, and a group with none
            // does nothing.
            OZRadioButton button = ((OZRadioButtonGroup)m_pComp).GetFirstValidButton(isMain);
            if (button == null) return;

            bool isInputActiv = false;
            OZCViewerReportView reportView = ((OZAbstractShape)m_pComp).getReport().GetReportDoc().GetReportView();
            isInputActiv = reportView.m_isInputEnable;
            // Focus is set only while the report view's m_isInputEnable is true; KillFocus has no
            // such check.
            if (isInputActiv) {
                ((OZAbstractShape)m_pComp).getReport().GetReportDoc().GetReportView().OnICSetFocus(button, isMain);
            }
        }

        // KillFocus
        public void KillFocus() {
            if (m_pComp == null) return;
            KillFocus(((OZAbstractShape)m_pComp).getReport().Xwlbq());
        }

        public void KillFocus(object is_main) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33131648);

            if (! oz.cframework.cp.io.Environment.s_beForm) return;

            String screen_mode = OZCMarshal.ChangeType_Bstr((object) null, is_main, "");
            bool isMain = true;
            if (screen_mode == "SubScreenIgnoreCommand") {
                isMain = false;
            } else {
                isMain = OZCMarshal.ChangeType_Bool(null, is_main, ((OZAbstractShape)m_pComp).getReport().Xwlbq());
            }

            OZRadioButton button = ((OZRadioButtonGroup)m_pComp).GetFirstValidButton(isMain);
            if (button == null) return;

            ((OZAbstractShape)m_pComp).getReport().GetReportDoc().GetReportView().OnICKillFocus(button, isMain);
        }

        // EnsureVisible
        public void EnsureVisible() {
            if (m_pComp == null) return;
            EnsureVisible(((OZAbstractShape)m_pComp).getReport().Xwlbq());
        }

        public void EnsureVisible(object is_main) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33156224);

            if (! oz.cframework.cp.io.Environment.s_beForm) return;

            // Unlike SetFocus and KillFocus, no SubScreenIgnoreCommand case is handled here, so
            // the argument goes straight to a boolean.
            bool isMain = OZCMarshal.ChangeType_Bool(null, is_main, ((OZAbstractShape)m_pComp).getReport().Xwlbq());

            OZCViewerReportDoc doc = ((OZAbstractShape)m_pComp).getReport().GetReportDoc();
            // In concatenated page or preview mode, the document is swapped for the active view's
            // document. Otherwise this report is made active instead. Both happen only when
            // another view is active.
            if (doc.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || 
                    doc.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                if (doc.m_pFrame.GetAcitveView() != null && doc.m_pFrame.GetAcitveView() != doc.GetReportView()) {
                    doc = doc.m_pFrame.GetAcitveView().GetDocument();
                }
            } else {				
                if (doc.m_pFrame.GetAcitveView() != null && doc.m_pFrame.GetAcitveView() != doc.GetReportView()) {
                    doc.m_pFrame.SetActiveReport(doc.GetIndex());
                }
            }

            OZPage targPage = null, pPage = null;
            OZRadioButtonGroup pButtonsAll = null;
            // Finds the template group whose XsYq() equals this group's, takes its first valid
            // button, and scans every vertical then horizontal page until that button's page is
            // found. isDone carries the break out of all three loops, leaving pPage and
            // pButtonsAll set to the match.
            OZList<OZRadioButtonGroup> buttonGroups = doc.GetTemplate().X7kbq();

            bool isDone = false;

            for (int i = 0; i < buttonGroups.size(); i++) {
                pButtonsAll = buttonGroups.GetAt(i);

                if (pButtonsAll.XsYq() == ((OZAbstractShape)m_pComp).XsYq()) {
                    OZRadioButton button = pButtonsAll.GetFirstValidButton(isMain);
                    if (button != null) {					
                        targPage = button.getPage();
                        for (int j = 0; j < doc.GetReportManager().GetTotalVPages(true); j++) {
                            for (int k = 0; k < doc.GetReportManager().GetTotalHPageAt(j, true); k++) {
                                pPage = doc.GetReportManager().GetPageStructure(true).GetPageComponent(j, k);
                                if (pPage == targPage) {
                                    isDone = true;
                                    break;
                                }
                            }
                            if (isDone) {
                                break;
                            }
                        }
                    }
                }
                if (isDone) {
                    break;
                }
            }

            if (isDone == true) {
                // When the report's xIWbQ flag is false, a main-screen request stops here with no
                // scroll, while a sub-screen request is turned into a main-screen one.
                if (! ((OZAbstractShape)m_pComp).getReport().xIWbQ) {
                    if (isMain) {
                        return;
                    } else {
                        isMain = true;
                    }
                }

                // The found page's vertical and horizontal indexes are used only if the page
                // structure confirms them with IsCorrectPage.
                if (isMain) {
                    int page = pPage.GetVIndex();
                    int cell = pPage.GetHIndex();
                    OZCViewerReportManager rmngr = doc.GetReportManager();
                    IReportStructure rstr = rmngr.GetPageStructure(true);
                    if(rstr.IsCorrectPage(page, cell)) {
                        // Pages move only when display flag 16 is clear and the target differs
                        // from the current vertical or horizontal page.
                        if ((doc.GetReportManager().GetPageDisplay() & 16) == 0) {
                            if(page != rstr.GetCurVPage() || cell != rstr.GetCurHPage()) {
                                doc.GetPagesControl().PageMoveTo(page, cell, false);
                            }
                        }
                        OZCViewerReportView view = null;
                        OZCMainFrame frame = doc.GetPagesControl().GetReportView().GetDocument().m_pFrame;
                        // In concatenated mode with an active view, that view is scrolled;
                        // otherwise the pages control's report view is.
                        if ((frame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || frame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && frame.GetAcitveView() != null) {
                            view = frame.GetAcitveView();
                        } else {
                            view = doc.GetPagesControl().GetReportView();
                        }
                        if (view != null) {
                            // Scrolls so that the rectangle covering the group's valid buttons on
                            // the chosen screen is shown on the found page.
                            OZCRect moveRect = pButtonsAll.GetValidRadioButtonsRect(isMain);
                            view.MoveComponentByRect(pPage, moveRect, false, false);
                        }
                    }
                }
            }
        }

        // enable
        public bool IsEnable() {
            // Reports the enable state of the first button of this group in shape order, or false
            // when the group has none.
            if (m_pComp == null) return false;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33156256);

            OZList<OZAbstractShape> mShapes = ((OZAbstractShape)m_pComp).getReport().XFkbq();
            for (int i = 0; i < mShapes.size(); i++) {
                OZAbstractShape abstractShape = mShapes.get(i);
                if (abstractShape.getType() == 52) {
                    OZRadioButton button = (OZRadioButton) abstractShape;
                    if (((OZRadioButtonGroup) button.XE7q()) == m_pComp) {
                        return button.isEnable();
                    }
                }
            }
            return false;
        }

        public void SetEnable(bool b) {
            if (m_pComp == null) return;
            ((OZAbstractShape)m_pComp).getReport().ThrowJSEventExcuteAllow(33156256);

            // Unlike IsEnable, which stops at the first match, this applies the flag to every
            // button of the group and refreshes each one's page.
            OZList<OZAbstractShape> mShapes = ((OZAbstractShape)m_pComp).getReport().XFkbq();
            for (int i = 0; i < mShapes.size(); i++) {
                OZAbstractShape abstractShape = mShapes.get(i);
                if (abstractShape.getType() == 52) {
                    OZRadioButton button = (OZRadioButton) abstractShape;
                    if (((OZRadioButtonGroup) button.XE7q()) == m_pComp) {
                        button.setEnable(b);
                        button.UpdatePage(true, 50397200);
                    }
                }
            }
        }
    }
}
