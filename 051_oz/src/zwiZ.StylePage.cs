/*
 * Shows and edits the barcode settings of the label components selected in the parent FormatSheet.
 * The constructor lays out a fixed column of label and control rows and fills two parallel lists
 * that pair barcode type names with the numbers stored in the STYLE attribute. On first activation
 * OnInitDialog calls loadValues. loadValues reads the attributes of the sheet's label, keeps a
 * value only when every selected item has the same one, and shows the result through
 * UpdateData(false). OnApply and OnOK call applyValues, which reads the controls back through
 * UpdateData(true), writes each non-empty value to every changeable selected item, and can record
 * the old and new values as a ChangeComp user action.
 */
using System;
using System.Windows;
using oz.viewer.ui.item;
using oz.viewer.ui.dlg;
using oz.viewer.res;
using oz.viewer.frame;
using oz.viewer.util;
using oz.util.ui;

/// <summary>
/// Barcode page of the format sheet. The public string fields hold the text shown in the controls
/// between UpdateData calls. An empty string means the selected items disagreed, or the stored
/// value had no matching entry, and applyValues then leaves that attribute as it is on every item.
/// </summary>
internal class zwiZ : FormatPage {
    /// <summary>
    /// Display names of the barcode types, in the order they appear in typeCombo. The entry at
    /// index i belongs with the number at the same index in barcodeTypeValues.
    /// </summary>
    private OZList<string> barcodeTypeNames;
    /// <summary>
    /// STYLE attribute numbers, aligned index for index with barcodeTypeNames. getTypeIndex
    /// searches this list and getTypeValue reads from it.
    /// </summary>
    private IntArray barcodeTypeValues;
    /// <summary>
    /// Bit set used by the error option dialog and by the log text. Bit 1 is ShowErrorData, bit 2
    /// is ShowErrorSize and bit 4 is ShowEmptyData. loadValues sets it to -1 when the selected
    /// items disagree, and applyValues then skips it.
    /// </summary>
    public int errorOption;
    public JComboBox typeCombo;
    public JComboBox dataPositionCombo;
    public JComboBox textPositionCombo;
    public JComboBox alignCombo;
    public JComboBox rotationCombo;
    public zFBZ errorOptionButton;
    private UITextField dataGapField;
    private UITextField marginField;
    private UITextField printScaleField;
    private UITextField ratioField;
    private UITextField scaleField;
    private UITextField titleField;
    private UITextField textGapField;
    /// <summary>
    /// Each of these starts empty. loadValues fills it only when all selected items agree, and
    /// UpdateData(true) overwrites it from the controls before applyValues uses it.
    /// </summary>
    public string barcodeType = "";
    public string dataGap = "";
    public string margins = "";
    public string dataPosition = "";
    public string horizontalAlignment = "";
    public string printScale = "";
    public string ratio = "";
    public string scale = "";
    public string rotation = "";
    public string caption = "";
    public string textPosition = "";
    public string textGap = "";

    /// <summary>
    /// Builds the type tables and the controls. Nothing is read from the selection here; that waits
    /// for OnInitDialog.
    /// </summary>
    public zwiZ() {
        barcodeTypeNames = new OZList<string>();
        barcodeTypeNames.Add("CODABAR");
        barcodeTypeNames.Add("CODABAR (MOD16)");
        barcodeTypeNames.Add("CODE 11");
        barcodeTypeNames.Add("CODE 11 (MOD11)");
        barcodeTypeNames.Add("CODE 11 (MOD11/11)");
        barcodeTypeNames.Add("CODE 39");
        barcodeTypeNames.Add("CODE 39 (MOD43)");
        barcodeTypeNames.Add("EXTENDED CODE 39");
        barcodeTypeNames.Add("EXTENDED CODE 39 (MOD43)");
        barcodeTypeNames.Add("CODE 93");
        barcodeTypeNames.Add("CODE 93 (MOD47)");
        barcodeTypeNames.Add("FULL CODE 93");
        barcodeTypeNames.Add("FULL CODE 93 (MOD47)");
        barcodeTypeNames.Add("EAN8");
        barcodeTypeNames.Add("EAN8 + 2");
        barcodeTypeNames.Add("EAN8 + 5");
        barcodeTypeNames.Add("EAN13");
        barcodeTypeNames.Add("EAN13 + 2");
        barcodeTypeNames.Add("EAN13 + 5");
        barcodeTypeNames.Add("STANDARD 2OF5");
        barcodeTypeNames.Add("STANDARD 2OF5 (MOD10)");
        barcodeTypeNames.Add("INDUSTRIAL 2OF5");
        barcodeTypeNames.Add("INDUSTRIAL 2OF5 (MOD10)");
        barcodeTypeNames.Add("INTERLEAVED 2OF5");
        barcodeTypeNames.Add("INTERLEAVED 2OF5 (MOD10)");
        barcodeTypeNames.Add("MSI");
        barcodeTypeNames.Add("MSI (MOD10)");
        barcodeTypeNames.Add("MSI (MOD11)");
        barcodeTypeNames.Add("MSI (MOD10/10)");
        barcodeTypeNames.Add("MSI (MOD10/11)");
        barcodeTypeNames.Add("OPC");
        barcodeTypeNames.Add("OPC (212 MOD10)");
        barcodeTypeNames.Add("POSTNET");
        barcodeTypeNames.Add("UPCA");
        barcodeTypeNames.Add("UPCA + 2");
        barcodeTypeNames.Add("UPCA + 5");
        barcodeTypeNames.Add("UPCE");
        barcodeTypeNames.Add("UPCE + 2");
        barcodeTypeNames.Add("UPCE + 5");
        barcodeTypeNames.Add("CODE128A");
        barcodeTypeNames.Add("CODE128A(MOD103)");
        barcodeTypeNames.Add("CODE128B");
        barcodeTypeNames.Add("CODE128B(MOD103)");
        barcodeTypeNames.Add("CODE128C");
        barcodeTypeNames.Add("CODE128C(MOD103)");
        barcodeTypeNames.Add("CODE128AUTO");
        barcodeTypeNames.Add("CODE128AUTO(MOD103)");
        // The values are added in the same order as the names above. A new barcode type must be
        // inserted at the same position in both lists, or loading and saving will pair a name with
        // the wrong number.
        barcodeTypeValues = new IntArray();
        barcodeTypeValues.Add(14);
        barcodeTypeValues.Add(65550);
        barcodeTypeValues.Add(1);
        barcodeTypeValues.Add(65537);
        barcodeTypeValues.Add(131073);
        barcodeTypeValues.Add(2);
        barcodeTypeValues.Add(65538);
        barcodeTypeValues.Add(1048578);
        barcodeTypeValues.Add(1114114);
        barcodeTypeValues.Add(3);
        barcodeTypeValues.Add(65539);
        barcodeTypeValues.Add(1048579);
        barcodeTypeValues.Add(1114115);
        barcodeTypeValues.Add(5);
        barcodeTypeValues.Add(2097157);
        barcodeTypeValues.Add(4194309);
        barcodeTypeValues.Add(6);
        barcodeTypeValues.Add(2097158);
        barcodeTypeValues.Add(4194310);
        barcodeTypeValues.Add(16);
        barcodeTypeValues.Add(65552);
        barcodeTypeValues.Add(17);
        barcodeTypeValues.Add(65553);
        barcodeTypeValues.Add(18);
        barcodeTypeValues.Add(65554);
        barcodeTypeValues.Add(13);
        barcodeTypeValues.Add(65549);
        barcodeTypeValues.Add(131085);
        barcodeTypeValues.Add(262157);
        barcodeTypeValues.Add(524301);
        barcodeTypeValues.Add(20);
        barcodeTypeValues.Add(65556);
        barcodeTypeValues.Add(19);
        barcodeTypeValues.Add(10);
        barcodeTypeValues.Add(2097162);
        barcodeTypeValues.Add(4194314);
        barcodeTypeValues.Add(11);
        barcodeTypeValues.Add(2097163);
        barcodeTypeValues.Add(4194315);
        barcodeTypeValues.Add(21);
        barcodeTypeValues.Add(65569);
        barcodeTypeValues.Add(22);
        barcodeTypeValues.Add(65570);
        barcodeTypeValues.Add(23);
        barcodeTypeValues.Add(65571);
        barcodeTypeValues.Add(24);
        barcodeTypeValues.Add(65572);
        // With no layout manager, each control below is placed by its own setBounds rectangle.
        setLayout(null);
        // Each row puts a 200-wide label at x 15 and its control at x 215, and each row sits 25
        // below the one before. The first row is at y 15, so the thirteenth row, the error option
        // button, is at 15 + 12 × 25 = 315.
        UILabel label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.type.label"));
        label.setLabelFor(typeCombo);
        label.setBounds(15d, 15d, 200d, 20d);
        add(label);
        typeCombo = new JComboBox();
        typeCombo.setBounds(215d, 15d, 200d, 20d);
        add(typeCombo);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.gap.label"));
        label.setLabelFor(dataGapField);
        label.setBounds(15d, 40d, 200d, 20d);
        add(label);
        dataGapField = new UITextField();
        dataGapField.setBounds(215d, 40d, 200d, 20d);
        add(dataGapField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.pos.label"));
        label.setLabelFor(dataPositionCombo);
        label.setBounds(15d, 65d, 200d, 20d);
        add(label);
        dataPositionCombo = new JComboBox();
        dataPositionCombo.setBounds(215d, 65d, 200d, 20d);
        add(dataPositionCombo);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.margin.label"));
        label.setLabelFor(marginField);
        label.setBounds(15d, 90d, 200d, 20d);
        add(label);
        marginField = new UITextField();
        marginField.setBounds(215d, 90d, 200d, 20d);
        add(marginField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.align.label"));
        label.setLabelFor(alignCombo);
        label.setBounds(15d, 115d, 200d, 20d);
        add(label);
        alignCombo = new JComboBox();
        alignCombo.setBounds(215d, 115d, 200d, 20d);
        add(alignCombo);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.ratio.label"));
        label.setLabelFor(ratioField);
        label.setBounds(15d, 140d, 200d, 20d);
        add(label);
        ratioField = new UITextField();
        ratioField.setBounds(215d, 140d, 200d, 20d);
        add(ratioField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.size.label"));
        label.setLabelFor(scaleField);
        label.setBounds(15d, 165d, 200d, 20d);
        add(label);
        scaleField = new UITextField();
        scaleField.setBounds(215d, 165d, 200d, 20d);
        add(scaleField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.print.label"));
        label.setLabelFor(printScaleField);
        label.setBounds(15d, 190d, 200d, 20d);
        add(label);
        printScaleField = new UITextField();
        printScaleField.setBounds(215d, 190d, 200d, 20d);
        add(printScaleField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.rotate.label"));
        label.setLabelFor(rotationCombo);
        label.setBounds(15d, 215d, 200d, 20d);
        add(label);
        rotationCombo = new JComboBox();
        rotationCombo.setBounds(215d, 215d, 200d, 20d);
        add(rotationCombo);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.title.label"));
        label.setLabelFor(titleField);
        label.setBounds(15d, 240d, 200d, 20d);
        add(label);
        titleField = new UITextField();
        titleField.setBounds(215d, 240d, 200d, 20d);
        add(titleField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.title.gap.label"));
        label.setLabelFor(textGapField);
        label.setBounds(15d, 265d, 200d, 20d);
        add(label);
        textGapField = new UITextField();
        textGapField.setBounds(215d, 265d, 200d, 20d);
        add(textGapField);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.title.pos.label"));
        label.setLabelFor(textPositionCombo);
        label.setBounds(15d, 290d, 200d, 20d);
        add(label);
        textPositionCombo = new JComboBox();
        textPositionCombo.setBounds(215d, 290d, 200d, 20d);
        add(textPositionCombo);
        label = new UILabel();
        label.setText(OZUIConst.getResource("chart.format.change.bar.error.option.label"));
        label.setLabelFor(errorOptionButton);
        label.setBounds(15d, 315d, 200d, 20d);
        add(label);
        // The button opens the error option dialog through actionPerformed. Its label is the fixed
        // text "...", not a resource.
        errorOptionButton = new zFBZ();
        errorOptionButton.setText("...");
        errorOptionButton.setBounds(215d, 315d, 200d, 20d);
        // actionPerformed compares the sender with errorOptionButton.getOriginal(), so it only
        // reacts to this button.
        errorOptionButton.addActionListener(new RoutedEventHandler(actionPerformed));
        add(errorOptionButton);
    }

    /// <summary>
    /// xs6Q is set on the first call, so later activations keep the user's edits instead of
    /// reloading from the components. OnOK also checks xs6Q, so a page that was never shown applies
    /// nothing.
    /// </summary>
    public override bool OnInitDialog() {
        if (xs6Q) {
            return true;
        }
        xs6Q = true;
        loadValues();
        return true;
    }

    /// <summary>
    /// Fills the fields from the selection, then fills the combos and pushes everything into the
    /// controls. It returns early, with all fields still empty, if there is no parent sheet or the
    /// sheet has no label component.
    /// </summary>
    private void loadValues() {
        FormatSheet parent = GetParent();
        if (parent == null) {
            return;
        }
        // The sheet's label is the reference. Every selected item is compared against it, and
        // agreed values are read from it.
        ChartLabelComponent barcode = parent.GetLabel();
        if (barcode == null) {
            return;
        }
        string value;
        // One flag per attribute. A flag stays true only if no selected item differs from the
        // reference on that attribute.
        bool sameDataGap = true;
        bool sameMargins = true;
        bool sameScale = true;
        bool samePrintScale = true;
        bool sameRatio = true;
        bool sameCaption = true;
        bool sameTextGap = true;
        bool sameStyle = true;
        bool sameAlignment = true;
        bool sameDataPosition = true;
        bool sameTextPosition = true;
        bool sameRotation = true;
        bool sameErrorOption = true;
        // Each entry is cast to LabelComponent, so every item in the selection vector must be one.
        CompSelectionVector items = parent.XZzq();
        for (int count = items.size(), index = 0; index < count; index++) {
            LabelComponent item = (LabelComponent)items.getOZCCompAt(index);
            // Both sides go through JavaStringMethods.toString before the comparison, so each
            // attribute is compared as text.
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("DATAGAP")), JavaStringMethods.toString(item.getAttr("DATAGAP")))) {
                sameDataGap = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("MARGIONS")), JavaStringMethods.toString(item.getAttr("MARGIONS")))) {
                sameMargins = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("SCALE")), JavaStringMethods.toString(item.getAttr("SCALE")))) {
                sameScale = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("APRINTSCALE")), JavaStringMethods.toString(item.getAttr("APRINTSCALE")))) {
                samePrintScale = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("RATIO")), JavaStringMethods.toString(item.getAttr("RATIO")))) {
                sameRatio = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("CAPTION")), JavaStringMethods.toString(item.getAttr("CAPTION")))) {
                sameCaption = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("TEXTGAP")), JavaStringMethods.toString(item.getAttr("TEXTGAP")))) {
                sameTextGap = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("STYLE")), JavaStringMethods.toString(item.getAttr("STYLE")))) {
                sameStyle = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("H_ALIGNMENT")), JavaStringMethods.toString(item.getAttr("H_ALIGNMENT")))) {
                sameAlignment = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("DATAPOSITION")), JavaStringMethods.toString(item.getAttr("DATAPOSITION")))) {
                sameDataPosition = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("TEXTPOSITION")), JavaStringMethods.toString(item.getAttr("TEXTPOSITION")))) {
                sameTextPosition = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("BARCODE_ROTATION")), JavaStringMethods.toString(item.getAttr("BARCODE_ROTATION")))) {
                sameRotation = false;
            }
            if (!JavaStringMethods.equals(JavaStringMethods.toString(barcode.getAttr("BARCODE_ERROROPTION")), JavaStringMethods.toString(item.getAttr("BARCODE_ERROROPTION")))) {
                sameErrorOption = false;
            }
        }
        // An attribute that differed on any item is not copied. Its field keeps the empty string,
        // which UpdateData(false) shows as a blank field and applyValues treats as "leave
        // unchanged".
        if (sameDataGap) {
            dataGap = JavaStringMethods.toString(barcode.getAttr("DATAGAP"));
        }
        if (sameMargins) {
            margins = JavaStringMethods.toString(barcode.getAttr("MARGIONS"));
        }
        if (sameScale) {
            scale = JavaStringMethods.toString(barcode.getAttr("SCALE"));
        }
        if (samePrintScale) {
            printScale = JavaStringMethods.toString(barcode.getAttr("APRINTSCALE"));
        }
        if (sameRatio) {
            ratio = JavaStringMethods.toString(barcode.getAttr("RATIO"));
        }
        if (sameCaption) {
            caption = JavaStringMethods.toString(barcode.getAttr("CAPTION"));
        }
        if (sameTextGap) {
            textGap = JavaStringMethods.toString(barcode.getAttr("TEXTGAP"));
        }
        // Turns the stored alignment code into display text: "1" becomes resource 61101, "0"
        // becomes 61102 and "2" becomes 61103. Any other code leaves the field empty, so no combo
        // entry matches.
        if (sameAlignment) {
            value = JavaStringMethods.toString(barcode.getAttr("H_ALIGNMENT"));
            if (JavaStringMethods.equals(value, "1")) {
                horizontalAlignment = CStringResource.GetStringResource("61101");
            } else if (JavaStringMethods.equals(value, "0")) {
                horizontalAlignment = CStringResource.GetStringResource("61102");
            } else if (JavaStringMethods.equals(value, "2")) {
                horizontalAlignment = CStringResource.GetStringResource("61103");
            }
        }
        // Data position and text position use the same mapping: "0" becomes resource 61106, "1"
        // becomes 61104 and "2" becomes 61105. applyValues reverses this mapping when it saves.
        if (sameDataPosition) {
            value = JavaStringMethods.toString(barcode.getAttr("DATAPOSITION"));
            if (JavaStringMethods.equals(value, "0")) {
                dataPosition = CStringResource.GetStringResource("61106");
            } else if (JavaStringMethods.equals(value, "1")) {
                dataPosition = CStringResource.GetStringResource("61104");
            } else if (JavaStringMethods.equals(value, "2")) {
                dataPosition = CStringResource.GetStringResource("61105");
            }
        }
        if (sameTextPosition) {
            value = JavaStringMethods.toString(barcode.getAttr("TEXTPOSITION"));
            if (JavaStringMethods.equals(value, "0")) {
                textPosition = CStringResource.GetStringResource("61106");
            } else if (JavaStringMethods.equals(value, "1")) {
                textPosition = CStringResource.GetStringResource("61104");
            } else if (JavaStringMethods.equals(value, "2")) {
                textPosition = CStringResource.GetStringResource("61105");
            }
        }
        // Rotation is shown as the angle from getBarRotationAngle, formatted as a plain integer
        // such as "90". It is not the raw BARCODE_ROTATION attribute, which applyValues writes as
        // an index.
        if (sameRotation) {
            int angle = barcode.getBarRotationAngle();
            rotation = string.Format("{0}", angle);
        }
        // If the items disagree, the button is disabled and errorOption is set to -1. The dialog
        // can then not be opened, and applyValues leaves every item's error option as it is.
        if (sameErrorOption) {
            errorOption = barcode.XTbbq();
        } else {
            errorOption = -1;
            errorOptionButton.setEnabled(false);
        }
        // The combo is cleared before it is refilled, so calling loadValues more than once does
        // not duplicate entries.
        typeCombo.removeAllItems();
        for (int count = barcodeTypeNames.GetCount(), index = 0; index < count; index++) {
            typeCombo.addItem(barcodeTypeNames.GetAt(index));
        }
        // STYLE is converted to a number by zyuZ._ttoi and looked up in barcodeTypeValues. If no
        // entry matches, getTypeIndex returns -1 and barcodeType stays empty.
        if (sameStyle) {
            value = JavaStringMethods.toString(barcode.getAttr("STYLE"));
            int typeIndex = getTypeIndex(zyuZ._ttoi(value));
            if (typeIndex > -1) {
                barcodeType = barcodeTypeNames.GetAt(typeIndex);
            }
        }
        OZUIConst.SelectString(typeCombo, 0, barcodeType);
        // The combo entries are the same resource strings that loadValues produces above, so the
        // text stored in each field can match one of them.
        alignCombo.removeAllItems();
        alignCombo.addItem(CStringResource.GetStringResource("61102"));
        alignCombo.addItem(CStringResource.GetStringResource("61101"));
        alignCombo.addItem(CStringResource.GetStringResource("61103"));
        OZUIConst.SelectString(alignCombo, 0, horizontalAlignment);
        textPositionCombo.removeAllItems();
        textPositionCombo.addItem(CStringResource.GetStringResource("61106"));
        textPositionCombo.addItem(CStringResource.GetStringResource("61104"));
        textPositionCombo.addItem(CStringResource.GetStringResource("61105"));
        OZUIConst.SelectString(textPositionCombo, 0, textPosition);
        dataPositionCombo.removeAllItems();
        dataPositionCombo.addItem(CStringResource.GetStringResource("61106"));
        dataPositionCombo.addItem(CStringResource.GetStringResource("61104"));
        dataPositionCombo.addItem(CStringResource.GetStringResource("61105"));
        OZUIConst.SelectString(dataPositionCombo, 0, dataPosition);
        rotationCombo.removeAllItems();
        rotationCombo.addItem("0");
        rotationCombo.addItem("90");
        rotationCombo.addItem("270");
        OZUIConst.SelectString(rotationCombo, 0, rotation);
        // Copies every field into its control. Empty fields leave the text boxes blank.
        UpdateData(false);
    }

    /// <summary>
    /// Linear search for a STYLE number, returning its index or -1. Because the lists line up, that
    /// index also finds the display name. For example, 2 is at index 5, whose name is "CODE 39".
    /// </summary>
    private int getTypeIndex(int type) {
        for (int a = 0; a < barcodeTypeValues.GetCount(); a++) {
            if (type == barcodeTypeValues.GetAt(a)) {
                return a;
            }
        }
        return -1;
    }

    /// <summary>
    /// Reverse lookup from display name to STYLE number. The first equal name wins. The method
    /// returns -1 when the name is not found, or when the index would fall outside the values list.
    /// </summary>
    private int getTypeValue(string type) {
        int index = -1;
        for (int b = 0; b < barcodeTypeNames.GetSize(); b++) {
            if (JavaStringMethods.equals(barcodeTypeNames.GetAt(b), type)) {
                index = b;
                break;
            }
        }
        if (index < 0 || index >= barcodeTypeValues.GetCount()) {
            return -1;
        }
        return barcodeTypeValues.GetAt(index);
    }

    /// <summary>
    /// Writes the page's values to every changeable item in the current selection. Each attribute
    /// is written only when its field is non-empty, so values that were mixed at load time stay as
    /// each item had them unless the user types or picks something.
    /// </summary>
    private void applyValues() {
        FormatSheet parent = GetParent();
        if (parent == null) {
            return;
        }
        // Reads the controls into the fields first. Without this step, the values from loadValues
        // would be written back and the user's edits would be lost.
        UpdateData(true);
        OZCJson userAction = new OZCJson();
        OZCJson newValue = new OZCJson();
        OZCJson oldValue = new OZCJson();
        OZCMainFrame mainFrame = parent.xC8Q;
        bool logAction = false;
        // Logging runs only when a main frame exists and reports isUserActionCommand. Every old
        // and new value captured below depends on this flag.
        if (mainFrame != null && mainFrame.isUserActionCommand()) {
            logAction = true;
        }
        string reportName;
        if (logAction) {
            // The report's display name is looked up through the main frame's document and
            // recorded once for the whole action.
            reportName = mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
            userAction.setAttribute("reportname", reportName);
        }
        CompSelectionVector items = parent.XZzq();
        // oldValue and newValue are shared by all items. For each item, setAttribute replaces
        // whatever the previous item wrote under the same key, and the same holds for compname.
        for (int count = items.size(), index = 0; index < count; index++) {
            LabelComponent item = (LabelComponent)items.getOZCCompAt(index);
            // Items that report they cannot be changed are skipped completely, and nothing is
            // written or logged for them.
            if (item.isChangeable()) {
                item.reMakeBuffer();
                if (logAction) {
                    userAction.setAttribute("compname", item.getName());
                }
                // For a name not in the list, getTypeValue returns -1 and 2 is used instead. 2 is
                // the number paired with "CODE 39". The write itself still needs barcodeType to be
                // non-empty.
                string attrName = "STYLE";
                int typeValue = getTypeValue(barcodeType);
                if (typeValue < 0) {
                    typeValue = 2;
                }
                string value = zyuZ._toString<int>(typeValue);
                // The old style is read before setAttr, so the log shows the type the item had
                // before the change.
                int oldStyle = item.getBarStyle();
                if (!zyuZ.IsEmpty(barcodeType)) {
                    item.setAttr(attrName, value);
                }
                if (logAction) {
                    int oldIndex = getTypeIndex(oldStyle);
                    if (oldIndex > -1) {
                        oldValue.setAttribute("type", barcodeTypeNames.GetAt(oldIndex));
                    }
                    newValue.setAttribute("type", barcodeType);
                }
                // Reverses the load-time mapping: resource 61101 becomes "1", 61102 becomes "0"
                // and 61103 becomes "2". value is reused from the STYLE step, so it is only
                // reassigned when one of these strings matches.
                attrName = "H_ALIGNMENT";
                if (JavaStringMethods.equals(horizontalAlignment, CStringResource.GetStringResource("61101"))) {
                    value = "1";
                } else if (JavaStringMethods.equals(horizontalAlignment, CStringResource.GetStringResource("61102"))) {
                    value = "0";
                } else if (JavaStringMethods.equals(horizontalAlignment, CStringResource.GetStringResource("61103"))) {
                    value = "2";
                }
                // Old and new alignment are both read back from the item, before and after
                // setAttr. The log therefore shows the item's own alignment text, not the combo
                // text.
                if (logAction) {
                    oldValue.setAttribute("horizontalalignment", item.getBarcodeHorzAlignString(item.getBarHorizontalAlignment()));
                }
                if (!zyuZ.IsEmpty(horizontalAlignment)) {
                    item.setAttr(attrName, value);
                }
                if (logAction) {
                    newValue.setAttribute("horizontalalignment", item.getBarcodeHorzAlignString(item.getBarHorizontalAlignment()));
                }
                // Resource 61106 becomes "0", 61104 becomes "1" and 61105 becomes "2". This
                // matches how loadValues decoded TEXTPOSITION.
                attrName = "TEXTPOSITION";
                if (JavaStringMethods.equals(textPosition, CStringResource.GetStringResource("61106"))) {
                    value = "0";
                } else if (JavaStringMethods.equals(textPosition, CStringResource.GetStringResource("61104"))) {
                    value = "1";
                } else if (JavaStringMethods.equals(textPosition, CStringResource.GetStringResource("61105"))) {
                    value = "2";
                }
                if (logAction) {
                    oldValue.setAttribute("textposition", item.getTextpositionString(item.getBarTextPosition()));
                }
                if (!zyuZ.IsEmpty(textPosition)) {
                    item.setAttr(attrName, value);
                }
                if (logAction) {
                    newValue.setAttribute("textposition", item.getTextpositionString(item.getBarTextPosition()));
                }
                // Same three-way mapping as the text position, applied to DATAPOSITION.
                attrName = "DATAPOSITION";
                if (JavaStringMethods.equals(dataPosition, CStringResource.GetStringResource("61106"))) {
                    value = "0";
                } else if (JavaStringMethods.equals(dataPosition, CStringResource.GetStringResource("61104"))) {
                    value = "1";
                } else if (JavaStringMethods.equals(dataPosition, CStringResource.GetStringResource("61105"))) {
                    value = "2";
                }
                if (logAction) {
                    oldValue.setAttribute("dataposition", item.getDatapositionString(item.getBarDataPosition()));
                }
                if (!zyuZ.IsEmpty(dataPosition)) {
                    item.setAttr(attrName, value);
                }
                if (logAction) {
                    newValue.setAttribute("dataposition", item.getDatapositionString(item.getBarDataPosition()));
                }
                // Free-text attributes are stored exactly as typed. Each one sits in its own try
                // block, so an exception while reading or writing one attribute skips only that
                // attribute and the loop goes on with the rest.
                attrName = "TEXTGAP";
                try {
                    if (logAction) {
                        oldValue.setAttribute("textgap", zyuZ._toString(item.getBarTextGap()));
                    }
                    if (!zyuZ.IsEmpty(textGap)) {
                        item.setAttr(attrName, textGap);
                    }
                    if (logAction) {
                        newValue.setAttribute("textgap", textGap);
                    }
                } catch (Exception) {
                }
                attrName = "DATAGAP";
                try {
                    if (logAction) {
                        oldValue.setAttribute("datagap", zyuZ._toString(item.getBarDataGap()));
                    }
                    if (!zyuZ.IsEmpty(dataGap)) {
                        item.setAttr(attrName, dataGap);
                    }
                    if (logAction) {
                        newValue.setAttribute("datagap", dataGap);
                    }
                } catch (Exception) {
                }
                attrName = "SCALE";
                try {
                    if (logAction) {
                        oldValue.setAttribute("scale", item.getBarScale());
                    }
                    if (!zyuZ.IsEmpty(scale)) {
                        item.setAttr(attrName, scale);
                    }
                    if (logAction) {
                        newValue.setAttribute("scale", scale);
                    }
                } catch (Exception) {
                }
                attrName = "APRINTSCALE";
                try {
                    if (logAction) {
                        oldValue.setAttribute("printscale", item.getBarAPrintScale());
                    }
                    if (!zyuZ.IsEmpty(printScale)) {
                        item.setAttr(attrName, printScale);
                    }
                    if (logAction) {
                        newValue.setAttribute("printscale", printScale);
                    }
                } catch (Exception) {
                }
                // Rotation is read as an angle but stored as an index. "0" becomes "0", "90"
                // becomes "1" and "270" becomes "2". For example, choosing 270 writes
                // BARCODE_ROTATION = "2", while the log records "270".
                attrName = "BARCODE_ROTATION";
                try {
                    if (logAction) {
                        oldValue.setAttribute("rotation", item.getBarRotationAngle());
                    }
                    string rotationValue = "";
                    if (JavaStringMethods.equals(rotation, "0")) {
                        rotationValue = "0";
                    } else if (JavaStringMethods.equals(rotation, "90")) {
                        rotationValue = "1";
                    } else if (JavaStringMethods.equals(rotation, "270")) {
                        rotationValue = "2";
                    }
                    // Text outside the three cases, including an empty field, leaves rotationValue
                    // empty, and the attribute is not written.
                    if (!zyuZ.IsEmpty(rotationValue)) {
                        item.setAttr(attrName, rotationValue);
                    }
                    if (logAction) {
                        newValue.setAttribute("rotation", rotation);
                    }
                } catch (Exception) {
                }
                attrName = "RATIO";
                try {
                    if (logAction) {
                        oldValue.setAttribute("ratio", item.getBarRatio());
                    }
                    if (!zyuZ.IsEmpty(ratio)) {
                        item.setAttr(attrName, ratio);
                    }
                    if (logAction) {
                        newValue.setAttribute("ratio", ratio);
                    }
                } catch (Exception) {
                }
                // The attribute name MARGIONS must match the key read in loadValues. Otherwise
                // mixed-selection detection and saving would use different attributes.
                attrName = "MARGIONS";
                try {
                    if (logAction) {
                        oldValue.setAttribute("margin", zyuZ._toString(item.getBarMargins()));
                    }
                    if (!zyuZ.IsEmpty(margins)) {
                        item.setAttr(attrName, margins);
                    }
                    if (logAction) {
                        newValue.setAttribute("margin", margins);
                    }
                } catch (Exception) {
                }
                attrName = "CAPTION";
                try {
                    if (logAction) {
                        oldValue.setAttribute("title", item.getBarTitle());
                    }
                    if (!zyuZ.IsEmpty(caption)) {
                        item.setAttr(attrName, caption);
                    }
                    if (logAction) {
                        newValue.setAttribute("title", caption);
                    }
                } catch (Exception) {
                }
                // Error option bits are turned into a comma-separated list of names for the log.
                // For example, 5 (bits 1 and 4) becomes "ShowErrorData,ShowEmptyData", and 0
                // becomes an empty string.
                try {
                    if (logAction) {
                        int oldOption = item.XTbbq();
                        string oldOptionText = "";
                        OZList<string> oldOptionNames = new OZList<string>();
                        if ((oldOption & 1) != 0) {
                            oldOptionNames.Add("ShowErrorData");
                        }
                        if ((oldOption & 2) != 0) {
                            oldOptionNames.Add("ShowErrorSize");
                        }
                        if ((oldOption & 4) != 0) {
                            oldOptionNames.Add("ShowEmptyData");
                        }
                        int oldCount = oldOptionNames.GetCount();
                        // A comma goes before every name except the first, so there is no leading
                        // or trailing separator.
                        for (int u = 0; u < oldCount; u++) {
                            if (u != 0) {
                                oldOptionText += ",";
                            }
                            oldOptionText += oldOptionNames.GetAt(u);
                        }
                        oldValue.setAttribute("barcodeerroroption", oldOptionText);
                    }
                    // The -1 value set for a mixed selection keeps setBarErrorOption from being
                    // called. Each item keeps its own option.
                    if (errorOption > -1) {
                        item.setBarErrorOption(errorOption);
                    }
                    if (logAction) {
                        string newOptionText = "";
                        OZList<string> newOptionNames = new OZList<string>();
                        if ((errorOption & 1) != 0) {
                            newOptionNames.Add("ShowErrorData");
                        }
                        if ((errorOption & 2) != 0) {
                            newOptionNames.Add("ShowErrorSize");
                        }
                        if ((errorOption & 4) != 0) {
                            newOptionNames.Add("ShowEmptyData");
                        }
                        int newCount = newOptionNames.GetCount();
                        for (int y = 0; y < newCount; y++) {
                            if (y != 0) {
                                newOptionText += ",";
                            }
                            newOptionText += newOptionNames.GetAt(y);
                        }
                        newValue.setAttribute("barcodeerroroption", newOptionText);
                    }
                } catch (Exception) {
                }
            }
        }
        // The action is sent once, after all items are processed. It carries the report name, the
        // last compname, and the combined old and new value objects serialised by GetString.
        if (logAction) {
            userAction.setAttribute("newvalue", newValue);
            userAction.setAttribute("oldvalue", oldValue);
            mainFrame.UserActionCommand("ChangeComp", userAction.GetString());
        }
    }

    /// <summary>
    /// Applies unconditionally and always reports success, so the sheet's Apply step does not check
    /// xs6Q the way OnOK does.
    /// </summary>
    public override bool OnApply() {
        applyValues();
        return true;
    }

    public override void OnCancel() {
    }

    /// <summary>
    /// Skips applying if the page was never initialised. Otherwise the empty fields would be read
    /// back from controls that loadValues never filled.
    /// </summary>
    public override void OnOK() {
        if (!xs6Q) {
            return;
        }
        applyValues();
    }

    /// <summary>
    /// Hides the component returned by XYzq() when this page becomes active, if the sheet has one.
    /// The method always returns true.
    /// </summary>
    public override bool OnSetActive() {
        FormatSheet a = GetParent();
        if (a == null) {
            return true;
        }
        if (a.XYzq() == null) {
            return true;
        }
        a.XYzq().setVisible(false);
        return true;
    }

    public override string getTitle() {
        return OZUIConst.getResource("chart.format.change.barcode");
    }

    /// <summary>
    /// Moves data in one direction. With true, it reads the controls into the string fields; with
    /// false, it writes the fields into the controls. applyValues uses true and loadValues uses
    /// false.
    /// </summary>
    protected override void UpdateData(bool compToVar) {
        if (compToVar) {
            // Combo selections are converted to strings by zyuZ.valueOf. Text boxes are read
            // through XFLbq.
            barcodeType = zyuZ.valueOf(typeCombo.getSelectedItem());
            dataPosition = zyuZ.valueOf(dataPositionCombo.getSelectedItem());
            horizontalAlignment = zyuZ.valueOf(alignCombo.getSelectedItem());
            textPosition = zyuZ.valueOf(textPositionCombo.getSelectedItem());
            rotation = zyuZ.valueOf(rotationCombo.getSelectedItem());
            dataGap = dataGapField.XFLbq();
            margins = marginField.XFLbq();
            printScale = printScaleField.XFLbq();
            ratio = ratioField.XFLbq();
            scale = scaleField.XFLbq();
            caption = titleField.XFLbq();
            textGap = textGapField.XFLbq();
            return;
        }
        // setSelectedItem relies on each field holding the exact text of a combo entry. An empty
        // or unmatched field leaves that combo's selection to the control.
        typeCombo.setSelectedItem(barcodeType);
        dataPositionCombo.setSelectedItem(dataPosition);
        alignCombo.setSelectedItem(horizontalAlignment);
        textPositionCombo.setSelectedItem(textPosition);
        rotationCombo.setSelectedItem(rotation);
        dataGapField.setText(dataGap);
        marginField.setText(margins);
        printScaleField.setText(printScale);
        ratioField.setText(ratio);
        scaleField.setText(scale);
        titleField.setText(caption);
        textGapField.setText(textGap);
    }

    /// <summary>
    /// Opens the error option dialog, starting from the current bit set. The dialog is parented to
    /// the format sheet.
    /// </summary>
    public void actionPerformed(object sender, EventArgs ae) {
        if (sender == errorOptionButton.getOriginal()) {
            DPGItemDialogBarcodeErrorOption dialog = new DPGItemDialogBarcodeErrorOption(GetParent(), errorOption);
            // errorOption changes only when DoModal returns 0. Any other result keeps the previous
            // bits, and the value reaches the items only on the next apply.
            if (dialog.DoModal() == 0) {
                errorOption = dialog.GetValue();
            }
        }
    }
}
