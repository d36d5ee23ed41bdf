/*
 * Groups radio buttons into one form input. Its settings are stored as named properties, and it
 * finds its buttons by scanning every component in the report for radio buttons whose input
 * component is this object. From those buttons it derives a checked-index string, a CSS state
 * bitmask, the submitted value, a bounding rectangle and the first enabled button. getCSSState
 * computes the index string lazily while the cache holds "-2", and clearCacheValueIndex resets it
 * to that value. Script events run only when there is no report manager or the current thread
 * differs from the manager's recorded thread.
 */
using System;
using valnolin.client.system;
using valnolin.client.util;

class ozcontroll_forminfo : OZComponent
{
	private const int TYPE_FORMINFO = 81;
	private const int TYPE_RADIOBUTTON = 52;
	/// <summary>
	/// These two are bit flags that addCSSState and removeCSSState combine into the xuPbQ mask.
	/// </summary>
	private const int CSSSTATE_EMPTY = 1;
	private const int CSSSTATE_REQUIRED = 2;
	private const int VALUEMEANING_NONE = 0;
	/// <summary>
	/// Both masks are tested against the parent's update flags in UpdatePage.
	/// </summary>
	private const int UPDATEFLAG_SKIP_MASK = 26;
	private const int UPDATEFLAG_REDRAW_MASK = 33156256;
	private const int VIEWER_TYPE_SYSTEMOUT = 2;
	private const int VERSION_CODE_2001 = 2001;
	private const int VERSION_CODE_2002 = 2002;

	/// <summary>
	/// EFORM 상태
	/// </summary>
	private int xuPbQ;
	/// <summary>
	/// Cached checked-index string: "-2" means not yet computed, "-1" means no linked button is
	/// checked, otherwise a single index such as "2" or, when multi-select, a list such as "[1,3]".
	/// </summary>
	private String xvPbQ;

	/// <summary>
	///  Constructor
	/// </summary>
	public ozcontroll_forminfo(OZComponentParent p)
	: base( p)
	{
		setType( TYPE_FORMINFO);

		setFormID( "");

		setSendable( true);

		SetProperty( "Permission", "");

		SetProperty( "Changed", "");

		setUnCheckValue("");
		SetUnCheckable(false);

		setRequired( false);

		xuPbQ = 0;
		// "-2" makes the first getCSSState call scan the buttons.
		xvPbQ = "-2";

		// The empty bit starts set; getCSSState clears it once a checked button is found.
		addCSSState(CSSSTATE_EMPTY);
		setDataSetNotCUDIndex( 0);

		SetMultiSelectable(false);
		setValueMeaningCode(VALUEMEANING_NONE);
	}

	/// <summary>
	///  Constructor
	/// </summary>
	public ozcontroll_forminfo( ozcontroll_forminfo comp, OZComponentParent p)
	: base( comp, p)
	{
		// The CSS bits are copied, but the index cache is reset so the clone recomputes it from
		// its own buttons.
		xuPbQ = comp.xuPbQ;
		xvPbQ = "-2";
	}

	public override OZComponent Clone( OZComponentParent p)
	{
		return new ozcontroll_forminfo( this, p);
	}

	/// <summary>
	/// form에서 wrap 하는데 필요한 parameter 이름
	/// </summary>
	/// <returns></returns>
	public String getParamName()
	{
		// Falls back to the component name when FormID is empty.
		String v = getFormID();
		if( OZUtil.IsEmpty( v) == true)
			return getName();

		return v;
	}

	public override void paintMySelf( OZDrawContext pDC, double x, double y)
	{
	}

	public void setSendable( bool b)
	{
		SetProperty( "Sendable", b);
	}

	public bool isSendable()
	{
		return GetBool( "Sendable");
	}

	public void setFormID( String s)
	{
		SetProperty( "FormID", s);
	}

	public String getFormID()
	{
		return GetString( "FormID");
	}

	public void setUnCheckValue( String s)
	{
		SetProperty( "UnCheckedValue", s);
	}

	public String getUnCheckValue()
	{
		return GetString( "UnCheckedValue");
	}

	public void SetUnCheckable( bool b)
	{
		SetProperty( "UnCheckable", b);
	}

	public bool IsUnCheckable()
	{
		return GetBool( "UnCheckable");
	}

	public void SetMultiSelectable( bool b)
	{
		SetProperty( "MultiSelect", b);
	}

	public bool IsMultiSelectable()
	{
		return GetBool( "MultiSelect");
	}

	public void setValueMeaningCode( int i)
	{
		SetProperty( "ValueMeaningCode", i);
	}

	public int getValueMeaningCode()
	{
		return GetInt( "ValueMeaningCode");
	}

	public bool _OnInfo()
	{
		// Defaults to true; only a non-empty Permission script, run off the manager's thread, can
		// change it, and a result that cannot be converted also yields true.
		bool rslt = true;
		if(IsProperty("Permission"))
		{
			string str = GetString("Permission");
			if(OZUtil.IsEmpty(str) == false)
			{
				OZReportManager res = m_pParent.GetReportManager();
				if(res == null ||
					res.mv_Thread != System.Threading.Thread.CurrentThread.ManagedThreadId)
				{
					object objRslt = _InvokeEvent(str, "Permission");
					rslt = OZUtil.ChangeType_Bool(null, objRslt, true);
				}
			}
		}
		return rslt;
	}



	/// <summary>
	/// </summary>
	/// <param name="bMain"></param>
	public void OnValueChanged(bool bMain)
	{
		// The Changed script follows the same thread rule as _OnInfo.
		if(IsProperty("Changed"))
		{
			string str = GetString("Changed");
			if(OZUtil.IsEmpty(str) == false)
			{
				OZReportManager res = m_pParent.GetReportManager();
				if(res == null ||
					res.mv_Thread != System.Threading.Thread.CurrentThread.ManagedThreadId)
				{
					_OnEventWithIsMain("Changed", bMain);
				}
			}
		}
		//EForm용 명령어

		if(valnolin.cframework.cp.io.Environment.s_beForm == true &&
			m_pParent.GetReport().GetOptAll() != null &&
			m_pParent.GetReport().GetOptAll().GetOptEForm().IsInputEventCommand() == true)
		{
			string sName = getFormID();

			if(OZStringUtil.length(sName) == 0)
			{
				sName = getName();
			}

			// Payload order: report index, form name (FormID, else component name), the literal
			// "OnValueChanged", then the main-screen flag as "true" or "false".
			OZVector<String> vec = new OZVector<String>();

			vec.Add( OZUtil._toString( m_pParent.GetReport().GetIndex()));
			vec.Add(sName );
			vec.Add( "OnValueChanged");
			vec.Add( bMain == true ? "true" : "false");

			// The system-out viewer type sends the payload to CNotifierToSystemOut instead of the
			// frame's notifier.
			if(m_pParent.GetReport().m_pFrame.mi.VIEWER_TYPE != VIEWER_TYPE_SYSTEMOUT)
				m_pParent.GetReport().m_pFrame.m_pNotifier.OZNotify( "OZEFormInputEventCommand", vec);
			else
				oz.viewer.notify.CNotifierToSystemOut.EFormInputEventCommand( vec);
		}
	}

	public override int getCSSState()
	{
		// Work is done only while the cache is "-2"; later calls return the mask until
		// clearCacheValueIndex resets it.
		if( OZStringUtil.equals( xvPbQ, "-2"))
		{
			bool bCheck = false;

			OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();
			int valueIndex = -1;

			// valueIndex counts only this object's buttons, in report order. For example, if the
			// second and fourth linked buttons are checked, the result is "[1,3]".
			if( IsMultiSelectable() == true)
			{
				xvPbQ = "";

				int nSize = vecComponent.size();
				for( int i = 0; i < nSize; i++)
				{
					OZComponent comp = vecComponent.@get(i);

					if( comp.getType() == TYPE_RADIOBUTTON)
					{
						OZRadioButton rb = (OZRadioButton)comp;
						if(rb.getInputComponent() == this)
						{
							valueIndex++;

							if(rb.isChecked())
							{
								bCheck = true;

								if(OZUtil.IsEmpty( xvPbQ))
									xvPbQ = "[";
								else
									xvPbQ += ",";

								xvPbQ += OZUtil._toString( valueIndex);
							}
						}
					}
				
				}

				if( bCheck == true)
					xvPbQ += "]";
			}
			else
			{
				// Single-select stops at the first checked button and stores its index alone.
				int nSize = vecComponent.size();
				for( int i = 0; i < nSize; i++)
				{
					OZComponent comp = vecComponent.@get(i);
					if( comp.getType() == TYPE_RADIOBUTTON)
					{
						OZRadioButton rb = (OZRadioButton)comp;
						if( rb.getInputComponent() == this)
						{
							valueIndex++;
							if( rb.isChecked() == true)
							{
								bCheck = true;
								break;
							}
						}
					}
				}

				if(bCheck == true)
					xvPbQ = OZUtil._toString(valueIndex);
			}

			// In the multi-select branch the string is still "" when nothing is checked, so it is
			// overwritten with "-1" here.
			if( bCheck == false)
			{
				xvPbQ = "-1";
				addCSSState(CSSSTATE_EMPTY);
			}
			else
			{
				removeCSSState(CSSSTATE_EMPTY);
			}
		}

		return xuPbQ;
	}

	public void addCSSState( int s)
	{
		xuPbQ |= s;
	}

	public void removeCSSState( int s)
	{
		xuPbQ &= ~s;
	}

	/// <summary>
	/// Keeps the required bit in step with the Required property; setAttr does the same when the
	/// attribute is set by name.
	/// </summary>
	public void setRequired( bool b)
	{
		SetProperty("Required", b);

		if( b == true)
		{
			addCSSState( CSSSTATE_REQUIRED);
		}
		else
		{
			removeCSSState( CSSSTATE_REQUIRED);
		}
	}

	public bool isRequired()
	{
		return GetBool( "Required");
	}

	/// <summary>
	///  RadioButton에서 Value를 찾을때 관련 객체가 변하면 Clear 한다.
	/// </summary>
	public void clearCacheValueIndex()
	{
		xvPbQ = "-2";
	}

	public override void UpdatePage( bool bUpdateUI, int type)
	{
		// Without a report manager there is nothing to update.
		if( m_pParent.GetReport().GetReportManager() == null)
			return;

		int flags = m_pParent.GetUpdateFlags();

		if( flags != 0)
		{
			// Any skip bit in the parent's flags aborts the update.
			if( (flags & UPDATEFLAG_SKIP_MASK) != 0)
			{
				return;
			}
		}

		if( bUpdateUI == true)
		{
			if( flags != 0)
			{
				// Linked buttons are refreshed only for a UI update whose flags contain a redraw
				// bit.
				if( (flags & UPDATEFLAG_REDRAW_MASK) != 0)
				{
					OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();

					int nSize = vecComponent.size();
					for( int i = 0; i < nSize; i++)
					{
						OZComponent comp = vecComponent.@get(i);
						if( comp.getType() == TYPE_RADIOBUTTON)
						{
							OZRadioButton rb = (OZRadioButton)comp;
							if( rb.getInputComponent() == this)
							{
								rb.UpdatePage( bUpdateUI, type);
							}
						}
					
					}
				}
			}
		}
	}

	public int getDataSetNotCUDIndex()
	{
		return GetInt( "DS_NotCUD_Index");
	}

	public void setDataSetNotCUDIndex( int i)
	{
		SetProperty( "DS_NotCUD_Index", i);
	}


	/// <summary>
	/// From version 2002, every "[...]" group is stripped from FormID, and the data set and not-CUD
	/// index are appended. For example, "a[1]b[2]" with data set "DS" and index 0 gives "ab_DS_0".
	/// A '[' with no later ']' ends the stripping. Version 2001 gives FormID_dataset, and older
	/// versions give the data set name alone.
	/// </summary>
	public String getFormCompName( int version)
	{
		if( version >= VERSION_CODE_2002)
		{
			String id = getFormID();
			int first = id.IndexOf( '[');
			while(first >= 0)
			{
				int second = id.IndexOf( ']', first);
				if( second < 0)
					break;//error

				id = OZUtil.substr( id, 0, first) + OZUtil.substr( id, second + 1);
				first = id.IndexOf( '[');
			}

			return id + "_" + getDataSet() + "_" + OZUtil._toString( getDataSetNotCUDIndex());
		}
		else if( version >= VERSION_CODE_2001)
		{
			return getFormID() + "_" + getDataSet();
		}

		return getDataSet();
	}

	public String getInputHistoryName()
	{
		// Fallback order: history name, then FormID, then component name.
		String v = getHistoryName();
		if( OZUtil.IsEmpty( v) == true)
		{
			v = getFormID();

			if( OZUtil.IsEmpty( v) == true)
				v = getName();
		}
		return v;
	}

	public void saveMe( OZInputValueList s, int version)
	{
		// Refreshes xvPbQ before it is written.
		getCSSState();
		s.putN_Radio( this, version, xvPbQ);
	}

	public void loadMe( OZInputValueList s, int version)
	{
		String v = "";
		s.getN_Radio( this, version, ref v);
	}

	public OZInputHistoryRevision GetValidHistoryRevisionForReport()
	{
		// Returns null at the first failed check. A revision is returned only when the saved
		// slot's value equals the current index string.
		int historyID = m_pParent.getHistoryID(this);
		if( historyID < 0)
			return null;

		if( m_pParent.GetReport() == null)
			return null;

		OZInputValueList load_data = m_pParent.GetReport().m_inputLoadData_Backup;
		if( load_data == null)
			return null;

		if( m_pParent.GetReport().m_InputHistoryRevisions.GetCount() == 0)
			return null;

		OZInputValueListItem item = load_data.getBySlot( historyID);
		if( item == null)
			return null;

		int revision = item.last_update_ver;
		if( revision < 0)
			return null;

		OZVector< OZInputHistoryRevision> revisions = m_pParent.GetReport().m_InputHistoryRevisions;
		if( revision >= revisions.GetCount())
			return null;

		// The comparison needs a computed cache, not the "-2" marker.
		getCSSState();
		if( OZStringUtil.equals( item.value, xvPbQ) == false)
			return null;

		return revisions.GetAt( revision);
	}
	
	public override bool setAttr( String name, String v)
	{
		// The required bit is adjusted only when the base class accepted the attribute.
		if( base.setAttr( name, v) == true)
		{
			if( OZUtil.CompareNoCase( name, "REQUIRED") == 0)
			{
				if( isRequired() == true)
				{
					addCSSState( CSSSTATE_REQUIRED);
				}
				else
				{
					removeCSSState( CSSSTATE_REQUIRED);
				}
			}

			return true;
		}

		return false;
	}

	public void parseMultiValue(String strValue, OZVector<String> values)
	{
		// An empty value, or one equal to the unchecked value, adds nothing to the list.
		if(OZUtil.IsEmpty(strValue) == true || OZStringUtil.equals(strValue, getUnCheckValue()))
		{
			return;
		}
		if(IsMultiSelectable() == true)
		{
			// Multi-select values are split as comma-separated fields with quote handling;
			// tokenizer exceptions are ignored.
			valnolin.client.util.OZCVSTokenizer st = new valnolin.client.util.OZCVSTokenizer(strValue);
			st.SetQuoteProcess(true);
			st.SetTokenCol(",");

			try
			{
				st.ReadString(values);
			}
			catch(Exception)
			{}
		}
		else
		{
			values.Add(strValue);
		}
	}

	public String buildMultiValue(bool bVisibleOnly)
	{
		OZJavaScriptStringBuffer sb;
		String v;
		bool bHasCommaOrQuote;

		OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();
		// Multi-select joins the values of the checked buttons with commas, CSV-style. For
		// example, values a, b,c and say "hi" give a,"b,c","say ""hi""". A value containing a
		// newline has its "\r" removed and is quoted.
		if( IsMultiSelectable() == true)
		{
			sb = new OZJavaScriptStringBuffer();

			int nSize = vecComponent.size();
			for( int i = 0; i < nSize; i++)
			{
				OZComponent comp = vecComponent.@get(i);

				if( comp.getType() == TYPE_RADIOBUTTON)
				{
					OZRadioButton rb = (OZRadioButton)comp;
					if( rb.getInputComponent() == this)
					{
						// When bVisibleOnly is true, invisible buttons are skipped.
						if( bVisibleOnly == false || rb.IsInvisibleComponent() == false)
						{
							if( rb.isChecked() == true)
							{
								v = rb.getParamValue();
								bHasCommaOrQuote = false;

								if(v.IndexOf(',') != -1)
									bHasCommaOrQuote = true;

								if(v.IndexOf('"') != -1)
								{
									v = OZUtil.Replace(v, "\"", "\"\"");
									bHasCommaOrQuote = true;
								}
								
								if(v.IndexOf('\n') != -1)
								{
									v = OZUtil.Replace(v, "\r", "");
									bHasCommaOrQuote = true;
								}

								
								if(bHasCommaOrQuote == true)
								{
									v = "\"" + v + "\"";
								}

								if(sb.size() > 0)
								{
									sb.writeChar(',');
								}
								sb.write( v);
							}
						}
					}
				}
			}

			// If nothing was written, execution falls through to the unchecked value.
			if( sb.size() > 0)
				return sb.toString();
		}
		else
		{
			//radio가 여러개 동시에 체크되어 있을 경우 처음으로 체크 된 것의 값을 리턴

			int nSize = vecComponent.size();
			for( int i = 0; i < nSize; i++)
			{
				OZComponent comp = vecComponent.@get(i);

				if( comp.getType() == TYPE_RADIOBUTTON)
				{
					OZRadioButton rb = (OZRadioButton)comp;
					if(rb.getInputComponent() == this)
					{
						if( bVisibleOnly == false || rb.IsInvisibleComponent() == false)
						{
							if( rb.isChecked() == true)
							{
								return rb.getParamValue();
							}
						}
					}
				}
			}
		}

		return getUnCheckValue();
	}

	/// <summary>
	/// 스크립트로 FormInfo의 값을 변경한 경우 이 FormInfo에 속한 값의 체크여부가 변경이 되었을 수 있다.
	/// </summary>
	public void UpdateICByCSSState(int nOldCSSState)
	{
		// Linked buttons are told only when the state mask changed and eForm mode is on.
		int nNewCSSState = getCSSState();
		if( nOldCSSState != nNewCSSState && valnolin.cframework.cp.io.Environment.s_beForm == true)
		{
			OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();

			int nSize = vecComponent.size();
			for( int i = 0; i < nSize; i++)
			{
				OZComponent comp = vecComponent.@get(i);

				if( comp.getType() == TYPE_RADIOBUTTON)
				{
					OZRadioButton rb = (OZRadioButton)comp;
					if(rb.getInputComponent() == this)
					{
						rb.UpdateICByCSSState( nOldCSSState);
					}
				}
			}
		}
	}

	public OZRect GetValidRadioButtonsRect( bool bMain)
	{
		// The union of the bounds of the buttons visible on the chosen screen. It stays (0,0,0,0)
		// when there are none, and it starts from the first rectangle so the origin is not
		// included.
		OZRect rt = new OZRect( 0, 0, 0, 0);

		OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();

		int nSize = vecComponent.size();
		for( int i = 0; i < nSize; i++)
		{
			OZComponent comp = vecComponent.@get(i);
			
			if( comp.getType() == TYPE_RADIOBUTTON)
			{
				OZRadioButton rb = (OZRadioButton)comp;
				if( rb.getInputComponent() == this)
				{
					if( rb.IsMultiScreenVisible( bMain) == true)
					{
						OZRect rb_rt = new OZRect( rb.getLeft(), rb.getTop(),
							rb.getLeft() + rb.getWidth(),
							rb.getTop() + rb.getHeight());

						if(rt.IsRectEmpty() == true)
							rt = rb_rt;
						else
							rt.UnionRect( rt, rb_rt);
					}
				}
			}
		}
		return rt;
	}

	public OZRadioButton GetFirstValidButton(bool bMain)
	{
		// Returns the first linked button, in report order, that is enabled on the chosen screen,
		// or null.
		OZVector< OZComponent> vecComponent = m_pParent.getAllComponentInReport();

		int nSize = vecComponent.size();
		for( int i = 0; i < nSize; i++)
		{
			OZComponent comp = vecComponent.@get(i);
			
			if( comp.getType() == TYPE_RADIOBUTTON)
			{
				OZRadioButton rb = (OZRadioButton)comp;
				if( rb.getInputComponent() == this)
				{
					if( rb.IsMultiScreenEnable( bMain) == true)
					{
						return rb;
					}
				}
			}
		}
		return null;
	}

}
