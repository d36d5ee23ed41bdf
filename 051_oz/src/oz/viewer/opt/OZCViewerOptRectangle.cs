/*
 * Stores the drawing and behavior options of a rectangle shape and serves as the base class for
 * circle options. Color setters parse strings with Convertor.GetRGB; on failure they show an error
 * message and keep the old value. Numeric setters parse with zyuZ._ttof and replace negative
 * results. Keyword setters ignore case and skip unknown keywords. Clone copies every option value
 * into another instance but leaves that instance's owner reference as it was.
 */
using System;
using oz.viewer;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.util;

namespace oz.viewer.opt
{
    class OZCViewerOptRectangle
       {
            private int			m_cFillColor;		//! Rectangle用 塗りつぶし色
            private int			m_cBorderColor;	    //! Rectangle用	ボーダの色
            private bool		m_bTransparent;		//! Rectangle用	透過色
            private bool		m_bMovable;		    //! Rectangle用	移動,リサイズ可能か
            private bool		m_bChangeable;		//! Rectangle用	変更可能か
            private double		m_nBorderThickness;	//! Rectangle用	ボーダの太さ
            private double		m_nRoundingValue;	//! Rectangle用	角の丸み幅
            private int			m_nMultiscreenVisibility;		// Rectangle用 マルチ画面表示属性
            private int			m_nExportOption;		            // Rectangle用 エクスポート表示属性
            private bool		m_bNoPrint;		//! Rectangle用	印刷非表示属性
            private String		m_strTooltipText;	//! Rectangle用 ツールチップテキスト
            private OZCViewerOptAll	m_pOptAll;	//! 上位のoptionクラスのポインタ(全オプションクラス)
        public OZCViewerOptRectangle(OZCViewerOptAll pOptAll)
        {
                m_pOptAll = pOptAll; //NULLの可能性あり

                // The fill starts as white, RGB 255,255,255, and the border color starts at 0.
                m_cFillColor = zyuZ.RGB(255,255,255);		//! Rectangle用 塗りつぶし色
                m_bTransparent = false;	//! Rectangle用 透過色ON/OFF
                m_cBorderColor = 0;		//! Rectangle用 ボーダーの色
                m_nBorderThickness = 1;	//! Rectangle用 ボーダーの太さ
                m_nRoundingValue = 0;	//! Rectangle用 角の丸み幅
                m_bMovable = true;	    //! Rectangle用 移動,リサイズ可能か
                m_bChangeable = true;   //! Rectangle用 変更可能か
                m_strTooltipText = "";	//! Rectangle用 ツールチップテキスト

                m_nMultiscreenVisibility = 0;		// Rectangle用 マルチ画面表示属性
                m_bNoPrint = false;				// Rectangle印刷非表示用 情報
                m_nExportOption = 4096;	// Rectangle用 エクスポート属性
        }
        //! 上位のoptionクラスのポインタを返します。
        public virtual OZCViewerOptAll GetOptAll ()
        {
            // Virtual so that OZCViewerOptCircle can return the owner reference it stores itself.
            return m_pOptAll;
        }
        //! ボーダーの色を返します。
        public int GetBorderColor ()
        {
            return m_cBorderColor;
        }
        //! ボーダーの色を設定します。
        public void SetBorderColor(String strBorderColor)
        {
             // Goes through SetBorderColorInternal with ref, so the shared parse-and-report logic
             // writes straight into m_cBorderColor.
             SetBorderColorInternal(strBorderColor, ref m_cBorderColor);
        }

        //! ボーダーの色を設定します。
        public void SetBorderColorInternal(String strBorderColor, ref int m_cBorderColor)
        {
	        // The parameter has the same name as the field and hides it, so the assignment below
	        // goes to whatever variable the caller passed by ref; an empty string changes nothing.
	        if ( JavaStringMethods.length(strBorderColor) == 0 )
		        return ;

	        int result = 1;
	        int color = Convertor.GetRGB( strBorderColor, out result );
	        // A result of 0 from GetRGB marks a parse failure: the message names the bad string
	        // and the color stays unchanged.
	        if ( result == 0 )
	        {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),
				        1020010001,
                        OZCMessage.GetMessageFromStrTable("61126"),
				        strBorderColor);
		        return;
	        }
	        m_cBorderColor = color;
        }

        //! 塗りつぶし色を設定します。
        public void SetFillColor(String strFillColor)
        {
	        // Same rules as the border color, but the value is written directly to m_cFillColor;
	        // empty input is ignored.
	        if ( JavaStringMethods.length(strFillColor) == 0 )
		        return ;

            int result = 1;
            int color = Convertor.GetRGB(strFillColor, out result);

	        if ( result == 0 )
	        {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),
				        1020010001,
				        OZCMessage.GetMessageFromStrTable("61126"),
				        strFillColor );
		        return;
	        }
	        m_cFillColor = color;

        }
         //! 塗りつぶし色を返します。
        public int  GetFillColor()
        {
            return m_cFillColor;
        }
        //! 移動、リサイズを可能にする場合は NG を指定します。不可能にする時は OK を指定します。
        public void SetMovable(bool  bMovable)
        {
	        m_bMovable = bMovable;
        }
         //! 移動、リサイズ可能であるかを返します。
        public bool GetMovable ()
        {
            return m_bMovable;
        }

        //! 変更可能であるかを設定します。
        public void SetChangeable( bool bChangeable )
        {
            m_bChangeable = bChangeable;

        }
        //! 変更可能である時は true、不可能である時は false。
        public bool GetChangeable ()
        {
            return m_bChangeable;
        }

        //! 透過色の ON/OFF 設定します。
        public void SetTransparent(bool b  )
        {
            m_bTransparent = b;
        }
        //! 透過色の ON/OFF を返します。
        public bool GetTransparent ()
        {
            return m_bTransparent;
        }

        //! ボーダーの太さを設定します。
        public void SetBorderThickness(String strThick)
        {
	        m_nBorderThickness = zyuZ._ttof( strThick );
	        // A negative thickness falls back to 1; zero is kept.
	        if ( m_nBorderThickness < 0 )
		        m_nBorderThickness = 1;
        }
        //! ボーダーの太さを返します。
        public double GetBorderThickness ()
        {
            return m_nBorderThickness;
        }

         //! 角の丸み幅を設定します。
        public void  SetRoundingValue(String strRounding)
        {
	        m_nRoundingValue = zyuZ._ttof( strRounding);
	        // Negative rounding widths are set to 0, not to 1 as with the border thickness.
	        if ( m_nRoundingValue < 0 )
		        m_nRoundingValue = 0;
        }
        //! 角の丸み幅を返します。
        public double GetRoundingValue ()
        {
            return m_nRoundingValue;
        }

        //! ツールチップテキストを設定します。
         public void SetToolTipText( String str)
        {
            m_strTooltipText = str ;
        }
         //! ツールチップテキストを返します。
         public String GetToolTipText ()
         {
            return m_strTooltipText ;
         }

         //! マルチ画面表示属性を設定します。
        public void SetMultiscreenVisibility(String type)
        {
	        // "Always" stores 240, "MainScreenOnly" 16 and "SubScreenOnly" 32; anything else keeps
	        // the current value, which starts at 0.
	        if ( zyuZ.CompareNoCase( type,"Always" ) ==0 )
	        {
		        m_nMultiscreenVisibility = 240;
                return;
	        }
	        if ( zyuZ.CompareNoCase(type,"MainScreenOnly") ==0 )
	        {
		        m_nMultiscreenVisibility = 16;
		        return;
	        }
	        if ( zyuZ.CompareNoCase(type,"SubScreenOnly" ) ==0 )
	        {
		        m_nMultiscreenVisibility = 32;
		        return;
	        }
        }
        //! マルチ画面表示属性を返します。
        public int GetMultiscreenVisibility()
        {
            return  m_nMultiscreenVisibility;
	        
        }

        //! 印刷非表示を設定します。
        public void SetNoPrint(bool bNoPrint)
        {
	        m_bNoPrint = bNoPrint;
        }
        //! 印刷非表示取得。
        public bool  GetNoPrint()
        {
            return m_bNoPrint;
        }
        //! エクスポート属性を設定します。
        public void SetExportOption( String strOption )
        {
	        // The three named options map to fixed codes; the 4096 for "ByPrintable" is also the
	        // constructor's default.
	        if ( zyuZ.CompareNoCase( strOption,"All") ==0 )
	        {
		        m_nExportOption = 268374014;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strOption,"Nothing") ==0 )
	        {
		        m_nExportOption = 0;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strOption,"ByPrintable" ) ==0 )
	        {
		        m_nExportOption = 4096;
		        return;
	        }
            // Any other string is converted by OZCCompCmd.s_convert_export_option.
            m_nExportOption = oz.client.shape.cmd.OZCCompCmd.s_convert_export_option(strOption);
        }
        public int GetExportOption()
        {
         return m_nExportOption;
        }
        //! Rectangle属性のコピー
        public void Clone(OZCViewerOptRectangle pRectangle)
        {
            // Copies from this object into pRectangle, tooltip string included; m_pOptAll is not
            // copied, so pRectangle keeps its own owner.
            pRectangle.m_cBorderColor =	m_cBorderColor;	// Rectangle用 ボーダーの色
	        pRectangle.m_cFillColor =	m_cFillColor;	//! Rectangle用	塗りつぶし色
	        pRectangle.m_bChangeable =	m_bChangeable;	// Rectangle用 変更可能か
	        pRectangle.m_bMovable =		 m_bMovable;		// Rectangle用 移動可能か
	        pRectangle.m_bTransparent =	m_bTransparent;	// Rectangle用 透過色
	        pRectangle.m_nRoundingValue =	m_nRoundingValue;	// Rectangle用 角の丸み幅
	        pRectangle.m_strTooltipText =m_strTooltipText; // Rectangle用 ツールチップテキスト
	        pRectangle.m_nBorderThickness =	m_nBorderThickness;	// Rectangle用 ボーダーの太さ
	        pRectangle.m_nMultiscreenVisibility =	m_nMultiscreenVisibility;	// Rectangle用 マルチ画面表示属性
	        pRectangle.m_nExportOption =	m_nExportOption;	// Rectangle用 エクスポート属性
	        pRectangle.m_bNoPrint = m_bNoPrint;

        }

    }
}
