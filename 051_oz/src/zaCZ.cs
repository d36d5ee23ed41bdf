using System;
using System.Windows.Controls;

/* ********************************************
 * 파일명	: zaCZ.cs
 * 설명		: JTabbedPane UI
 * 수정일	: 2009.07.20
 * ******************************************** */

internal class zaCZ : UIComponent
{
    /// <summary>
    /// This is the only placement value handled; any other value leaves the default strip position.
    /// </summary>
    public const int POS_BOTTOM	= 0;

	/* ----------------------------------------------------------
	 * [VARIABLE]
	 * ---------------------------------------------------------- */
	private TabControl _tabbedPane		= new TabControl();
	/// <summary>
	/// _childList is kept in the same order as the tab items, so a tab index also indexes its
	/// child.
	/// </summary>
	private OZList<UIComponent> _childList	= new OZList<UIComponent>();

	public zaCZ()
        : base()
    {}

	public void addTab(String title, UIComponent child)
	{
		TabItem item = new TabItem();
		item.Header	= title;
		item.Content	= child.getOriginal ();
		// The child is added before the tab so both lists keep matching indexes.
		_childList.add(child);
        _tabbedPane.Padding = new System.Windows.Thickness(0.0);
		_tabbedPane.Items.Add(item);
		child.setParent(this);
	}

	public int Xz3q() {
		return _tabbedPane.Items.Count;
	}

	public UIComponent getComponentAt(int i) {
		return _childList.get(i);
	}

	internal void setTabPlacement(int p)
	{
		if(p == POS_BOTTOM)
		{
			_tabbedPane.TabStripPlacement = System.Windows.Controls.Dock.Bottom;
		}
	}

	public void remove(int index) 
	{
		int len = _tabbedPane.Items.Count;
		// A negative index is not rejected here and makes RemoveAt throw.
		if(index >= len) return;

		TabItem item = (TabItem)_tabbedPane.Items[index];
		// Clearing Content first detaches the child's element from the tab so it can be placed
		// elsewhere.
		item.Content = null;
		_tabbedPane.Items.RemoveAt(index);
		_childList.removeAt(index);
	}

	/**
	 * Sets the title at <code>index</code> to <code>title</code> which can be null. 
	 *
	 * @param index the tab index where the title should be set
	 * @param title the title to be displayed in the tab
	 * @exception IndexOutOfBoundsException if index is out of range
	 *            (<code>index < 0 || index >= getTabCount()</code>) 
	 */
	public void setTitleAt(int index, String title) 
	{
		TabItem selectedItem = (TabItem)_tabbedPane.Items[index];
        selectedItem.Header = title;
	}

	/**
	 * Returns the currently selected index for this tabbedpane.
	 * Returns -1 if there is no currently selected tab.
	 *
	 * @return the index of the selected tab
	 * @see #setSelectedIndex
	 */
	public int Xmucq() 
	{
		return _tabbedPane.SelectedIndex;
	}

	/**
	 * Sets the selected index for this tabbedpane. The index
	 * is the tab index of the tab to be selected.
	 *
	 * @param index the index to be selected
	 * @see #getSelectedIndex
	 */
	public void setSelectedIndex(int nNewIndex) 
	{
		_tabbedPane.SelectedIndex = nNewIndex;
	}

	public void addChangeListener(SelectionChangedEventHandler handler) 
	{
		_tabbedPane.SelectionChanged += handler;
	}

	public override System.Windows.FrameworkElement getOriginal() 
	{
		// When xywdQ is set it is returned instead of the TabControl.
		if (xywdQ != null) {
			return xywdQ;
		}
		return _tabbedPane;
	}

	public override void setEnabled(bool enabled) 
	{
        _tabbedPane.IsEnabled = enabled;
	}

	public override bool isEnabled() 
	{
        return _tabbedPane.IsEnabled;
	}

	/* ----------------------------------------------------------- 
	 * INTERNAL
	 * ----------------------------------------------------------- */
	 
	 internal UIComponent XDvcq() {
		// With no selection SelectedIndex is -1, which is passed straight to get.
		return _childList.get(_tabbedPane.SelectedIndex);
	 }

	 internal void remove(UIComponent child) {
		int nLen =  _childList.Count;
		for(int i=0; i<nLen; i++) {
			UIComponent indexChild = (UIComponent)(_childList[i]);
			// Matching is by reference, and only the first match is removed.
			if((object)indexChild == (object)child) {
				remove(i);
				break;
			}
		}
	 }

	 internal void setBackground(OZColor c) {
        _tabbedPane.Background = c.XBtcq();
	 }
}
