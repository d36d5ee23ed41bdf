/*
 * Lets the user pick a chart type for the selected charts in a modal dialog. The caller first
 * hands over the chart catalogue (setChartRes) and the selection (setSelectionList), then calls
 * DoModal. DoModal refills the lists from those two values, so changes made after opening are not
 * seen. Changing the class box refills the type box, and changing the type box refreshes the
 * explanation. Both buttons go through actionPerformed, and only OK writes the chosen style back
 * to the charts.
 */
using System;
using System.Windows.Controls;
using oz.util.ui;
using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;

/// <summary>
/// Modal dialog that changes the chart type of the selected charts. The chart classes and the
/// types of each class come from the chart catalogue, with the type's explanation under them; the
/// dialog opens on the first selected chart's type. OK gives every selected chart the chosen type
/// and rebuilds it.
/// </summary>
internal class zEiZ : zNBZ
{
    private OZCMainFrame m_parent;
    private OZCChartResource m_chartRes;
    private CompSelectionVector m_selection;
    /// <summary>
    /// Holds the class type keys in the same order as the class box entries, so a selected index in
    /// the box maps back to its catalogue key.
    /// </summary>
    private OZList<string> m_classTypes = new OZList<string>();
    /// <summary>
    /// Sub keys of the class now shown in the type box; showExplanation reads its explanation list
    /// by the type box's index, so the type and explanation lists must be in the same order.
    /// </summary>
    private CChartResSubKeys m_subKeys;
    private JComboBox m_classBox;
    private JComboBox m_typeBox;
    private UILabel m_explanation;
    private zFBZ m_btnOK;
    private zFBZ m_btnCancel;
    /// <summary>
    /// Set by each DoModal call and run after the dialog is hidden.
    /// </summary>
    private DialogDelegate mOk;
    private DialogDelegate mCancel;

    public zEiZ(OZCMainFrame pParent) : base(pParent.getTopComponent())
    {
        m_parent = pParent;
        setModal(true);
        setResizable(false);
        setLayout(null);
        setTitle(OZUIConst.getResource("shape.edit.title"));
        setSize(300, 165);
        OZUIConst.CenterWindow(m_parent, this);

        m_classBox = new JComboBox();
        m_classBox.setBounds(10, 10, 275, 20);
        m_classBox.addActionListener(classChanged);
        add(m_classBox);

        m_typeBox = new JComboBox();
        m_typeBox.setBounds(10, 35, 275, 20);
        m_typeBox.addActionListener(typeChanged);
        add(m_typeBox);

        m_explanation = new UILabel();
        m_explanation.setBounds(10, 60, 275, 40);
        add(m_explanation);

        m_btnOK = new zFBZ();
        m_btnOK.setText(CStringResource.GetStringResource("60014"));
        m_btnOK.setBounds(120, 110, 80, 20);
        m_btnOK.addActionListener(actionPerformed);
        add(m_btnOK);

        m_btnCancel = new zFBZ();
        m_btnCancel.setText(CStringResource.GetStringResource("60015"));
        m_btnCancel.setBounds(205, 110, 80, 20);
        m_btnCancel.addActionListener(actionPerformed);
        add(m_btnCancel);

        // Makes Enter act as OK.
        XLtcq().setDefaultButton(m_btnOK);
        OZUIConst.addESCKeyAction(this);
    }

    public void setChartRes(OZCChartResource res)
    {
        m_chartRes = res;
    }

    public void setSelectionList(CompSelectionVector list)
    {
        m_selection = list;
    }

    /// <summary>
    /// The first selected chart's type, or -1 when no chart is selected.
    /// </summary>
    private int currentStyle()
    {
        // Components that are not charts are skipped, so a selection that starts with a shape
        // still finds a later chart.
        for (int i = 0; m_selection != null && i < m_selection.size(); i++)
        {
            OZCBaseComponent comp = m_selection.getElementAt(i).X4Bq();
            if (comp is OZPageChartBase)
            {
                return ((OZPageChartBase)comp).XiDq();
            }
        }
        return -1;
    }

    /// <summary>
    /// Fills the class list and selects the class and type of the first selected chart.
    /// </summary>
    private void OnInitDialog()
    {
        m_classBox.removeAllItems();
        m_classTypes = new OZList<string>();
        if (m_chartRes == null)
        {
            return;
        }
        OZList<string> types = m_chartRes.GetChartClassType();
        OZList<string> names = m_chartRes.GetChartClassName();
        int style = currentStyle();
        // xbEbQ maps a style number to a type name; with no chart selected (-1) or an unknown
        // style, styleName stays null and class 0 with its first type is shown.
        string styleName = ChartProperty.xbEbQ.containsKey(style) ? ChartProperty.xbEbQ.get(style) : null;
        int classIndex = 0;
        for (int i = 0; i < types.GetCount(); i++)
        {
            m_classTypes.Add(types.GetAt(i));
            // When the name list is shorter than the type list, the remaining entries show their
            // type key instead.
            m_classBox.addItem(i < names.GetCount() ? names.GetAt(i) : types.GetAt(i));
            CChartResSubKeys keys = m_chartRes.GetChartResSubKeyByClass(types.GetAt(i));
            // There is no break, so when several classes list the same type name, the last one is
            // selected.
            if (styleName != null && keys != null && keys.GetChartTypeList().IndexOf(styleName) >= 0)
            {
                classIndex = i;
            }
        }
        if (m_classBox.getItemCount() > 0)
        {
            m_classBox.setSelectedIndex(classIndex);
            // fillTypes preselects type 0; the lines below replace that with the chart's own type
            // when the chosen class lists it.
            fillTypes();
            int typeIndex = (styleName == null || m_subKeys == null) ? -1 : m_subKeys.GetChartTypeList().IndexOf(styleName);
            if (typeIndex >= 0)
            {
                m_typeBox.setSelectedIndex(typeIndex);
            }
        }
    }

    /// <summary>
    /// Lists the types of the selected class.
    /// </summary>
    private void fillTypes()
    {
        m_typeBox.removeAllItems();
        int index = m_classBox.getSelectedIndex();
        // An index of -1 (empty box) or one past the key list leaves m_subKeys null, and the type
        // box stays empty.
        m_subKeys = (index >= 0 && index < m_classTypes.GetCount()) ? m_chartRes.GetChartResSubKeyByClass(m_classTypes.GetAt(index)) : null;
        if (m_subKeys == null)
        {
            return;
        }
        OZList<string> list = m_subKeys.GetChartTypeList();
        for (int i = 0; i < list.GetCount(); i++)
        {
            m_typeBox.addItem(list.GetAt(i));
        }
        if (m_typeBox.getItemCount() > 0)
        {
            m_typeBox.setSelectedIndex(0);
        }
        showExplanation();
    }

    private void showExplanation()
    {
        int index = m_typeBox.getSelectedIndex();
        OZList<string> exps = (m_subKeys == null) ? null : m_subKeys.GetChartExpList();
        // The label is blank when the type has no matching explanation entry.
        m_explanation.setText((exps != null && index >= 0 && index < exps.GetCount()) ? exps.GetAt(index) : "");
    }

    private void classChanged(object sender, SelectionChangedEventArgs e)
    {
        fillTypes();
    }

    private void typeChanged(object sender, SelectionChangedEventArgs e)
    {
        showExplanation();
    }

    /// <summary>
    /// Gives every selected chart the chosen type (a type name the chart style table does not know
    /// changes nothing) and rebuilds the charts that changed.
    /// </summary>
    private void applyType()
    {
        string name = m_typeBox.getSelectedItem() as string;
        if (name == null || !ChartProperty.xcEbQ.containsKey(name) || m_selection == null)
        {
            return;
        }
        // xcEbQ is the reverse map, from type name to style number.
        int style = ChartProperty.xcEbQ.get(name);
        for (int i = 0; i < m_selection.size(); i++)
        {
            OZCBaseComponent comp = m_selection.getElementAt(i).X4Bq();
            // Charts that already have the style are skipped, so they are not rebuilt or redrawn.
            if (!(comp is OZPageChartBase) || ((OZPageChartBase)comp).XiDq() == style)
            {
                continue;
            }
            ((OZPageChartBase)comp).setStyle(style);
            // Only an OZPageChart has its XbYq remade; other chart bases just take the new style
            // and redraw.
            if (comp is OZPageChart)
            {
                ((OZPageChart)comp).XbYq().reMake();
            }
            comp.UpdatePage(true);
        }
    }

    public void DoModal(DialogDelegate ok, DialogDelegate cancel, EventHandler closed)
    {
        // OnInitDialog reads m_chartRes and m_selection, so both setters must run before this
        // call.
        OnInitDialog();
        mOk = ok;
        mCancel = cancel;
        addCloseListener(closed);
        setVisible(true);
    }

    public void actionPerformed(object sender, EventArgs ae)
    {
        // One handler serves both buttons, and the sender is compared with each button's
        // underlying control returned by getOriginal.
        if (sender == (object)m_btnOK.getOriginal())
        {
            // The dialog is hidden before the charts change, and mOk runs only after applyType has
            // finished.
            setVisible(false);
            applyType();
            if (mOk != null)
            {
                mOk();
            }
        }
        else if (sender == (object)m_btnCancel.getOriginal())
        {
            setVisible(false);
            if (mCancel != null)
            {
                mCancel();
            }
        }
    }
}
