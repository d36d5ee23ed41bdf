/*
 * Base form-input component that keeps its settings as keyed entries in the xmKbQ property map:
 * sendable, enable, handler strings, next and previous form IDs, padding, allow-empty, required
 * and value-meaning code. It loads them from a property map or a versioned stream and writes them
 * back in the newest layout, so the stream constructor and writeMe must keep the same field order.
 * The value-change, click and xaIbQ handlers are skipped on the thread Xhlbq() reports. Every
 * event method except Xd8q then raises a matching command through CallOZEFormInputEventCommand.
 * Screen methods combine print-only, enable and per-screen flag bits to decide visibility,
 * enablement and function-button hiding. The cssState bits, with bit 2 following the required
 * flag, feed UpdateICByCSSState, which asks the report view to refresh when a style rule matches.
 */
using System;
using System.Text;
using oz.viewer.view;

namespace valnolin.client.data.forminput
{
    internal class InputComponent : LabelComponent
    {
        public const int ModeDefault = 0;
        public const int ModeFirst = 1;
        public const int ModeSecond = 2;
        public const int OptionDefault = 0;
        public const int OptionFirst = 1;
        /// <summary>
        /// Type code stored by the new-component constructor through setType.
        /// </summary>
        private const int ComponentType = 50;
        /// <summary>
        /// Type code whose screen flags come from the group returned by XE7q rather than from the
        /// component itself; for it the component is cast to OZInputRadioButton.
        /// </summary>
        private const int CheckBoxGroupType = 52;
        /// <summary>
        /// Masks tested against xmjbQ.XIkbq(): any bit of the first makes UpdatePage and the
        /// text-selection methods stop early, and a bit of the second is required before the report
        /// view is used.
        /// </summary>
        private const int TestScreenTooBigFlags = 26;
        private const int TestScreenViewFlags = 33156256;
        /// <summary>
        /// Returned by getFrameDrawingMode: thin when there is no XVbbq() value, rectangle when
        /// there is one.
        /// </summary>
        private const int FrameDrawingModeThin = 1;
        private const int FrameDrawingModeRectangle = 2;
        /// <summary>
        /// Enable masks on the screen flags: with no bit of 3855 set the field is enabled on every
        /// screen; otherwise the main screen needs bit 1 or 256 and the sub screen needs bit 2 or
        /// 512.
        /// </summary>
        private const int EnableScreenFlags = 3855;
        private const int EnableMainScreenFlag = 1;
        private const int EnableMainScreenFlagAlt = 256;
        private const int EnableSubScreenFlag = 2;
        private const int EnableSubScreenFlagAlt = 512;
        /// <summary>
        /// Visibility masks: with no bit of 240 set the field shows on every screen; otherwise main
        /// needs 16 and sub needs 32.
        /// </summary>
        private const int VisibleScreenFlags = 240;
        private const int VisibleMainScreenFlag = 16;
        private const int VisibleSubScreenFlag = 32;
        /// <summary>
        /// Modes understood by _getBorders; any other mode leaves the scaled widths unchanged.
        /// </summary>
        private const int BorderModeRightBottom = 1;
        private const int BorderModeMiddle = 2;
        private const int BorderModeLeftTop = 3;
        /// <summary>
        /// Inset in component units used by calcFunctionButtonRect, applied doubled (1.5) as an
        /// offset and fourfold (3) as a height change.
        /// </summary>
        private const double FunctionButtonBorderWidth = 0.75;
        /// <summary>
        /// OR'd into the state so UpdateICByCSSState tries a rule for the state with focus before
        /// the plain state.
        /// </summary>
        private const int CssStateFocus = 4;
        /// <summary>
        /// Bit in the UpdateIC result meaning a text style rule matches the current state.
        /// </summary>
        private const int UpdateCheckTextCss = 16;
        /// <summary>UpdateIC bits: a highlight style rule applies, or none does.</summary>
        private const int xrEbQ = 32;
        private const int xsEbQ = 64;
        /// <summary>
        /// Masks on xmjbQ.xPWbQ: the first two govern IsHideFunctionButton, the last two
        /// IsHideFunctionButtonPreview.
        /// </summary>
        private const int FunctionButtonHideFlags = 15;
        private const int FunctionButtonPreviewFlag = 2;
        private const int FunctionButtonPreviewHideFlags = 240;
        private const int FunctionButtonDisableColorFlag = 32;
        /// <summary>
        /// Bit set of style states; bit 2 mirrors the required flag and is kept in step by
        /// setRequired, setAttr and the property-map constructor.
        /// </summary>
        private int cssState;
        /// <summary>
        /// Created once on first use and returned to every component without an XVbbq() value, so a
        /// change to it shows on all of them.
        /// </summary>
        private static OZBorderThick defaultBorder;
        /// <summary>
        /// Puts every stored setting at its default: sendable and enabled, empty handler strings
        /// and form IDs, zero padding, side margins of 2, not required and value-meaning code 0.
        /// </summary>
        public InputComponent(OZContainer om) : base(om, false)
        {
            this.setType(ComponentType);
            this.setFormPDFScript("");
            this.setSendable(true);
            this.setEnable(true);
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xaIbQ, "");
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.x4HbQ, "");
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xcIbQ, "");
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xdIbQ, "");
            this.setNextFormID("");
            this.setPrevFormID("");
            this.setPaddingLeft(0d);
            this.setPaddingTop(0d);
            this.setPaddingRight(0d);
            this.setPaddingBottom(0d);
            this.setMargin_l(2d);
            this.setMargin_r(2d);
            this.setAllowEmpty(false);
            this.setRequired(false);
            this.cssState = 0;
            this.setValueMeaningCode(0);
        }

        /// <summary>
        /// Only cssState is copied here; everything else is left to the base copy constructor.
        /// </summary>
        public InputComponent(InputComponent comp, OZContainer om) : base(comp, om)
        {
            this.cssState = comp.cssState;
        }

        /// <summary>
        /// Passes no property map, so the full constructor takes the stream path.
        /// </summary>
        public InputComponent(OZContainer zbm, common.io.CJDataInputStream ins, int version)
            : this(zbm, ins, version, null)
        {
        }

        /// <summary>
        /// The base constructor reads its part first. With a property map, only keys that are
        /// missing get defaults. Without one, fields are read from the stream in a fixed order,
        /// each present only from a given version, and an absent field gets the same default as a
        /// new component.
        /// </summary>
        public InputComponent(OZContainer zbm, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(zbm, ins, version, props)
        {
            this.cssState = 0;
            // Streams older than 7013 get PType 1.
            if (version < 7013)
                setPType(1);
            this.setFormPDFScript("");
            if (props != null)
            {
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xzIbQ))
                    this.setSendable(true);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xaIbQ))
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xaIbQ, "");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.x4HbQ))
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.x4HbQ, "");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xCIbQ))
                    this.setEnable(true);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xlJbQ))
                    this.setNextFormID("");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xmJbQ))
                    this.setPrevFormID("");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xcIbQ))
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xcIbQ, "");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xdIbQ))
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xdIbQ, "");
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xNJbQ))
                    this.setPaddingLeft(0d);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xOJbQ))
                    this.setPaddingTop(0d);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xPJbQ))
                    this.setPaddingRight(0d);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xQJbQ))
                    this.setPaddingBottom(0d);
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xRJbQ))
                    this.setAllowEmpty(false);
                // A missing required key goes through setRequired(false), which clears bit 2; a
                // present key keeps its value and bit 2 is set or cleared to match it.
                if (!this.xmKbQ.ContainKey(OZCBaseComponent.xSJbQ))
                    this.setRequired(false);
                else
                    if(isRequired())
                    this.addCSSState(2);
                else
                    this.removeCSSState(2);

                if (!this.xmKbQ.ContainKey(OZCBaseComponent.x5JbQ))
                    this.setValueMeaningCode(0);
            }
            else
            {
                // Example: a 6080 stream holds xmIbQ, sendable, xaIbQ, x4HbQ, enable, x7IbQ, the
                // data-set index and both form IDs. It gets empty xcIbQ and xdIbQ, zero padding
                // and default later flags. The windowed fields (xmIbQ, x7IbQ, index) are never
                // written back by writeMe.
                if (version < 7025 && version >= 5051)
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xmIbQ, ins.readUTF());
                if (version >= 6001)
                {
                    this.setSendable(ins.readBoolean());
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xaIbQ, ins.readUTF());
                }
                else
                {
                    this.setSendable(true);
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xaIbQ, "");
                }
                if (version >= 6003)
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.x4HbQ, ins.readUTF());
                else
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.x4HbQ, "");
                if (version >= 6011)
                    this.setEnable(ins.readBoolean());
                else
                    this.setEnable(true);
                if (version < 7027 && version >= 6057)
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.x7IbQ, ins.readUTF());
                if (version < 7025 && version >= 6057)
                    this.setDataSetNotCUDIndex(ins.readInt());
                if (version >= 6077)
                {
                    this.setNextFormID(ins.readUTF());
                    this.setPrevFormID(ins.readUTF());
                }
                else
                {
                    this.setNextFormID("");
                    this.setPrevFormID("");
                }
                if (version >= 6083)
                {
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xcIbQ, ins.readUTF());
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xdIbQ, ins.readUTF());
                }
                else
                {
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xcIbQ, "");
                    this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xdIbQ, "");
                }
                if (version >= 6087)
                {
                    // Padding is read as a float through zyuZ.readFloat_CPP and widened to double;
                    // writeMe narrows it back to float.
                    this.setPaddingLeft((double)zyuZ.readFloat_CPP(ins));
                    this.setPaddingTop((double)zyuZ.readFloat_CPP(ins));
                    this.setPaddingRight((double)zyuZ.readFloat_CPP(ins));
                    this.setPaddingBottom((double)zyuZ.readFloat_CPP(ins));
                }
                else
                {
                    this.setPaddingLeft(0d);
                    this.setPaddingTop(0d);
                    this.setPaddingRight(0d);
                    this.setPaddingBottom(0d);
                }
                if (version >= 6095)
                    this.setAllowEmpty(ins.readBoolean());
                else
                    this.setAllowEmpty(false);
                if (version >= 7041)
                    this.setRequired(ins.readBoolean());
                else
                    this.setRequired(false);
                if (version >= 7065)
                    this.setValueMeaningCode(ins.readInt());
                else
                    this.setValueMeaningCode(0);
            }
        }

        /// <summary>
        /// A subclass that does not override this clones into a plain InputComponent.
        /// </summary>
        public override OZCBaseComponent Clone(OZContainer om)
        {
            InputComponent d = new InputComponent(this, om);
            return (OZCBaseComponent)d;
        }

        /// <summary>
        /// Name used to look up values in BindInputValue: the X57q() value when non-empty,
        /// otherwise the component name.
        /// </summary>
        public virtual string getParamName()
        {
            string inputValueID = this.X57q();
            if (zyuZ.IsEmpty(inputValueID))
                return this.getName();
            else
                return inputValueID;
        }

        /// <summary>
        /// At this level value access does nothing: getParamValue, getValue and getAccessibleText
        /// return empty strings, setParamValue returns false, and setValue, saveMe and loadMe have
        /// empty bodies.
        /// </summary>
        public override string getParamValue()
        {
            return "";
        }

        public override void paintMySelf(OZCDC pDC, double x, double y)
        {
        }

        /// <summary>
        /// Kept under xpIbQ; both the new-component and stream constructors reset it to empty, and
        /// writeMe does not write it.
        /// </summary>
        public void setFormPDFScript(string s)
        {
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xpIbQ, s);
        }

        public string getFormPDFScript()
        {
            return this.xmKbQ.GetString(OZCBaseComponent.xpIbQ);
        }

        /// <summary>
        /// Writes the base part, then every field of the newest layout in the order the stream
        /// constructor reads them for version 7065 or later; version only reaches the base.
        /// </summary>
        public override void writeMe(common.io.CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            os.writeBoolean(this.isSendable());
            os.writeUTF(this.xmKbQ.GetString(OZCBaseComponent.xaIbQ));
            os.writeUTF(this.xmKbQ.GetString(OZCBaseComponent.x4HbQ));
            os.writeBoolean(this.isEnable());
            os.writeUTF(this.getNextFormID());
            os.writeUTF(this.getPrevFormID());
            os.writeUTF(this.xmKbQ.GetString(OZCBaseComponent.xcIbQ));
            os.writeUTF(this.xmKbQ.GetString(OZCBaseComponent.xdIbQ));
            zyuZ.writeFloat_CPP(os, (float)this.XYebq());
            zyuZ.writeFloat_CPP(os, (float)this.X1ebq());
            zyuZ.writeFloat_CPP(os, (float)this.XZebq());
            zyuZ.writeFloat_CPP(os, (float)this.XXebq());
            os.writeBoolean(this.XEKq());
            os.writeBoolean(this.isRequired());
            os.writeInt(this.getValueMeaningCode());
        }

        public virtual void saveMe(oz.client.util.OZInputValueList s, int version)
        {
        }

        public virtual void loadMe(oz.client.util.OZInputValueList s, int version)
        {
        }

        public void setSendable(bool b)
        {
            this.xmKbQ = this.xmKbQ.PutBool(OZCBaseComponent.xzIbQ, b);
        }

        public virtual bool isSendable()
        {
            return this.xmKbQ.GetBool(OZCBaseComponent.xzIbQ);
        }

        public void setEnable(bool b)
        {
            this.xmKbQ = this.xmKbQ.PutBool(OZCBaseComponent.xCIbQ, b);
        }

        public bool isEnable()
        {
            return this.xmKbQ.GetBool(OZCBaseComponent.xCIbQ);
        }

        /// <summary>
        /// When xmjbQ.xEWbQ is set the component counts as both print-only and no-print and is
        /// never exported, whatever the base reports.
        /// </summary>
        public override bool isPrintOnly()
        {
            if (this.xmjbQ.xEWbQ)
                return true;
            return base.isPrintOnly();
        }

        public override bool isNoPrint()
        {
            if (this.xmjbQ.xEWbQ)
                return true;
            return base.isNoPrint();
        }

        public override bool isExportProperty_Check(int type)
        {
            if (this.xmjbQ.xEWbQ)
                return false;
            return base.isExportProperty_Check(type);
        }

        /// <summary>
        /// Runs the handler string under xaIbQ through _InvokeEvent and converts the result with
        /// zyuZ.ChangeType_Bool. Returns true when the key is missing, the string is empty, or the
        /// caller is on the thread whose id equals Xhlbq().x2ddQ, since the handler is skipped
        /// there.
        /// </summary>
        public bool Xd8q()
        {
            if (this.xmKbQ.ContainKey(OZCBaseComponent.xaIbQ))
            {
                string s = this.xmKbQ.GetString(OZCBaseComponent.xaIbQ);
                if (!zyuZ.IsEmpty(s))
                {
                    var eventThread = this.xmjbQ.Xhlbq();
                    if (eventThread != null && eventThread.x2ddQ == System.Threading.Thread.CurrentThread.ManagedThreadId)
                    {
                    }
                    else
                    {
                        object o = this._InvokeEvent(s, OZCBaseComponent.xaIbQ);
                        return zyuZ.ChangeType_Bool(null, o, true);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the same thread rule as Xd8q for the x4HbQ handler, but the OnValueChanged command
        /// is raised even when the handler was skipped.
        /// </summary>
        public void OnValueChanged(bool bMain)
        {
            if (this.xmKbQ.ContainKey(OZCBaseComponent.x4HbQ))
            {
                string s = this.xmKbQ.GetString(OZCBaseComponent.x4HbQ);
                if (!zyuZ.IsEmpty(s))
                {
                    var eventThread = this.xmjbQ.Xhlbq();
                    if (eventThread != null && eventThread.x2ddQ == System.Threading.Thread.CurrentThread.ManagedThreadId)
                    {
                    }
                    else
                        this._OnEventWithIsMain(OZCBaseComponent.x4HbQ, bMain);
                }
            }
            CallOZEFormInputEventCommand("OnValueChanged", bMain);
        }

        public override bool setParamValue(string v)
        {
            return false;
        }

        /// <summary>
        /// Stops without a report manager or when XIkbq() has a too-big bit. Otherwise it marks
        /// xFcbQ, if present, as needing its page written. Only with bUpdateUI and a view bit does
        /// it pass type to the report view's UpdateIC; with mode 0 the page is still marked but the
        /// view is not touched.
        /// </summary>
        public override void UpdatePage(bool bUpdateUI, int type)
        {
            if (this.xmjbQ.Xwkbq().GetReportManager() == null)
                return;
            int testScreenMode = this.xmjbQ.XIkbq();
            if (testScreenMode != 0 && (testScreenMode & TestScreenTooBigFlags) != 0)
                return;
            if (base.xFcbQ != null)
                base.xFcbQ.setNeedWritePage(true);
            if (bUpdateUI && testScreenMode != 0 && (testScreenMode & TestScreenViewFlags) != 0)
            {
                OZCViewerReportView vorvView = this.xmjbQ.Xwkbq().GetReportView() as OZCViewerReportView;
                vorvView.UpdateIC(this, type);
            }
        }

        public override bool isClip()
        {
            return true;
        }

        /// <summary>
        /// Without an XVbbq() value the other three side getters return getBorderTop(), so all
        /// sides share this single 0.4 border.
        /// </summary>
        public override OZBorderThick getBorderTop()
        {
            if (this.XVbbq() != null)
                return base.getBorderTop();
            else
            {
                if (InputComponent.defaultBorder == null)
                    InputComponent.defaultBorder = new OZBorderThick(0.4);
                return InputComponent.defaultBorder;
            }
        }

        public override OZBorderThick getBorderLeft()
        {
            if (this.XVbbq() != null)
                return base.getBorderLeft();
            else
                return this.getBorderTop();
        }

        public override OZBorderThick getBorderBottom()
        {
            if (this.XVbbq() != null)
                return base.getBorderBottom();
            else
                return this.getBorderTop();
        }
        
        public override OZBorderThick getBorderRight()
        {
            if (this.XVbbq() != null)
                return base.getBorderRight();
            else
                return this.getBorderTop();
        }

        /// <summary>
        /// Without an XVbbq() value every side line is black; the other three color getters follow
        /// the same rule.
        /// </summary>
        public override int getLeftLineColor()
        {
            if (this.XVbbq() != null)
                return base.getLeftLineColor();
            else
                return zyuZ.RGB(0, 0, 0);
        }

        public override int getRightLineColor()
        {
            if (this.XVbbq() != null)
                return base.getRightLineColor();
            else
                return zyuZ.RGB(0, 0, 0);
        }

        public override int getTopLineColor()
        {
            if (this.XVbbq() != null)
                return base.getTopLineColor();
            else
                return zyuZ.RGB(0, 0, 0);
        }

        public override int getBottomLineColor()
        {
            if (this.XVbbq() != null)
                return base.getBottomLineColor();
            else
                return zyuZ.RGB(0, 0, 0);
        }

        public override int getFrameDrawingMode()
        {
            if (this.XVbbq() != null)
                return FrameDrawingModeRectangle;
            return FrameDrawingModeThin;
        }

        /// <summary>
        /// True exactly when there is no XVbbq() value; calcFunctionButtonRect depends on this to
        /// skip border insets.
        /// </summary>
        public override bool isNoFrame()
        {
            return this.XVbbq() == null;
        }

        public override string getAccessibleText()
        {
            return "";
        }

        /// <summary>
        /// True only when the component can be neither moved nor changed; either one alone makes it
        /// false.
        /// </summary>
        public override bool isReadOnly()
        {
            return !this.isMovable() && !this.isChangeable();
        }

        public virtual void setValue(string v)
        {
        }

        public virtual string getValue()
        {
            return "";
        }

        /// <summary>
        /// With no owning data source nothing is bound. Otherwise the data-set index comes from
        /// getIndexIgnoreCUD, and BindFormID, which takes ownerIndex by reference, supplies the
        /// form ID.
        /// </summary>
        protected override void BindInputID()
        {
            int ownerIndex = 0;
            var dataSource = this.getOwnerDataSource(ref ownerIndex);
            if (dataSource == null)
                return;
            this.setDataSetNotCUDIndex(dataSource.getIndexIgnoreCUD(ownerIndex));
            this.setFormID(this.BindFormID(this.X57q(), dataSource, ref ownerIndex));
        }

        /// <summary>
        /// Splits the parameter name into path parts and looks it up in x1WbQ first, then in xZWbQ;
        /// nothing is looked up when xZWbQ is null.
        /// </summary>
        public override void BindInputValue()
        {
            var doc = this.xmjbQ.Xwkbq();
            if (this.xmjbQ.xZWbQ != null)
            {
                string valueName = this.getParamName();
                string[] strs = StringUtil.split(".", valueName);
                if (strs.Length > 0)
                {
                    if (this.xmjbQ.x1WbQ != null)
                    {
                        JSONValue inputVar = this.xmjbQ.x1WbQ.selectSingleVar(strs, 0);
                        if (inputVar != null)
                        {
                            // Here loadMe runs before the value is set, so the x1WbQ value is
                            // applied last, and the early return skips the loadMe at the end.
                            if (doc.m_inputLoadData != null)
                                loadMe(doc.m_inputLoadData, doc.m_inputLoadData.m_version);
                            this.setParamValue(inputVar.getString());
                            return;
                        }
                    }
                    // Reached when x1WbQ is null or has no match; loadMe then runs afterwards, so
                    // loaded data is applied after the xZWbQ value.
                    JSONValue paramVar = this.xmjbQ.xZWbQ.selectSingleVar(strs, 0);
                    if (paramVar != null)
                        this.setParamValue(paramVar.getString());
                }
            }
            // Also runs when xZWbQ is null, so stored input data is loaded even without parameter
            // values.
            if (doc.m_inputLoadData != null)
                this.loadMe(doc.m_inputLoadData, doc.m_inputLoadData.m_version);
        }

        /// <summary>
        /// Uses the frame's active view, or the report view when there is none. Returns -1 when
        /// xmjbQ is null, the test mode has a too-big bit or no view bit, or no view exists.
        /// </summary>
        public int GetTextSelection(int type, bool bMainScreen)
        {
            if (this.xmjbQ != null)
            {
                int testScreenMode = this.xmjbQ.XIkbq();
                if (testScreenMode != 0 && (testScreenMode & TestScreenTooBigFlags) != 0)
                    return -1;
                if (testScreenMode != 0 && (testScreenMode & TestScreenViewFlags) != 0)
                {
                    OZCViewerReportView vorvView = this.xmjbQ.Xwkbq().m_pFrame.GetAcitveView();
                    if (vorvView == null)
                        vorvView = this.xmjbQ.Xwkbq().GetReportView();
                    if (vorvView != null)
                        return vorvView.GetTextSelection(this, type, bMainScreen);
                }
            }
            return -1;
        }

        /// <summary>
        /// Same checks and view choice as GetTextSelection; when any check fails it returns without
        /// changing anything.
        /// </summary>
        public void SetTextSelection(int start, int len, bool bMainScreen)
        {
            if (this.xmjbQ != null)
            {
                int testScreenMode = this.xmjbQ.XIkbq();
                if (testScreenMode != 0 && (testScreenMode & TestScreenTooBigFlags) != 0)
                    return;
                if (testScreenMode != 0 && (testScreenMode & TestScreenViewFlags) != 0)
                {
                    OZCViewerReportView vorvView = this.xmjbQ.Xwkbq().m_pFrame.GetAcitveView();
                    if (vorvView == null)
                        vorvView = this.xmjbQ.Xwkbq().GetReportView();
                    if (vorvView != null)
                        vorvView.SetTextSelection(this, start, len, bMainScreen);
                }
            }
        }

        public void setNextFormID(string s)
        {
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xlJbQ, s);
        }

        public string getNextFormID()
        {
            return this.xmKbQ.GetString(OZCBaseComponent.xlJbQ);
        }

        public void setPrevFormID(string s)
        {
            this.xmKbQ = this.xmKbQ.PutString(OZCBaseComponent.xmJbQ, s);
        }

        public string getPrevFormID()
        {
            return this.xmKbQ.GetString(OZCBaseComponent.xmJbQ);
        }

        /// <summary>
        /// Enabled on a screen only if the field is visible there, isEnable() is true and the
        /// screen flags allow it, checked in that order.
        /// </summary>
        public override bool IsMultiScreenEnable(bool bIsMain)
        {
            if (!this.IsMultiScreenVisible(bIsMain))
                return false;
            if (!this.isEnable())
                return false;
            return this._IsMultiScreenEnable(bIsMain);
        }

        /// <summary>
        /// When Xwlbq() is true and xIWbQ false the flags are ignored and only the main screen is
        /// enabled. A check-box group without a group object keeps flags 0. Examples: flags 2
        /// enable only the sub screen; flags 4 (in the mask but not 1, 2, 256 or 512) disable both;
        /// flags 0 enable both.
        /// </summary>
        public bool _IsMultiScreenEnable(bool bIsMain)
        {
            if (this.xmjbQ.Xwlbq() && !this.xmjbQ.xIWbQ)
                return bIsMain;

            int screenFlags = 0;
            int type = getType();
            if (type == CheckBoxGroupType)
            {
                var frmGroup = ((OZInputRadioButton)this).XE7q();
                if (frmGroup != null)
                    screenFlags = frmGroup.XzYq();
            }
            else
                screenFlags = this.XzYq();
            if ((screenFlags & EnableScreenFlags) != 0)
            {
                if (bIsMain)
                    return (screenFlags & EnableMainScreenFlag) != 0 || (screenFlags & EnableMainScreenFlagAlt) != 0;
                else
                    return (screenFlags & EnableSubScreenFlag) != 0 || (screenFlags & EnableSubScreenFlagAlt) != 0;
            }
            return true;
        }

        /// <summary>
        /// Print-only components are hidden on every screen. Otherwise it uses the same shortcut
        /// and flag source as _IsMultiScreenEnable with the 240 mask: flags 16 show only on main,
        /// 64 hides on both, 0 shows on both.
        /// </summary>
        public override bool IsMultiScreenVisible(bool bIsMain)
        {
            if (isPrintOnly())
                return false;
            if (this.xmjbQ.Xwlbq() && !this.xmjbQ.xIWbQ)
                return bIsMain;

            int screenFlags = 0;
            int type = getType();
            if (type == CheckBoxGroupType)
            {
                var frmGroup = ((OZInputRadioButton)this).XE7q();
                if (frmGroup != null)
                    screenFlags = frmGroup.XzYq();
            }
            else
                screenFlags = this.XzYq();
            if ((screenFlags & VisibleScreenFlags) != 0)
            {
                if (bIsMain)
                    return (screenFlags & VisibleMainScreenFlag) != 0;
                else
                    return (screenFlags & VisibleSubScreenFlag) != 0;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the x5HbQ handler actually ran; the OnClick command is raised
        /// either way.
        /// </summary>
        public bool OnClicked(bool bMain)
        {
            bool bCallCommand = false;
            if (this.xmKbQ.ContainKey(OZCBaseComponent.x5HbQ))
            {
                string s = this.xmKbQ.GetString(OZCBaseComponent.x5HbQ);
                if (JavaStringMethods.length(s) != 0)
                {
                    var eventThread = this.xmjbQ.Xhlbq();
                    if (eventThread != null && eventThread.x2ddQ == System.Threading.Thread.CurrentThread.ManagedThreadId)
                    {
                    }
                    else
                    {
                        this._OnEventWithIsMain(OZCBaseComponent.x5HbQ, bMain);
                        bCallCommand = true;
                    }
                }
            }
            CallOZEFormInputEventCommand("OnClick", bMain);
            return bCallCommand;
        }

        public void OnFocus(bool bMain)
        {
            OnFocus(bMain, false);
        }

        /// <summary>
        /// Runs the focus handler without the thread check the click and value-change paths use;
        /// bSubScreenIgnoreCommand suppresses only the OnFocus command, not the handler.
        /// </summary>
        public void OnFocus(bool bMain, bool bSubScreenIgnoreCommand)
        {
            if (this.xmKbQ.ContainKey(OZCBaseComponent.xcIbQ))
            {
                string s = this.xmKbQ.GetString(OZCBaseComponent.xcIbQ);
                if (JavaStringMethods.length(s) > 0)
                    this._OnEventWithIsMain(OZCBaseComponent.xcIbQ, bMain);
            }
            if (!bSubScreenIgnoreCommand)
                CallOZEFormInputEventCommand("OnFocus", bMain);
        }

        public void OnKillFocus(bool bMain)
        {
            OnKillFocus(bMain, false);
        }

        /// <summary>
        /// Same as OnFocus for the xdIbQ handler and the OnKillFocus command.
        /// </summary>
        public void OnKillFocus(bool bMain, bool bSubScreenIgnoreCommand)
        {
            if (this.xmKbQ.ContainKey(OZCBaseComponent.xdIbQ))
            {
                string s = this.xmKbQ.GetString(OZCBaseComponent.xdIbQ);
                if (JavaStringMethods.length(s) > 0)
                    this._OnEventWithIsMain(OZCBaseComponent.xdIbQ, bMain);
            }
            if (!bSubScreenIgnoreCommand)
                CallOZEFormInputEventCommand("OnKillFocus", bMain);
        }

        /// <summary>
        /// Zero insets here; calcFunctionButtonRect subtracts whatever an override returns.
        /// </summary>
        public virtual IntRect getBorders(double scale)
        {
            return new IntRect(0, 0, 0, 0);
        }

        /// <summary>
        /// Scales each side's XGCq width with zyuZ._round(width * scale), and a positive width that
        /// comes out 0 becomes 1. xCibQ holds left, xEibQ top, xDibQ right and xFibQ bottom.
        /// RightBottom takes 1 off right and bottom. Middle gives left and top the larger half and
        /// right and bottom the smaller, so 3 becomes 2 and 1. LeftTop keeps at most 1 on left and
        /// top and zeroes right and bottom.
        /// </summary>
        public virtual IntRect _getBorders(double scale, int mode)
        {
            IntRect b = new IntRect();
            double tWidth = this.getBorderLeft().XGCq();
            b.xCibQ = (int)zyuZ._round(tWidth * scale);
            if (b.xCibQ == 0 && tWidth > 0)
                b.xCibQ = 1;
            tWidth = this.getBorderTop().XGCq();
            b.xEibQ = (int)zyuZ._round(tWidth * scale);
            if (b.xEibQ == 0 && tWidth > 0)
                b.xEibQ = 1;

            tWidth = this.getBorderRight().XGCq();
            b.xDibQ = (int)zyuZ._round(tWidth * scale);
            if (b.xDibQ == 0 && tWidth > 0)
                b.xDibQ = 1;
            tWidth = this.getBorderBottom().XGCq();
            b.xFibQ = (int)zyuZ._round(tWidth * scale);
            if (b.xFibQ == 0 && tWidth > 0)
                b.xFibQ = 1;
            switch (mode)
            {
                case BorderModeRightBottom:
                    if (b.xDibQ > 0)
                        b.xDibQ -= 1;
                    if (b.xFibQ > 0)
                        b.xFibQ -= 1;
                    break;
                case BorderModeMiddle:
                    b.xCibQ -= b.xCibQ / 2;
                    b.xEibQ -= b.xEibQ / 2;
                    b.xDibQ = b.xDibQ / 2;
                    b.xFibQ = b.xFibQ / 2;
                    break;
                case BorderModeLeftTop:
                    if (b.xCibQ > 0)
                        b.xCibQ = 1;
                    if (b.xEibQ > 0)
                        b.xEibQ = 1;
                    b.xDibQ = 0;
                    b.xFibQ = 0;
                    break;
            }
            return b;
        }

        /// <summary>
        /// Padding getters: XYebq is left, X1ebq top, XZebq right and XXebq bottom, read from the
        /// keys the matching setters write.
        /// </summary>
        public double XYebq()
        {
            return this.xmKbQ.GetFloat(OZCBaseComponent.xNJbQ);
        }

        public double X1ebq()
        {
            return this.xmKbQ.GetFloat(OZCBaseComponent.xOJbQ);
        }

        public double XZebq()
        {
            return this.xmKbQ.GetFloat(OZCBaseComponent.xPJbQ);
        }

        public double XXebq()
        {
            return this.xmKbQ.GetFloat(OZCBaseComponent.xQJbQ);
        }

        public void setPaddingLeft(double v)
        {
            this.xmKbQ = this.xmKbQ.PutFloat(OZCBaseComponent.xNJbQ, v);
        }

        public void setPaddingTop(double v)
        {
            this.xmKbQ = this.xmKbQ.PutFloat(OZCBaseComponent.xOJbQ, v);
        }

        public void setPaddingRight(double v)
        {
            this.xmKbQ = this.xmKbQ.PutFloat(OZCBaseComponent.xPJbQ, v);
        }

        public void setPaddingBottom(double v)
        {
            this.xmKbQ = this.xmKbQ.PutFloat(OZCBaseComponent.xQJbQ, v);
        }

        public override void paintContents(OZCDC pDC, double x, double y)
        {
        }

        /// <summary>
        /// Only delegates to paintMySelf, which is empty here; the flags are unused at this level.
        /// </summary>
        public virtual void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
        {
            this.paintMySelf(pDC, x, y);
        }

        public void setAllowEmpty(bool b)
        {
            this.xmKbQ = this.xmKbQ.PutBool(OZCBaseComponent.xRJbQ, b);
        }

        /// <summary>
        /// Returns the allow-empty flag stored by setAllowEmpty.
        /// </summary>
        public bool XEKq()
        {
            return this.xmKbQ.GetBool(OZCBaseComponent.xRJbQ);
        }

        /// <summary>
        /// Adjusts frame in place. With an XVbbq() value or Xulbq(), it moves by (left padding +
        /// 1.5, top padding - 1.5), xDibQ loses left and right padding, and xFibQ loses top and
        /// bottom padding but gains 3. Unless there is no XVbbq() value and isNoFrame() holds, the
        /// getBorders insets are then divided by scale and taken off each side, so 2 pixels at
        /// scale 2 removes 1 unit. Otherwise only a frameless component gets the 1.5 offset and 3
        /// added to xFibQ.
        /// </summary>
        protected void calcFunctionButtonRect(zbjZ frame, double scale)
        {
            double dBorderWidth = FunctionButtonBorderWidth;
            if (this.XVbbq() != null || this.xmjbQ.Xulbq())
            {
                frame.OffsetRect(this.XYebq() + (dBorderWidth * 2), this.X1ebq() - (dBorderWidth * 2));
                frame.xDibQ = frame.xDibQ - this.XYebq() - this.XZebq();
                frame.xFibQ = frame.xFibQ - this.X1ebq() - this.XXebq() + (dBorderWidth * 4);
                if (this.XVbbq() == null && this.isNoFrame())
                    return;
                IntRect mar = this.getBorders(scale);
                frame.xEibQ += mar.xEibQ / scale;
                frame.xCibQ += mar.xCibQ / scale;
                frame.xDibQ -= mar.xDibQ / scale;
                frame.xFibQ -= mar.xFibQ / scale;
            }
            else
            {
                if (this.isNoFrame())
                {
                    frame.OffsetRect(dBorderWidth * 2, 0 - (dBorderWidth * 2));
                    frame.xFibQ = frame.xFibQ + (dBorderWidth * 4);
                    return;
                }
            }
        }

        public override int getCSSState()
        {
            return this.cssState;
        }

        public void addCSSState(int s)
        {
            this.cssState |= s;
        }

        public void removeCSSState(int s)
        {
            this.cssState &= ~s;
        }

        /// <summary>
        /// Acts only in form mode and only when the state differs from nOldCSSState. Each check
        /// tries the state with focus bit 4 before the plain state, so going from 0 to 2 tries
        /// rules for 6, then 2. The component's own class "." + name is checked first.
        /// </summary>
        public void UpdateICByCSSState(int nOldCSSState)
        {
            int m_CSSState = this.getCSSState();
            if (oz.cframework.cp.io.Environment.s_beForm && nOldCSSState != m_CSSState)
            {
                int updateCheckResult = 0;
                string cssClassName = getStyleClassName();
                if (!zyuZ.IsEmpty(cssClassName))
                {
                    OZCSSInfo cssInfo = this.xmjbQ.GetCSSInfo("." + cssClassName);
                    if (cssInfo != null)
                    {
                        if (cssInfo.GetStateProp(m_CSSState | CssStateFocus) != null)
                            updateCheckResult |= UpdateCheckTextCss;
                        else
                            if (cssInfo.GetStateProp(m_CSSState) != null)
                                updateCheckResult |= UpdateCheckTextCss;
                        if (cssInfo.GetStateProp_Highlight(m_CSSState | CssStateFocus) != null)
                            updateCheckResult |= xrEbQ;
                        else
                            if (cssInfo.GetStateProp_Highlight(m_CSSState) != null)
                                updateCheckResult |= xrEbQ;
                            else
                                updateCheckResult |= xsEbQ;
                    }
                }
                // Any text or highlight bit still missing is filled from the type's default class
                // in xiKbQ; this is also reached when the own class name is empty or has no CSS
                // info.
                if ((updateCheckResult & UpdateCheckTextCss) == 0 || (updateCheckResult & xrEbQ) == 0)
                {
                    int nType = this.getType();
                    if (OZCBaseComponent.xiKbQ.containsKey(nType))
                    {
                        string frmCssClassName = OZCBaseComponent.xiKbQ.@get(nType);
                        OZCSSInfo info = this.xmjbQ.GetCSSInfo(frmCssClassName);
                        if (info != null)
                        {
                            if ((updateCheckResult & UpdateCheckTextCss) == 0)
                            {
                                if (info.GetStateProp(m_CSSState | CssStateFocus) != null)
                                    updateCheckResult |= UpdateCheckTextCss;
                                else
                                    if (info.GetStateProp(m_CSSState) != null)
                                        updateCheckResult |= UpdateCheckTextCss;
                            }
                            if ((updateCheckResult & xrEbQ) == 0)
                            {
                                if (info.GetStateProp_Highlight(m_CSSState | CssStateFocus) != null)
                                    updateCheckResult |= xrEbQ;
                                else
                                    if (info.GetStateProp_Highlight(m_CSSState) != null)
                                        updateCheckResult |= xrEbQ;
                                    else
                                        updateCheckResult |= xsEbQ;
                            }
                        }
                    }
                }
                // Zero means no CSS info was found in either class, since any found info sets a
                // highlight bit; in that case the view is not asked to update.
                if (updateCheckResult != 0)
                {
                    OZCViewerReportView vorvView = this.xmjbQ.Xwkbq().GetReportView();
                    vorvView.UpdateIC(this, updateCheckResult);
                }
            }
        }

        public bool Xb8q()
        {
            return isRequired();
        }

        /// <summary>
        /// Keeps style bit 2 in step with the stored flag.
        /// </summary>
        public void setRequired(bool b)
        {
            this.xmKbQ = this.xmKbQ.PutBool(OZCBaseComponent.xSJbQ, b);
            if (b)
                this.addCSSState(2);
            else
                this.removeCSSState(2);
        }

        public bool isRequired()
        {
            return this.xmKbQ.GetBool(OZCBaseComponent.xSJbQ);
        }

        /// <summary>
        /// After the base accepts an attribute, REQUIRED re-syncs bit 2 from the stored flag; other
        /// names and rejected attributes leave cssState unchanged.
        /// </summary>
        public override bool setAttr(string name, string v)
        {
            if (base.setAttr(name, v))
            {
                if (JavaStringMethods.equals(name, "REQUIRED"))
                {
                    if (this.isRequired())
                        this.addCSSState(2);
                    else
                        this.removeCSSState(2);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Padding is added to the four base values only when XVbbq() exists or Xulbq() is true,
        /// matching the padding offset in calcFunctionButtonRect.
        /// </summary>
        public override zbjZ getMargin()
        {
            double ml = this.Xcebq();
            double mt = this.Xeebq();
            double mr = this.Xdebq();
            double mb = this.Xbebq();
            if (this.XVbbq() != null || this.xmjbQ.Xulbq())
            {
                ml = ml + this.XYebq();
                mt = mt + this.X1ebq();
                mr = mr + this.XZebq();
                mb = mb + this.XXebq();
            }
            return new zbjZ(ml, mt, mr, mb);
        }
        /// <summary>
        /// When no bit of 15 is set, the button is shown. With bit 2, it is shown only if the field
        /// is enabled on the current screen, and any other hide bit hides it.
        /// </summary>
        /// <summary>
        /// IsHideFunctionButton, under the name the exporters and subclasses call.
        /// </summary>
        public bool X4ebq()
        {
            return this.IsHideFunctionButton();
        }

        /// <summary>
        /// isEnable, under the name the attribute reader calls.
        /// </summary>
        public bool X3ebq()
        {
            return this.isEnable();
        }

        /// <summary>
        /// The screen tested is the one Xwlbq() reports, through IsMultiScreenEnable. Examples:
        /// xPWbQ 2 with the field enabled there gives false; xPWbQ 1 gives true.
        /// </summary>
        public bool IsHideFunctionButton()
        {
            if ((this.xmjbQ.xPWbQ & FunctionButtonHideFlags) == 0)
                return false;
            if ((this.xmjbQ.xPWbQ & FunctionButtonPreviewFlag) != 0)
            {
                if (this.IsMultiScreenEnable(this.xmjbQ.Xwlbq()))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Mask 240: with no bit set the button is not hidden; with bit 32 it is hidden only when
        /// bEnable is false; other bits without 32 hide it. Example: 16 hides; 48 with bEnable true
        /// does not.
        /// </summary>
        public bool IsHideFunctionButtonPreview(bool bEnable)
        {
            if ((this.xmjbQ.xPWbQ & FunctionButtonPreviewHideFlags) == 0)
                return false;
            if ((this.xmjbQ.xPWbQ & FunctionButtonDisableColorFlag) != 0)
            {
                if (bEnable)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Stored under x5JbQ, read from streams of version 7065 or later and written last by
        /// writeMe.
        /// </summary>
        public void setValueMeaningCode(int i)
        {
            this.xmKbQ = this.xmKbQ.PutInt(OZCBaseComponent.x5JbQ, i);
        }

        public int getValueMeaningCode()
        {
            return this.xmKbQ.GetInt(OZCBaseComponent.x5JbQ);
        }
    }
}
