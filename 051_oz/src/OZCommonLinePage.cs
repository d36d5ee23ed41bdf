/*
 * Lets the user set thickness, dash pattern and colour for the top, bottom, left and right borders
 * of the selected components, and shows the changes on a preview label and a clickable sample
 * before they are committed. OnInitDialog fills the two combos and loads per-side state from the
 * parent's label into _borders, _dashes and the four colour ints. Button clicks and combo changes
 * reach the handlers through actionPerformed, and clicks on the sample arrive through
 * mousePressed. Most handlers edit that shared state and then call ApplyToPreview, which copies it
 * to theCell.XYzq()'s label and to the sample label. OnApply and OnOK call ApplyToSelection, which
 * writes the state into each changeable component of the parent's container and, when the frame
 * reports a user action command, records the old and new values as one "ChangeComp" JSON action.
 */
#region IncludeNamespaces


using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using oz.viewer.frame;
using System.Text;
using oz.viewer.util;
using oz.viewer.res;
using oz.viewer.ui.item;

using OZBaseComponent = LabelComponent;
using OZCChartLineType_CBX = oz.util.ui.JComboBox;
using OZCColor = OZColor;
using OZCColor_CCD = ColorButton;
using OZCColorButton = ImageToggleButton;
using OZCColorDlg = OZColorDialog;
using OZCComponent = FormatSheet;
using OZCContainerComponent = CompSelectionVector;
using OZCImage = ImageIcon;
using OZCLabel_t = UILabel;
using OZCLineStyle_CBX = OZDDaschStyleCombo;
using OZCommonUtility = zyuZ;
using OZCPage = FormatPage;
using OZLabelComp = ChartLabelComponent;
using OZPoint = IntPoint;
using OZRect = IntRect;
using OZUIUtil = OZCDC;
using OZUnit = OZBorderThick;
using OZUnit2 = OZStrokeDash;

#endregion IncludeNamespaces

/// <summary>
/// The line page of the format dialog: thickness, dash style and colour of each border side of
/// the selected items, with a clickable sample.
/// </summary>
class OZCommonLinePage : OZCPage{
	#region variablesDeclaration
	/// <summary>
	/// X position in pixels of the line sample. With BTN_OFFSET as its top and LABEL_WIDTH and
	/// LABEL_HEIGHT as its size, the sample fills 110 by 110 pixels at (320, 35), and the hit
	/// strips in OnBnClickedPreview are laid out in that 0 to 110 space.
	/// </summary>
	private const int border = 320;
    /// <summary>
    /// Shared top offset of the thickness combo and the sample. The left, center, right and user
    /// buttons sit at BTN_OFFSET + LABEL_HEIGHT + 5 = 150, just below the sample.
    /// </summary>
    private const int BTN_OFFSET = 35;
    private const int LABEL_WIDTH = 110;
    /// <summary>
    /// Also sizes the preview in OnSetActive, whose XWDq is forced to LABEL_HEIGHT - 23 = 87.
    /// </summary>
    private const int LABEL_HEIGHT = 110;
    private OZCChartLineType_CBX thicknessCombo;
    private OZCLineStyle_CBX styleCombo;
    private OZCColor_CCD colorButton;
    /// <summary>
    /// Side buttons and preset buttons, all dispatched through actionPerformed. InitStyle disables
    /// middle, center and inside.
    /// </summary>
    private OZCColorButton topButton;
    private OZCColorButton middleButton;
    private OZCColorButton bottomButton;
    private OZCColorButton leftButton;
    private OZCColorButton centerButton;
    private OZCColorButton rightButton;
    private OZCColorButton emptyButton;
    private OZCColorButton allButton;
    private OZCColorButton outsideButton;
    private OZCColorButton insideButton;
    private OZCColorButton userButton;
    /// <summary>
    /// Selection flags for the sides and presets. InitButtonImage turns them into each button's
    /// selected state, and OnBnClickedPreview and OnColorClicked use the side flags to decide which
    /// sides a click or a colour pick changes.
    /// </summary>
    private bool topChecked;
    private bool middleChecked;
    private bool bottomChecked;
    private bool leftChecked;
    private bool centerChecked;
    private bool rightChecked;
    private bool emptyChecked;
    private bool allChecked;
    private bool outsideChecked;
    private bool insideChecked;
    private bool userChecked;
    /// <summary>
    /// While a side's flag is false, InitStyle may mark that side checked when its border has a
    /// nonzero XGCq. The side handlers and InitCheck set these flags back to false.
    /// </summary>
    private bool topLocked;
    private bool middleLocked;
    private bool bottomLocked;
    private bool leftLocked;
    private bool centerLocked;
    private bool rightLocked;
    /// <summary>
    /// Sample whose label mirrors the preview; clicking on it toggles sides through mousePressed.
    /// </summary>
    private OZCLineSample _lineSample;
    /// <summary>
    /// Per-side line colours as int RGB values. InitStyle loads them from the label, and
    /// ApplyToSelection writes them to every changeable component.
    /// </summary>
    private int leftLineColor;
    private int rightLineColor;
    private int topLineColor;
    private int bottomLineColor;
    /// <summary>
    /// Appended to the thickness text read from the label, so that text gets the same " pt" ending
    /// as every thickness combo item.
    /// </summary>
    public string unitSuffix = "";
    /// <summary>
    /// Buffers exchanged with the combos by UpdateData: true fills them from the current
    /// selections, false selects the combo items equal to them.
    /// </summary>
    private string thicknessText = "";
    private string styleText = "";
    /// <summary>
    /// Per-side OZUnit values. All, Outside and thickness changes replace the whole object, while
    /// the side handlers replace a single side. ApplyToSelection skips a null side, which leaves
    /// the component's own value in place.
    /// </summary>
    private OZBorder _borders = new OZBorder ();
    /// <summary>
    /// Per-side OZUnit2 values, kept and replaced in the same way as _borders.
    /// </summary>
    private OZBorderColor _dashes = new OZBorderColor ();
	#endregion variablesDeclaration
	
    #region Constructors
    /// <summary>
    /// Builds the page with absolute positioning: setLayout(null) lets each setBounds call place a
    /// control in pixels. All buttons report to actionPerformed and the sample reports to
    /// mousePressed. The two combos get their listener only in UpdateData(false), so their
    /// selection changes raise no handler until that call first runs.
    /// </summary>
    public OZCommonLinePage()
    {
        this.setLayout(null);
        OZCLabel_t lbl_thickness = new OZCLabel_t();
        lbl_thickness.setText(OZUIConst.getResource("line.attr.dlg.thick.label"));
        lbl_thickness.setBounds(15, 15, 220, 20);
        this.add(lbl_thickness);

        thicknessCombo = new OZCChartLineType_CBX();
        thicknessCombo.setBounds(15, BTN_OFFSET, 220, 25);
        this.add(thicknessCombo);

        OZCLabel_t lbl_style = new OZCLabel_t();
        lbl_style.setText(OZUIConst.getResource("line.attr.dlg.style.label"));
        lbl_style.setBounds(15, 70, 220, 20);
        this.add(lbl_style);

        styleCombo = new OZCLineStyle_CBX();
        styleCombo.setBounds(15, 90, 220, 25);
        this.add(styleCombo);

        OZCLabel_t lb_color = new OZCLabel_t();
        lb_color.setText(OZUIConst.getResource("line.attr.dlg.color.label"));
        lb_color.setBounds(15, 125, 220, 20);
        this.add(lb_color);

        colorButton = new OZCColor_CCD();
        colorButton.addActionListener(actionPerformed);
        colorButton.setBounds(15, 145, 220, 20);
        this.add(colorButton);

        topButton = new OZCColorButton();
        topButton.addActionListener(actionPerformed);
        topButton.setBounds(290, 35, 22, 22);
        this.add(topButton);

        middleButton = new OZCColorButton();
        middleButton.addActionListener(actionPerformed);
        middleButton.setBounds(290, 65, 22, 22);
        this.add(middleButton);

        bottomButton = new OZCColorButton();
        bottomButton.addActionListener(actionPerformed);
        bottomButton.setBounds(290, 95, 22, 22);
        this.add(bottomButton);

        _lineSample = new OZCLineSample(this);
        _lineSample.addLMouseListener(null, mousePressed);
        _lineSample.setBounds(border, BTN_OFFSET, LABEL_WIDTH, LABEL_HEIGHT);
        _lineSample.setBorder(OZBorderFactory.XMscq());
        this.add(_lineSample);

        leftButton = new OZCColorButton();
        leftButton.addActionListener(actionPerformed);
        // A Y of 35 + 110 + 5 = 150 puts this row just under the sample; X steps by 30 pixels per
        // button.
        leftButton.setBounds(340, BTN_OFFSET + LABEL_HEIGHT + 5, 22, 22);
        this.add(leftButton);

        centerButton = new OZCColorButton();
        centerButton.addActionListener(actionPerformed);
        centerButton.setBounds(370, BTN_OFFSET + LABEL_HEIGHT + 5, 22, 22);
        this.add(centerButton);

        rightButton = new OZCColorButton();
        rightButton.addActionListener(actionPerformed);
        rightButton.setBounds(400, BTN_OFFSET + LABEL_HEIGHT + 5, 22, 22);
        this.add(rightButton);
        
        userButton = new OZCColorButton();
        userButton.addActionListener(actionPerformed);
        userButton.setBounds(430, BTN_OFFSET + LABEL_HEIGHT + 5, 22, 22);
        this.add(this.userButton);
        
        // Preset column to the right of the side buttons, stepping 30 pixels down from y 30.
        emptyButton = new OZCColorButton();
        emptyButton.addActionListener(actionPerformed);
        emptyButton.setBounds(430, 30, 22, 22);
        this.add(emptyButton);

        allButton = new OZCColorButton();
        allButton.addActionListener(actionPerformed);
        allButton.setBounds(430, 60, 22, 22);
        this.add(allButton);

        outsideButton = new OZCColorButton();
        outsideButton.addActionListener(actionPerformed);
        outsideButton.setBounds(430, 90, 22, 22);
        this.add(outsideButton);

        insideButton = new OZCColorButton();
        insideButton.addActionListener(actionPerformed);
        insideButton.setBounds(430, 120, 22, 22);
        this.add(insideButton);
        

        userChecked = false;
        emptyChecked = false;
    }
    #endregion Constructors

    #region DelegateMethods
	/// <summary>
	/// GetPosition(sender) gives the point relative to the sample itself, so the 0 to 110 strips in
	/// OnBnClickedPreview match wherever the page places the sample.
	/// </summary>
	public void mousePressed(object sender, MouseButtonEventArgs me) {
        OnBnClickedPreview(me.GetPosition(sender as UIElement));
    }
	#endregion DelegateMethods
	
	
    #region InnerMethods offered for external OZBaseComponents

    /// <summary>
    /// Sets tooltips from string resources for the side and preset buttons; middle, center and
    /// inside get none.
    /// </summary>
    public void InitControlsText()
    {
        topButton.setToolTipText(CStringResource.GetStringResource("1293"));
        bottomButton.setToolTipText(CStringResource.GetStringResource("1295"));
        leftButton.setToolTipText(CStringResource.GetStringResource("1296"));
        rightButton.setToolTipText(CStringResource.GetStringResource("1299"));
        emptyButton.setToolTipText(CStringResource.GetStringResource("1298"));
        allButton.setToolTipText(CStringResource.GetStringResource("1300"));
        outsideButton.setToolTipText(CStringResource.GetStringResource("1301"));
        userButton.setToolTipText(CStringResource.GetStringResource("1303"));
    }

    /// <summary>
    /// Runs InitStrings, InitStyle and InitReportState in that order. InitReportState reads the
    /// label a second time and overwrites _borders and _dashes, so its per-side dash reads are the
    /// ones that stay in effect.
    /// </summary>
    public override bool OnInitDialog()
    {
        // xs6Q makes the setup run once; later activations of the page skip the
        // combo filling, which would otherwise add the items a second time.
        if (xs6Q)
            return true;
        xs6Q = true;
        InitStrings();
        InitStyle();
        InitReportState();
        return true;
    }

    /// <summary>
    /// Clears every tooltip, and InitControlsText then sets them again.
    /// </summary>
    private void InitStrings()
    {
        topButton.setToolTipText("");
        bottomButton.setToolTipText("");
        leftButton.setToolTipText("");
        rightButton.setToolTipText("");
        emptyButton.setToolTipText("");
        allButton.setToolTipText("");
        outsideButton.setToolTipText("");
        userButton.setToolTipText("");
        this.InitControlsText();
    }

    /// <summary>
    /// Prepares the controls and loads the starting state. It sets the button images, disables
    /// middle, center and inside, checks all four sides and fills both combos. Then, if the parent
    /// and its label exist, it clones the label into the sample, copies the borders, dashes and
    /// colours, derives thicknessText and styleText, and selects them in the combos. Without a
    /// parent or label it returns before InitImage and UpdateData(false), which leaves the combos
    /// without listeners.
    /// </summary>
    private void InitStyle()
    {

        this._lineSample.setIcon(
            new OZCImage(OZCommonUtility.getImage(CStringResource.GetStringResource("346"))));

        topButton.SetButtonImage("/oz/resource/borderTop.gif");
        bottomButton.SetButtonImage("/oz/resource/borderBottom.gif");
        leftButton.SetButtonImage("/oz/resource/borderLeft.gif");
        rightButton.SetButtonImage("/oz/resource/borderRight.gif");
        emptyButton.SetButtonImage("/oz/resource/borderEmpty.gif");
        allButton.SetButtonImage("/oz/resource/borderAll.gif");
        outsideButton.SetButtonImage("/oz/resource/borderOutside.gif");
        userButton.SetButtonImage("/oz/resource/borderUser.gif");

        middleButton.SetButtonImage("/oz/resource/borderMiddle.gif");
        centerButton.SetButtonImage("/oz/resource/borderCenter.gif");
        insideButton.SetButtonImage("/oz/resource/borderInside.gif");

        // These three stay disabled. InitButtonImage does not set their state, and actionPerformed
        // has no branch for them.
        middleButton.setEnabled(false);
        centerButton.setEnabled(false);
        insideButton.setEnabled(false);

        // The four sides start checked no matter what the label holds. The checks further down
        // only ever set flags to true, so a side whose border has a zero XGCq still stays checked.
        topChecked = true;
        rightChecked = true;
        bottomChecked = true;
        leftChecked = true;
        unitSuffix = " pt";

        // 线的厚度初始化
        for (int i = 0; i < 14; i++)
        {
            string str = "";
            if (i == 0)
                str = "0.125 pt";
            else if (i == 1)
                str = "0.250 pt";
            else if (i == 2)
                str = "1 pt";
            else if (i == 3)
                str = "3 pt";
            else if (i == 4)
                str = "5 pt";
            else if (i == 5)
                str = "7 pt";
            else if (i == 6)
                str = "9 pt";

            else if (i == 7)
                str = "1 1 1 pt";
            else if (i == 8)
                str = "1 1 2 pt";
            else if (i == 9)
                str = "2 1 1 pt";
            else if (i == 10)
                str = "1 1 3 pt";
            else if (i == 11)
                str = "3 1 1 pt";
            else if (i == 12)
                str = "1 1 1 1 1 pt";
            else if (i == 13)
                str = "1 1 2 1 1 pt";

            thicknessCombo.addItem(str);
        }

        // 线的风格初始化
        for (int i = 0; i < 8; i++)
        {
            string str = "";
            if (i == 0)
                str = "";
            else if (i == 1)
                str = "1 1";
            else if (i == 2)
                str = "2 1";
            else if (i == 3)
                str = "2 2";
            else if (i == 4)
                str = "3 1";
            else if (i == 5)
                str = "4 1 2 1";
            else if (i == 6)
                str = "4 2 1 2 1 2";
            else if (i == 7)
                str = "4 1 1 1 1 1";

            styleCombo.addItem(str);
        }

        // Without a parent cell or label there is no state to load, so the flags and combos keep
        // the defaults set above.
        OZCComponent OZCell = this.GetParent();
        if (OZCell == null)
            return;

        OZLabelComp label = OZCell.GetLabel();
        if (label == null)
            return;

       
        OZLabelComp sampleLB = this._lineSample.GetLabel();
        // The sample gets its own label from label.Clone(null). InitBorderSample later repositions
        // this label and ApplyToPreview restyles it.
        sampleLB = (OZLabelComp)label.Clone(null);
        this._lineSample.SetLabel(sampleLB);

        _borders.borderLeft = label.getBorderLeft();
        _borders.borderRight = label.getBorderRight();
        _borders.borderTop = label.getBorderTop();
        _borders.borderBottom = label.getBorderBottom();

        // The thickness shown is that of the first side, in the order left, top, right, bottom,
        // whose XGCq is nonzero; if there is none, the OZUnit built from "0.125" is used. Example:
        // if the left side has a zero XGCq and the top does not, thicknessText becomes the top
        // unit's XJnq text plus " pt".
        OZUnit unit = new OZUnit("0.125");
        if (_borders.borderLeft.XGCq() != 0)
            unit = _borders.borderLeft;
        else if (_borders.borderTop.XGCq() != 0)
            unit = _borders.borderTop;
        else if (_borders.borderRight.XGCq() != 0)
            unit = _borders.borderRight;
        else if (_borders.borderBottom.XGCq() != 0)
            unit = _borders.borderBottom;
        thicknessText = unit.XJnq() + unitSuffix;

        _dashes.borderLeft = label.XgMq();
        _dashes.borderRight = label.XgMq();
        _dashes.borderTop = label.XgMq();
        _dashes.borderBottom = label.XgMq();

        // b1 records whether any side had a dash object. With none, styleText stays empty and
        // UpdateData(false) selects the empty first style item.
        bool b1 = false;
        OZUnit2 unit2 = null;
        if (_dashes.borderLeft != null)
        {
            unit2 = _dashes.borderLeft;
            b1 = true;
        }
        else if (_dashes.borderTop != null)
        {
            unit2 = _dashes.borderTop;
            b1 = true;
        }
        else if (_dashes.borderRight != null)
        {
            unit2 = _dashes.borderRight;
            b1 = true;
        }
        else if (_dashes.borderBottom != null)
        {
            unit2 = _dashes.borderBottom;
            b1 = true;
        }

       

        styleText = b1 ? unit2.XJnq() : "";

        leftLineColor = label.getLeftLineColor();
        rightLineColor = label.getRightLineColor();
        topLineColor = label.getTopLineColor();
        bottomLineColor = label.getBottomLineColor();

        // A side becomes checked here only when it is not locked and its border's XGCq is nonzero;
        // nothing here unchecks a side.
        if (leftLocked == false)
        {
            if (_borders.borderLeft.XGCq() != 0)
                leftChecked = true;
        }
        if (rightLocked == false)
        {
            if (_borders.borderRight.XGCq() != 0)
                rightChecked = true;
        }
        if (topLocked == false)
        {
            if (_borders.borderTop.XGCq() != 0)
                topChecked = true;
        }
        if (bottomLocked == false)
        {
            if (_borders.borderBottom.XGCq() != 0)
                bottomChecked = true;
        }

        // Button states, sample position and combo selections are refreshed only after all the
        // state above is loaded, since each of them reads those fields.
        InitImage();
        InitSample();

        UpdateData(false);
    }

    /// <summary>
    /// Positions the sample label through InitBorderSample with index 0.
    /// </summary>
    private void InitSample(){ InitBorderSample(0);}

    /// <summary>
    /// Places the sample's label inside the 110 by 110 sample at (7, 18), with a size of 85 by 74,
    /// transparent and framed, and makes the sample visible.
    /// </summary>
    private void InitBorderSample(int nIndex)
    {
        _lineSample.GetLabel().setLeft(7);
        _lineSample.GetLabel().setTop(18);
        _lineSample.GetLabel().setWidth(85);
        _lineSample.GetLabel().setHeight(74);
        _lineSample.GetLabel().setTransparent(true);
        _lineSample.GetLabel().setNoFrame(false);
        _lineSample.setVisible(true);
    }

    /// <summary>
    /// Reloads the colour button, borders and dashes from the parent's label. Unlike InitStyle, it
    /// reads each side's dash through its own getter (XgMq, XlMq, XmMq and XfMq), the same pairing
    /// ApplyToSelection uses for left, right, top and bottom. It also serves as the fallback when
    /// ApplyToPreview throws.
    /// </summary>
    private void InitReportState()
    {
        OZCComponent OZCell = this.GetParent();
        if (OZCell == null)
            return;
        OZLabelComp label = OZCell.GetLabel();
        if (label == null)
            return;

        // The colour button shows the left line colour; the other sides' colours stay only in
        // their fields.
        colorButton.setBackground(new OZCColor(label.getLeftLineColor()));
        _borders.borderLeft = label.getBorderLeft();
        _borders.borderTop = label.getBorderTop();
        _borders.borderRight = label.getBorderRight();
        _borders.borderBottom = label.getBorderBottom();

        _dashes.borderLeft = label.XgMq();
        _dashes.borderRight = label.XlMq();
        _dashes.borderTop = label.XmMq();
        _dashes.borderBottom = label.XfMq();
        // Reselects the combos from thicknessText and styleText, which this method leaves
        // unchanged.
        UpdateData(false);
    }

    /// <summary>
    /// Commits the page's state to the selection. For each changeable component in the parent's
    /// container, it calls reMakeBuffer and then sets the four colours every time, and the four
    /// thicknesses and four dashes only where the page's side is not null. When a user action
    /// command is active, each value is read both before and after its set, so newvalue holds what
    /// the component actually stored. Any exception ends the work silently: components already
    /// changed stay changed, and no action is recorded.
    /// </summary>
    private void ApplyToSelection()
    {
        try
        {
            OZCComponent OZCell = this.GetParent();
            if (OZCell == null)
                return;

            // Reads the combo selections into thicknessText and styleText before anything is
            // written.
            UpdateData(true);

            OZCJson OZJson = new OZCJson();
            OZCJson newValueJson = new OZCJson();
            OZCJson oldValueJson = new OZCJson();
            OZCMainFrame frame = OZCell.xC8Q;
            // Decides whether old and new values are gathered. Without a frame, or when the frame
            // reports no user action command, only the components change.
            bool bUserCommand = false;

            if (frame != null && frame.isUserActionCommand())
                bUserCommand = true;

            if (bUserCommand == true)
            {
                string reportName = frame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
                OZJson.setAttribute("reportname", reportName);
            }
            // Every item is cast to OZBaseComponent, so the container is expected to hold only
            // such components.
            OZCContainerComponent container = OZCell.XZzq();

            int nCnt = container.size();
            for (int i = 0; i < nCnt; i++)
            {
                OZBaseComponent baseComp = (OZBaseComponent)container.getOZCCompAt(i);
                if (baseComp.isChangeable())
                {
                    baseComp.reMakeBuffer();
                    // The same keys are reused on every pass, so with several changeable
                    // components the record carries the last one's name and values.
                    if (bUserCommand == true)
                        OZJson.setAttribute("compname", baseComp.getName());
                    if (bUserCommand == true)
                        oldValueJson.setAttribute("leftframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getLeftLineColor()));
                    baseComp.setLeftLineColor(this.leftLineColor);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("leftframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getLeftLineColor()));

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("rightframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getRightLineColor()));
                    baseComp.setRightLineColor(this.rightLineColor);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("rightframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getRightLineColor()));

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("topframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getTopLineColor()));
                    baseComp.setTopLineColor(this.topLineColor);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("topframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getTopLineColor()));

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("bottomframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getBottomLineColor()));
                    baseComp.setBottomLineColor(this.bottomLineColor);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("bottomframecolor",
                                                  OZUIUtil.RGBToString(baseComp.getBottomLineColor()));

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("leftframethickness", baseComp.getBorderLeft().XJnq());
                    // A null side leaves the component's own thickness in place, while the colours
                    // above are always written.
                    if (this._borders.borderLeft != null)
                        baseComp.setBorderLeft(this._borders.borderLeft);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("leftframethickness", baseComp.getBorderLeft().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("topframethickness", baseComp.getBorderTop().XJnq());
                    if (this._borders.borderTop != null)
                        baseComp.setBorderTop(this._borders.borderTop);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("topframethickness", baseComp.getBorderTop().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("rightframethickness", baseComp.getBorderRight().XJnq());
                    if (this._borders.borderRight != null)
                        baseComp.setBorderRight(this._borders.borderRight);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("rightframethickness", baseComp.getBorderRight().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("bottomframethickness", baseComp.getBorderBottom().XJnq());
                    if (this._borders.borderBottom != null)
                        baseComp.setBorderBottom(this._borders.borderBottom);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("bottomframethickness", baseComp.getBorderBottom().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("leftframedash", baseComp.XgMq().XJnq());
                    // Dashes follow the same rule as thicknesses. The getter pairs are XgMq for
                    // left, XlMq for right, XmMq for top and XfMq for bottom.
                    if (this._dashes.borderLeft != null)
                        baseComp.setBorderDashLeft(this._dashes.borderLeft);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("leftframedash", baseComp.XgMq().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("rightframedash", baseComp.XlMq().XJnq());
                    if (this._dashes.borderRight != null)
                        baseComp.setBorderDashRight(this._dashes.borderRight);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("rightframedash", baseComp.XlMq().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("topframedash", baseComp.XmMq().XJnq());
                    if (this._dashes.borderTop != null)
                        baseComp.setBorderDashTop(this._dashes.borderTop);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("topframedash", baseComp.XmMq().XJnq());

                    if (bUserCommand == true)
                        oldValueJson.setAttribute("bottomframedash", baseComp.XfMq().XJnq());
                    if (this._dashes.borderBottom != null)
                        baseComp.setBorderDashBottom(this._dashes.borderBottom);
                    if (bUserCommand == true)
                        newValueJson.setAttribute("bottomframedash", baseComp.XfMq().XJnq());
                }
            }
            // The nested JSON objects become the "newvalue" and "oldvalue" of a single
            // "ChangeComp" action, sent once after the loop.
            if (bUserCommand == true)
            {
                OZJson.setAttribute("newvalue", newValueJson);
                OZJson.setAttribute("oldvalue", oldValueJson);
                frame.UserActionCommand("ChangeComp", OZJson.GetString());
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Applies whether or not OnInitDialog has run, and always reports success.
    /// </summary>
    public override bool OnApply()
    {
        ApplyToSelection();

        return true;
    }

    /// <summary>
    /// Nothing is written back here. ApplyToSelection, the only method that edits the container's
    /// components, runs only from OnApply and OnOK.
    /// </summary>
    public override void OnCancel()
    {
    }


    /// <summary>
    /// Skips applying when OnInitDialog never ran, because the side fields were then never loaded
    /// from the label.
    /// </summary>
    public override void OnOK()
    {
        if (!xs6Q)return;
        ApplyToSelection();
    }

    /// <summary>
    /// Each time the page is shown, moves the cell's XYzq() into xr6Q and sizes it there. Its XaEq
    /// is forced to 370 and its XWDq to LABEL_HEIGHT - 23 = 87. It is then centred by half the XaEq
    /// difference and offset by the XWDq difference minus 22. The method returns true even when the
    /// cell or its XYzq() is missing.
    /// </summary>
    public override bool OnSetActive()
    {
        this.xr6Q.setBounds(5, 245, 450, 120);

        OZCComponent theCell = this.GetParent();
        if (theCell == null)
            return true;

        if (theCell.XYzq() == null)
            return true;

        theCell.XYzq().setVisible(true);

        OZRect ezSim = new OZRect(theCell.XYzq().XFtcq());
        OZRect ezSF = new OZRect(this.xr6Q.XFtcq());

        if (ezSim.XaEq() != 370)
            ezSim.xDibQ = 370;
        if (ezSim.XWDq() != LABEL_HEIGHT - 23)
            ezSim.xFibQ = LABEL_HEIGHT - 23;

        // Example: if xr6Q's XaEq is 450, the offset is (450 - 370) / 2 = 40.
        int nXOffSet = (ezSF.XaEq() - ezSim.XaEq()) / 2;

        // Example: if xr6Q's XWDq is 120, the offset is (120 - 87) - 22 = 11.
        int nYOffSet = (ezSF.XWDq() - ezSim.XWDq()) - 22;
        theCell.XYzq().SetParent(this.xr6Q);
        theCell.XYzq().setBounds(nXOffSet, nYOffSet, ezSim.XaEq(), ezSim.XWDq());
        this.xr6Q.add(theCell.XYzq());
        this.add(this.xr6Q);

        theCell.XYzq().repaint();
        this._lineSample.repaint();
        return true;
    }

    /// <summary>
    /// Shows the current picks without touching the selection. It reads the combos, copies the four
    /// colours, thicknesses and dashes first to the preview label and then to the sample label, and
    /// calls reMakeBuffer on each before repainting. If anything throws, InitReportState reloads
    /// the borders, dashes, colour button and combos from the parent's label, which discards the
    /// unsaved picks.
    /// </summary>
    private void ApplyToPreview()
    {
        try
        {
            OZCComponent theCell = this.GetParent();
            if (theCell == null)
                return;
            // Refreshes thicknessText and styleText; the caller has already set the side values
            // used below.
            UpdateData(true);

            OZLabelComp label = theCell.XYzq().GetLabel();
            label.setLeftLineColor(leftLineColor);
            label.setRightLineColor(rightLineColor);
            label.setTopLineColor(topLineColor);
            label.setBottomLineColor(bottomLineColor);
            label.setBorderLeft(this._borders.borderLeft);
            label.setBorderTop(this._borders.borderTop);
            label.setBorderRight(this._borders.borderRight);
            label.setBorderBottom(this._borders.borderBottom);

            label.setBorderDashLeft(this._dashes.borderLeft);
            label.setBorderDashRight(this._dashes.borderRight);
            label.setBorderDashTop(this._dashes.borderTop);
            label.setBorderDashBottom(this._dashes.borderBottom);
            // The label's buffer is rebuilt after all the setters, so the repaint draws the new
            // lines.
            label.reMakeBuffer();
            theCell.XYzq().repaint();

            OZLabelComp sample = this._lineSample.GetLabel();

            sample.setLeftLineColor(leftLineColor);
            sample.setRightLineColor(rightLineColor);
            sample.setTopLineColor(topLineColor);
            sample.setBottomLineColor(bottomLineColor);
            sample.setBorderLeft(this._borders.borderLeft);
            sample.setBorderTop(this._borders.borderTop);
            sample.setBorderRight(this._borders.borderRight);
            sample.setBorderBottom(this._borders.borderBottom);
            sample.setBorderDashLeft(this._dashes.borderLeft);
            sample.setBorderDashRight(this._dashes.borderRight);
            sample.setBorderDashTop(this._dashes.borderTop);
            sample.setBorderDashBottom(this._dashes.borderBottom);
            sample.reMakeBuffer();

            this._lineSample.repaint();
        }
        catch (Exception)
        {
         
            InitReportState();
        }
    }

    /// <summary>
    /// Opens the colour dialog on the current button colour. The first callback stores the chosen
    /// colour on the button, and the second previews the page state.
    /// </summary>
    private void OnButtonClicked(){
        OZCColorDlg.showDialog(this, OZUIConst.getResource("color.text.message"), colorButton.Xvtcq(), 
                                delegate (OZCColor tmpColor)  {
                                     colorButton.setBackground(tmpColor);
                                    }, null,
                                delegate(object sender, EventArgs e) {
                                    ApplyToPreview();
                                });

    }



    /// <summary>
    /// Maps a style string to its position in the style combo: an empty string gives 0, the seven
    /// patterns give 1 to 7 in the order InitStyle adds them, and anything else gives -1. Example:
    /// "2 2" returns 3.
    /// </summary>
    private int GetStyleIndex(string strStyle)
    {
        if (OZCommonUtility.IsEmpty(strStyle))
            return 0;
        else if (strStyle.CompareTo("1 1") == 0)
            return 1;
        else if (strStyle.CompareTo("2 1") == 0)
            return 2;
        else if (strStyle.CompareTo("2 2") == 0)
            return 3;
        else if (strStyle.CompareTo("3 1") == 0)
            return 4;
        else if (strStyle.CompareTo("4 1 2 1") == 0)
            return 5;
        else if (strStyle.CompareTo("4 2 1 2 1 2") == 0)
            return 6;
        else if (strStyle.CompareTo("4 1 1 1 1 1") == 0)
            return 7;
        return -1;
    }

    /// <summary>
    /// Unchecks all four sides.
    /// </summary>
    private void InitSelectBorder(){InitSingleBorder(false);}

    /// <summary>
    /// Sets the four side flags to the same value and leaves middle and center alone.
    /// </summary>
    private void InitSingleBorder(bool bCheck)
    {
        topChecked= bCheck;
        bottomChecked= bCheck;
        leftChecked= bCheck;
        rightChecked= bCheck;
    }

    /// <summary>
    /// Clears the preset flags for empty, all, outside and user; insideChecked is not touched.
    /// </summary>
    private void InitShowCheck(){
        emptyChecked = false;
        allChecked = false;
        outsideChecked = false;
        userChecked = false;
    }

    /// <summary>
    /// Unlocks the four sides so InitStyle may again check them from the label.
    /// </summary>
    private void InitCheck(){
        topLocked= false;
        bottomLocked= false;
        leftLocked= false;
        rightLocked= false;
    }

    private void InitImage(){ InitButtonImage(0);}

    /// <summary>
    /// Turns the flags into button states: a button shows as selected only when it is enabled and
    /// its flag is set. allChecked is reset and allButton is disabled first, so allButton never
    /// shows as selected after this; middle, center and inside keep their state.
    /// </summary>
    private void InitButtonImage(int nIndex)
    {
        allChecked = false;
        allButton.setEnabled(false);

        if (topButton.isEnabled() && topChecked)
            topButton.setSelected(true);
        else
            topButton.setSelected(false);
        if (bottomButton.isEnabled() && bottomChecked)
            bottomButton.setSelected(true);
        else
            bottomButton.setSelected(false);
        if (leftButton.isEnabled() && leftChecked)
            leftButton.setSelected(true);
        else
            leftButton.setSelected(false);
        if (rightButton.isEnabled() && rightChecked)
            rightButton.setSelected(true);
        else
            rightButton.setSelected(false);
        if (emptyButton.isEnabled() && emptyChecked)
            emptyButton.setSelected(true);
        else
            emptyButton.setSelected(false);
        if (allButton.isEnabled() && allChecked)
            allButton.setSelected(true);
        else
            allButton.setSelected(false);
        if (outsideButton.isEnabled() && outsideChecked)
            outsideButton.setSelected(true);
        else
            outsideButton.setSelected(false);
        if (userButton.isEnabled() && userChecked)
            userButton.setSelected(true);
        else
            userButton.setSelected(false);

        RefreshImages();
    }

    /// <summary>
    /// Redraws the side buttons and the sample after their states or the picks changed.
    /// </summary>
    private void RefreshImages()
    {
        OZCColorButton[] buttons = { topButton, middleButton, bottomButton, leftButton, centerButton, rightButton,
            emptyButton, allButton, outsideButton, insideButton, userButton };
        foreach (OZCColorButton button in buttons)
        {
            button.repaint();
        }
        _lineSample.repaint();
    }

    /// <summary>
    /// Toggles the side whose edge strip of the sample was clicked. The four strips overlap at the
    /// corners and are tried in the order left, right, top, bottom, so the first hit wins; a click
    /// at (5, 5) lies in both the left and top strips and toggles left. Turning a side off succeeds
    /// only when its thickness XGCq, dash text and colour already equal the current picks;
    /// otherwise the side stays on and takes the picks. Example: a left side in a different colour
    /// is restyled on the first click and cleared on the second.
    /// </summary>
    private void OnBnClickedPreview(Point clickedP)
    {
        // With no thickness selected there is nothing to apply, so the click is ignored.
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        OZPoint clickedPoint = new OZPoint(clickedP);
        OZRect topLeftBottom = new OZRect(0, 0, 20, 110);
        OZRect topRightBottom = new OZRect(90, 0, 110, 110);
        OZRect topLeftRight = new OZRect(0, 0, 110, 20);
        OZRect bottomLeftRight = new OZRect(0, 90, 110, 110);

        bool b_full_TopBottom = topLeftBottom.PtInRect(clickedPoint) != false;
        bool b_full_TopRight = topRightBottom.PtInRect(clickedPoint) != false;
        bool b_full_LeftRight = topLeftRight.PtInRect(clickedPoint) != false;
        bool b_full_BottomRight = bottomLeftRight.PtInRect(clickedPoint) != false;

        OZUnit uit = new OZUnit(str0);
        // Values used for a cleared side.
        OZUnit fulitul = new OZUnit("0");

        string str1 = OZCommonUtility.valueOf(styleCombo.getSelectedItem());
        OZUnit2 uit2 = new OZUnit2(str1);
        OZUnit2 fulit2 = new OZUnit2("0");

        if (b_full_TopBottom)
        {
            leftChecked = !leftChecked;
            if (leftChecked == false)
            {
                // Compares the side against the current picks; any difference cancels the
                // toggle-off.
                if (_borders.borderLeft.XGCq() != uit.XGCq() || str1.CompareTo(_dashes.borderLeft.XJnq()) != 0 ||
                    leftLineColor != this.colorButton.Xvtcq().getRGB())
                {
                    leftChecked = true;
                }
            }
            if (leftChecked == false)
            {
                _borders.borderLeft = fulitul;
                _dashes.borderLeft = fulit2;
            }
            else
            {
                _borders.borderLeft = uit;
                _dashes.borderLeft = uit2;
                leftLineColor = this.colorButton.Xvtcq().getRGB();
            }
            // A side changed by hand is unlocked so that later label reads in InitStyle can check
            // it.
            leftLocked = false;
            ApplyToPreview();
        }
        else if (b_full_TopRight == true)
        {
            rightChecked = !rightChecked;
            if (rightChecked == false)
            {
                if (_borders.borderRight.XGCq() != uit.XGCq() || str1.CompareTo(_dashes.borderRight.XJnq()) != 0 ||
                    rightLineColor != this.colorButton.Xvtcq().getRGB())
                {
                    rightChecked = true;
                }
            }
            if (rightChecked == false)
            {
                _borders.borderRight = fulitul;
                _dashes.borderRight = fulit2;
            }
            else
            {
                _borders.borderRight = uit;
                _dashes.borderRight = uit2;
                rightLineColor = this.colorButton.Xvtcq().getRGB();
            }

            rightLocked = false;
            ApplyToPreview();
        }
        else if (b_full_LeftRight == true)
        {
            topChecked = !topChecked;
            if (topChecked == false)
            {
                if (_borders.borderTop.XGCq() != uit.XGCq() || str1.CompareTo(_dashes.borderTop.XJnq()) != 0 ||
                    topLineColor != this.colorButton.Xvtcq().getRGB())
                {
                    topChecked = true;
                }
            }

            if (topChecked == false)
            {
                _borders.borderTop = fulitul;
                _dashes.borderTop = fulit2;
            }
            else
            {
                _borders.borderTop = uit;
                _dashes.borderTop = uit2;
                topLineColor = this.colorButton.Xvtcq().getRGB();
            }

            topLocked = false;
            ApplyToPreview();
        }
        else if (b_full_BottomRight == true)
        {
            bottomChecked = !bottomChecked;
            if (bottomChecked == false)
            {
                if (_borders.borderBottom.XGCq() != uit.XGCq() ||
                    str1.CompareTo(_dashes.borderBottom.XJnq()) != 0 ||
                    bottomLineColor != this.colorButton.Xvtcq().getRGB())
                {
                    bottomChecked = true;
                }
            }
            if (bottomChecked == false)
            {
                _borders.borderBottom = fulitul;
                _dashes.borderBottom = fulit2;
            }
            else
            {
                _borders.borderBottom = uit;
                _dashes.borderBottom = uit2;
                bottomLineColor = this.colorButton.Xvtcq().getRGB();
            }

            bottomLocked = false;
            ApplyToPreview();
        }
        // Button states are refreshed after every click, including clicks outside all four strips.
        InitImage();
    }

    /// <summary>
    /// Toggles the top side from its button. Switching it on takes the current combo texts and
    /// colour; switching it off sets the thickness and dash to "0". Either way the page enters user
    /// mode: the preset flags are cleared and userChecked is set, after which combo changes and
    /// colour picks no longer restyle every side.
    /// </summary>
    private void OnTopClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        topChecked = !topChecked;

        InitShowCheck();

        userChecked = true;
        topLocked = false;
        if (topChecked == false)
        {
            _borders.borderTop = new OZUnit("0");
            _dashes.borderTop = new OZUnit2("0");
        }
        else
        {
            // userChecked was just set, so switching on always reads the combos here.
            if (userChecked == true)
            {
                UpdateData(true);
                // With no thickness selected, the top flag still flips but the side's values stay
                // as they were.
                if (OZCommonUtility.IsEmpty(thicknessText) == false)
                {
                    _borders.borderTop = new OZUnit(thicknessText);
                    _dashes.borderTop = new OZUnit2(styleText);
                    topLineColor = this.colorButton.Xvtcq().getRGB();
                }
                // Reselects the combos from the text just read and reattaches their listeners.
                UpdateData(false);
            }
        }
        InitImage();
        ApplyToPreview();
    }

    /// <summary>
    /// Same steps as OnTopClicked, applied to the bottom side.
    /// </summary>
    private void OnBottomClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        bottomChecked = !bottomChecked;

        InitShowCheck();

        userChecked = true;
        bottomLocked = false;
        if (bottomChecked == false)
        {
            _borders.borderBottom = new OZUnit("0");
            _dashes.borderBottom = new OZUnit2("0");
        }
        else
        {
            if (userChecked == true)
            {
                UpdateData(true);
                if (OZCommonUtility.IsEmpty(thicknessText) == false)
                {
                    _borders.borderBottom = new OZUnit(thicknessText);
                    _dashes.borderBottom = new OZUnit2(styleText);
                    bottomLineColor = this.colorButton.Xvtcq().getRGB();
                }
                UpdateData(false);
            }
        }
        InitImage();
        ApplyToPreview();
    }

    /// <summary>
    /// Same steps as OnTopClicked, applied to the left side.
    /// </summary>
    private void OnLeftClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        leftChecked = !leftChecked;

        InitShowCheck();

        userChecked = true;
        leftLocked = false;
        if (leftChecked == false)
        {
            _borders.borderLeft = new OZUnit("0");
            _dashes.borderLeft = new OZUnit2("0");
        }
        else
        {
            if (userChecked == true)
            {
                UpdateData(true);
                if (OZCommonUtility.IsEmpty(thicknessText) == false)
                {
                    _borders.borderLeft = new OZUnit(thicknessText);
                    _dashes.borderLeft = new OZUnit2(styleText);
                    leftLineColor = this.colorButton.Xvtcq().getRGB();
                }
                UpdateData(false);
            }
        }
        InitImage();
        ApplyToPreview();
    }

    /// <summary>
    /// Same steps as OnTopClicked, applied to the right side.
    /// </summary>
    private void OnRightClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        rightChecked = !rightChecked;

        InitShowCheck();

        userChecked = true;
        rightLocked = false;
        if (rightChecked == false)
        {
            _borders.borderRight = new OZUnit("0");
            _dashes.borderRight = new OZUnit2("0");
        }
        else
        {
            if (userChecked == true)
            {
                UpdateData(true);
                if (OZCommonUtility.IsEmpty(thicknessText) == false)
                {
                    _borders.borderRight = new OZUnit(thicknessText);
                    _dashes.borderRight = new OZUnit2(styleText);
                    rightLineColor = this.colorButton.Xvtcq().getRGB();
                }
                UpdateData(false);
            }
        }
        InitImage();
        ApplyToPreview();
    }

    /// <summary>
    /// Removes every line. It unchecks all sides and presets, enters empty mode, unlocks the sides
    /// and refreshes the buttons, then sets all four thicknesses and dashes to "0" and every colour
    /// to black before previewing. While emptyChecked is set, combo changes and colour picks only
    /// repaint.
    /// </summary>
    private void OnEmptyClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        InitSelectBorder();
        InitShowCheck();
        emptyChecked = true;
        InitCheck();
        // The buttons are refreshed from the flags before the values below change, since
        // InitButtonImage reads only the flags.
        InitImage();

        this._borders.borderRight = new OZUnit("0");
        this._borders.borderLeft = new OZUnit("0");
        this._borders.borderTop = new OZUnit("0");
        this._borders.borderBottom = new OZUnit("0");

        this._dashes.borderRight = new OZUnit2("0");
        this._dashes.borderLeft = new OZUnit2("0");
        this._dashes.borderTop = new OZUnit2("0");
        this._dashes.borderBottom = new OZUnit2("0");

        topLineColor = OZCommonUtility.RGB(0, 0, 0);
        leftLineColor = OZCommonUtility.RGB(0, 0, 0);
        rightLineColor = OZCommonUtility.RGB(0, 0, 0);
        bottomLineColor = OZCommonUtility.RGB(0, 0, 0);

        ApplyToPreview();
    }

    /// <summary>
    /// Puts the same line on all four sides. It sets the all, outside, inside and four side flags
    /// and leaves a disabled center or middle unchecked. Each side then gets one shared OZUnit and
    /// OZUnit2 built from the combo texts, plus the colour button's colour. With no thickness text,
    /// the sides keep their current values.
    /// </summary>
    private void OnAllClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        allChecked = !allChecked;
        if (allChecked == false)
        {
            // Switching off removes every line through OnEmptyClicked.
            OnEmptyClicked();
            return;
        }

        InitShowCheck();

        allChecked = true;
        outsideChecked = true;
        insideChecked = true;
        InitSingleBorder(true);

        if (centerButton.isEnabled() == false)
            centerChecked = false;
        if (middleButton.isEnabled() == false)
            middleChecked = false;

        InitCheck();
        InitImage();

        UpdateData(true);

        if (OZCommonUtility.IsEmpty(thicknessText) == false)
        {
            OZUnit uit = new OZUnit(thicknessText);
            OZUnit2 uit2 = new OZUnit2(styleText);

            // All four sides refer to the same uit and uit2 objects.
            _borders = new OZBorder(uit, uit, uit, uit);
            _dashes = new OZBorderColor(uit2, uit2, uit2, uit2);

            topLineColor = this.colorButton.Xvtcq().getRGB();
            leftLineColor = this.colorButton.Xvtcq().getRGB();
            rightLineColor = this.colorButton.Xvtcq().getRGB();
            bottomLineColor = this.colorButton.Xvtcq().getRGB();
        }
        UpdateData(false);

        ApplyToPreview();
    }

    /// <summary>
    /// Toggles the outer frame. Switching on checks the four sides and, outside user mode with
    /// inside checked, also sets allChecked. Switching off unchecks the sides and, when neither
    /// center nor middle is checked, empties everything. All four sides then get either the combo
    /// values or "0", and all four colours take the colour button's colour.
    /// </summary>
    private void OnOutsideClicked()
    {
        string str0 = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
        if (OZCommonUtility.IsEmpty(str0))
            return;

        outsideChecked = !outsideChecked;
        if (outsideChecked == false)
        {
            leftChecked = false;
            rightChecked = false;
            topChecked = false;
            bottomChecked = false;
            allChecked = false;
            if (centerChecked == false && middleChecked == false)
            {
                OnEmptyClicked();
                return;
            }
        }
        else
        {
            leftChecked = true;
            topChecked = true;
            rightChecked = true;
            bottomChecked = true;
            emptyChecked = false;
            if (userChecked == false && insideChecked == true)
                allChecked = true;
        }

        InitCheck();
        InitImage();

        // Defaults used when the frame is switched off or no thickness is selected.
        OZUnit uit = new OZUnit("0");
        OZUnit2 uit2 = new OZUnit2("0");
        if (outsideChecked == true)
        {
            UpdateData(true);
            if (OZCommonUtility.IsEmpty(thicknessText) == false)
            {
                uit = new OZUnit(thicknessText);
                uit2 = new OZUnit2(styleText);
            }
            UpdateData(false);
        }

        _borders = new OZBorder(uit, uit, uit, uit);
        _dashes = new OZBorderColor(uit2, uit2, uit2, uit2);

        topLineColor = this.colorButton.Xvtcq().getRGB();
        leftLineColor = this.colorButton.Xvtcq().getRGB();
        rightLineColor = this.colorButton.Xvtcq().getRGB();
        bottomLineColor = this.colorButton.Xvtcq().getRGB();

        // In user mode the outside button is shown unselected even though its flag is set.
        if (userChecked == true && outsideChecked == true)
            outsideButton.setSelected(false);

        ApplyToPreview();
    }


    /// <summary>
    /// Enters user mode, in which combo changes and colour picks only repaint instead of restyling
    /// every side. A second click while already in user mode does nothing.
    /// </summary>
    private void OnUserClicked()
    {
        if (userChecked)
            return;

        InitShowCheck();
        userChecked = true;
        InitImage();
    }

    /// <summary>
    /// Opens the colour dialog. On a pick the button takes the colour; in user or empty mode only
    /// the images repaint, otherwise each checked side takes the new colour. The dialog's second
    /// callback refreshes the preview.
    /// </summary>
    private void OnColorClicked(){

        OZCColorDlg.showDialog(this, OZUIConst.getResource("color.text.message"), colorButton.Xvtcq(), 
                                delegate (OZCColor tmpColor)  {
                                        colorButton.setBackground(tmpColor);
                                        if (userChecked == true || emptyChecked == true)
                                        {
                                            RefreshImages();
                                            return;
                                        }
                                        if (bottomChecked == true)// 底部边框
                                            bottomLineColor = colorButton.Xvtcq().getRGB();
                                        if (leftChecked == true)// 左边框
                                            leftLineColor = colorButton.Xvtcq().getRGB();
                                        if (rightChecked == true)// 右边框
                                            rightLineColor = colorButton.Xvtcq().getRGB();
                                        if (topChecked == true)// 顶部边框
                                            topLineColor = colorButton.Xvtcq().getRGB();
                                    },null, 
                                delegate(object sender, EventArgs e){
                                    ApplyToPreview();
                                });
    }
    #endregion InnerMethods offered for external OZBaseComponents

    #region OZBaseComponentInterface Implementation
    /// <summary>
    /// Page title, read from the UI resource strings.
    /// </summary>
    override public string getTitle()
    {
        return OZUIConst.getResource("chart.format.change.line");
    }
    #endregion OZBaseComponentInterface Implementation

    #region OZBase_DialogPages Methods Overriding
    /// <summary>
    /// Moves values between the combos and thicknessText and styleText: true reads the selections,
    /// false selects the items equal to the stored text. The listeners are detached while
    /// selecting, so the change does not call OnThicknessChanged or OnStyleChanged and restyle all
    /// sides; each false call then attaches them again.
    /// </summary>
    protected override void UpdateData(bool compToVar)
    {
        if (compToVar)
        {
            thicknessText = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());
            styleText = OZCommonUtility.valueOf(styleCombo.getSelectedItem());
        }
        else
        {
            thicknessCombo.removeActionListener(actionPerformed);
            styleCombo.removeActionListener(actionPerformed);
            thicknessCombo.setSelectedItem(thicknessText);
            styleCombo.setSelectedItem(styleText);
            thicknessCombo.addActionListener(actionPerformed);
            styleCombo.addActionListener(actionPerformed);
        }
    }

    #endregion OZBase_DialogPages Methods Overriding

    #region OZBase_IListenerResponder Implementation

    /// <summary>
    /// Outside user and empty mode, puts the newly selected thickness on all four sides at once and
    /// leaves the dashes and colours as they are.
    /// </summary>
    private void OnThicknessChanged(){ //this method will be invoked when the thickness selection changes
        if (userChecked == true || emptyChecked == true)
        {
            RefreshImages();
            return;
        }

        string strThinkness = OZCommonUtility.valueOf(thicknessCombo.getSelectedItem());

        // All four sides share this one OZUnit instance.
        OZUnit uit = new OZUnit(strThinkness);
        _borders = new OZBorder(uit, uit, uit, uit);
        ApplyToPreview();
    }

    /// <summary>
    /// Works like OnThicknessChanged but for the dash pattern, reading the selection before the
    /// mode check.
    /// </summary>
    private void OnStyleChanged(){ //this method will be invoked when the line style selection changes
        string strRadius = OZCommonUtility.valueOf(styleCombo.getSelectedItem());

        if (userChecked || emptyChecked){
            RefreshImages();
            return;
        }
        
        OZUnit2 uit = new OZUnit2(strRadius);
        _dashes = new OZBorderColor(uit, uit, uit, uit);
        ApplyToPreview();
    }

    /// <summary>
    /// Routes each event to a handler by comparing the sender with each control's getOriginal();
    /// the first match wins. middleButton, centerButton and insideButton have no branch, so their
    /// events do nothing here.
    /// </summary>
    public void actionPerformed(object sender, EventArgs ae){

        if (topButton.getOriginal() == sender) 
            OnTopClicked();
        else if (bottomButton.getOriginal() == sender)
            OnBottomClicked();
        else if (leftButton.getOriginal() == sender)
            OnLeftClicked();
        else if (rightButton.getOriginal() == sender)
            OnRightClicked();
        else if (emptyButton.getOriginal() == sender)
            OnEmptyClicked();
        else if (allButton.getOriginal() == sender)
            OnAllClicked();
        else if (outsideButton.getOriginal() == sender)
            OnOutsideClicked();
        else if (userButton.getOriginal() == sender)
            OnUserClicked();
        else if (colorButton.getOriginal() == sender)
            OnColorClicked();
        else if(thicknessCombo.getOriginal() == sender)
            OnThicknessChanged();
        else if (styleCombo.getOriginal() == sender)
            OnStyleChanged();
    }

    #endregion OZBase_IListenerResponder Implementation

}
