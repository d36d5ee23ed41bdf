/*
 * Runs a modal, fixed-size dialog whose tabs edit the format of a chart label and the components
 * selected with it. SetLabel picks which pages to add from the label's type and kind, and it must
 * run before DoModal. DoModal sets the button captions, builds a preview from a clone of the
 * label, activates the current page and shows the dialog. Switching tabs initializes and activates
 * the newly selected page. OK asks every page to write its settings, hides the dialog and then
 * calls the OK callback; Cancel only hides the dialog and calls the cancel callback.
 */
using System;
using System.Windows.Controls;
using oz.viewer.ui.item;

// class: FormatSheet
internal class FormatSheet : zNBZ
{
	public ChartLabelComponent xA8Q;

	public CompSelectionVector xB8Q;
	public oz.viewer.frame.OZCMainFrame xC8Q;
	protected zaCZ tabPane = new zaCZ();

	public OZPreview xV7Q;
	public zqiZ xD8Q = new zqiZ();
	private zNBZ.DialogDelegate okHandler;

	public FormatChangeFontPage xE8Q = new FormatChangeFontPage();
	public zniZ xF8Q = new zniZ();
	private zFBZ okButton;
	public OZCommonLinePage xG8Q = new OZCommonLinePage();
	public zmiZ xH8Q = new zmiZ();
	private zFBZ cancelButton;
	public zxiZ xI8Q = new zxiZ();
	private bool tableCell;
	private zNBZ.DialogDelegate cancelHandler;
	public zwiZ xJ8Q = new zwiZ();
	public Pdf417FormatPage xK8Q = new Pdf417FormatPage();
	public zAiZ xL8Q = new zAiZ();
	public zziZ xM8Q = new zziZ();

	/// <summary>
	/// How the dialog edits: in navigation mode (bNavivationMode) the fill page keeps the fill
	/// transparency editable outside form mode.
	/// </summary>
	public DesignInfo designInfo = new DesignInfo();

	public class DesignInfo
	{
		public bool bNavivationMode;
	}

	/// <summary>
	/// Positions are absolute within a 495 by 470 window: the tab pane fills the top and the two
	/// 80-pixel buttons sit at y 410. Both buttons share actionPerformed, which tells them apart by
	/// sender.
	/// </summary>
	public FormatSheet(string str, oz.viewer.frame.OZCMainFrame pParentWnd, bool bTableCell) : base(pParentWnd.getTopComponent())
	{
		xA8Q = null;
		xB8Q = null;
		xC8Q = pParentWnd;

		setModal(true);
		setResizable(false);
		setLayout(null);

		setSize(495, 470);
		OZUIConst.CenterWindow(pParentWnd, this);

		tabPane.setBounds(10, 10, 470, 395);
		add(tabPane);

		okButton = new zFBZ();
		okButton.addActionListener(actionPerformed);
		okButton.setBounds(315, 410, 80, 25);
		add(okButton);

		cancelButton = new zFBZ();
		cancelButton.addActionListener(actionPerformed);
		cancelButton.setBounds(400, 410, 80, 25);
		add(cancelButton);

		XLtcq().setDefaultButton(okButton);
		OZUIConst.addESCKeyAction(this);

		tableCell = bTableCell;
	}

	/// <summary>
	/// Pages are added in tab order, and the page in xH8Q is always added last. Input-component
	/// types take the first branch, which also calls setPType(1) on the label. Kinds 1 and 8 get
	/// three common pages plus xG8Q, and any other kind gets at most one kind-specific page ahead
	/// of xF8Q and xG8Q.
	/// </summary>
	public void SetLabel(ChartLabelComponent label, CompSelectionVector pSelectionList)
	{
		xA8Q = label;
		xB8Q = pSelectionList;
		if(InputComponentTypes.isOneICType(xA8Q.getType()))
		{
			AddPage(xD8Q);
			AddPage(xE8Q);
			AddPage(xF8Q);
			if(xA8Q.getType() == 57
					|| oz.cframework.cp.io.Environment.s_beForm
							&& (xA8Q.getType() == 54 || xA8Q.getType() == 55 || xA8Q.getType() == 59
									|| xA8Q.getType() == 60 || xA8Q.getType() == 82
									|| xA8Q.getType() == 51 || xA8Q.getType() == 58 || xA8Q.getType() == 87 || xA8Q.getType() == 88))
			{
				AddPage(xG8Q);
			}
			if(tableCell)
			{
				if(xA8Q.getType() == 53 || xA8Q.getType() == 52)
				{
					AddPage(xG8Q);
				}
			}
			if(xA8Q.getType() != 54)
			{
				xH8Q.SetLabelWizMode(false);
			}
			xA8Q.setPType(1);
		}
		else if(xA8Q.Xtcbq() == 1 || xA8Q.Xtcbq() == 8)
		{
			AddPage(xD8Q);
			AddPage(xE8Q);
			AddPage(xF8Q);
			AddPage(xG8Q);
		}
		else
		{
			if(xA8Q.Xtcbq() == 2)
			{
				AddPage(xI8Q);
			}
			else if(xA8Q.Xtcbq() == 3)
			{
				AddPage(xJ8Q);
				AddPage(xE8Q);
			}
			else if(xA8Q.Xtcbq() == 7)
			{
				AddPage(xK8Q);
			}
			else if(xA8Q.Xtcbq() == 9)
			{
				AddPage(xL8Q);
			}
			else if(xA8Q.Xtcbq() == 10)
			{
				AddPage(xM8Q);
			}
			AddPage(xF8Q);
			AddPage(xG8Q);
			xH8Q.SetLabelWizMode(false);
		}
		// The change listener is attached only after the first tab is selected, so this selection
		// does not pass through stateChanged; OnInitDialog activates that page instead.
		AddPage(xH8Q);
		tabPane.setSelectedIndex(0);
		tabPane.addChangeListener(stateChanged);
	} // func: SetLabel end

	/// <summary>
	/// Each page gets its owner before it is added, because the page hooks call GetParent to reach
	/// the label and the selection.
	/// </summary>
	private void AddPage(FormatPage page)
	{
		page.SetParent(this);
		bool convertChange = false;
		UIElementUtil.convertJavaToSilverlightMargin(ref convertChange, page.getOriginal() as Canvas);
		tabPane.addTab(page.getTitle(), page);
	}

	public ChartLabelComponent GetLabel()
	{
		return xA8Q;
	}

	public CompSelectionVector XZzq()
	{
		return xB8Q;
	}

	public void SetLabelWizMode(bool bLabelWizMode)
	{
		xH8Q.SetLabelWizMode(bLabelWizMode);
	}

	public void SetTitle(string strTitle)
	{
		setTitle(strTitle);
	}

	public void DoModal(zNBZ.DialogDelegate ok, zNBZ.DialogDelegate cancel)
	{
		OnInitDialog();
		okHandler = ok;
		cancelHandler = cancel;
		setVisible(true);

	} // func: DoModal end

	/// <summary>
	/// Calls OnOK, not OnApply, on every tab page; a page that was never initialized may return
	/// without writing anything, as zziZ does.
	/// </summary>
	private void OnApply()
	{
		int nCount = tabPane.Xz3q();
		for(int i = 0;i<nCount;i++)
		{
			(tabPane.getComponentAt(i) as FormatPage).OnOK();
		}
	}

	private void OnOK()
	{
		OnApply();
		HideDialog();

		if(okHandler != null)
		{
			okHandler.Invoke();
		}
	} // func: OnOK end
	private void HideDialog()
	{
		setVisible(false);
	}

	private void OnCancel()
	{
		HideDialog();

		if(cancelHandler != null)
		{
			cancelHandler.Invoke();
		}
	} // func: OnCancel end

	private int RebuildPreview()
	{
		CreatePreview();
		return 0;
	}

	public void stateChanged(object sender, EventArgs ae)
	{
		ActivateCurrentPage();
	} // func: stateChanged end

	/// <summary>
	/// Replaces the preview with a new one and gives it a clone of the label rather than the label
	/// itself. The caption is a sample phrase from resource 60017, with a built-in two-line
	/// fallback when that resource is empty.
	/// </summary>
	private void CreatePreview()
	{
		xV7Q = new OZPreview(this);
		xV7Q.setBounds(0, 0, 370, 87);
		xV7Q.setVisible(true);
		ChartLabelComponent label = xV7Q.GetLabel();
		label = (ChartLabelComponent) xA8Q.Clone(null);
		xV7Q.SetLabel(label);
		string strSamplePhrase = oz.viewer.res.CStringResource.GetStringResource("60017");

		if(zyuZ.IsEmpty(strSamplePhrase))
			strSamplePhrase = "AaBbYyZz123\nAaBbYyZz123"; //$NON-NLS-1$
		xV7Q.GetLabel().setCaption_internal(strSamplePhrase);
		xV7Q.GetLabel().setLeft(5);
		xV7Q.GetLabel().setTop(3);
		xV7Q.GetLabel().setWidth(360);
		xV7Q.GetLabel().setHeight(80);
		xV7Q.GetLabel().setClip(true);
		xV7Q.GetLabel().setWordWrap(true);
		xV7Q.GetLabel().setFrameDrawingMode(2);

	} // func: CreatePreview end

	public OZPreview XYzq()
	{
		return xV7Q;
	}

		/// <summary>
		/// Button captions come from resources 60014 and 60015, falling back to Ok and Cancel; then
		/// the preview is built and the selected page is activated.
		/// </summary>
		private bool OnInitDialog()
		{
			string strTemp;
			strTemp = oz.viewer.res.CStringResource.GetStringResource("60014");
			if (zyuZ.isEmpty(strTemp))
			{
				strTemp = "Ok";
			}
			string strTemp1;
			strTemp1 = oz.viewer.res.CStringResource.GetStringResource("60015");
			if (zyuZ.isEmpty(strTemp1))
			{
				strTemp1 = "Cancel";
			}
			if (okButton != null)
			{
				okButton.setText(strTemp);
			}
			if (cancelButton != null)
			{
				cancelButton.setText(strTemp1);
			}

			CreatePreview();
			ActivateCurrentPage();
			return true;
		}

		public void actionPerformed(object sender, EventArgs ae)
		{
			if (sender == okButton.getOriginal())
			{
				OnOK();
				return;
			}
			if (sender == cancelButton.getOriginal())
			{
				OnCancel();
				return;
			}
		}

		/// <summary>
		/// Runs the selected page's OnInitDialog before OnSetActive, so a page loads its values
		/// before it adjusts the preview; pages that guard OnInitDialog load only once.
		/// </summary>
		private void ActivateCurrentPage()
		{
			(tabPane.XDvcq() as FormatPage).OnInitDialog();
			(tabPane.XDvcq() as FormatPage).OnSetActive();
		}
	} // class: FormatSheet end
