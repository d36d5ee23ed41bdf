/*
 * Edits the QR encoding, error-correction level and margin of the selected chart label components.
 * Values move in two steps. LoadValues reads the QR_ENCODING, QR_ECC and QR_MARGIN attributes of
 * the parent sheet's label into string fields, and UpdateData(false) pushes those fields into the
 * controls. On apply, UpdateData(true) pulls the controls back into the fields, and ApplyValues
 * writes them to each changeable component in the parent's selection. The xs6Q flag makes loading
 * happen only once and stops OnOK from applying a page that was never initialized. When the main
 * frame records user actions, the old and new values are also reported as a ChangeComp action.
 */
global using zAiZ = OZWPFViewer_Lib.QRCodeFormatPage;

using System;
using System.Windows;
using System.Windows.Controls;

namespace OZWPFViewer_Lib
{
	using oz.util.ui;
	using oz.viewer.util;
	using oz.viewer.res;
	using oz.viewer.ui.item;

	class QRCodeFormatPage : FormatPage
	{
		private JComboBox encodingCombo;
		private JComboBox eccCombo;
		private UITextField marginField;
		/// <summary>
		/// These fields pass values between LoadValues, ApplyValues and the controls through
		/// UpdateData. They stay empty until they are loaded.
		/// </summary>
		private string selectedEncoding = "";
		private string selectedEcc = "";
		private string marginText = "";

		public QRCodeFormatPage()
		{
			setLayout( null );

			UILabel comboLabel = new UILabel();
			comboLabel.setText( OZUIConst.getResource( "chart.format.change.qr.encoding.label" ) );
			comboLabel.setBounds( 15, 15, 200, 20 );
			comboLabel.setLabelFor( encodingCombo );
			@add( comboLabel );

			encodingCombo = new JComboBox();
			encodingCombo.setBounds( 215, 15, 200, 20 );
			@add( encodingCombo );

			comboLabel = new UILabel();
			comboLabel.setText( OZUIConst.getResource( "chart.format.change.rq.ecc.label" ) );
			comboLabel.setBounds( 15, 40, 200, 20 );
			comboLabel.setLabelFor( eccCombo );
			@add( comboLabel );

			eccCombo = new JComboBox();
			eccCombo.setBounds( 215, 40, 200, 20 );
			@add( eccCombo );

			comboLabel = new UILabel();
			comboLabel.setText( OZUIConst.getResource( "chart.format.change.qr.margin" ) );
			comboLabel.setBounds( 15, 65, 200, 20 );
			comboLabel.setLabelFor( eccCombo );
			@add( comboLabel );

			marginField = new UITextField();
			marginField.setBounds( 215, 65, 200, 20 );
			@add( marginField );
		}
		public override string getTitle()
		{
			return OZUIConst.getResource( "chart.format.change.barcodeqr" );
		}
		public override bool OnInitDialog()
		{
			// Loading happens only once, so activating the page again does not overwrite the
			// user's edits in the controls with the stored values.
			if ( xs6Q )
			{
				return true;
			}
			xs6Q = true;
			LoadValues();
			return true;
		}
		private void LoadValues()
		{
			FormatSheet parent = GetParent();
			if ( (object)parent == null )
			{
				return ;
			}
			ChartLabelComponent label = parent.GetLabel();
			if ( (object)label == null )
			{
				return ;
			}

			// Both lists are rebuilt on each load, and their item order matches the attribute
			// codes below. For example, a QR_ECC of "2" selects the third ECC item.
			encodingCombo.removeAllItems();
			encodingCombo.addItem( CStringResource.GetStringResource( "62010" ) );
			encodingCombo.addItem( CStringResource.GetStringResource( "62011" ) );

			eccCombo.removeAllItems();
			eccCombo.addItem( CStringResource.GetStringResource( "62012" ) );
			eccCombo.addItem( CStringResource.GetStringResource( "62013" ) );
			eccCombo.addItem( CStringResource.GetStringResource( "62014" ) );
			eccCombo.addItem( CStringResource.GetStringResource( "62015" ) );

			// A flag stays true only if every selected component matches the label on that
			// attribute. Otherwise that field keeps its previous value, which is empty on the
			// first load.
			bool changeencoding = true;
			bool changerecc = true;
			bool changemargin = true;    
			
			CompSelectionVector parentOZChartEditor = parent.XZzq();
			int nCompSize = parentOZChartEditor.size();
			for ( int nCompIndex = 0; nCompIndex < nCompSize; nCompIndex++ )
			{
				LabelComponent comp = (LabelComponent) parentOZChartEditor.getOZCCompAt( nCompIndex );
				if ( JavaStringMethods.equals( JavaStringMethods.toString( label.getAttr( "QR_ENCODING" ) ), JavaStringMethods.toString( comp.getAttr( "QR_ENCODING" ) ) ) ==  false )
				{
					changeencoding = false;
				}
				if ( JavaStringMethods.equals( JavaStringMethods.toString( label.getAttr( "QR_ECC" ) ), JavaStringMethods.toString( comp.getAttr( "QR_ECC" ) ) ) ==  false )
				{
					changerecc = false;
				}
				if ( JavaStringMethods.equals( JavaStringMethods.toString( label.getAttr( "QR_MARGIN" ) ), JavaStringMethods.toString( comp.getAttr( "QR_MARGIN" ) ) ) ==  false )
				{
					changemargin = false;
				}
			}


			if ( changeencoding )
			{
				String encoding = JavaStringMethods.toString( label.getAttr( "QR_ENCODING" ) );
				// An encoding other than "0" or "1" leaves selectedEncoding unchanged.
				if ( encoding.CompareTo( "0" ) == 0 )
				{
					selectedEncoding = CStringResource.GetStringResource( "62010" );
				}
				else if ( encoding.CompareTo( "1" ) == 0 )
				{
					selectedEncoding = CStringResource.GetStringResource( "62011" );
				}
				OZUIConst.SelectString( encodingCombo, 0, selectedEncoding );
			}

			if ( changerecc )
			{
				string recc = JavaStringMethods.toString( label.getAttr( "QR_ECC" ) );
				if ( recc.CompareTo( "0" ) == 0 )
				{
					selectedEcc = CStringResource.GetStringResource( "62012" );
				}
				else if ( recc.CompareTo( "1" ) == 0 )
				{
					selectedEcc = CStringResource.GetStringResource( "62013" );
				}
				else if ( recc.CompareTo( "2" ) == 0 )
				{
					selectedEcc = CStringResource.GetStringResource( "62014" );
				}
				else if ( recc.CompareTo( "3" ) == 0 )
				{
					selectedEcc = CStringResource.GetStringResource( "62015" );
				}
				OZUIConst.SelectString( eccCombo, 0, selectedEcc );
			}

			if ( changemargin )
			{
				String margin = JavaStringMethods.toString( label.getAttr( "QR_MARGIN" ) );
				marginText = margin;
			}


			// Push the loaded fields into the controls.
			UpdateData( false );

		}
		private void ApplyValues()
		{
			FormatSheet oZChartEditor = GetParent();
			if ( (object)oZChartEditor == null )
			{
				return ;
			}
			// Read the current control values into the fields before they are written to the
			// components.
			UpdateData( true );

			OZCJson changedesc = new OZCJson();
			OZCJson newvalue   = new OZCJson();
			OZCJson oldvalue   = new OZCJson();
			string       key;
			string       val;
			oz.viewer.frame.OZCMainFrame frame = oZChartEditor.xC8Q;
			bool         isAction = false;
			// Changes are reported only when a frame exists and is recording user actions. The
			// report name comes from the display name of the document's connection.
			if( frame != null && frame.isUserActionCommand() )
		    {
		    	isAction = true;
		    }

			if( isAction )
		    {
		    	string  reportName = frame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
            	changedesc.setAttribute("reportname", reportName);
		    }

			CompSelectionVector oZCList = oZChartEditor.XZzq();

			int nCompSize = oZCList.size();
			for ( int nCompIndex = 0; nCompIndex < nCompSize; nCompIndex++ )
			{
				LabelComponent oriitem = (LabelComponent) oZCList.getOZCCompAt( nCompIndex );
				// Components that are not changeable are skipped. changedesc, oldvalue and
				// newvalue are shared across the loop, so each component overwrites the attributes
				// of the one before it, and the report holds the last changeable component's
				// values.
				if ( oriitem.isChangeable() )
				{
					oriitem.reMakeBuffer();

					if( isAction )
					{
						changedesc.setAttribute("compname", oriitem.getName() );
					}

					key = "QR_ENCODING";
					// The encoding defaults to "0" and becomes "1" only when the selected item
					// equals the second encoding entry. Because val is never empty here,
					// QR_ENCODING is always written.
					val = "0";
					if ( selectedEncoding.CompareTo( CStringResource.GetStringResource( "62011" ) ) == 0 )
					{
						val = "1";
					}
					
					// The old and new encodings are read from the component before and after
					// setAttr, so the report shows what the component actually holds.
					if( isAction )
	                {
						oldvalue.setAttribute("qrencoding", oriitem.Xycbq()==0?"UTF-8":"ANSI");
					}
					
					if ( zyuZ.IsEmpty( val ) == false )
					{
						oriitem.setAttr( key, val );
					}
					
					if( isAction )
	                {
						newvalue.setAttribute("qrencoding", oriitem.Xycbq()==0?"UTF-8":"ANSI");
					}

					key = "QR_ECC";
					// The ECC code is the position of the selected item among the four ECC
					// entries; the third entry, for example, gives "2".
					if ( selectedEcc.CompareTo( CStringResource.GetStringResource( "62012" ) ) == 0 )
					{
						val = "0";
					}
					else if ( selectedEcc.CompareTo( CStringResource.GetStringResource( "62013" ) ) == 0 )
					{
						val = "1";
					}
					else if ( selectedEcc.CompareTo( CStringResource.GetStringResource( "62014" ) ) == 0 )
					{
						val = "2";
					}
					else if ( selectedEcc.CompareTo( CStringResource.GetStringResource( "62015" ) ) == 0 )
					{
						val = "3";
					}

					if( isAction )
	                {
						oldvalue.setAttribute("qrecc", oriitem.getQRECCString(oriitem.Xxcbq() ));
					}
					
					if ( zyuZ.IsEmpty( val ) == false )
					{
						oriitem.setAttr( key, val );
					}
					
					if( isAction )
	                {
						newvalue.setAttribute("qrecc", oriitem.getQRECCString(oriitem.Xxcbq() ));
					}

					key = "QR_MARGIN";
					
					if( isAction )
	                {
						oldvalue.setAttribute("qrmargin", zyuZ._toString(oriitem.Xwcbq()));
					}
					
					// An empty margin field leaves QR_MARGIN untouched. Non-empty text is written
					// unchanged.
					if ( zyuZ.IsEmpty( marginText ) == false )
					{
						oriitem.setAttr( key, marginText );
					}
					
					if( isAction )
	                {
						newvalue.setAttribute("qrmargin", marginText);
					}
				}
			}

			if( isAction )
			{
				changedesc.setAttribute("newvalue", newvalue);
				changedesc.setAttribute("oldvalue", oldvalue);
				// A single ChangeComp action is sent after the loop, with the old and new value
				// objects nested inside changedesc.
				frame.UserActionCommand("ChangeComp", changedesc.GetString());
			}

		}
		public override bool OnApply()
		{
			// OnApply applies every time and returns true, while OnOK applies only after the page
			// has been initialized.
			ApplyValues();
			return true;
		}
		public override void OnCancel()
		{
		}
		public override void OnOK()
		{
			// Without this check, an unloaded page would still write QR_ENCODING, which always
			// gets a value, to the selected components.
			if ( !xs6Q )
			{
				return ;
			}

			ApplyValues();
		}
		public override bool OnSetActive()
		{
			FormatSheet oZChartEditor = GetParent();
			if ( (object)oZChartEditor == null )
			{
				return true;
			}
			// The parent's XYzq component is hidden while this page is shown, provided the parent
			// and that component exist. True is returned in every case.
			if ( oZChartEditor.XYzq() == null )
			{
				return true;
			}
			oZChartEditor.XYzq().setVisible( false );
			return true;
		}
		protected override void UpdateData( bool compToVar )
		{
			// true copies the controls into the fields before applying, and false copies the
			// fields into the controls after loading.
			if ( compToVar )
			{
				selectedEncoding = zyuZ.valueOf( encodingCombo.getSelectedItem() );
				selectedEcc = zyuZ.valueOf( eccCombo.getSelectedItem() );
				marginText = marginField.XFLbq();
			}
			else
			{
				encodingCombo.setSelectedItem( selectedEncoding );
				eccCombo.setSelectedItem( selectedEcc );
				marginField.setText( marginText );
			}
			
		}	
	}
}
