
/*
 * Runs the font page of a format dialog that edits font, spacing, stretch, colour, text effect and
 * line decorations for the selected label components. The constructor builds the controls at fixed
 * positions. OnInitDialog fills the lists and spinner models once, then SetDlgItemValue loads into
 * the controls only the values that all selected components share. Every control event is routed
 * through actionPerformed, stateChanged or keyReleased to apply, which copies the control values
 * onto the label of the XYzq() component and repaints it. OnApply and OnOK call UpdateAllInfo,
 * which writes the values to each changeable component. UpdateData moves values between the
 * controls and the string fields in both directions.
 */
using oz.util.ui;
using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using oz.viewer.util;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// Title: Format change dialog
/// Description: It has been written for the font page of the Format dialog.
/// </summary>
internal class FormatChangeFontPage : FormatPage
{
    /// <summary>
    /// Effect codes stored on a label through getEffect and setEffect; SetDlgItemValue,
    /// UpdateAllInfo and apply each map one code to one radio button.
    /// </summary>
    private const int EFFECT_BASIC = 1;
    private const int EFFECT_SHADOW = 2;
    private const int EFFECT_ENGRAVE = 3;
    private const int EFFECT_OUTLINE = 4;
    private const int EFFECT_HOLLOW = 5;
    private const int EFFECT_SEGMENTS = 6;
    private const int EFFECT_3D = 7;

    /// <summary>
    /// Style bits that getFontStyleString combines: 1 is bold, 2 is italic and 3 (both) is bold
    /// italic.
    /// </summary>
    private const int FONT_BOLD = 1;
    private const int FONT_ITALIC = 2;

    public JComboBox fontStyleComboBox;

    public FontSizeComboBox fontSizeComboBox;

    public ColorButton fontColorButton;

    public OZFontComboBox fontNameComboBox;

    public UISpinner spacingSpinner;

    public UISpinner fontStretchSpinner;

    public UIRadioButton basicEffectRadioButton;

    public UIRadioButton engraveEffectRadioButton;

    public UIRadioButton hollowEffectRadioButton;

    public UIRadioButton outlineEffectRadioButton;

    public UIRadioButton segmentsEffectRadioButton;

    public UIRadioButton shadowEffectRadioButton;

    public UIRadioButton threeDEffectRadioButton;

    public OZTriCheckBox underlineCheckBox;

    public OZTriCheckBox strikeOutCheckBox;

    public OZTriCheckBox doubleStrikeOutCheckBox;

    /// <summary>
    /// selectedFont gets no value anywhere on this page.
    /// </summary>
    protected OZCFont selectedFont;
    /// <summary>
    /// Set by SetDlgItemValue to false as soon as any selected component differs from the base
    /// label in any compared property; OnSetActive shows the XYzq() component only while it is
    /// true.
    /// </summary>
    protected bool isSameFormat;
    /// <summary>
    /// True when every selected component shares the base label's text colour, or once the user has
    /// picked a colour; UpdateAllInfo writes the button colour to the components only while it is
    /// true.
    /// </summary>
    protected bool applyTextColor;

    /// <summary>
    /// These strings hold control values between UpdateData calls; an empty string means no value
    /// is shared, and UpdateAllInfo then leaves that property alone on the components.
    /// </summary>
    public String spacingText = "";

    public String fontNameText = "";

    public String fontSizeText = "";

    public String fontStyleText = "";

    /// <summary>
    /// Holds the stretch as text, which may carry percentUnit; callers remove it with
    /// Convertor.TrimCoordinateUnitString before parsing.
    /// </summary>
    public String fontStretchText = "";
    /// <summary>
    /// Unit suffix that is trimmed from the stretch spinner text before it is parsed as an integer.
    /// </summary>
    public String percentUnit = "";

    /// <summary>
    /// In this method, the components on the dialog are initialized.
    /// </summary>
    public FormatChangeFontPage() {

        // Field initialisers are repeated here; fontStretchText starts at "100%" and percentUnit
        // at " %".
        spacingText = "";
        fontNameText = "";
        fontSizeText = "";
        fontStyleText = "";
        fontStretchText = "100%";
        percentUnit = " %";
        // A null layout means each control is placed only by its setBounds call, so moving or
        // resizing a control means editing those numbers.
        this.setLayout(null);

        // One label variable is reused for each caption, since the label objects are not needed
        // after they are added.
        UILabel jLabel1 = new UILabel();

        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontName.label"));
        jLabel1.setLabelFor(fontNameComboBox);
        jLabel1.setBounds(10, 10, 200, 20);
        this.add(jLabel1);

        // Each list and button sends its action events to actionPerformed, which tells the sources
        // apart by sender.
        fontNameComboBox = new OZFontComboBox();

        fontNameComboBox.addActionListener(new SelectionChangedEventHandler(actionPerformed));
        fontNameComboBox.setBounds(10, 30, 200, 20);
        this.add(fontNameComboBox);

        jLabel1 = new UILabel();
        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontStyle.label"));
        jLabel1.setLabelFor(fontStyleComboBox);
        jLabel1.setBounds(225, 10, 110, 20);
        this.add(jLabel1);

        fontStyleComboBox = new JComboBox();

        fontStyleComboBox.addActionListener(new SelectionChangedEventHandler(actionPerformed));
        fontStyleComboBox.setBounds(225, 30, 110, 20);
        this.add(fontStyleComboBox);

        jLabel1 = new UILabel();
        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontSize.label"));
        jLabel1.setLabelFor(fontSizeComboBox);
        jLabel1.setBounds(350, 10, 110, 20);
        this.add(jLabel1);

        fontSizeComboBox = new FontSizeComboBox();

        // Text search is turned off so typed digits stay as typed; typed sizes reach the page
        // through keyReleased and are read back with getText.
        fontSizeComboBox.setIsTextSearchEnabled(false);
        fontSizeComboBox.addActionListener(new SelectionChangedEventHandler(actionPerformed));
        // Key events from the size box go to keyReleased, so typing a size refreshes the sample
        // label without choosing an item from the list.
        fontSizeComboBox.addKeyListener(new KeyEventHandler(keyReleased), (KeyEventHandler)null);
        fontSizeComboBox.setBounds(350, 30, 110, 20);
        this.add(fontSizeComboBox);

        jLabel1 = new UILabel();
        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontColor.label"));
        jLabel1.setLabelFor(fontColorButton);
        jLabel1.setBounds(10, 60, 200, 20);
        this.add(jLabel1);

        fontColorButton = new ColorButton();

        fontColorButton.addActionListener(new RoutedEventHandler(actionPerformed));
        fontColorButton.setBounds(10, 80, 200, 20);
        this.add(fontColorButton);

        jLabel1 = new UILabel();
        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontWidth.label"));
        jLabel1.setLabelFor(spacingSpinner);
        jLabel1.setBounds(225, 60, 110, 20);
        this.add(jLabel1);

        spacingSpinner = new UISpinner();

        // Both spinners report value changes to stateChanged; their models and editors are
        // replaced later in InitializeNumberModel.
        spacingSpinner.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
        spacingSpinner.setBounds(225, 80, 110, 20);
        this.add(spacingSpinner);

        jLabel1 = new UILabel();
        jLabel1.setText(OZUIConst.getResource("chart.format.change.fontStretch.label"));
        jLabel1.setLabelFor(fontStretchSpinner);
        jLabel1.setBounds(345, 60, 110, 20);
        this.add(jLabel1);

        fontStretchSpinner = new UISpinner();

        fontStretchSpinner.addChangeListener(new RoutedPropertyChangedEventHandler<double>(stateChanged));
        fontStretchSpinner.setBounds(345, 80, 110, 20);
        this.add(fontStretchSpinner);

        // The effect panel and the option panel use a null layout as well, so the buttons inside
        // are placed relative to their panel.
        UIPanel jPanel1 = new UIPanel();

        jPanel1.setLayout(null);
        jPanel1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.fontEffect.label")));
        jPanel1.setBounds(7, 110, 300, 105);
        this.add(jPanel1);

        // The ButtonGroup keeps one effect selected; the effect handlers also clear the other six
        // buttons by hand before applying.
        ButtonGroup jRadioGroup_Option1 = new ButtonGroup();

        basicEffectRadioButton = new UIRadioButton();
        basicEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        basicEffectRadioButton.setText(OZUIConst.getResource("Basic"));
        basicEffectRadioButton.setBounds(17, 22, 100, 20);
        jRadioGroup_Option1.add(basicEffectRadioButton);
        jPanel1.add(basicEffectRadioButton);

        engraveEffectRadioButton = new UIRadioButton();
        engraveEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        engraveEffectRadioButton.setText(OZUIConst.getResource("Engrave"));
        engraveEffectRadioButton.setBounds(17, 47, 100, 20);
        jRadioGroup_Option1.add(engraveEffectRadioButton);
        jPanel1.add(engraveEffectRadioButton);

        hollowEffectRadioButton = new UIRadioButton();
        hollowEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        hollowEffectRadioButton.setText(OZUIConst.getResource("Hollow"));
        hollowEffectRadioButton.setBounds(17, 72, 100, 20);
        jRadioGroup_Option1.add(hollowEffectRadioButton);
        jPanel1.add(hollowEffectRadioButton);

        outlineEffectRadioButton = new UIRadioButton();
        outlineEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        outlineEffectRadioButton.setText(OZUIConst.getResource("Outline"));
        outlineEffectRadioButton.setBounds(117, 22, 100, 20);
        jRadioGroup_Option1.add(outlineEffectRadioButton);
        jPanel1.add(outlineEffectRadioButton);

        segmentsEffectRadioButton = new UIRadioButton();
        segmentsEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        segmentsEffectRadioButton.setText(OZUIConst.getResource("Segments"));
        segmentsEffectRadioButton.setBounds(117, 47, 100, 20);
        jRadioGroup_Option1.add(segmentsEffectRadioButton);
        jPanel1.add(segmentsEffectRadioButton);

        shadowEffectRadioButton = new UIRadioButton();
        shadowEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        shadowEffectRadioButton.setText(OZUIConst.getResource("Shadow"));
        shadowEffectRadioButton.setBounds(117, 72, 100, 20);
        jRadioGroup_Option1.add(shadowEffectRadioButton);
        jPanel1.add(shadowEffectRadioButton);

        threeDEffectRadioButton = new UIRadioButton();
        threeDEffectRadioButton.addActionListener(new RoutedEventHandler(actionPerformed));

        threeDEffectRadioButton.setText(OZUIConst.getResource("3D"));
        threeDEffectRadioButton.setBounds(217, 22, 70, 20);
        jRadioGroup_Option1.add(threeDEffectRadioButton);
        jPanel1.add(threeDEffectRadioButton);

        jPanel1 = new UIPanel();

        jPanel1.setLayout(null);
        jPanel1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("chart.format.change.fontOption.label")));
        jPanel1.setBounds(317, 110, 140, 105);
        this.add(jPanel1);

        // Tri-state boxes: state 2 marks a mixed value across the selection, and UpdateAllInfo
        // skips any box left in that state.
        underlineCheckBox = new OZTriCheckBox();
        underlineCheckBox.addActionListener(new RoutedEventHandler(actionPerformed));

        underlineCheckBox.setText(OZUIConst.getResource("chart.format.change.underline.label"));
        underlineCheckBox.setBounds(17, 22, 115, 20);
        jPanel1.add(underlineCheckBox);

        strikeOutCheckBox = new OZTriCheckBox();
        strikeOutCheckBox.addActionListener(new RoutedEventHandler(actionPerformed));

        strikeOutCheckBox.setText(OZUIConst.getResource("chart.format.change.strike.label"));
        strikeOutCheckBox.setBounds(17, 47, 115, 20);
        jPanel1.add(strikeOutCheckBox);

        doubleStrikeOutCheckBox = new OZTriCheckBox();
        doubleStrikeOutCheckBox.addActionListener(new RoutedEventHandler(actionPerformed));

        doubleStrikeOutCheckBox.setText(OZUIConst.getResource("chart.format.change.doubleStrike.label"));
        doubleStrikeOutCheckBox.setBounds(17, 72, 115, 20);
        jPanel1.add(doubleStrikeOutCheckBox);

    }

    public override String getTitle() {

        return OZUIConst.getResource("chart.format.change.font");
    }

    /// <summary>
    /// With compToVar true the current control values are read into the string fields; with false
    /// the string fields are pushed back into the controls.
    /// </summary>
    protected override void UpdateData(bool compToVar) {

        if (compToVar) {
            spacingText = OZUIConst.getCurrentSpinnerText(spacingSpinner);
            fontStretchText = OZUIConst.getCurrentSpinnerText(fontStretchSpinner);

            fontNameText = zyuZ.valueOf(fontNameComboBox.getSelectedItem());
            // When no list item is selected the typed text is used, so a size that is missing from
            // the list is still read.
            if (fontSizeComboBox.getSelectedItem() != null)
            {
                fontSizeText = zyuZ.valueOf(fontSizeComboBox.getSelectedItem());
            }
            else
            {
                fontSizeText = zyuZ.valueOf(fontSizeComboBox.getText());
            }
            fontStyleText = zyuZ.valueOf(fontStyleComboBox.getSelectedItem());

            // The unit is removed so that later _ttoi calls get only the number.
            fontStretchText = Convertor.TrimCoordinateUnitString(fontStretchText, percentUnit);
        }
        else {
            // Only spacing, stretch, name, size and style go back to controls here; colour,
            // effects and decorations are set directly by SetDlgItemValue.
            spacingSpinner.setValue(zyuZ._ttof(spacingText));
            fontStretchSpinner.setValue(zyuZ._ttoi(fontStretchText));
            fontNameComboBox.setSelectedItem(fontNameText);
            fontSizeComboBox.setSelectedItem(fontSizeText);
            fontStyleComboBox.setSelectedItem(fontStyleText);
        }
    }

    private void stateChanged_fontNameComboBox_itemStateChanged(System.Object sender, EventArgs E) {

        apply();
    }

    private void stateChanged_font_itemStateChanged(System.Object sender, EventArgs E) {

        apply();
    }

    /// <summary>
    /// It has been overriden to do the initial process in the dialog created.
    /// It is similar to onInit() function in MFC.
    /// </summary>
    /// <returns>true</returns>
    public override bool OnInitDialog() {

        // xs6Q records that the page has been set up, so a second call does not add the style
        // items to the list a second time.
        if (this.xs6Q) {
            return true;
        }

        xs6Q = true;

        // Lists and spinner models must exist before SetDlgItemValue, which selects list indexes
        // and sets spinner values.
        FillInitFontComboBox();
        FillInitAlignHorComboBox();
        SetFontSize();
        InitializeNumberModel();

        SetDlgItemValue();

        return true;
    }

    private void FillInitFontComboBox() {

        fontNameComboBox.Init();

    }
    private void FillInitAlignHorComboBox() {

        // The position of each entry is used as the style value itself: SetDlgItemValue selects
        // index X3dbq() and UpdateAllInfo stores getSelectedIndex(), so the order of these four
        // entries must match the style numbers.
        fontStyleComboBox.addItem(CStringResource.GetStringResource("61085"));

        fontStyleComboBox.addItem(CStringResource.GetStringResource("61087"));

        fontStyleComboBox.addItem(CStringResource.GetStringResource("61086"));

        fontStyleComboBox.addItem(CStringResource.GetStringResource("61088"));
    }
    private void SetFontSize() {

        fontSizeComboBox.initFontSizes();
    }
    private void InitializeNumberModel() {

        // Spacing model: range -32767 to 32767 in steps of 1.
        OZSpinnerNumberModel fontWidthModel = new OZSpinnerNumberModel(4, "");

        fontWidthModel.setMaximum(32767d);
        fontWidthModel.setMinimum(-32767d);
        fontWidthModel.setStepSize(1d);
        // The custom editor's key listener sends typing to keyReleased, so a typed value is
        // applied before the spinner commits it.
        OZSpinnerEditor theEditor = new OZSpinnerEditor(spacingSpinner, UISpinner.xuIQ);
        theEditor.XYscq().addKeyListener(new KeyEventHandler(keyReleased), null);
        spacingSpinner.setEditor(theEditor);
        spacingSpinner.setModel(fontWidthModel);
        spacingSpinner.Xkucq();

        // Stretch model: range 1 to 600 in steps of 1 with a "%" suffix;
        // stateChanged_fontStretch_stateChanged uses the same range.
        OZSpinnerNumberModel fonstretchModel = new OZSpinnerNumberModel(0, "%");

        fonstretchModel.setMaximum(600d);
        fonstretchModel.setMinimum(1d);
        fonstretchModel.setStepSize(1d);
        OZSpinnerEditor theEditor2 = new OZSpinnerEditor(fontStretchSpinner, UISpinner.xuIQ);
        theEditor2.XYscq().addKeyListener(new KeyEventHandler(keyReleased), null);
        fontStretchSpinner.setEditor(theEditor2);
        fontStretchSpinner.setModel(fonstretchModel);
        fontStretchSpinner.Xkucq();
    }
    private void SetDlgItemValue() {

        // Without a parent sheet or base label there is nothing to compare against, and the
        // controls keep their defaults.
        FormatSheet p_Frame = GetParent();
        if (p_Frame == null) {
            return;
        }

        ChartLabelComponent baseLabel = p_Frame.GetLabel();
        if (baseLabel == null) {
            return;
        }

        // Each flag starts true and is cleared by the first selected component that differs from
        // the base label in that property; only properties whose flag stays true are loaded into
        // the controls.
        isSameFormat = true;
        applyTextColor = true;
        bool bthebastFonttName = true;
        bool bthebastFontStyle = true;
        bool bthebastPixelFontSize = true;
        bool bthebastFontSpacing = true;
        bool bthebastFontWidth = true;
        bool bthebastEffect = true;
        bool bthebastUnderline = true;
        bool bthebastStrikeout = true;
        bool isExistSelectedCnotChgCompT = false;

        // Checks every selected component, and all of them are cast to LabelComponent.
        CompSelectionVector v_comps = p_Frame.XZzq();
        for (int i = v_comps.size(), findex = 0; findex < i; findex++) {
            LabelComponent tmpComp4Prop = (LabelComponent)v_comps.getOZCCompAt(findex);
            // Once one component of a type accepted by InputComponentTypes.isOneICType sets this
            // flag, it stays set, and the stretch spinner is disabled below.
            if (!isExistSelectedCnotChgCompT && InputComponentTypes.isOneICType(tmpComp4Prop.getType())) {

                // Types 53 and 52 block the stretch spinner only when Environment.s_beForm is
                // false; every other type accepted by InputComponentTypes.isOneICType blocks it always.
                if (tmpComp4Prop.getType() == 53 || tmpComp4Prop.getType() == 52)
                {
                    if (!oz.cframework.cp.io.Environment.s_beForm)
                    {
                        isExistSelectedCnotChgCompT = true;
                    }
                }
                else {
                    isExistSelectedCnotChgCompT = true;
                }
            }

            // For example, if the base label has size 10 and a second component has size 12, the
            // size flag turns false, fontSizeText stays empty, and UpdateAllInfo keeps each
            // component's own size.
            if (!JavaStringMethods.equals(baseLabel.XZdbq(), tmpComp4Prop.XZdbq())) {
                bthebastFonttName = false;
                isSameFormat = false;
            }
            if (baseLabel.X2dbq() != tmpComp4Prop.X2dbq()) {
                bthebastFontStyle = false;
                isSameFormat = false;
            }
            if (baseLabel.X1dbq() != tmpComp4Prop.X1dbq()) {
                bthebastPixelFontSize = false;
                isSameFormat = false;
            }
            if (baseLabel.getSpacing() != tmpComp4Prop.getSpacing()) {
                bthebastFontSpacing = false;
                isSameFormat = false;
            }
            if (baseLabel.X6dbq() != tmpComp4Prop.X6dbq()) {
                bthebastFontWidth = false;
                isSameFormat = false;
            }
            if (baseLabel.getTextColor() != tmpComp4Prop.getTextColor())
            {
                applyTextColor = false;
                isSameFormat = false;
            }
            if (baseLabel.getEffect() != tmpComp4Prop.getEffect())
            {
                bthebastEffect = false;
                isSameFormat = false;
            }
            if (baseLabel.Xtebq() != tmpComp4Prop.Xtebq()) {
                bthebastUnderline = false;
                isSameFormat = false;
            }
            if (baseLabel.Xrebq() != tmpComp4Prop.Xrebq()) {
                bthebastStrikeout = false;
                isSameFormat = false;
            }
        }

        // The name is matched against the list entries ignoring case; if no entry matches, the
        // selection is left as it is.
        if (bthebastFonttName) {

            fontNameText = baseLabel.XZdbq();
            for (int i = 0; i < fontNameComboBox.getItemCount(); i++) {
                if (JavaStringMethods.equalsIgnoreCase(fontNameText, JavaStringMethods.toString(fontNameComboBox.getItemAt(i)))) {
                    fontNameComboBox.setSelectedIndex(i);
                    break;
                }
            }
        }
        if (bthebastFontStyle) {

            // The style text is the numeric style value, and the same number is used as the list
            // index.
            fontStyleText = String.Format("{0}", baseLabel.X3dbq());
            fontStyleComboBox.setSelectedIndex(baseLabel.X3dbq());
        }
        if (bthebastPixelFontSize) {

            fontSizeText = String.Format("{0}", baseLabel.X1dbq());
            // A size that is not in the list is shown as typed text with no selection, which is
            // why UpdateData falls back to getText.
            if (fontSizeComboBox.FindFontSizeItemIndex(fontSizeText) != -1) {
                fontSizeComboBox.setSelectedItem(fontSizeText);
            }
            else {
                String sTempString = fontSizeText;
                fontSizeComboBox.setSelectedIndex(-1);
                fontSizeComboBox.setText(sTempString);
            }
        }
        if (bthebastFontSpacing) {

            // Spacing is formatted with three decimals, for example 1.5 becomes "1.500".
            spacingText = String.Format("{0:F3}", baseLabel.getSpacing());
        }

        // The spinner is set even when spacing differs, in which case spacingText still holds its
        // earlier value.
        spacingSpinner.setValue(zyuZ._ttof(spacingText));

        if (isExistSelectedCnotChgCompT == true) {

            fontStretchSpinner.setEnabled(false);
        }
        // An empty fontStretchText when widths differ makes UpdateAllInfo skip setFontWidth for
        // the components.
        if (bthebastFontWidth) {

            fontStretchText = String.Format("{0}", baseLabel.X6dbq());
            fontStretchSpinner.setValue(zyuZ._ttoi(fontStretchText));
        }
        else {
            fontStretchText = "";
        }
        // With mixed colours the button keeps its colour, and applyTextColor stays false until the
        // user picks a colour.
        if (applyTextColor) {

            fontColorButton.setBackground(new OZColor(baseLabel.getTextColor()));
        }

        if (bthebastEffect) {

            // An effect code outside 1 to 7 leaves no effect button selected, and UpdateAllInfo
            // then does not change the effect.
            int nTempEffect = baseLabel.getEffect();
            if (nTempEffect == EFFECT_BASIC)
            {
                basicEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_ENGRAVE) {
                engraveEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_HOLLOW) {
                hollowEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_OUTLINE) {
                outlineEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_SEGMENTS) {
                segmentsEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_SHADOW) {
                shadowEffectRadioButton.setSelected(true);
            }
            else if (nTempEffect == EFFECT_3D) {
                threeDEffectRadioButton.setSelected(true);
            }
        }

        // When Xtcbq() returns 8 or 3 every effect button is disabled, whatever effect is loaded.
        if (p_Frame.GetLabel().Xtcbq() == 8 || p_Frame.GetLabel().Xtcbq() == 3)
        {
            basicEffectRadioButton.setEnabled(false);
            engraveEffectRadioButton.setEnabled(false);
            hollowEffectRadioButton.setEnabled(false);
            outlineEffectRadioButton.setEnabled(false);
            segmentsEffectRadioButton.setEnabled(false);
            shadowEffectRadioButton.setEnabled(false);
            threeDEffectRadioButton.setEnabled(false);
        }

        // A shared false value leaves the box unchecked; differing values put it in the mixed
        // state 2.
        if (bthebastUnderline) {

            if (baseLabel.Xtebq()) {
                underlineCheckBox.setSelected(true);
            }
        }
        else {
            underlineCheckBox.setState(2);
        }

        // Agreement is tested on Xrebq only; when all components agree on no single strike, the
        // double-strike box is checked if the base label has Xsebq set.
        if (bthebastStrikeout) {
            if (baseLabel.Xrebq()) {
                strikeOutCheckBox.setSelected(true);
            }
            else if (baseLabel.Xsebq()) {
                doubleStrikeOutCheckBox.setSelected(true);
            }
        }
        else {
            strikeOutCheckBox.setState(2);
            doubleStrikeOutCheckBox.setState(2);
        }

        // Pushing the strings into the controls and then calling apply makes the sample label
        // match what the page now shows.
        UpdateData(false);
        apply();

    }
    private void UpdateAllInfo() {

        // UpdateData(true) runs first so the string fields match the controls before they are
        // written to the components.
        FormatSheet p_Frame = GetParent();
        if (p_Frame == null) {
            return;
        }

        UpdateData(true);

        OZCJson v_object = new OZCJson();
        OZCJson v_characterobject_new = new OZCJson();
        OZCJson v_characterobject_old = new OZCJson();

        OZCMainFrame m_parentFrame = p_Frame.xC8Q;

        // Old and new values are recorded into JSON only when the main frame reports that user
        // action commands are on; otherwise the same property writes happen without logging.
        bool _isUserActionCommand = false;

        if (m_parentFrame != null)
        {
            if (m_parentFrame.isUserActionCommand()){
                _isUserActionCommand = true;
            }
        }

        if (_isUserActionCommand)
        {
            String sConnectionName = m_parentFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
            v_object.setAttribute("reportname", sConnectionName);
        }
        CompSelectionVector v_comps = p_Frame.XZzq();
        for (int i = v_comps.size(), j = 0; j < i; j++) {
            LabelComponent v_comp = (LabelComponent)v_comps.getOZCCompAt(j);
            // Components that are not changeable are skipped with no write and no log entry.
            if (v_comp.isChangeable())
            {

                if (_isUserActionCommand)
                {
                    v_object.setAttribute("compname", v_comp.getName());
                }

                // The size is taken from the box text, not from fontSizeText, so both a listed and
                // a typed size count; an empty text leaves the size unchanged.
                String strFontSize = fontSizeComboBox.getText();

                if (_isUserActionCommand)
                {
                    // Each property follows the same order: log the old value, write the new one
                    // if the page holds a value, then log the value read back.
                    v_characterobject_old.setAttribute("fontsize", v_comp.X1dbq());
                }

                if (zyuZ.IsEmpty(strFontSize) == false)
                {
                    v_comp.setFontSize(zyuZ._ttoi(strFontSize));
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("fontsize", v_comp.X1dbq());
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("fontname", v_comp.XZdbq());
                }

                if (zyuZ.IsEmpty(fontNameText) == false)
                {
                    v_comp.setFontName(fontNameText);
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("fontname", v_comp.XZdbq());
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("fontstyle", getFontStyleString(v_comp.X3dbq()));
                }

                // The style list index is written as the style value; getFontStyleString turns
                // index 3 into "BOLD_ITALIC" for the log.
                if (zyuZ.IsEmpty(fontStyleText) == false)
                {
                    v_comp.setFontStyle1(fontStyleComboBox.getSelectedIndex());
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("fontstyle", getFontStyleString(v_comp.X3dbq()));
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("charspace", zyuZ._toString(v_comp.getSpacing()));
                }

                if (zyuZ.IsEmpty(spacingText) == false)
                {
                    v_comp.setSpacing(zyuZ._ttof(spacingText));
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("charspace", zyuZ._toString(v_comp.getSpacing()));
                }


                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("fontstretch", zyuZ._toString<int>(v_comp.X6dbq()));
                }
                // The percentUnit is trimmed again here, as fontStretchText may hold a value that
                // was not read through UpdateData.
                if (zyuZ.isEmpty(fontStretchText) == false){
                    v_comp.setFontWidth(zyuZ._ttoi(Convertor.TrimCoordinateUnitString(fontStretchText, percentUnit)));
                }

                if (_isUserActionCommand){
                    v_characterobject_new.setAttribute("fontstretch", zyuZ._toString<int>(v_comp.X6dbq()));
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("textcolor", OZCDC.RGBToString(v_comp.getTextColor()));
                }

                // The colour is taken from the button, so it is applied only when the selection
                // shared one colour or the user chose a new one.
                if (applyTextColor)
                {
                    v_comp.setTextColor(fontColorButton.Xvtcq().XF6bq());
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("textcolor", OZCDC.RGBToString(v_comp.getTextColor()));
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_old.setAttribute("effect", LabelComponent.changeEffectToString(v_comp.getEffect()));
                }

                // The first selected effect button wins; with none selected the component keeps
                // its effect.
                if (basicEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_BASIC);
                }
                else if (engraveEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_ENGRAVE);
                }
                else if (hollowEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_HOLLOW);
                }
                else if (outlineEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_OUTLINE);
                }
                else if (segmentsEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_SEGMENTS);
                }
                else if (shadowEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_SHADOW);
                }
                else if (threeDEffectRadioButton.X9Bq())
                {
                    v_comp.setEffect(EFFECT_3D);
                }

                if (_isUserActionCommand)
                {
                    v_characterobject_new.setAttribute("effect", LabelComponent.changeEffectToString(v_comp.getEffect()));
                }

                if (_isUserActionCommand){
                    v_characterobject_old.setAttribute("underline", zyuZ._toString_Bool(v_comp.Xtebq()));
                }
                // State 2 is the mixed state, so a box the user has not touched after a mixed load
                // leaves each component's own setting.
                if (2 != underlineCheckBox.getState()){
                    v_comp.setFontUnderline(underlineCheckBox.X9Bq());
                }
                if (_isUserActionCommand){
                    v_characterobject_new.setAttribute("underline", zyuZ._toString_Bool(v_comp.Xtebq()));
                }

                if (_isUserActionCommand){
                    v_characterobject_old.setAttribute("strikeout", zyuZ._toString_Bool(v_comp.Xrebq()));
                }
                if (2 != strikeOutCheckBox.getState()){
                    v_comp.setFontStrikeOut(strikeOutCheckBox.X9Bq());
                }
                if (_isUserActionCommand){
                    v_characterobject_new.setAttribute("strikeout", zyuZ._toString_Bool(v_comp.Xrebq()));
                }

                if (_isUserActionCommand){
                    v_characterobject_old.setAttribute("doublestrikeout", zyuZ._toString_Bool(v_comp.Xsebq()));
                }
                if (2 != doubleStrikeOutCheckBox.getState()){
                    v_comp.setFontStrikeOut2(doubleStrikeOutCheckBox.X9Bq());
                }
                if (_isUserActionCommand){
                    v_characterobject_new.setAttribute("doublestrikeout", zyuZ._toString_Bool(v_comp.Xsebq()));
                }

                // The buffer is made again after the properties change, as for the sample label in
                // apply.
                v_comp.reMakeBuffer();
            }
        }

        // The old and new JSON objects are nested under "oldvalue" and "newvalue" and sent as one
        // "ChangeComp" command.
        if (_isUserActionCommand)
        {
            v_object.setAttribute("newvalue", v_characterobject_new);
            v_object.setAttribute("oldvalue", v_characterobject_old);

            m_parentFrame.UserActionCommand("ChangeComp", v_object.GetString());
        }

    }

    /// <summary>
    /// 폰트 스타일 문자열을 반환합니다.
    /// </summary>
    private String getFontStyleString(int nValue)
    {
        // For example, 3 (bold plus italic) returns "BOLD_ITALIC", and 0 or any value not listed
        // returns "PLAIN".
        if(nValue == FONT_ITALIC)
        {
            return "ITALIC";
        }
        else if (nValue == FONT_BOLD)
        {
            return "BOLD";
        }
        else if (nValue == FONT_BOLD + FONT_ITALIC)
        {
            return "BOLD_ITALIC";
        }
        else
        {
            return "PLAIN";
        }
    }

    /// <summary>
    /// Writes the page's values to the selected components and always reports success.
    /// </summary>
    public override bool OnApply() {

        UpdateAllInfo();

        return true;
    }

    public override void OnCancel() {
    }

    public override void OnOK() {

        // Nothing is written if OnInitDialog never ran, since the controls would not hold loaded
        // values.
        if (!xs6Q) {

            return;

        }

        UpdateAllInfo();

    }



    /// <summary>
    /// 변경사항을 바로 적용합니다.
    /// 라벨 컴포넌스만 적용합니다.
    /// </summary>
    private void apply() {

        // Reads the controls first, so apply works from the same string fields that UpdateAllInfo
        // uses.
        UpdateData(true);

        FormatSheet p_Frame = GetParent();
        if (p_Frame == null) {
            return;
        }

        // Only the label of the XYzq() component is changed here; the selected components are not
        // touched until UpdateAllInfo runs.
        ChartLabelComponent base_label = p_Frame.XYzq().GetLabel();

        String strFontSize = fontSizeComboBox.getText();
        // The font is rebuilt from name, style index and size only when a size is typed or chosen;
        // otherwise the old font stays.
        if (zyuZ.IsEmpty(strFontSize) == false)
        {
            base_label.setOZFont(new OZCFont(fontNameText, fontStyleComboBox.getSelectedIndex(), zyuZ._ttoi(strFontSize)));
        }

        // Spacing, stretch and colour are set every time, even when the selection did not share a
        // value.
        base_label.setSpacing(zyuZ._ttof(spacingText));
        base_label.setFontWidth(zyuZ._ttoi(Convertor.TrimCoordinateUnitString(fontStretchText, percentUnit)));
        base_label.setTextColor(fontColorButton.Xvtcq().XF6bq());

        if (basicEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_BASIC);
        }
        if (engraveEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_ENGRAVE);
        }
        if (hollowEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_HOLLOW);
        }
        if (outlineEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_OUTLINE);
        }
        if (segmentsEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_SEGMENTS);
        }
        if (shadowEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_SHADOW);
        }
        if (threeDEffectRadioButton.X9Bq()) {
            base_label.setEffect(EFFECT_3D);
        }

        // A checked box sets its flag on the label; an unchecked box makes no call here.
        if (underlineCheckBox.X9Bq()) {
            base_label.setFontUnderline(true);
        }
        if (strikeOutCheckBox.X9Bq()) {
            base_label.setFontStrikeOut(true);
        }
        if (doubleStrikeOutCheckBox.X9Bq()) {
            base_label.setFontStrikeOut2(true);
        }
        // The label buffer is rebuilt after the property changes and before the repaint.
        base_label.reMakeBuffer();


        p_Frame.XYzq().repaint();
    }

    /// <summary>
    /// It overwrites the SetActive function called in a tabbedPane.
    /// Before a tab is active, the preview is positioned and transferred
    /// into this page.
    /// </summary>
    /// <returns>It returns true if it is moved to another tab.</returns>
    public override bool OnSetActive() {

        // Fixed area at the bottom of the page in which the XYzq() component is placed.
        xr6Q.setBounds(5, 245, 450, 120);

        FormatSheet p_Frame = GetParent();
        if (p_Frame == null) {
            return true;
        }
        if (p_Frame.XYzq() == null) {
            return true;
        }

        // The XYzq() component is shown only when every selected component shares all compared
        // properties.
        if (isSameFormat) {
            p_Frame.XYzq().setVisible(true);
        }
        else {
            p_Frame.XYzq().setVisible(false);
        }

        IntRect reItemSize = new IntRect(p_Frame.XYzq().XFtcq());

        IntRect dialogDrawSize = new IntRect(xr6Q.XFtcq());

        // The size is forced to 370 by 87 whatever the component reports.
        if (reItemSize.XaEq() != 370) {
            reItemSize.xDibQ = 370;
        }
        if (reItemSize.XWDq() != 87) {
            reItemSize.xFibQ = 87;
        }

        // Centred across and set 22 above the bottom; for an area of 450 by 120 this gives x =
        // (450 - 370) / 2 = 40 and y = 120 - 87 - 22 = 11.
        int nPosition_X = (dialogDrawSize.XaEq() - reItemSize.XaEq()) / 2;
        int nPosition_Y = dialogDrawSize.XWDq() - reItemSize.XWDq() - 22;

        // The component is moved into xr6Q and xr6Q into this page, as the same component is
        // shared with the sheet's other pages.
        p_Frame.XYzq().SetParent(xr6Q);
        p_Frame.XYzq().setBounds(nPosition_X, nPosition_Y, reItemSize.XaEq(), reItemSize.XWDq());
        xr6Q.add(p_Frame.XYzq());
        this.add(xr6Q);
        p_Frame.XYzq().repaint();
        return true;
    }

    private void actionPerformed_fontColorButton_actionPerformed(Object sender, System.EventArgs E)
    {
        // The chosen colour goes onto the button and sets applyTextColor, so a colour picked for a
        // mixed selection is still written; the last handler calls apply to refresh the sample.
        OZColorDialog.showDialog(this, OZUIConst.getResource("color.text.message"), fontColorButton.Xvtcq(), new OZColorDialog.DialogDelegate((OZColor tmpColor) => {
            fontColorButton.setBackground(tmpColor);
            applyTextColor = true;
        }), null, new EventHandler((xsender, xe) => apply()));
    }

    private void stateChanged_jText_stateChanged(System.Object sender, EventArgs E)
    {
        apply();
    }

    private void actionPerformed_jText_actionPerformed(System.Object sender, EventArgs E) {

        apply();

    }

    private void stateChanged_fontStretch_stateChanged(Object sender, System.EventArgs E)
    {

        // Reads the spinner's current text, not the committed value, so typing is checked before
        // it is applied.
        String sTempString = OZUIConst.getCurrentSpinnerText(fontStretchSpinner);
        int nTempInt = zyuZ._ttoi(Convertor.TrimCoordinateUnitString(sTempString, percentUnit));
        // Values outside the model range 1 to 600 are ignored, for example 0 or 700 leave the
        // sample unchanged.
        if (nTempInt < 1 || nTempInt > 600)
        {
            return;
        }

        apply();

    }

    private void actionPerformed_basicEffect_actionPerformed(Object sender, System.EventArgs E)
    {

        // Each effect handler makes sure its own button is selected and clears the other six, so
        // exactly one effect is active when apply reads them.
        if (!basicEffectRadioButton.X9Bq()) {

            basicEffectRadioButton.setSelected(true);
        }
        engraveEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_engraveEffect_actionPerformed(Object sender, System.EventArgs E)
    {

        if (!engraveEffectRadioButton.X9Bq()) {

            engraveEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_hollowEffect_actionPerformed(System.Object sender, EventArgs E)
    {

        if (!(hollowEffectRadioButton.X9Bq()))
        {

            hollowEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        engraveEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_outlineEffect_actionPerformed(System.Object sender, EventArgs E)
    {

        if (!outlineEffectRadioButton.X9Bq()) {

            outlineEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        engraveEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_segmentsEffect_actionPerformed(Object sender, System.EventArgs E)
    {

        if (!segmentsEffectRadioButton.X9Bq()) {

            segmentsEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        engraveEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_shadowEffect_actionPerformed(Object sender, System.EventArgs E)
    {

        if (!shadowEffectRadioButton.X9Bq()) {

            shadowEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        engraveEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        threeDEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_threeDEffect_actionPerformed(Object sender, System.EventArgs E) {

        if (!threeDEffectRadioButton.X9Bq()) {

            threeDEffectRadioButton.setSelected(true);
        }
        basicEffectRadioButton.setSelected(false);
        engraveEffectRadioButton.setSelected(false);
        hollowEffectRadioButton.setSelected(false);
        outlineEffectRadioButton.setSelected(false);
        segmentsEffectRadioButton.setSelected(false);
        shadowEffectRadioButton.setSelected(false);
        apply();

    }

    private void actionPerformed_FontUnderLine_actionPerformed(Object sender, System.EventArgs E)
    {

        apply();

    }

    private void actionPerformed_strikeOut_actionPerformed(Object sender, System.EventArgs E)
    {

        // Single and double strike-out exclude each other, so checking one clears the other before
        // apply.
        doubleStrikeOutCheckBox.setSelected(false);
        apply();

    }

    private void actionPerformed_doubleStrikeOut_actionPerformed(Object sender, System.EventArgs E)
    {

        // Clears single strike-out, the other half of the rule above.
        strikeOutCheckBox.setSelected(false);
        apply();

    }

    /// <summary>
    /// Dispatches list and button events by comparing the sender with each control's getOriginal();
    /// a sender matching no control is ignored.
    /// </summary>
    public void actionPerformed(Object sender, System.EventArgs E)
    {
        if (sender == fontColorButton.getOriginal())
        {
            actionPerformed_fontColorButton_actionPerformed(sender, E);
        }
        else if (sender == fontNameComboBox.getOriginal())
        {
            stateChanged_fontNameComboBox_itemStateChanged(sender, E);
        }
        else if (sender == fontSizeComboBox.getOriginal())
        {
            stateChanged_font_itemStateChanged(sender, E);
        }
        else if (sender == fontStyleComboBox.getOriginal())
        {
            actionPerformed_jText_actionPerformed(sender, E);
        }
        else if (sender == basicEffectRadioButton.getOriginal())
        {
            actionPerformed_basicEffect_actionPerformed(sender, E);
        }
        else if (sender == engraveEffectRadioButton.getOriginal())
        {
            actionPerformed_engraveEffect_actionPerformed(sender, E);
        }
        else if (sender == hollowEffectRadioButton.getOriginal())
        {
            actionPerformed_hollowEffect_actionPerformed(sender, E);
        }
        else if (sender == outlineEffectRadioButton.getOriginal())
        {
            actionPerformed_outlineEffect_actionPerformed(sender, E);
        }
        else if (sender == segmentsEffectRadioButton.getOriginal())
        {
            actionPerformed_segmentsEffect_actionPerformed(sender, E);
        }
        else if (sender == shadowEffectRadioButton.getOriginal())
        {
            actionPerformed_shadowEffect_actionPerformed(sender, E);
        }
        else if (sender == threeDEffectRadioButton.getOriginal())
        {
            actionPerformed_threeDEffect_actionPerformed(sender, E);
        }
        else if (sender == underlineCheckBox.getOriginal())
        {
            actionPerformed_FontUnderLine_actionPerformed(sender, E);
        }
        else if (sender == strikeOutCheckBox.getOriginal())
        {
            actionPerformed_strikeOut_actionPerformed(sender, E);
        }
        else if (sender == doubleStrikeOutCheckBox.getOriginal())
        {
           actionPerformed_doubleStrikeOut_actionPerformed(sender, E);
        }
    }

    /// <summary>
    /// Handles spinner value changes; the size box branch sends to the same handler as its
    /// selection events.
    /// </summary>
    public void stateChanged(Object sender, System.EventArgs ce)
    {
        if (sender == spacingSpinner.getOriginal())
        {
            stateChanged_jText_stateChanged(sender, ce);
        }
        else if (sender == fontStretchSpinner.getOriginal())
        {
            stateChanged_fontStretch_stateChanged(sender, ce);
        }
        else if (sender == fontSizeComboBox.getOriginal())
        {
            stateChanged_font_itemStateChanged(sender, ce);
        }
    }

    /// <summary>
    /// Handles typed input in the spinner editors and the size box, so edits are applied as keys
    /// are released.
    /// </summary>
    public void keyReleased(Object sender, System.Windows.Input.KeyEventArgs keyevent)
    {
        if (sender == spacingSpinner.getOriginal())
        {
            stateChanged_jText_stateChanged(sender, keyevent);
        }
        else if (sender == fontStretchSpinner.getOriginal())
        {
            stateChanged_fontStretch_stateChanged(sender, keyevent);
        }
        else if (sender == fontSizeComboBox.getOriginal())
        {
            stateChanged_font_itemStateChanged(sender, keyevent);
        }
    }
}
