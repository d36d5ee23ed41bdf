/*
 * Builds a fixed-size modal box holding one label and an OK button, both placed by absolute
 * bounds. DoModal stores the caller's handlers and shows the box, and pressing OK hides it and
 * runs the OK handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;

internal class FileDummyDialog : zNBZ
{
    public FileDummyDialog(UIComponent m_piframe)
		: base(m_piframe)
	{
        setModal(true);
        setResizable(false);
        // With no layout manager, the setBounds calls below fix each child's position.
        setLayout(null);

        setTitle(oz.viewer.ui.item.OZUIConst.getResource("OZFileDummyDlg.title"));
        setSize(200, 100);

        setDefaultCloseOperation(zNBZ.xAwdQ);
		
		UILabel label = new UILabel();
		label.setText(oz.viewer.ui.item.OZUIConst.getResource("OZFileDummyDlg.label"));
		label.setBounds(20, 10, 150, 20);
		add( label );
		
		m_okButton = new zFBZ();
		m_okButton.setText(oz.viewer.res.CStringResource.GetStringResource("60014"));
        m_okButton.addActionListener(new RoutedEventHandler(actionPerformed));
        m_okButton.setBounds(70, 40, 60, 20);
		add( m_okButton );
		
		XLtcq().setDefaultButton( m_okButton );
		
		oz.viewer.ui.item.OZUIConst.addESCKeyAction(this);
		oz.viewer.ui.item.OZUIConst.CenterWindow(this);
	}

    private zFBZ m_okButton;

    public void actionPerformed(object sender, System.EventArgs ae)
    {
        // The event comes from the wrapped control, so the sender is compared with getOriginal()
        // rather than with the button object.
        if (sender == m_okButton.getOriginal())
        {
            setVisible(false);
			
			if( m_okHandler != null )
				m_okHandler();
        }
    }
	
	private zNBZ.DialogDelegate m_okHandler;
	private zNBZ.DialogDelegate m_cancelHandler;
	
	public void DoModal(zNBZ.DialogDelegate ok, zNBZ.DialogDelegate cancel )
	{
		// Handlers are stored before the dialog is shown, so a click that arrives after
		// setVisible(true) finds them.
		m_okHandler = ok;
		m_cancelHandler = cancel;
		setVisible(true);
	}
	
}
