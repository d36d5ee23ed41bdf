/*
 * Property page that edits fill transparency, fill color, background alpha and gradient settings
 * for the components held by the parent sheet. OnInitDialog runs initMemberVar and initCompValue
 * once. initCompValue compares every component with a reference label, records a uniform flag per
 * property, and loads the shared values into the controls. Control events pass through
 * actionPerformed, stateChanged and keyReleased to handlers that keep enablement consistent and
 * call updateComp, which pushes the current settings into a preview label and repaints it. OnApply
 * and OnOK call setCompValue, which writes the settings to each changeable component, guarded by
 * the uniform flags, and may report old and new values to the main frame.
 */
global using zniZ = oz.jp_dt.webring.dialogs.OZDIChangeFill;

using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using oz.viewer.util;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace oz.jp_dt.webring.dialogs
{
    using CColorUtil = OZCDC;
    using CStringUtil = zyuZ;
    using OZButtonGroup = ButtonGroup;
    using OZChartUIParam = FormatSheet;
    using OZCLabel = ChartLabelComponent;
    using OZCNormalComp = LabelComponent;
    using OZCompList = CompSelectionVector;
    using OZCUIFunc = InputComponentTypes;
    using OZDIPropPropty = FormatPage;
    using OZGroupBox = UIPanel;
    using OZLabel = UILabel;
    using OZRadioButton = UIRadioButton;
    using OZRect = IntRect;
    using OZSpinner = UISpinner;

    /// <summary>
    /// The m_b...Uniform flags and m_strFillAlpha are the state shared by initCompValue, the event
    /// handlers and setCompValue. A flag is cleared when the selected components disagree on that
    /// property and set again when the user edits the matching control.
    /// </summary>
    class OZDIChangeFill : OZDIPropPropty
    {
        /// <summary>
        /// Three-state check box; setCompValue applies its value only when getState() is not 2 and
        /// transparency is uniform.
        /// </summary>
        public OZTriCheckBox cb_setTransparent;

        public OZFIFillColorComboBox b_fillColor;

        /// <summary>
        /// Its model allows -32767 to 32767 (see initMemberVar), but sp_fillAlphaStateChanged
        /// clamps the text to 0..255 before the value is used.
        /// </summary>
        public OZSpinner sp_fillAlpha;

        /// <summary>
        /// Its click handler is btn_gradationLeftTopItemEvent, which enables or disables the
        /// gradient color button and all eight direction radios.
        /// </summary>
        public OZTriCheckBox cb_useGradation;
        
        public OZFIFillColorComboBox b_gradationColor;
        
        /// <summary>
        /// rb_dirToTop, rb_dirToBottom, rb_dirToRight and rb_dirToLeft share one button group and
        /// give Get_setGradientType its base code of 2, 1, 4 or 3.
        /// </summary>
        public OZRadioButton rb_dirToTop;
        
        public OZRadioButton rb_dirToBottom;
        
        public OZRadioButton rb_dirToRight;
        
        public OZRadioButton rb_dirToLeft;
        
        /// <summary>
        /// rb_dirToLeftTop, rb_dirToRightTop, rb_dirToLeftBottom and rb_dirToRightBottom share a
        /// second group and add 4, 0, 65540 or 65536 to the base code.
        /// </summary>
        public OZRadioButton rb_dirToLeftTop;
        
        public OZRadioButton rb_dirToRightTop;
        
        public OZRadioButton rb_dirToLeftBottom;
        
        public OZRadioButton rb_dirToRightBottom;

        /// <summary>
        /// Mirrors cb_setTransparent through UpdateData; initCompValue forces it to true when the
        /// components disagree on transparency.
        /// </summary>
        public bool m_bTransparent;
        /// <summary>
        /// Alpha kept as text. setCompValue writes alpha only when this text is non-empty after
        /// UpdateData(true) has refreshed it from the spinner.
        /// </summary>
        public string m_strFillAlpha = "";
        /// <summary>
        /// True only when every component matches the reference label on all six compared
        /// properties; OnSetActive shows the preview only in that case.
        /// </summary>
        protected bool m_bSingleLabel;
        /// <summary>
        /// Each uniform flag is true while all components agree on that property or the user has
        /// edited it. setCompValue writes fill color, gradient color, transparency and gradient use
        /// only while the matching flag is true.
        /// </summary>
        protected bool m_bFillColorUniform;
        protected bool m_bGradationColorUniform;
        protected bool m_bTransparentUniform;
        protected bool m_bGradationUniform;
        /// <summary>
        /// Mirrors cb_useGradation through UpdateData; forced to true when gradient use differs
        /// across components.
        /// </summary>
        public bool m_bGradation;

        /// <summary>
        /// Builds the layout with null layouts and absolute bounds: a fill box on the left and a
        /// gradient box on the right that holds two nested radio panels. Every control except the
        /// spinner registers actionPerformed here; the spinner gets its listeners in initMemberVar.
        /// </summary>
        public OZDIChangeFill()
            : base()
        {
            m_bTransparent = false;
            m_strFillAlpha = "";
            this.setLayout(null);

            OZGroupBox lab_tf = new OZGroupBox();
            lab_tf.setLayout(null);
            lab_tf.setBorder(OZBorderFactory.createTitledBorder(
                        OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.fill")));
            lab_tf.setBounds(7, 5, 170, 200);
            this.add(lab_tf);

            cb_setTransparent = new OZTriCheckBox();
            cb_setTransparent.addActionListener(actionPerformed);
            cb_setTransparent.setText(CStringResource.GetStringResource("3162"));
            cb_setTransparent.setBounds(10, 22, 150, 20);
            lab_tf.add(cb_setTransparent);

            OZLabel l = new OZLabel();
            l.setText(OZUIConst.getResource("chart.format.change.color.label"));
            l.setLabelFor(b_fillColor);
            l.setBounds(12, 47, 150, 20);
            lab_tf.add(l);

            b_fillColor = new OZFIFillColorComboBox();
            b_fillColor.addActionListener(actionPerformed);
            b_fillColor.setBounds(12, 70, 145, 20);
            lab_tf.add(b_fillColor);

            l = new OZLabel();
            l.setText(OZUIConst.getResource("chart.format.change.trans.label"));
            l.setLabelFor(sp_fillAlpha);
            l.setBounds(12, 95, 150, 20);
            lab_tf.add(l);

            sp_fillAlpha = new OZSpinner();
            sp_fillAlpha.setBounds(12, 118, 145, 20);
            lab_tf.add(sp_fillAlpha);

            OZGroupBox panel_gradation = new OZGroupBox();
            panel_gradation.setLayout(null);
            panel_gradation.setBorder(OZBorderFactory.createTitledBorder(
                        OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.fill.gradation")));
            panel_gradation.setBounds(182, 5, 275, 200);
            this.add(panel_gradation);
            
            cb_useGradation = new OZTriCheckBox();
            cb_useGradation.addActionListener(actionPerformed);
            cb_useGradation.setText(OZUIConst.getResource("chart.format.change.use.grad"));
            cb_useGradation.setBounds(10, 22, 150, 20);
            panel_gradation.add(cb_useGradation);

            l = new OZLabel();
            l.setText(OZUIConst.getResource("chart.format.change.color.label"));
            l.setLabelFor(b_gradationColor);
            l.setBounds(12, 47, 60, 20);
            panel_gradation.add(l);

            b_gradationColor = new OZFIFillColorComboBox();
            b_gradationColor.addActionListener(actionPerformed);
            b_gradationColor.setBounds(75, 47, 145, 20);
            panel_gradation.add(b_gradationColor);

            OZGroupBox panel_direction = new OZGroupBox();
            panel_direction.setLayout(null);
            panel_direction.setBorder(OZBorderFactory.createTitledBorder(
                        OZUIConst.edgeBorder(), OZUIConst.getResource("search.direction.text")));
            panel_direction.setBounds(10, 65, 255, 65);
            panel_gradation.add(panel_direction);

            // The four direction radios are exclusive only among themselves. group_dir is replaced
            // further down so that the start-position radios form an independent group.
            OZButtonGroup group_dir = new OZButtonGroup();

            rb_dirToTop = new OZRadioButton();
            rb_dirToTop.addActionListener(actionPerformed);
            rb_dirToTop.setText(OZUIConst.getResource("3171"));
            rb_dirToTop.setBounds(10, 7, 120, 20);
            group_dir.add(rb_dirToTop);
            panel_direction.add(rb_dirToTop);
            
            rb_dirToBottom = new OZRadioButton();
            rb_dirToBottom.addActionListener(actionPerformed);
            rb_dirToBottom.setText(OZUIConst.getResource("3174"));
            rb_dirToBottom.setBounds(10, 27, 120, 20);
            group_dir.add(rb_dirToBottom);
            panel_direction.add(rb_dirToBottom);
            
            rb_dirToRight = new OZRadioButton();
            rb_dirToRight.addActionListener(actionPerformed);
            rb_dirToRight.setText(OZUIConst.getResource("3173"));
            rb_dirToRight.setBounds(130, 7, 120, 20);
            group_dir.add(rb_dirToRight);
            panel_direction.add(rb_dirToRight);
            
            rb_dirToLeft = new OZRadioButton();
            rb_dirToLeft.addActionListener(actionPerformed);
            rb_dirToLeft.setText(OZUIConst.getResource("3167"));
            rb_dirToLeft.setBounds(130, 27, 120, 20);
            group_dir.add(rb_dirToLeft);
            panel_direction.add(rb_dirToLeft);

            // panel_direction is reused for the second nested panel, which sits 65 pixels below
            // the first.
            panel_direction = new OZGroupBox();
            panel_direction.setLayout(null);
            panel_direction.setBorder(OZBorderFactory.createTitledBorder(
                        OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.start.pos")));
            panel_direction.setBounds(10, 130, 255, 65);
            panel_gradation.add(panel_direction);
            
            group_dir = new OZButtonGroup();

            rb_dirToLeftTop = new OZRadioButton();
            rb_dirToLeftTop.addActionListener(actionPerformed);
            rb_dirToLeftTop.setText(OZUIConst.getResource("3170"));
            rb_dirToLeftTop.setBounds(10, 7, 120, 20);
            group_dir.add(rb_dirToLeftTop);
            panel_direction.add(rb_dirToLeftTop);
            
            rb_dirToLeftBottom = new OZRadioButton();
            rb_dirToLeftBottom.addActionListener(actionPerformed);
            rb_dirToLeftBottom.setText(OZUIConst.getResource("3169"));
            rb_dirToLeftBottom.setBounds(10, 27, 120, 20);
            group_dir.add(rb_dirToLeftBottom);
            panel_direction.add(rb_dirToLeftBottom);
            
            rb_dirToRightTop = new OZRadioButton();
            rb_dirToRightTop.addActionListener(actionPerformed);
            rb_dirToRightTop.setText(OZUIConst.getResource("3168"));
            rb_dirToRightTop.setBounds(130, 7, 120, 20);
            group_dir.add(rb_dirToRightTop);
            panel_direction.add(rb_dirToRightTop);
            
            rb_dirToRightBottom = new OZRadioButton();
            rb_dirToRightBottom.addActionListener(actionPerformed);
            rb_dirToRightBottom.setText(OZUIConst.getResource("3172"));
            rb_dirToRightBottom.setBounds(130, 27, 120, 20);
            group_dir.add(rb_dirToRightBottom);
            panel_direction.add(rb_dirToRightBottom);
            
        }

        public override string getTitle()
        {
            return OZUIConst.getResource("chart.format.change.fill");
        }

        /// <summary>
        /// The xs6Q guard makes initialisation run only once, even if the page is activated again.
        /// initMemberVar runs first so that the spinner already has its model and listeners when
        /// initCompValue sets its text.
        /// </summary>
        public override bool OnInitDialog()
        {
            if (xs6Q)
            {
                return true;
            }
            xs6Q = true;

            initMemberVar();
            initCompValue();

            return true;
        }

        /// <summary>
        /// Installs an integer model from -32767 to 32767 that starts at 0. It hooks keyReleased to
        /// text edits and stateChanged to value changes, then calls Xkucq on the spinner.
        /// </summary>
        private void initMemberVar()
        {
            OZSpinnerIntModel model = new OZSpinnerIntModel();
            model.setMaximum(32767);
            model.setMinimum(-32767);
            model.setValue(0);
            sp_fillAlpha.setModel(model);
            sp_fillAlpha.addValueStringChangeListener(keyReleased);
            sp_fillAlpha.addChangeListener(stateChanged);
            sp_fillAlpha.Xkucq();
        }

        /// <summary>
        /// Returns early, leaving every flag and field as it was, when there is no parent or
        /// reference label. Otherwise it resets the flags to true and compares each component of
        /// XZzq() with the label on six properties. Any mismatch clears that property's flag and
        /// m_bSingleLabel. With an empty list every property counts as uniform and the label's own
        /// values are loaded.
        /// </summary>
        private void initCompValue()
        {
            OZChartUIParam param = GetParent();
            if (param == null)
            {
                return;
            }

            OZCLabel label = param.GetLabel();
            if (label == null)
            {
                return;
            }

            m_bSingleLabel = true;

            m_bFillColorUniform = true;
            m_bGradationColorUniform = true;
            m_bTransparentUniform = true;
            m_bGradationUniform = true;

            bool bTransparent = true;
            bool bBackgroundAlpha = true;
            bool bUseGradient = true;
            bool bGradientType = true;

            OZCompList v = param.XZzq();
            int cnt = v.size();

            for (int i = 0; i < cnt; ++i)
            {
                // Each entry is cast to OZCNormalComp; an entry of another type would throw
                // InvalidCastException here.
                OZCNormalComp comp = (OZCNormalComp)v.getOZCCompAt(i);

                if (label.isTransparent() != comp.isTransparent())
                {
                    bTransparent = false;
                    m_bSingleLabel = false;
                }

                if (label.getFillColor() != comp.getFillColor())
                {
                    m_bFillColorUniform = false;
                    m_bSingleLabel = false;
                }

                if (label.XSbbq() != comp.XSbbq())
                {
                    bBackgroundAlpha = false;
                    m_bSingleLabel = false;
                }

                if (label.XEMq() != comp.XEMq())
                {
                    bUseGradient = false;
                    m_bSingleLabel = false;
                }

                if (label.XsMq() != comp.XsMq())
                {
                    m_bGradationColorUniform = false;
                    m_bSingleLabel = false;
                }

                if (label.XtMq() != comp.XtMq())
                {
                    bGradientType = false;
                    m_bSingleLabel = false;
                }
            }

            // Uniform transparency: the label's value becomes m_bTransparent, which
            // UpdateData(false) at the end puts into the check box. Fill color and alpha are
            // enabled only when it is false.
            if (bTransparent)
            {
                m_bTransparent = label.isTransparent();
                b_fillColor.setEnabled(!m_bTransparent);
                sp_fillAlpha.setEnabled(!m_bTransparent);
            }
            else
            {
                // Mixed transparency: the box is shown checked and fill color is disabled. The
                // uniform flag is cleared so setCompValue keeps each component's own setting until
                // the user clicks the box. Alpha is disabled here only in navigation mode.
                m_bTransparent = true;
                m_bTransparentUniform = false;
                cb_setTransparent.setSelected(m_bTransparent);
                b_fillColor.setEnabled(false);
                if (param.designInfo.bNavivationMode)
                {
                    sp_fillAlpha.setEnabled(false);
                }
            }

            // With mixed fill colors the button's background keeps its current color.
            if (m_bFillColorUniform)
            {
                b_fillColor.setBackground(new OZColor(label.getFillColor()));
            }

            // Only a shared alpha value is loaded; otherwise m_strFillAlpha keeps its current
            // value.
            if (bBackgroundAlpha)
            {
                m_strFillAlpha = string.Format("{0}", label.XSbbq());
            }

            // Outside navigation mode the alpha spinner is disabled when s_beForm is false. It is
            // also disabled when s_beForm is true and the label type is not one of 52–55, 59 or
            // 60.
            if (oz.cframework.cp.io.Environment.s_beForm == false)
            {
                if (param.designInfo.bNavivationMode == false)
                {
                    sp_fillAlpha.setEnabled(false);
                }
            }
            else if (param.designInfo.bNavivationMode == false &&
                     label.getType() != 52 &&
                     label.getType() != 53 &&
                     label.getType() != 54 &&
                     label.getType() != 55 &&
                     label.getType() != 59 &&
                     label.getType() != 60)
            {
                sp_fillAlpha.setEnabled(false);
            }

            // Uniform gradient use sets the check box and enables or disables the gradient color
            // button and all eight radios to match.
            if (bUseGradient)
            {
                m_bGradation = label.XEMq();

                cb_useGradation.setSelected(m_bGradation);
                b_gradationColor.setEnabled(m_bGradation);
                rb_dirToTop.setEnabled(m_bGradation);
                rb_dirToBottom.setEnabled(m_bGradation);
                rb_dirToRight.setEnabled(m_bGradation);
                rb_dirToLeft.setEnabled(m_bGradation);
                rb_dirToLeftTop.setEnabled(m_bGradation);
                rb_dirToLeftBottom.setEnabled(m_bGradation);
                rb_dirToRightTop.setEnabled(m_bGradation);
                rb_dirToRightBottom.setEnabled(m_bGradation);
            }
            else
            {
                // Mixed gradient use shows the box checked but disables the gradient controls.
                // m_bGradationUniform is false, so setCompValue does not write gradient use until
                // the user clicks the box.
                m_bGradation = true;
                m_bGradationUniform = false;

                cb_useGradation.setSelected(m_bGradation);
                b_gradationColor.setEnabled(false);
                rb_dirToTop.setEnabled(false);
                rb_dirToBottom.setEnabled(false);
                rb_dirToRight.setEnabled(false);
                rb_dirToLeft.setEnabled(false);
                rb_dirToLeftTop.setEnabled(false);
                rb_dirToLeftBottom.setEnabled(false);
                rb_dirToRightTop.setEnabled(false);
                rb_dirToRightBottom.setEnabled(false);
            }

            if (m_bGradationColorUniform)
            {
                b_gradationColor.setBackground(new OZColor(label.XsMq()));
            }

            // Radios are preset only when all components share the XtMq value; otherwise they keep
            // their previous selection.
            if (bGradientType)
            {
                SetGradientStyle(label.XtMq());
            }

            // When getDynamicTypeIC returns 8, the gradient check box is disabled unless s_beForm
            // is true and the type is in the same set that keeps the alpha spinner enabled.
            if (OZCUIFunc.getDynamicTypeIC(label.getType()) == 8)
            {
                if (oz.cframework.cp.io.Environment.s_beForm == false)
                {
                   cb_useGradation.setEnabled(false);
                }
                else
                {
                    if (label.getType() != 52 &&
                        label.getType() != 53 &&
                        label.getType() != 54 &&
                        label.getType() != 55 &&
                        label.getType() != 59 &&
                        label.getType() != 60 )
                    {
                        cb_useGradation.setEnabled(false);
                    }
                }
            }

            // Pushes m_bTransparent, m_strFillAlpha and m_bGradation into their controls; colors
            // and radios were set directly above.
            UpdateData(false);
        }

        /// <summary>
        /// UpdateData(true) first refreshes the fields from the controls. Components that are not
        /// changeable are skipped entirely. For each other component reMakeBuffer is called, then
        /// transparency, fill color, alpha, gradient use, gradient color and gradient type are set,
        /// each behind its own guard.
        /// </summary>
        private void setCompValue()
        {
            OZChartUIParam param = GetParent();
            if (param == null)
            {
                return;
            }

            UpdateData(true);

            OZCJson value = new OZCJson();
            OZCJson newValue = new OZCJson();
            OZCJson oldValue = new OZCJson();

            OZCMainFrame mainFrame = param.xC8Q;

            // bUacEvent is true only when a main frame exists and isUserActionCommand reports
            // true. In that case each property's value is captured into JSON just before and just
            // after its setter.
            bool bUacEvent = false;

            if (mainFrame != null)
            {
                if (mainFrame.isUserActionCommand())
                {
                    bUacEvent = true;
                }
            }
            string strMsg;
            if (bUacEvent)
            {
                strMsg = mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
                value.setAttribute("reportname", strMsg);
            }

            OZCompList v = param.XZzq();
            int cnt = v.size();

            for (int i = 0; i < cnt; ++i)
            {
                OZCNormalComp comp = (OZCNormalComp)v.getOZCCompAt(i);

                if (!comp.isChangeable())
                {
                    continue;
                }

                comp.reMakeBuffer();

                if (bUacEvent)
                {
                    value.setAttribute("compname", comp.getName());
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("transparent", CStringUtil._toString_Bool(comp.isTransparent()));
                }

                // Transparency is written only when the box's state is not 2 and the selection was
                // uniform or the user has clicked the box.
                if (cb_setTransparent.getState() != 2 && m_bTransparentUniform)
                {
                    comp.setTransparent(cb_setTransparent.isSelected());
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("transparent", CStringUtil._toString_Bool(comp.isTransparent()));
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("backcolor", CColorUtil.RGBToString(comp.getFillColor()));
                }

                // Fill color comes from the button's Xvtcq() color. It is written only when the
                // components were uniform or a color was picked in the dialog.
                if (m_bFillColorUniform)
                {
                    comp.setFillColor(b_fillColor.Xvtcq().getRGB());
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("backcolor", CColorUtil.RGBToString(comp.getFillColor()));
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("backgroundalpha", comp.XSbbq());
                }

                // Alpha is parsed with _ttoi from the text that UpdateData read; an empty string
                // leaves each component's alpha unchanged.
                if (CStringUtil.IsEmpty(m_strFillAlpha) == false)
                {
                    comp.setBackGroundAlpha(CStringUtil._ttoi(m_strFillAlpha));
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("backgroundalpha", comp.XSbbq());
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("usegradient", CStringUtil._toString_Bool(comp.XEMq()));
                }

                // Gradient use is written under the same two conditions as transparency, using
                // m_bGradationUniform.
                if (cb_useGradation.getState() != 2 && m_bGradationUniform)
                {
                    comp.setUseGradient(cb_useGradation.isSelected());
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("usegradient", CStringUtil._toString_Bool(comp.XEMq()));
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("gradientcolor", CColorUtil.RGBToString(comp.XsMq()));
                }

                if (m_bGradationColorUniform)
                {
                    comp.setGradientColor(b_gradationColor.Xvtcq().getRGB());
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("gradientcolor", CColorUtil.RGBToString(comp.XsMq()));
                }

                if (bUacEvent)
                {
                    oldValue.setAttribute("gradienttype", getGradationString(comp.XtMq()));
                }

                // A code of 0 from Get_setGradientType leaves the component's gradient type
                // unchanged.
                int _InteType = Get_setGradientType();
                if (_InteType != 0)
                {
                    comp.setGradientType(_InteType);
                }

                if (bUacEvent)
                {
                    newValue.setAttribute("gradienttype", getGradationString(comp.XtMq()));
                }
            }

            // One ChangeComp user action is sent after the loop. Its JSON text carries the report
            // name, the component name and the old and new value objects.
            if (bUacEvent)
            {
                value.setAttribute("newvalue", newValue);
                value.setAttribute("oldvalue", oldValue);
                mainFrame.UserActionCommand("ChangeComp", value.GetString());
            }

        }
        
        public override bool OnApply()
        {
            setCompValue();
            return true;
        }

        public override void OnCancel() { }

        public override void OnOK()
        {
            // When OnInitDialog never ran, xs6Q is false and nothing is written, so controls that
            // were never loaded from the components are not applied to them.
            if (xs6Q == false)
            {
                return;
            }

            setCompValue();
        }

        /// <summary>
        /// Places xr6Q at fixed bounds and shows the preview XYzq() only when m_bSingleLabel is
        /// true. It then sets rclbl's xDibQ to 370 and xFibQ to 87 when XaEq() or XWDq() differ
        /// from those, and positions the preview inside xr6Q.
        /// </summary>
        public override bool OnSetActive()
        {
            xr6Q.setBounds(5, 245, 450, 120);

            OZChartUIParam param = GetParent();
            if (param == null)
            {
                return true;
            }

            if (m_bSingleLabel)
            {
                param.XYzq().setVisible(true);
            }
            else
            {
                param.XYzq().setVisible(false);
            }

            OZRect rc;
            OZRect rclbl;
            rclbl = new OZRect(param.XYzq().XFtcq());
            rc = new OZRect(xr6Q.XFtcq());

            if (rclbl.XaEq() != 370)
            {
                rclbl.xDibQ = 370;
            }
            if (rclbl.XWDq() != 87)
            {
                rclbl.xFibQ = 87;
            }

            // _x is half the difference of the two XaEq() values, and _y leaves 22 after
            // subtracting. For example, values of 450 and 370 give _x = 40, and values of 120 and
            // 87 give _y = 120 - 87 - 22 = 11.
            int _x = (rc.XaEq() - rclbl.XaEq()) / 2;
            int _y = rc.XWDq() - rclbl.XWDq() - 22;
            // The preview is reparented to xr6Q and added to it each time the page becomes active,
            // and xr6Q is then added to the page.
            param.XYzq().SetParent(xr6Q);
            param.XYzq().setBounds(_x, _y, rclbl.XaEq(), rclbl.XWDq());
            xr6Q.add(param.XYzq());
            this.add(xr6Q);
            param.XYzq().repaint();

            return true;
        }

        /// <summary>
        /// Copies every current control value onto the preview label from XYzq(), without the
        /// uniform-flag checks that setCompValue uses, then calls reMakeBuffer and repaints. Any
        /// exception makes it reload the controls from the components through initCompValue.
        /// </summary>
        private void updateComp()
        {
            UpdateData(true);

            try
            {
                OZChartUIParam param = GetParent();
                if (param == null)
                {
                    return;
                }

                OZCLabel label = param.XYzq().GetLabel();

                m_bTransparent = cb_setTransparent.isSelected();
                label.setTransparent(m_bTransparent);
                label.setFillColor(b_fillColor.Xvtcq().getRGB());
                label.setBackGroundAlpha(CStringUtil._ttoi(m_strFillAlpha));

                m_bGradation = cb_useGradation.isSelected();
                label.setUseGradient(m_bGradation);
                label.setGradientColor(b_gradationColor.Xvtcq().getRGB());
                // Unlike setCompValue, this writes a gradient code of 0 to the label as well.
                int _InteType = Get_setGradientType();
                label.setGradientType(_InteType);

                label.reMakeBuffer();
                param.XYzq().repaint();
            }
            catch (Exception)
            {
                initCompValue();
            }
        }

        /// <summary>
        /// A click on the transparency box makes transparency uniform again, so setCompValue will
        /// write it; a checked box disables fill color and alpha. It returns before refreshing the
        /// preview when there is no parent or reference label.
        /// </summary>
        private void cb_setTransparentItemStateChanged()
        {
            m_bTransparentUniform = true;
            OZChartUIParam param = GetParent();
            if (param == null)
            {
                return;
            }

            OZCLabel label = param.GetLabel();

            if (label == null)
            {
                return;
            }

            if (cb_setTransparent.isSelected())
            {
                b_fillColor.setEnabled(false);
                sp_fillAlpha.setEnabled(false);
            }
            else
            {
                b_fillColor.setEnabled(true);
                sp_fillAlpha.setEnabled(true);
            }
            updateComp();
        }

        /// <summary>
        /// Opens the color dialog seeded with the button's current color. The result delegate
        /// stores the chosen color in the button and marks fill color uniform, and the EventHandler
        /// refreshes the preview.
        /// </summary>
        private void btn_fillColorClicked()
        {
            OZColorDialog.showDialog(this, OZUIConst.getResource("color.text.message"), b_fillColor.Xvtcq(),
                
                new OZColorDialog.DialogDelegate((tmpColor) =>
                {
                    b_fillColor.setBackground(tmpColor);
                    m_bFillColorUniform = true;
                    return;
                })

                ,null, new EventHandler((object sender, EventArgs e) =>
                {
                     updateComp();
                    return;
                })
                );
        }

        private void sp_fillAlphaChanged()
        {
            updateComp();
        }

        /// <summary>
        /// Clamps the spinner text to 0..255 and writes it back before refreshing the preview. For
        /// example, 300 becomes "255", -5 becomes "0", and 128 stays "128".
        /// </summary>
        private void sp_fillAlphaStateChanged()
        {
            UpdateData(true);

            int _Alpah = CStringUtil._ttoi(m_strFillAlpha);
            if (_Alpah <= 0)
            {
                m_strFillAlpha = string.Format("{0}", 0);
            }
            else if (_Alpah > 255)
            {
                m_strFillAlpha = string.Format("{0}", 255);
            }
            else
            {
                m_strFillAlpha = string.Format("{0}", _Alpah);
            }

            UpdateData(false);
            sp_fillAlphaChanged();
        }

        /// <summary>
        /// Handler for cb_useGradation: marks gradient use as uniform and enables or disables the
        /// gradient color button and all eight radios to match the box, then refreshes the preview.
        /// </summary>
        private void btn_gradationLeftTopItemEvent()
        {
            m_bGradationUniform = true;
            UpdateData(true);
            if (cb_useGradation.isSelected())
            {
                b_gradationColor.setEnabled(true);
                rb_dirToTop.setEnabled(true);
                rb_dirToBottom.setEnabled(true);
                rb_dirToRight.setEnabled(true);
                rb_dirToLeft.setEnabled(true);
                rb_dirToLeftTop.setEnabled(true);
                rb_dirToLeftBottom.setEnabled(true);
                rb_dirToRightTop.setEnabled(true);
                rb_dirToRightBottom.setEnabled(true);
            }
            else
            {
                b_gradationColor.setEnabled(false);
                rb_dirToTop.setEnabled(false);
                rb_dirToBottom.setEnabled(false);
                rb_dirToRight.setEnabled(false);
                rb_dirToLeft.setEnabled(false);
                rb_dirToLeftTop.setEnabled(false);
                rb_dirToLeftBottom.setEnabled(false);
                rb_dirToRightTop.setEnabled(false);
                rb_dirToRightBottom.setEnabled(false);
            }

            updateComp();
        }

        /// <summary>
        /// Selects one radio in each group from a gradient code; negative codes and codes outside
        /// the listed cases change nothing. For example, 65541 selects rb_dirToBottom and
        /// rb_dirToLeftBottom, which Get_setGradientType turns back into 1 + 65540 = 65541. Code 0
        /// selects the same pair as 6 and so reads back as 6.
        /// </summary>
        private void SetGradientStyle(int curType)
        {
            if (curType < 0)
            {
                return;
            }

            switch (curType)
            {
                case 0:
                case 2:
                case 6:
                case 65538:
                case 65542:
                    rb_dirToTop.setSelected(true);
                    break;

                case 1:
                case 5:
                case 65537:
                case 65541:
                    rb_dirToBottom.setSelected(true);
                    break;

                case 4:
                case 8:
                case 65540:
                case 65544:
                    rb_dirToRight.setSelected(true);
                    break;

                case 3:
                case 7:
                case 65539:
                case 65543:
                    rb_dirToLeft.setSelected(true);
                    break;

                default:
                    break;
            }

            switch (curType)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    rb_dirToRightTop.setSelected(true);
                    break;

                case 65537:
                case 65538:
                case 65539:
                case 65540:
                    rb_dirToRightBottom.setSelected(true);
                    break;

                case 0:
                case 5:
                case 6:
                case 7:
                case 8:
                    rb_dirToLeftTop.setSelected(true);
                    break;

                case 65541:
                case 65542:
                case 65543:
                case 65544:
                    rb_dirToLeftBottom.setSelected(true);
                    break;

                default:
                    break;
            }
            return;
        }

        /// <summary>
        /// Adds a base direction (top 2, bottom 1, right 4, left 3, none 0) to a start-position
        /// offset (right-top 0, right-bottom 65536, left-top 4, left-bottom 65540). For example,
        /// rb_dirToLeft with rb_dirToRightBottom gives 3 + 65536 = 65539. With nothing selected in
        /// either group the result is 0.
        /// </summary>
        private int Get_setGradientType()
        {
            int xint_type = 0;

            if (rb_dirToTop.isSelected())
            {
                xint_type = 2;
            }
            else if (rb_dirToBottom.isSelected())
            {
                xint_type = 1;
            }
            else if (rb_dirToRight.isSelected())
            {
                xint_type = 4;
            }
            else if (rb_dirToLeft.isSelected())
            {
                xint_type = 3;
            }
            if (rb_dirToRightTop.isSelected())
            {
                xint_type = xint_type;
            }
            else if (rb_dirToRightBottom.isSelected())
            {
                xint_type += 65536;
            }
            else if (rb_dirToLeftTop.isSelected())
            {
                xint_type += 4;
            }
            else if (rb_dirToLeftBottom.isSelected())
            {
                xint_type += 65540;
            }
            return xint_type;
        }

        private void rb_dirItemEvent()
        {
            updateComp();
        }

        /// <summary>
        /// Same flow as btn_fillColorClicked, but for the gradient color button and
        /// m_bGradationColorUniform.
        /// </summary>
        private void btn_gradationColorClick()
        {
            OZColorDialog.showDialog(this, OZUIConst.getResource("color.text.message"), b_gradationColor.Xvtcq(),
                    new OZColorDialog.DialogDelegate((tmpColor) =>
                    {
                        b_gradationColor.setBackground(tmpColor);
                        m_bGradationColorUniform = true;
                        return;
                    })
                    
                    ,null, new EventHandler((object o, EventArgs e)=>
                    {
                        updateComp();
                        return;
                    }));
        }

        /// <summary>
        /// Maps a gradient code to the name stored in the user-action JSON; codes not listed give
        /// an empty string.
        /// </summary>
        private string getGradationString(int nType)
        {
            string strType = "";

            switch (nType)
            {
                case 0:
                    strType = "Default";
                    break;
                case 2:
                    strType = "Left_Right";
                    break;
                case 65538:
                    strType = "Right_Left";
                    break;
                case 6:
                    strType = "Left_Center_Right";
                    break;
                case 65542:
                    strType = "Right_Center_Left";
                    break;
                case 1:
                    strType = "Top_Bottom";
                    break;
                case 65537:
                    strType = "Bottom_Top";
                    break;
                case 5:
                    strType = "Top_Center_Bottom";
                    break;
                case 65541:
                    strType = "Bottom_Center_Top";
                    break;
                case 4:
                    strType = "LeftTop_BottomRight";
                    break;
                case 65540:
                    strType = "BottomRight_LeftTop";
                    break;
                case 8:
                    strType = "LeftTop_Center_BottomRight";
                    break;
                case 65544:
                    strType = "BottomRight_Center_LeftTop";
                    break;
                case 3:
                    strType = "LeftBottom_RightTop";
                    break;
                case 65539:
                    strType = "RightTop_LeftBottom";
                    break;
                case 7:
                    strType = "LeftBottom_Center_RightTop";
                    break;
                case 65543:
                    strType = "RightTop_Center_LeftBottom";
                    break;
                default:
                    break;
            }

            return strType;
        }

        /// <summary>
        /// With compToVar true it reads the transparency box, the spinner text and the gradient box
        /// into the fields; with false it writes the fields back to those three controls. Colors
        /// and radios are read directly where they are needed.
        /// </summary>
        protected override void UpdateData(bool compToVar)
        {
            if (compToVar)
            {
                m_bTransparent = cb_setTransparent.isSelected();
                m_strFillAlpha = OZUIConst.getCurrentSpinnerText(sp_fillAlpha);
                m_bGradation = cb_useGradation.isSelected();
                return;
            }

            cb_setTransparent.setSelected(m_bTransparent);
            OZUIConst.setCurrentSpinnerText(sp_fillAlpha, m_strFillAlpha);
            cb_useGradation.setSelected(m_bGradation);
        }

        /// <summary>
        /// Finds the source control by comparing the sender with each wrapper's getOriginal(). All
        /// eight radios lead to rb_dirItemEvent, and a sender that matches nothing is ignored.
        /// </summary>
        public void actionPerformed(object sender, EventArgs ae)
        {
            if (sender == cb_setTransparent.getOriginal())
            {
                cb_setTransparentItemStateChanged();
            }
            else if (sender == b_fillColor.getOriginal())
            {
                btn_fillColorClicked();
            }
            else if (sender == cb_useGradation.getOriginal())
            {
                btn_gradationLeftTopItemEvent();
            }
            else if (sender == b_gradationColor.getOriginal())
            {
                btn_gradationColorClick();
            }
            else if (rb_dirToTop.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToBottom.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToRight.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToLeft.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToLeftTop.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToLeftBottom.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToRightTop.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
            else if (rb_dirToRightBottom.getOriginal() == sender)
            {

                rb_dirItemEvent();
            }
        }

        /// <summary>
        /// initMemberVar hooks only the alpha spinner to this handler, so its value changes go
        /// through the clamp in sp_fillAlphaStateChanged.
        /// </summary>
        public void stateChanged(object sender, EventArgs ce)
        {
            if (sender == sp_fillAlpha.getOriginal())
            {
                sp_fillAlphaStateChanged();
            }
        }
        /// <summary>
        /// Hooked to spinner text edits: copies Xgvcq() into the spinner text, then clamps and
        /// refreshes the same way a value change does.
        /// </summary>
        public void keyReleased(object sender, EventArgs ce)
        {
            sp_fillAlpha.setText(sp_fillAlpha.Xgvcq());
            sp_fillAlphaStateChanged();
        }

    }
}
