/*
 * Provides script-facing command objects that wrap a chart shape. The root class keeps the shape
 * and derives a type name from the runtime class name. ChartCmd forwards visibility and link
 * settings to the shape, turning null strings into empty ones and passing a link kind code to
 * makeLinkOpt. ColumnTypeCmd adds access to the series name, pieces and colour of a series shape.
 * Link setters do nothing without a shape, and the parameter, option and browser setters also do
 * nothing until the shape has a link option.
 */
using System;
#pragma warning disable 108

namespace oz.client.shape.chart.cmd
{
/*****************************************************************
 *  ユーザープロパティのためのクラスです。
 *  各チャートのベース。
 *****************************************************************/
class OZChartRootCmd {
	protected ChartShape m_pShape = null;

    public OZChartRootCmd( object m_pShape ){
		// The cast throws InvalidCastException when the argument is not a ChartShape; null is
		// accepted and leaves no shape.
		this.m_pShape = (ChartShape)m_pShape;
    }

    public OZChartRootCmd() {
    }

    /***************************************************************
     *  クラス名を返します。
     ***************************************************************/
    public string
    getClassName() {
        // GetType().Name gives the runtime class's simple name, so a subclass reports its own
        // name, for example ColumnTypeCmd.
        string name =  GetType().Name;
        int hkl = name.LastIndexOf('.');
        if( hkl != -1 )
            return zyuZ.substr( name, hkl + 1);
        else
            return name;
    }

    protected string _GetChartCmdTypeName(){
	    string atype = getClassName();
	    // Names of five characters or fewer yield an empty string. Longer ones pass start 2 and
	    // length − 5 to zyuZ.substr, so the 13-character ColumnTypeCmd yields the arguments 2 and
	    // 8.
	    if( JavaStringMethods.length(atype) > 5 )
		    return zyuZ.substr( atype, 2, JavaStringMethods.length(atype) - 5 );
	    return "";
    }
}

	class ChartCmd : OZChartRootCmd {
		/// <summary>
		/// Kind codes handed to makeLinkOpt, one per link setter below.
		/// </summary>
		private const int LINK_SERVER = 1;
		private const int LINK_SERVLET = 1;
		private const int LINK_URL = 17;
		private const int LINK_POSTURL = 18;
		private const int LINK_TOC = 33;
		private const int LINK_EXECUTE = 65;
		private const int LINK_EVENTMODE = 97;
		private const int LINK_REPOSITORY = 129;

		public ChartCmd(Object shape) : base(shape) { }
		public ChartCmd() : this(null) {}

		public string _GetType() {
			// Empty when no shape is held; otherwise the name derived from the runtime class.
			if(m_pShape == null) return "";
			return _GetChartCmdTypeName();
		}

		public void SetVisible(bool b) {
			// Requires a shape: m_pShape is used here and in GetVisible without a null check.
			m_pShape.SetVisible(b);
		}

		public bool GetVisible() {
			return m_pShape.IsVisible();
		}

		/*
		hostname	リンクサーバのホスト名を指定する
		portnum		リンクサーバのポート番号を指定する
		reportname	リンクレポートを指定する
		*/
		public void SetLinkServer(String hostname, int portnum, String reportname)
		{
			// Like every link setter, this returns at once without a shape and replaces null
			// strings with empty ones before forwarding.
			if(m_pShape == null) return ;
			if(hostname == null) hostname = "";
			if(reportname == null) reportname = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_SERVER);
			myLink.setLinkServer(hostname, portnum, reportname);
		}

		/*
		address		リンクサーブレットのアドレスを指定する
		reportname	リンクレポートを指定する
		*/
		public void SetLinkServlet(String url, String reportname)
		{
			if(m_pShape == null) return ;
			if(url == null) url = "";
			if(reportname == null) reportname = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_SERVLET);
			myLink.setLinkServlet(url, reportname);
		}

		/*
		tag			パラメータの表示文字列を指定する
		value		パラメータの値を指定する
		*/
		public void SetLinkParam(String tag, String value)
		{
			if(m_pShape == null) return ;
			if(tag == null) tag = "";
			if(value == null) value = "";

			// Uses the shape's existing link option instead of making one, so the call is dropped
			// when _getLinkOpt returns null.
			OZLinkOption myLink = m_pShape._getLinkOpt();
			if( myLink == null ) return;
			myLink.setLinkParam(tag, value);
		}

		/*
		tag			オプションの表示文字列を指定する
		value		オプションの値を指定する
		*/
		public void SetLinkOption(String tag, String value)
		{
			if(m_pShape == null) return ;
			if(tag == null) tag = "";
			if(value == null) value = "";

			// As in SetLinkParam, nothing happens without an existing link option.
			OZLinkOption myLink = m_pShape._getLinkOpt();
			if( myLink == null ) return;
			myLink.setLinkOption(tag, value);
		}

		/*
		url		起動するリンクURLを指定する
		target	ターゲットを指定する
		*/
		public  void	SetLinkURL(String url, String target)
		{
			if(m_pShape == null) return;
			if(url == null) url = "";
			if(target == null) target = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_URL);
			myLink.setLinkURL(url, target);
		}

		/*
		url		起動するリンクURLを指定する
		target	ターゲットを指定する
		postparam	ポストパラメータを指定する
		*/
		public  void	SetLinkPostURL(String url, String target, String postparam)
		{
			if(m_pShape == null) return;
			if(url == null) url = "";
			if(target == null) target = "";
			if(postparam == null) postparam = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_POSTURL);
			myLink.setLinkPostURL(url, target, postparam);
		}

		/*
		tocname		tocファイルのパスを指定する
		*/
		public  void SetLinkToc(String tocname)
		{
			if(m_pShape == null) return;
			if(tocname == null) tocname = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_TOC);
			myLink.setLinkToc(tocname);
		}

		/*
		urlstring	Web経由したときの、URLのパスやアドレスを記述
		mode		リンクの挙動を記述		ocx or applet
		*/
		public  void SetLinkRepository(String url, String mode)
		{
			if(m_pShape == null) return;
			if(url == null) url = "";
			if(mode == null) mode = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_REPOSITORY);
			myLink.setLinkRepository(url, mode);
		}

		/*
		cmd			実行するExecuteプロパティを入れる。 プロパティ名[.プロパティ名]
		parameter	Executeプロパティに渡すパラメータを入れる。
		*/
		public  void	SetLinkExecute(String cmd, String parameter)
		{
			if(m_pShape == null) return ;
			if(cmd == null) cmd = "";
			if(parameter == null) parameter = "";

			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_EXECUTE);
			myLink.setLinkExecute(cmd, parameter);
		}

		public void SetLinkEvent(String cmd, String parameter)
		{
			// The defaults are the left mouse button and no popup menu.
			SetLinkEvent(cmd, parameter, "Left", false);
		}

		public void SetLinkEvent(String cmd, String parameter, Object mouseButton)
		{
			SetLinkEvent(cmd, parameter, mouseButton, false);
		}

		public void SetLinkEvent(String cmd, String parameter, Object mouseButton, Object usePopupMenu)
		{
			if(m_pShape == null) return ;
			if(cmd == null) cmd = "";
			if(parameter == null) parameter = "";
			// mouseButton is read as text with default "Left", and usePopupMenu as a boolean with
			// default false.
			bool usepop = zyuZ.ChangeType_Bool(null, usePopupMenu, false);
			String mb = zyuZ.ChangeType_Bstr(null, mouseButton, "Left");

			int mouse = 0;
			// Comma-separated names are trimmed and compared without case: Left sets bit 1, Right
			// sets bit 2, and other names are ignored. "Right, left" gives 3, while "Middle" gives
			// 0.
			foreach (String param in StringUtil.split(",", mb)) {
				mb = zyuZ.Trim(param);
				if( zyuZ.CompareNoCase(mb,"Left")==0){
					mouse |= 1;
				}
				else if( zyuZ.CompareNoCase(mb,"Right")==0){
					mouse |= 2;
				}
			}
			OZLinkOption myLink = m_pShape.makeLinkOpt(LINK_EVENTMODE);
			myLink.setLinkEvent(cmd, parameter, mouse, usepop);
		}

		public void SetBrowserOption(String tag, String value)
		{
			if(m_pShape == null) return ;
			if(tag == null) tag = "";
			if(value == null) value = "";

			// Like SetLinkParam, this needs an existing link option.
			OZLinkOption myLink = m_pShape._getLinkOpt();
			if( myLink == null ) return ;
			myLink.setBrowserOption(tag, value);
		}

	}

	class ColumnTypeCmd : ChartCmd {

		public ColumnTypeCmd(Object shape) : base(shape) { }
		public ColumnTypeCmd() : this(null) {}

		public string GetSeriesName() {
			// These accessors need the shape to be a ChartSeriesShape and do not check for null.
			ChartSeriesShape shape = (ChartSeriesShape)(object)m_pShape;
			ChartPosition param = shape.xMqbQ;
			String str = "";
			param.toString(ref str);
			return str;
		}

		/// <summary>
		/// Returns zero when the series has no item list.
		/// </summary>
		public int GetPieceCount() {
			ChartSeriesShape shape = (ChartSeriesShape)(object)m_pShape;
			OZChartItemList pieces = shape.xLqbQ;
			if (pieces == null) return (0);
			OZList<OZChartItem> vector = pieces.XdGq();
			return (vector.GetCount());
		}


		public Object GetPiece(int nIndex) {
			// Returns null for a negative index, a missing list or an index at or past the count.
			// Otherwise it wraps the item through GetIDispatchImpl with the chart's property
			// object.
			if (nIndex < 0) return null;
			ChartSeriesShape shape = (ChartSeriesShape)(object)m_pShape;
			OZChartItemList pieces = shape.xLqbQ;
			if (pieces == null) return null;
			OZList<OZChartItem> vector = pieces.XdGq();
			if(vector.GetCount() <= nIndex) return (null);
			return (Object)vector.GetAt(nIndex).GetIDispatchImpl( true, shape.GetChartProperty() );
		}

		public String GetColor() {
			ChartSeriesShape shape = (ChartSeriesShape)(object)m_pShape;
			// The colour is held as an RGB integer in xZ3Q and converted to and from text by
			// OZCDC.
			return OZCDC.RGBToString(shape.xZ3Q);
		}

		public void  SetColor(String strColor) {
			ChartSeriesShape shape = (ChartSeriesShape)(object)m_pShape;
			shape.xZ3Q = OZCDC.RGBFromString( strColor );
		}
	}
}
