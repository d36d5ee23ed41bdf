/*
 * Builds and runs a tab page for text or CSV export options, mapping a set of Swing-style controls
 * onto an OZCViewerOptTxt object. The constructor only lays the controls out at fixed pixel
 * positions in six titled panels. OnInitDialog then fills the combo boxes and copies the stored
 * option values into the controls. While the page is open, actionPerformed sends each control
 * event to a handler that turns dependent fields on or off. OnApply writes the control values back
 * into the same option object through UpdateData(true). OnInitDialog must run before OnApply,
 * because OnApply needs the encoding combo items and m_strUnicode, which only SetupOption sets.
 */
using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.opt;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using oz.viewer.error;
using oz.viewer.res;
using oz.viewer.util;
using CStringUtil = zyuZ;
using StringHelper = zyuZ;


namespace  oz.viewer.ui.dlg{
	using JComboBox = oz.util.ui.JComboBox;

/// <summary>
/// Export property page whose state lives partly in the controls and partly in m_pOptTxt, m_intLine
/// and the two encoding label strings.
/// </summary>
internal class OZTxtOption : CExportPropertyPage
{
//--------------------------------------------------------   functions

//========================================================
//                 OZTxtOption
//                 public 
//========================================================
public OZTxtOption(
    oz.viewer.opt.OZCViewerOptTxt pOptTxt
,bool isOnlyData)
: this(pOptTxt, isOnlyData, false)
{
}
/// <summary>
/// Full constructor. The two-argument overload passes false for bCsv. It only creates and places
/// controls; no option values reach the controls until OnInitDialog runs.
/// </summary>
public OZTxtOption(oz.viewer.opt.OZCViewerOptTxt pOptTxt
    ,bool isOnlyData
    , bool bCsv) : base(9)
{
    m_pOptTxt = pOptTxt;
    m_isOnlyData  = isOnlyData;
    m_bCsv = bCsv;
 
    // Keeps the line interval in a field so that UpdateData(false) in OnInitDialog can show it in
    // the edit box before the combos are filled.
    m_intLine    = m_pOptTxt.GetIntervalOfLine();

	// When the resource locale equals "ja_JP", ignoring case, every panel below gets 130 extra
	// pixels of width. For any other locale, revision_width is 0 and each panel is 362 pixels
	// wide.
	if(StringHelper.equalsIgnoreCase(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP"))
	{
		revision_width = 130;
	}
	else
	{
		revision_width = 0;
	}

    // The same local variable is reused for each of the six group panels in turn. Each panel uses
    // a null layout, so all child bounds are absolute and relative to that panel.
    JPanel label;
    label = new JPanel();//seperator panel
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("txt.dlg.sep.label")));
    // Panels are stacked at x=7 with y offsets of 5, 80, 155, 235, 315 and 395. If you change a
    // height, the panels below it must move too.
    label.setBounds(7, 5, 362 + revision_width, 70);
    this.add(label);

    //mnemonic control for separator combo box
    m_ctlComboSeparator = new JComboBox();

    // Combo and check box listeners all point to the single actionPerformed dispatcher, which
    // tells the sources apart by sender.
    m_ctlComboSeparator.addActionListener(
        new SelectionChangedEventHandler(this.actionPerformed));

    m_ctlComboSeparator.setBounds(90, 30, 80, 20);
    label.add(m_ctlComboSeparator);

    JLabel smntStatic;
    smntStatic = new JLabel(); //static control
    smntStatic.setText(OZUIConst.getResource("txt.dlg.seperator.label"));
    smntStatic.setLabelFor(m_ctlComboSeparator);
    smntStatic.setBounds(25, 30, 60, 20);
    label.add(smntStatic);

    // The user-defined separator box is enabled only while the separator combo shows OTHER (see
    // OnSelchangeComboSeparator). OnApply uses that enabled state to choose where the separator
    // comes from.
    m_ctlEditOther = new JTextField(); //edit control
    m_ctlEditOther.setBounds(265, 30, 80, 20);
    label.add(m_ctlEditOther);

    smntStatic = new JLabel(); //mnemonic static for edit control
    smntStatic.setText(OZUIConst.getResource("txt.dlg.userdefined.label"));
    smntStatic.setLabelFor(m_ctlEditOther);
    smntStatic.setBounds(185, 30, 80, 20);
    label.add(smntStatic);

    label = new JPanel(); //page sepration group panel
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("txt.dlg.page.sep.label")));
    label.setBounds(7, 80, 362 + revision_width, 70 );
    this.add(label);

    // the combo box for page format

    m_ctlComboPageDisp = new JComboBox();

    m_ctlComboPageDisp.setBounds(95, 30, 100, 20);
    label.add(m_ctlComboPageDisp);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("txt.dlg.sep.type.label"));
    smntStatic.setLabelFor(m_ctlComboPageDisp);
    smntStatic.setBounds(25, 30, 70, 20);
    label.add(smntStatic);

    // The page letter box is enabled only when the page display combo is set to something other
    // than NONE. OnApply reads this box only while it is enabled.
    m_ctlEditPage = new JTextField();
    m_ctlEditPage.setBounds(250, 30, 100, 20);
    label.add(m_ctlEditPage);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("<PAGE>"));
    smntStatic.setLabelFor(m_ctlEditPage);
    smntStatic.setBounds(200, 30, 50, 20);
    label.add(smntStatic);

    label = new JPanel();
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("txt.dlg.sep.margin.label")));
    label.setBounds(7, 155, 362 + revision_width, 75 );
    this.add(label);

    // The line interval box is parsed into m_intLine by UpdateData(true).
    m_ctlEditLine = new JTextField();
    m_ctlEditLine.setBounds(45, 40, 100, 20);
    
    // A key adapter created with this page is attached to key release on the interval box.
    OZIntValidatorKeyAdapter keyListener = new OZIntValidatorKeyAdapter(this);
    m_ctlEditLine.addKeyListener(
        new KeyEventHandler(keyListener.keyReleased), null);

    label.add(m_ctlEditLine);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("txt.dlg.sep.margin.detail.label"));
    smntStatic.setLabelFor(m_ctlEditLine);
    smntStatic.setBounds(25, 15, 200, 20);
    label.add(smntStatic);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("excel.option.dlg.label14-1"));
    smntStatic.setLabelFor(m_ctlEditLine);
    smntStatic.setBounds(150, 40, 70, 20);
    label.add(smntStatic);

    label = new JPanel();
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("txt.dlg.remove.line.label")));
    label.setBounds(7, 235, 362 + revision_width, 75 );
    this.add(label);
    
    // When checked, this box enables the from/to range fields and the first-page check box
    // (OnCheckTextRemoveline). Its state also decides whether OnApply parses the range at all.
    m_ctrlRemoveLine = new JCheckBox();  //button
    m_ctrlRemoveLine.addActionListener(
        new RoutedEventHandler(this.actionPerformed));

    m_ctrlRemoveLine.setText(OZUIConst.getResource("txt.dlg.remove.line.label"));
    m_ctrlRemoveLine.setBounds(20, 15, 200, 20);
    label.add(m_ctrlRemoveLine);
    
    m_ctrlRemoveFrom = new JTextField(); //edit control

    m_ctrlRemoveFrom.setBounds(25, 40, 70, 20);
    label.add(m_ctrlRemoveFrom);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("~"));
    smntStatic.setHorizontalAlignment(JLabel.CENTER);
    smntStatic.setLabelFor(m_ctrlRemoveFrom);
    smntStatic.setBounds(95, 40, 35, 20);
    label.add(smntStatic);

    m_ctrlRemoveTo = new JTextField();  //edit control

    m_ctrlRemoveTo.setBounds(130, 40, 70, 20);
    label.add(m_ctrlRemoveTo);

    m_ctrlExceptPage = new JCheckBox(); //button

    m_ctrlExceptPage.addActionListener(
        new RoutedEventHandler(this.actionPerformed));

    m_ctrlExceptPage.setText(OZUIConst.getResource("txt.dlg.execlude.first.page.label"));
    m_ctrlExceptPage.setBounds(220, 40, 120, 20);
    label.add(m_ctrlExceptPage);
    
    label = new JPanel();
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("txt.dlg.digit.char.label")));
    label.setBounds(7, 315, 362 + revision_width, 75 );
    this.add(label);
    
    m_ctrlSaveToInt = new JCheckBox();  //button

    m_ctrlSaveToInt.addActionListener(
        new RoutedEventHandler(this.actionPerformed));

    m_ctrlSaveToInt.setText(OZUIConst.getResource("txt.dlg.sep.add.sep.char.label"));
    m_ctrlSaveToInt.setBounds(20, 22, 200, 20);
    label.add(m_ctrlSaveToInt);
    
    m_ctrlRemoveSeparator = new JCheckBox(); //button

    m_ctrlRemoveSeparator.addActionListener(
        new RoutedEventHandler(this.actionPerformed));

    m_ctrlRemoveSeparator.setText(OZUIConst.getResource("txt.dlg.sep.remove.sep.char.label"));
    m_ctrlRemoveSeparator.setBounds(20, 47, 200, 20);
    label.add(m_ctrlRemoveSeparator);


    label = new JPanel();
    label.setLayout(null);

    label.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), 
                                              OZUIConst.getResource("txt.dlg.save.type.label")));
    label.setBounds(7, 395, 362 + revision_width, 75);
    this.add(label);

    // No listener is attached here. Its checked state is only read in OnApply and set in
    // SetupOption.
    m_ctrlCheckSaveAsTable = new JCheckBox(); //button
    
    m_ctrlCheckSaveAsTable.setText(OZUIConst.getResource("txt.dlg.save.table.type.label"));
    m_ctrlCheckSaveAsTable.setBounds(20, 22, 200, 20);
    label.add(m_ctrlCheckSaveAsTable);

    // Filled in SetupOption with the two resource strings held in m_strAnsi and m_strUnicode.
    m_ctlComboPageEncoding = new JComboBox();   //combo control for encoding

    m_ctlComboPageEncoding.setBounds(125, 47, 120, 20);
    label.add(m_ctlComboPageEncoding);

    smntStatic = new JLabel();
    smntStatic.setText(OZUIConst.getResource("txt.dlg.encoding.label"));
    smntStatic.setLabelFor(m_ctlComboPageEncoding);
    smntStatic.setBounds(25, 47, 100, 20);
    label.add(smntStatic);

} // constructor OZTxtOption()


//========================================================
//                 OnApply()
//                 public 
//========================================================
public override bool OnApply()
{
    // Parses the interval text into m_intLine and refreshes the enabled states before any of them
    // are read below.
    UpdateData(true);

    String strSep;
    if (m_ctlEditOther.isEnabled())
        {
        // setting user defined value
        strSep = m_ctlEditOther.getText();
        // Typed text that matches one of the seven separator names is turned into the matching
        // separator value. Any other text is stored exactly as typed.
        strSep = GetCorrectType(strSep);        
        }
    else    // setting predefined value
        strSep = GetSeparatorSel();

    // The value from the predefined branch is the selected combo item text, or an empty string
    // when nothing is selected.
    m_pOptTxt.SetSeparator(strSep);


    // When the page box is disabled (NONE selected, or data-only mode), the page letter is not
    // written, but the format text is still stored.
    if(m_ctlEditPage.isEnabled())
        {
        m_strPage = m_ctlEditPage.getText();
        m_pOptTxt.SetPageLetter(m_strPage);

        strSep = GetPageDispSel();
        m_pOptTxt.SetPageFormat(strSep);
        }
    else
        strSep = GetPageDispSel();

    m_pOptTxt.SetPageFormat( strSep);

    // m_intLine comes from the UpdateData(true) call at the top, so the value saved here is
    // whatever the edit box held.
    m_pOptTxt.SetIntervalOfLine_int(m_intLine);

    // The range is parsed only when line removal is checked. Otherwise only the flag is cleared
    // and the stored from/to values are left as they were.
    if(m_ctrlRemoveLine.getSelected() == true)
    {
        String from = "";
        String to = "";
        from = m_ctrlRemoveFrom.getText();
        to = m_ctrlRemoveTo.getText();

        int ifrom = 0;
        int ito = 0;

        try
        {   
            ifrom = Convertor.strToInt(from);
            ito = Convertor.strToInt(to);
        }
        catch (Exception e) 
        {
             // If either field fails to parse, an error message is shown and false is returned.
             // The separator, page and interval values written above have already been set on
             // m_pOptTxt by this point.
             OZCMessage.Showerrmsg(1020100000, 1020100001, OZCMessage.GetErrorMessage(e));

             return false;
        }  

        m_pOptTxt.SetRemoveFrom(ifrom);
        m_pOptTxt.SetRemoveTo(ito);
        m_pOptTxt.SetRemoveLine(true);
    }
    else
    {
        m_pOptTxt.SetRemoveLine(false);
    }

    if(m_ctrlExceptPage.getSelected() == true){
        m_pOptTxt.SetFirstPageExcept(true);
    } 
    else{
          m_pOptTxt.SetFirstPageExcept(false);
    }

    if(m_ctrlSaveToInt.getSelected() == true){
           m_pOptTxt.SetChangeNumber(true);
    }
    else{
           m_pOptTxt.SetChangeNumber(false);
    }

    if(m_ctrlRemoveSeparator.getSelected() == true){
        m_pOptTxt.SetRemoveSeparator(true);
    } 
    else{
        m_pOptTxt.SetRemoveSeparator(false);
    }

    // The table flag, the digit flags and the first-page flag below are copied across unchanged
    // from their check boxes.
    m_pOptTxt.SetSaveAsTable(m_ctrlCheckSaveAsTable.getSelected());
        
    String str = JavaStringMethods.toString(m_ctlComboPageEncoding.getSelectedItem());
    // The selected label is compared with the Unicode resource string. Any other selection,
    // including none, stores "ansi". For example, if the user picks the second item added in
    // SetupOption, the result is "unicode".
    if (StringHelper.equals(str, m_strUnicode)) {
        m_pOptTxt.SetCharset("unicode");
    }else {
        m_pOptTxt.SetCharset("ansi");
    }

    return true;
} // OnApply()

//========================================================
//                 UpdateData(boolean compToVariable)
//                 public 
//========================================================
public override void UpdateData(bool compToVariable)
{
    // The flag sets the direction. When true, the control value goes into the field; when false,
    // the field value goes into the control. For example, the text "3" becomes 3 in m_intLine.
    if(compToVariable)
    {
        m_intLine = CStringUtil._ttoi(m_ctlEditLine.getText());
    } 
    else
    {
        m_ctlEditLine.setText(CStringUtil.valueOf(m_intLine));
    }

    // Data-only mode disables the interval, page and removal controls. The separator controls, the
    // table check box and the encoding combo stay usable.
    if(m_isOnlyData)
    {
        m_ctlEditLine.setEnabled(false);
        m_ctlEditPage.setEnabled(false);
        m_ctlComboPageDisp.setEnabled(false);

        m_ctrlRemoveLine.setEnabled(false);
        m_ctrlExceptPage.setEnabled(false);
        m_ctrlSaveToInt.setEnabled(false);
        m_ctrlRemoveSeparator.setEnabled(false);
        m_ctrlRemoveFrom.setEnabled(false);
        m_ctrlRemoveTo.setEnabled(false);

        return ;
    }
    else
    {
        // Outside data-only mode, every listed control is enabled, including the from/to fields,
        // no matter what the remove-line check box shows.
        m_ctlEditLine.setEnabled(true);
        m_ctlEditPage.setEnabled(true);
        m_ctlComboPageDisp.setEnabled(true);

        m_ctrlRemoveLine.setEnabled(true);
        m_ctrlExceptPage.setEnabled(true);
        m_ctrlSaveToInt.setEnabled(true);
        m_ctrlRemoveSeparator.setEnabled(true);
        m_ctrlRemoveFrom.setEnabled(true);
        m_ctrlRemoveTo.setEnabled(true);

    }

} // UpdateData()

//========================================================
//                 getTabTitle()
//                 public 
//========================================================
public override String getTabTitle()
{
    // CSV pages take their title from a numbered string resource. Text pages use the key-based UI
    // resource.
    if (m_bCsv) {
        return oz.viewer.res.CStringResource.GetStringResource("61118");
    }
    return OZUIConst.getResource("text.save.option.tab.title");
}
//--------------------------------------------------------   static variables
private const long serialVersionUID = 3316746228330433626L;

//                        functions
//========================================================
//                 OnSelchangeComboPageDisplay()
//                 private 
//========================================================
private void OnSelchangeComboPageDisplay()
{
    String str= GetPageDispSel();
    // Uses an ordinal comparison with NONE, so only the exact item text disables the page letter
    // box.
    if(str.CompareTo(NONE) == 0) //none
    {
        m_ctlEditPage.setEnabled(false);
    } 
    else //other than none
    {
        m_ctlEditPage.setEnabled(true);
    }

} // OnSelchangeComboPageDisplay()

//========================================================
//                 OnSelchangeComboSeparator()
//                 private 
//========================================================
private void OnSelchangeComboSeparator()
{
    String pStr = GetSeparatorSel();
    // The user-defined box is enabled only when the exact OTHER item is selected. Every predefined
    // separator disables it.
    if(pStr.CompareTo(OTHER) == 0) //other
    {
        m_ctlEditOther.setEnabled(true);
    } 
    else //space, newline, tab, other char
    {
        m_ctlEditOther.setEnabled(false);
    }

} // OnSelchangeComboSeparator()

/// <summary>
/// Returns the selected separator item as text, or an empty string when the combo has no selection
/// (index -1).
/// </summary>
private string GetSeparatorSel()
{
    String str = "";
    if( m_ctlComboSeparator.getSelectedIndex() != -1 )
    {
        str = JavaStringMethods.toString(m_ctlComboSeparator.getSelectedItem());  
    }
    return str;
    
}//end of GetSeparatorSel()

/// <summary>
/// Returns the selected page display item as text, or an empty string when nothing is selected.
/// </summary>
private string GetPageDispSel()
{
    String str = "";
    if(m_ctlComboPageDisp.getSelectedIndex() != -1)
    {
        str = JavaStringMethods.toString(m_ctlComboPageDisp.getSelectedItem());  
    }
    return str;

}//end of GetPageDispSel()

//========================================================
//                 SetupOption()
//                 private 
//========================================================
private void SetupOption()
{
    // Copies every stored flag into its check box. The from/to text is filled in even when removal
    // is off, so the range is already there if the user turns removal on later.
    if(m_pOptTxt.GetFisrtPageExcept() == true) //execlude first page
    {
        m_ctrlExceptPage.setSelected(true);
    } 
    else
    {
        m_ctrlExceptPage.setSelected(false);
    }

    String strFrom = "";
    String strTo = "";
    // If the stored start line is not positive, the field shows "1". If the stored end line is not
    // positive, the field is left empty. For example, from=0 and to=5 display as "1" and "5".
    if(m_pOptTxt.GetRemoveFrom() > 0)
    { 
        strFrom = CStringUtil.valueOf(m_pOptTxt.GetRemoveFrom());
    } 
    else
    {
        strFrom = "1";
    }

    if(m_pOptTxt.GetRemoveTo() > 0)
    {
        strTo = CStringUtil.valueOf(m_pOptTxt.GetRemoveTo());
    }     
    else
    {
        strTo = "";
    }

    // The range fields and the first-page box follow the stored remove-line flag here, matching
    // what OnCheckTextRemoveline does on later clicks.
    if(m_pOptTxt.GetRemoveLine() == true)
    {
        m_ctrlRemoveLine.setSelected(true);  
        m_ctrlRemoveFrom.setText(strFrom);
        m_ctrlRemoveTo.setText(strTo);

        m_ctrlRemoveFrom.setEnabled(true);
        m_ctrlRemoveTo.setEnabled(true);
        m_ctrlExceptPage.setEnabled(true);
    } 
    else
    {
        m_ctrlRemoveLine.setSelected(false);
        m_ctrlRemoveFrom.setText(strFrom);
        m_ctrlRemoveTo.setText(strTo);

        m_ctrlRemoveFrom.setEnabled(false);
        m_ctrlRemoveTo.setEnabled(false);
        m_ctrlExceptPage.setEnabled(false);
    }

    if(m_pOptTxt.GetChangeNumber() == true){
        m_ctrlSaveToInt.setSelected(true);
    } 
    else{
        m_ctrlSaveToInt.setSelected(false);
    }

    if(m_pOptTxt.GetRemoveSeparator() == true)
    {
        m_ctrlRemoveSeparator.setSelected(true);
    } 
    else
    {
        m_ctrlRemoveSeparator.setSelected(false);
    }
    
    if(m_pOptTxt.GetSaveAsTable() == true)
    {
        m_ctrlCheckSaveAsTable.setSelected(true); //save table type
    } 
    else
    {
        m_ctrlCheckSaveAsTable.setSelected(false); //save table type
    }

    // setting the encoding of the text document
    // the value is from resource
    m_strAnsi = CStringResource.GetStringResource("61181");
    // The encoding labels come from resources, and OnApply needs them to map the selected label
    // back to "unicode" or "ansi".
    m_strUnicode = CStringResource.GetStringResource("61182"); 

    // Items are added in this order: the ANSI label first, then the Unicode label. Any stored
    // charset other than "unicode" selects the ANSI label.
    m_ctlComboPageEncoding.addItem(m_strAnsi);
    m_ctlComboPageEncoding.addItem(m_strUnicode);
    if (StringHelper.equals(m_pOptTxt.GetCharset(), "unicode")) {
        OZUIConst.SelectString(m_ctlComboPageEncoding, -1, m_strUnicode);
    }else {
        OZUIConst.SelectString(m_ctlComboPageEncoding, -1, m_strAnsi);
    }
    


} // SetupOption()

//========================================================
//                 OnCheckTextRemoveline()
//                 private 
//========================================================
private void OnCheckTextRemoveline()
{
    // An unchecked box disables the range fields and the first-page box. A checked box enables all
    // three.
    if(m_ctrlRemoveLine.getSelected() == false)
    {
        m_ctrlRemoveFrom.setEnabled(false);
        m_ctrlRemoveTo.setEnabled(false);
        m_ctrlExceptPage.setEnabled(false);
        return; 
    }

    m_ctrlRemoveFrom.setEnabled(true);
    m_ctrlRemoveTo.setEnabled(true);
    m_ctrlExceptPage.setEnabled(true);
     
} // OnCheckTextRemoveline()

//========================================================
//                 OnCheckTextExceptFirst()
//                 private 
//========================================================
private void OnCheckTextExceptFirst()
{
    // not supported
} // OnCheckTextExceptFirst()

//========================================================
//                 OnCheckTextParseNumber()
//                 private 
//========================================================
private void OnCheckTextParseNumber()
{
    // not supported
} // OnCheckTextParseNumber()

//========================================================
//                 OnCheckTextRemoveSeparator()
//                 private 
//========================================================
private void OnCheckTextRemoveSeparator()
{
    // not supported
} // OnCheckTextRemoveSeparator()

//========================================================
//                 AddStringForSeparator()
//                 private  
//========================================================
private void AddStringForSeparator()
{
    //add separator item list
    int i=0;
    // Adds the first seven entries of SEPARATORS_NAME, then OTHER as the eighth item, so
    // GetCorrectType and this loop must use the same count.
    for( i=0; i <7; i++)
    {
        m_ctlComboSeparator.addItem(OZCViewerOptTxt.SEPARATORS_NAME[i]);
    }
    m_ctlComboSeparator.addItem(OTHER);
    // Sets a default selection first: entry 5 for CSV pages, entry 0 otherwise. The stored
    // separator then overrides it if a matching item exists.
    if( m_bCsv ) {
        OZUIConst.SelectString(m_ctlComboSeparator, 0, oz.viewer.opt.OZCViewerOptTxt.SEPARATORS_NAME[5]);
    }
    else {
        OZUIConst.SelectString(m_ctlComboSeparator, 0, oz.viewer.opt.OZCViewerOptTxt.SEPARATORS_NAME[0]);
    }

    // If the stored separator matches none of the items, SelectString reports -1. The combo then
    // switches to OTHER and the user-defined box shows the stored display separator.
    if( OZUIConst.SelectString(
        m_ctlComboSeparator, -1,
        m_pOptTxt.GetCompareSeparator()) == -1 )
    {
        OZUIConst.SelectString(m_ctlComboSeparator, -1, OTHER);
        m_ctlEditOther.setText(m_pOptTxt.GetDisplaySeparator());
        m_ctlEditOther.setEnabled(true);
    }

    // Reads the interval from the option object again. This value is shown only if
    // UpdateData(false) runs again; OnApply overwrites it through UpdateData(true).
    m_intLine = m_pOptTxt.GetIntervalOfLine();
    // Brings the user-defined box's enabled state into line with whichever item ended up selected.
    OnSelchangeComboSeparator();
} // AddStringForSeparator()

//========================================================
//                 AddStringForPageFormat()
//                 private 
//========================================================
private void AddStringForPageFormat()
{
    //add item
    m_ctlComboPageDisp.addItem(NONE);
    // NONE is item 0, followed by six PAGE_FORMAT entries, seven items in all.
    int i = 0;
    for(i=0; i < 6; i++)
    {
        m_ctlComboPageDisp.addItem(OZCViewerOptTxt.PAGE_FORMAT[i]);
    }

    // The selection listener is attached only after the items are added.
    m_ctlComboPageDisp.addActionListener(
        new SelectionChangedEventHandler(this.actionPerformed));

    // NONE is the default. A stored format that matches an item replaces it, and the stored page
    // letter is loaded into the edit box.
    OZUIConst.SelectString(m_ctlComboPageDisp, 0, NONE);

    if(OZUIConst.SelectString(
        m_ctlComboPageDisp, -1,
        m_pOptTxt.GetPageFormat()) != -1)
    {
    
        //set edit data
        m_ctlEditPage.setText(m_pOptTxt.GetPageLetter());
        m_ctlEditPage.setEnabled(true);
    }
    // Disables the page letter box again if the final selection is NONE, even if it was enabled
    // just above.
    OnSelchangeComboPageDisplay();

} // AddStringForPageFormat()
//========================================================
//                 InitControls()
//                 private 
//======================================================== 
private void InitControls()
{
    // not supported
} // InitControls()

//========================================================
//                 GetCorrectType(String str)
//                 private 
//========================================================
private String GetCorrectType(String str)
{
    // Case-insensitive lookup over the same seven names that AddStringForSeparator lists. The
    // first match returns the value at the same index in SEPARATORS_VALUE.
    int i=0;
    for(i = 0; i <7; i++)
    {
        if(CStringUtil.CompareNoCase(str, oz.viewer.opt.OZCViewerOptTxt.SEPARATORS_NAME[i]) == 0)
        {
            return oz.viewer.opt.OZCViewerOptTxt.SEPARATORS_VALUE[i];
        }
    }
    return str;

} // GetCorrectType()

//========================================================
//                 OnInitDialog()
//                 public 
//========================================================
public override void OnInitDialog()
{
    // Order matters here. The interval is shown first, then the separator and page combos are
    // filled and selected, and finally the check boxes and encoding are loaded.
    UpdateData(false);

    //combo box control
    AddStringForSeparator();
    AddStringForPageFormat();

    //init controls
    InitControls();

    SetupOption();

    return ;
} // OnInitDialog()

//========================================================
//                 actionPerformed()
//                 public 
//========================================================
public void actionPerformed(object sender, EventArgs e)
{
    // The sender is the underlying control, so each wrapper is compared through getOriginal(). A
    // sender that matches none of them is ignored.
    if(m_ctlComboPageDisp.getOriginal() == sender)
    {
        OnSelchangeComboPageDisplay();
    }
    else if(m_ctlComboSeparator.getOriginal() == sender)
    {
        OnSelchangeComboSeparator();
    }
    else if(m_ctrlRemoveLine.getOriginal() == sender)
    {
        OnCheckTextRemoveline();
    }
    else if(m_ctrlExceptPage.getOriginal() == sender)
    {
        OnCheckTextExceptFirst();
    }
    else if(m_ctrlSaveToInt.getOriginal() == sender)
    {
        OnCheckTextParseNumber();
    }
    else if(m_ctrlRemoveSeparator.getOriginal() == sender)
    {
        OnCheckTextRemoveSeparator();
    }

} // actionPerformed()

//---------------------------------------------------------   static variables
private const String OTHER = "Other";
/// <summary>
/// Both constants are the literal item texts added to the combos and later compared by CompareTo,
/// so item text and constant must stay identical.
/// </summary>
private const String NONE = "None";

//---------------------------------------------------------   private variables
private  oz.viewer.opt.OZCViewerOptTxt m_pOptTxt;
/// <summary>
/// Set once in the constructor. UpdateData checks it on every call.
/// </summary>
private  bool m_isOnlyData;
/// <summary>
/// Chooses the CSV tab title and the default separator entry.
/// </summary>
private bool m_bCsv;

//page sepration
private JComboBox m_ctlComboSeparator;
private JTextField m_ctlEditOther;
private JComboBox m_ctlComboPageDisp;
private JTextField m_ctlEditPage;
/// <summary>
/// Edit box for the line interval, paired with m_intLine.
/// </summary>
private JTextField m_ctlEditLine;

private JCheckBox m_ctrlRemoveLine;
private JTextField m_ctrlRemoveTo;
private JTextField m_ctrlRemoveFrom;
private JCheckBox m_ctrlExceptPage;
private JCheckBox m_ctrlSaveToInt;
private JCheckBox m_ctrlRemoveSeparator;
/// <summary>
/// Declared but never assigned in this class.
/// </summary>
private JLabel m_ctrlStaticSaveAsTable;
private JCheckBox m_ctrlCheckSaveAsTable;

//Encoding
private JComboBox m_ctlComboPageEncoding;
/// <summary>
/// Encoding combo labels, both assigned in SetupOption.
/// </summary>
private String m_strAnsi;
private String m_strUnicode;

//result text
public  String m_strPage;
/// <summary>
/// Line interval shared by UpdateData, AddStringForSeparator and OnApply.
/// </summary>
public  int m_intLine;

//revision. - Japan province language revision
private int revision_width;



} // class OZTxtOption
} // namespace  oz.viewer.ui.dlg
