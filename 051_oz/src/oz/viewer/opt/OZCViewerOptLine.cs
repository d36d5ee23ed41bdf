/*
 * Stores the drawing and behavior options of a line shape and serves as the base class for arrow
 * options. Setters turn strings into stored values. Colors go through Convertor.GetRGB, with an
 * error message on failure. Numbers go through zyuZ._ttof, with a fallback for negatives. Keywords
 * are compared without regard to case, and the value is left unchanged when none matches.
 * getParseDash splits the dash string into a dash length and a gap, and Clone copies the option
 * values into another instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using oz.viewer;
using oz.viewer.error;
using oz.viewer.opt;
using oz.client.shape.cmd;
using oz.viewer.util;


namespace oz.viewer.opt
{
    class OZCViewerOptLine
    {
        private  int		m_lineColor;		//! LINE用	線の色
        private double		m_lineDash;	//! LINE用	破線の實長
        private double		m_lineGap;	        //! 破線の余白の長さ
        private double		 m_lineThickness;//! LINE用 線の太さ
        private  String		m_strToolTip;	//! LINE用 ツールチップ
        private int			m_nLineType;	//! LINE用	線の種類(水平,垂直,スラッシュ,自由線)
        private double		 m_LineDash;		//! LINE用 点線情報
        private bool		m_bMovable;		//! LINE用 移動,リサイズ可能か
        private bool		m_bChangeable;	//! LINE用 線の変更可能か
        private int			m_nLineDashType;//! LINE用 破線の種類
        private int			m_nMultiscreenVisibility;//! LINE用 マルチ画面表示属性
        private int			m_nExportOption;//! LINE用 エクスポート属性
        private bool        m_bNoPrint;//! LINE用 印刷透過

        private OZCViewerOptAll	m_pOptAll;	//! 上位のoptionクラスのポインタ(全オプションクラス)
        public OZCViewerOptLine(OZCViewerOptAll  pOptAll)
        {
            m_pOptAll =      pOptAll;//	//! 上位のoptionクラスのポインター(全オプションクラス) NULLの可能性あり

            m_lineDash = 0.0;
            m_lineGap = 0.0;//! LINE用 点線情報
            m_nLineType = 4;//! LINE用 線の種類(水平,垂直,スラッシュ,自由線)


            m_lineColor = 0;		//! LINE用 線の色
            m_bMovable = true;	//! LINE用 移動,リサイズ可能か
            m_bChangeable = true;	//! LINE用 線の変更可能か
            m_strToolTip = "";	//! LINE用 ツールチップ
            m_lineThickness = 1.0;	//! LINE用 線の太さ

            m_nLineDashType = 0;	//! LINE用 破線の種類
            m_nMultiscreenVisibility = 0;	//! LINE用 マルチ画面表示属性
            m_bNoPrint = false;	//! LINE用 印刷非表示属性

            // The default of 4096 is the same code that SetExportOption stores for "ByPrintable".
            m_nExportOption = 4096;	//! LINE用 エクスポート属性
        }


        /// <summary>
        /// Parses numbers separated by spaces and keeps only values above zero. It returns null for
        /// an empty string, for a single value with no space, or when fewer than two positive
        /// values remain, and an odd count loses its last value. Trace "4 2 1": the loop reads 4
        /// and 2, and the tail "1" after the last space is read afterwards, giving three values, so
        /// 1 is popped and [4, 2] is returned. "0 3" keeps only 3 and returns null.
        /// </summary>
        public zWuZ getParseDash(String s)
        {
            s = zyuZ.Trim(s);
            if (JavaStringMethods.length(s) < 1) {
                return null;
            }
            int pre = 0;
            int pos = s.IndexOf(' ',pre);
            if (pos < 0) {
                return null;
            }
            zWuZ ary = new zWuZ();
            double d;
            do {
                // Each pass reads the text from pre up to the next space.
                d = zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s,pre , pos-pre)));
                if (d > 0.0) {
                    ary.push(d);
                }
                pre = pos+1;
                pos = s.IndexOf(' ',pre);
            } while (pos != -1 && pre < JavaStringMethods.length(s));
            // The loop stops at the last space, so the text after it is read here.
            d = zyuZ._ttof(zyuZ.Trim(zyuZ.right(s,JavaStringMethods.length(s)-pre)));
            if (d > 0.0) {
                ary.push(d);
            }
            if (ary.length() < 2) {
                ary = null;
            } else {
                if (ary.length() % 2 == 1) {
                    ary.pop();
                }
            }
            return ary;
        }


        /// <summary>
        /// Writes the parsed color through ref, so this one routine can update any color field. An
        /// empty string changes nothing; when Convertor.GetRGB reports result 0, the error message
        /// is shown with the bad string and the field keeps its value.
        /// </summary>
        public void SetBorderColorInternal(String str_border_color, ref int borderColor)
        {
	        if ( JavaStringMethods.length(str_border_color) == 0 )
		        return ;

	        int result = 1;
	        int color = Convertor.GetRGB( str_border_color, out result );
	        if ( result == 0 )
	        {
                OZCMessage.Showerrmsg2(	OZCMessage.GetMessageFromStrTable("61125"),
				        1020010001,
                        OZCMessage.GetMessageFromStrTable("61126"),
				        str_border_color );
		        return;
	        }
	        borderColor = color;
        }



        public void SetLineColor(String col)
        {
            SetBorderColorInternal(col, ref m_lineColor);
		       
        }
         public int GetLIneColor()
         {
             return m_lineColor;
         }

        //! 線の太さを設定します。
        public void SetLineThickness(String lineThickness)
        {
            // Negative values fall back to 1; a zero thickness is kept.
            m_lineThickness = zyuZ._ttof(lineThickness);
            if (m_lineThickness < 0) {
                m_lineThickness = 1;
            }
        }
        //! 線の太さを返します。
        public double GetLineThickness()
        {
            return m_lineThickness; 
        }

        //! 線の点線情報を設定します。
        public void SetLineDash(String strLineDash)
        {        
            // A null result leaves the dash and gap as they were; otherwise the first two values
            // become dash and gap, so "6 3" sets dash 6 and gap 3.
            zWuZ list = getParseDash(strLineDash);
            if (list != null) {
                m_lineDash = list.GetAt(0);
                m_lineGap = list.GetAt(1);
            }
        }


         //! 線の点線情報を返します。
        public double GetLineDash()
        {
            return m_lineDash; 
        }
        public double GetLineGap()
        {
            return m_lineGap; 
        }

        //! 上位のoptionクラスのポインタを返します。
        public OZCViewerOptAll GetOptAll()
        {
            return m_pOptAll;
        }

        //! 移動,リサイズ可能であるかを設定します。
        public void SetMovable(bool bMovable)
        {
            m_bMovable = bMovable;
        }
        //! 移動,リサイズ可能である時は true 不可能であれば false。
        public bool GetMovable ()
        {
            return m_bMovable;
        }

        //! 線の変更可能であるかを設定します。
        public void SetChangeable(bool bChangable)
        {
            m_bChangeable = bChangable ;
        }
        //!線の変更可能である時は true 不可能である時は false。
        public bool GetChangeable ()
        {
            return m_bChangeable;
        }

        //! 線の種類(水平、垂直、スラッシュ、フリーライン)を設定します。
        public void SetLineType(String type)
        {
             // Matching ignores case, so any casing of HORIZONTAL works; an unknown type keeps the
             // current value, which starts at 4 in the constructor.
             if (zyuZ.CompareNoCase(type,"HORiZONTAL") ==0) {
                m_nLineType = 1;
                 return;
            }
            if (zyuZ.CompareNoCase(type,"VERTICAL") ==0) {
                m_nLineType = 2;
                return;
            }
            if (zyuZ.CompareNoCase(type,"SLASH") ==0) {
                m_nLineType = 3;
                return;
            }

        }
        //! 線の種類(水平、垂直、スラッシュ、フリーライン)を返します。
        public int GetLineType ()
        {
            return m_nLineType ;
        }

        //! 線のツールチップを設定します。
        public void SetToolTipText(String str)
        {
            m_strToolTip = str;
           
        }
         //! 線のツールチップを返します。
        public String GetToolTipText()
        {
                return m_strToolTip;
        }

        //! 線の種類Dash、RoundDotを設定します。
        public void SetLineDashType(String type)
        {
            //type	O	String	[Dash] 点線の形状を設定する
            //　	　	　	Dash:破線
            //RoundDot:丸ドット
            //点線の形状：{Dash |RoundDot}
            //init = "Dash"
            if (zyuZ.CompareNoCase(type, "Dash") == 0)
            {
                // "Dash" stores 0 and "RoundDot" stores 1; any other string keeps the current
                // code, which starts at 0.
                m_nLineDashType = 0;
                return;
            }
            if (zyuZ.CompareNoCase(type, "RoundDot") == 0)
            {
                m_nLineDashType = 1;
                return;
            }

            return;
        }
        //! 線の種類Dash、RoundDotを返します。
        public int GetLineDashType()
        {
            return m_nLineDashType;
        }

        //! マルチ画面表示属性activeVisibilityを設定します。
        public void SetMultiscreenVisibility(String type)
        {
	        //type	O	String	[Always] マルチ画面表示属性
            if (zyuZ.CompareNoCase(type, "Always") == 0)
            {
                // "Always" stores 240, "MainScreenOnly" 16 and "SubScreenOnly" 32; any other
                // string keeps the current value, which starts at 0.
                m_nMultiscreenVisibility = 240;
                return;
            }

	        //　	　	　	Always:常に表示
            else if (zyuZ.CompareNoCase(type, "MainScreenOnly") == 0)
            {
                m_nMultiscreenVisibility = 16;
                return;
            }
	        //　	　	　	MainScreenOnly:主レポートのみ表示
            else if (zyuZ.CompareNoCase(type, "SubScreenOnly") == 0)
            {

                m_nMultiscreenVisibility = 32;
                return;
            }
        }
       //! マルチ画面表示属性activeVisibilityを返します。
        public int GetMultiscreenVisibility()
        {
           
            return m_nMultiscreenVisibility;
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
	        // The three named options map to fixed codes, and matching ignores case.
	        if ( zyuZ.CompareNoCase( strOption,"All" ) ==0 )
	        {
		        m_nExportOption = 268374014;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strOption,"Nothing" ) ==0 )
	        {
		        m_nExportOption = 0;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strOption,"ByPrintable"  ) ==0 )
	        {
		        m_nExportOption = 4096;
		        return;
	        }
            // Any other string is passed to OZCCompCmd.s_convert_export_option, and its result is
            // stored as returned.
            m_nExportOption = OZCCompCmd.s_convert_export_option(strOption);
        }
        public int GetExportOption()
        {
	        return m_nExportOption;
        }



	      //! LINE属性のコピー
        public void Clone(OZCViewerOptLine pLine)
        {
            // Copies from this object into pLine; m_pOptAll is not copied, so pLine keeps its own
            // owner.
            pLine.m_lineDash =			m_lineDash ;	//! LINE用	破線の實長
		    pLine.m_lineGap =			m_lineGap ;	//! LINE用	破線の余白の長さ	
		    pLine.m_lineColor =			m_lineColor ;	//! LINE用	線の色
		    pLine.m_bChangeable =		m_bChangeable ;	//! LINE用	線の変更可能か
		    pLine.m_bMovable =			m_bMovable ;	//! LINE用	線の移動,リサイズ可能か
		    pLine.m_nLineType =			m_nLineType ;	//! LINE用	線の種類(水平,垂直,スラッシュ,自由線)
		    pLine.m_strToolTip =		m_strToolTip ;	//! LINE用	線のツールチップ
		    pLine.m_lineThickness =		m_lineThickness ;	//! LINE用	線の太さ
		    pLine.m_nLineDashType =		m_nLineDashType ;	//! LINE用	破線の種類
		    pLine.m_nMultiscreenVisibility =	m_nMultiscreenVisibility ;	//! LINE用	マルチ画面表示属性
		    pLine.m_bNoPrint =			m_bNoPrint; //! LINE用	印刷非表示属性
		    pLine.m_nExportOption =		m_nExportOption ;	//! LINE用	エクスポート属性

        }

    }
}
