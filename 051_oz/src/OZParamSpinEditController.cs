using System;
using System.Windows;
using System.Windows.Controls;

using common.io;

using oz.client.util;


/// <summary>	スピンｴﾃﾞｨｯﾄｺﾝﾄﾛｰﾙクラス。	 </summary>
internal class OZParamSpinEditController : zUmZ
{
    /// <summary>	コンストラクタ。	 </summary>
    /// <param name="p">	親コンポーネント。	 </param>
    public OZParamSpinEditController(OZContainer p) : base(p)
    {
        setType(60/* OZActiveXControl.TYPE_SPINEDIT */);
        setIncrement(1);
        setMinVal(0);
        // Defaults give a range of 0 to 1000000 in steps of 1; reading a file without a property
        // set overwrites all three.
        setMaxVal(1000000);
        setHorzAlign(1/* OZParamCommon.CALIGN_RIGHT */);
        setVertAlign(1/* OZParamCommon.CVALIGN_MIDDLE */);

        // A new control starts with no caption, so it starts in the empty state.
        addCSSState(1/* OZParamCommon.ICCS_EMPTY */);
    }
    /// <summary>	コピーコンストラクタ。	 </summary>
    /// <param name="comp">	複製するｺﾝﾎﾟｰﾈﾝﾄ。	 </param>
    /// <param name="p">	親ｺﾝﾎﾟｰﾈﾝﾄ。	 </param>
    public OZParamSpinEditController(OZParamSpinEditController comp, OZContainer p) : base(comp, p)
    {
        // The copy takes its caption from the source, so the empty state is recomputed here
        // instead of taken as always empty.
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
        else
        {
            removeCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
    }
    /// <summary>	ﾌｧｲﾙからの読み込みコンストラクタ。	 </summary>
    /// <permission cref="System.NullReferenceException">ｽﾄﾘｰﾑなし。	 </permission>
    /// <permission cref="System.IO.IOException">
    ///             I/O ｴﾗｰ。
    ///             ｽﾄﾘｰﾑの読み込みに失敗しました。
    /// </permission>
    public OZParamSpinEditController(OZContainer p, CJDataInputStream ins, int version) : this(p, ins, version, null)
    {
    }
    /// <summary>	ﾌｧｲﾙからの読み込みコンストラクタ。	 </summary>
    /// <permission cref="System.NullReferenceException">ｽﾄﾘｰﾑなし。	 </permission>
    /// <permission cref="System.IO.IOException">
    ///             I/O ｴﾗｰ。
    ///             ｽﾄﾘｰﾑの読み込みに失敗しました。
    /// </permission>
    public OZParamSpinEditController(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
    {
        // When a property set is supplied, the three values are not read from the stream, so the
        // stream position stays right after the base data.
        if (props == null)
        {
            // Read order must match writeMe: increment, then minimum, then maximum, all after the
            // base class has consumed its own data.
            setIncrement(ins.readDouble());
            setMinVal(ins.readDouble());
            setMaxVal(ins.readDouble());
        }
        // The empty state follows the caption loaded by the base class, not the empty default set
        // by the plain constructor.
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
        else
        {
            removeCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
    }
    /// <summary>	複製メソッド。	 </summary>
    /// <param name="p">	複製先の親のｺﾝﾎﾟｰﾈﾝﾄ。	 </param>
    /// <returns>ｺﾝﾎﾟｰﾈﾝﾄ複製。	 </returns>
    public override OZCBaseComponent Clone(OZContainer p)
    {
        // XMbbq() runs before the copy constructor reads this instance's state.
        XMbbq();
        var clone = new OZParamSpinEditController(this, p);
        return clone;
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ値取得メソッド。	 </summary>
    /// <returns>取得した値。	 </returns>
    public override string getParamValue()
    {
        return getCaption();
    }
    /// <summary>	ﾌｧｲﾙ出力メソッド。	 </summary>
    /// <permission cref="System.NullReferenceException">ｽﾄﾘｰﾑなし。	 </permission>
    /// <permission cref="System.IO.IOException">
    ///             I/O ｴﾗｰ。
    ///             ｽﾄﾘｰﾑの書き込みに失敗しました。
    ///             または メモリ不足です。
    ///             または ディスクがいっぱいです。	
    /// </permission>
    public override void writeMe(CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);

        // The three doubles are written after the base data in the order increment, minimum,
        // maximum, which is the order the reading constructor expects when props is null.
        os.writeDouble(getIncrement());
        os.writeDouble(getMinVal());
        os.writeDouble(getMaxVal());
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ描画メソッド。	 </summary>
    /// <param name="pDC">			描画ｵﾌﾞｼﾞｪｸﾄ。	 </param>
    /// <param name="bIgnoreDisableColorInputcomponent">			OZInputControl.ignoreDisableColorInputcomponent。	 </param>
    /// <param name="bEnable">			有効/無効状態。	 </param>
    /// <param name="x">			配置左座標。	 </param>
    /// <param name="y">			配置上座標。	 </param>
    /// <param name="bHideContents">ｺﾝﾃﾝﾂを表示しない設定。	 </param>
    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {
        if(bHideContents)
        {
            // With contents hidden, the background and frame are still painted, but only when
            // there is no shape data.
            if(XVbbq() == null)
            {
                paintBackground(pDC, x, y);
                paintFrame(pDC, x, y);
            }
        }
        else
        {
            // With bIgnoreDisableColorInputcomponent set, the control is painted as enabled
            // whatever bEnable says.
            paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y, IsHideFunctionButtonPreview(bEnable));
        }
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ描画（設計時用）。	 </summary>
    /// <param name="pDC">	描画ｵﾌﾞｼﾞｪｸﾄ。	 </param>
    /// <param name="x">	配置左座標。	 </param>
    /// <param name="y">	配置上座標。	 </param>
    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
        // Painting happens only for the screen, print and image modes; in any other mode nothing
        // is drawn.
        if(pDC.xF2Q == 2/* OZParamCommon.DMD_SCREEN */ ||
           pDC.xF2Q == 3/* OZParamCommon.DMD_PRINT */ ||
           pDC.xF2Q == 4/* OZParamCommon.DMD_IMAGE */)
        {
            if(XVbbq() != null)
                paintBackground(pDC, x, y);
            paintMySelf_(pDC, true, x, y, X4ebq());
        }
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ描画（設計時用コンテンツのみ）。	 </summary>
    /// <param name="pDC">	描画ｵﾌﾞｼﾞｪｸﾄ。	 </param>
    /// <param name="x">	配置左座標。	 </param>
    /// <param name="y">	配置上座標。	 </param>
    public override void paintContents(OZCDC pDC, double x, double y)
    {
        if (pDC.xF2Q == 2/* OZParamCommon.DMD_SCREEN */ ||
            pDC.xF2Q == 3/* OZParamCommon.DMD_PRINT */ ||
            pDC.xF2Q == 4/* OZParamCommon.DMD_IMAGE */)
        {
            paintMySelf_(pDC, true, x, y, X4ebq());
        }
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄのﾏｰｼﾞﾝを取得。	 </summary>
    /// <returns>
    ///         取得したﾏｰｼﾞﾝ（左、上、右、下）。
    /// </returns>
    public override zbjZ getMargin()
    {
        // Bit 16 of xPWbQ decides whether the spin button width is left out of the margin.
        return _getMargin((xmjbQ.xPWbQ & 16) != 0);
    }
    private zbjZ _getMargin(bool bIgnoreFunctionButton)
    {
        double left = Xcebq();
        double top = Xeebq();
        double right = Xdebq();
        double bottom = Xbebq();

        if (XVbbq() != null || xmjbQ.Xulbq())
        {
            //グラフィック描画時は罫線分余白を増やす。
            left += XYebq();
            top += X1ebq();
            if (!bIgnoreFunctionButton)
            {
                // Twelve units are kept on the right for the spin button; the same 12 is used to
                // place the button when painting.
                right += XZebq() + 12;
            }
            else
            {
                right += XZebq();
            }
            bottom += XXebq();
        }
        else
        {
            left += 1;
            top += 1;
            if (!bIgnoreFunctionButton)
            {
                // Without shape or line data, a one-unit frame is added on each side; with the
                // button the right side gets 12 + 1, for example a right margin of 2 becomes 15.
                right += 12 + 1;
            }
            else
            {
                right += 1;
            }
            bottom += 1;
        }

        return new zbjZ(left, top, right, bottom);
    }
    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, bool bIgnoreFunctionButton)
    {
        // The button is shifted left by 4 * 0.75 = 3 units from the right edge of the button
        // rectangle, on top of its 12-unit width.
        double dmove = 0.75;
        //背景描画
        if(XVbbq() == null)
        {
            paintBackground(pDC, x, y);
        }

        //ﾏｰｼﾞﾝ計算
        zbjZ margin = _getMargin(bIgnoreFunctionButton);

        //ﾗﾍﾞﾙ描画
        if(Xtcbq() == 1/* OZParamCommon.CLBLPOS_LEFT */)
        {
            paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
        }

        //ﾌｧﾝｸｼｮﾝﾎﾞﾀﾝ描画
        if(!bIgnoreFunctionButton)
        {
            var rc = new zbjZ(x, y, x+xQrQ, y+xRrQ);
            // The scale passed is the device value of 10000 divided by 10000, which gives the
            // device units per unit.
            calcFunctionButtonRect(rc, pDC.stoz(10000d)/10000f);
            InputControlDraw.DrawSpinButton(this, pDC,
                (rc.xDibQ - 12 - dmove * 4),
                (rc.xEibQ),
                (rc.XaEq()), (rc.XWDq()),
                bEnable);
        }
        // With shape data no frame is drawn here; otherwise the line data frame is used when
        // present, and the plain frame when not.
        if((XVbbq() == null) &&
           !this.isNoFrame())
        {
            if (xmjbQ.Xulbq())
            {
                paintFrame(pDC, x, y);
            }
            else
            {
                InputControlDraw.DrawFrame(pDC, x, y, getWidth(), getHeight());
            }
        }

    }
    public void setIncrement(double s)
    {
        xmKbQ = xmKbQ.PutDouble(xsIbQ, s);
    }
    public double getIncrement()
    {
        return xmKbQ.GetDouble(xsIbQ);
    }
    /* OZActiveXControl.ICSTR_PREFIX + OZActiveXControl.ICSTR_max */
    public void setMaxVal(double s)
    {
        xmKbQ = xmKbQ.PutDouble(xuIbQ, s);
    }
    public double getMaxVal()
    {
        return xmKbQ.GetDouble(xuIbQ);
    }
    /* OZActiveXControl.ICSTR_PREFIX + OZActiveXControl.ICSTR_min */
    public void setMinVal(double s)
    {
        xmKbQ = xmKbQ.PutDouble(xtIbQ, s);
    }
    public double getMinVal()
    {
        return xmKbQ.GetDouble(xtIbQ);
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ保存用データ取得メソッド。	 </summary>
    /// <param name="version">	ﾊﾞｰｼﾞｮﾝ。	 </param>
    /// <returns>取得した値。	 </returns>
    public override string getSaveMeValue(int version)
    {
        return getCaption();
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄの値をｽﾄｱに保存するﾒｿｯﾄﾞ。	 </summary>
    /// <param name="s">		格納先ｺﾝﾃﾅ。	 </param>
    /// <param name="version">	ﾊﾞｰｼﾞｮﾝ。	 </param>
    public override void saveMe(OZInputValueList s, int version)
    {
        s.putN_One(this, version, getSaveMeValue(version));
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄの値をﾛｰﾄﾞするﾒｿｯﾄﾞ。	 </summary>
    /// <param name="s">		ﾛｰﾄﾞ元ｺﾝﾃﾅ。	 </param>
    /// <param name="version">	ﾊﾞｰｼﾞｮﾝ。	 </param>
    public override void loadMe(OZInputValueList s, int version)
    {
        string s2 = "";
        bool b = s.getN_One(this, version, ref s2);
        // On a failed lookup the current caption is left unchanged rather than cleared.
        if(b) setCaption_internal(s2);
    }
    /// <summary>	文字列変更メソッド。	 </summary>
    /// <param name="str">	設定文字列。	 </param>
    public void OnChange(string str, bool bMain)
    {
        int oldCss = getCSSState();
        string oldStr = getCaption();
        setCaption(str);
        // Page write and change notification fire only on a real change, so setting the same text
        // again does nothing.
        if(!JavaStringMethods.equals(oldStr, getCaption()))
        {
            if(xFcbQ != null) xFcbQ.setNeedWritePage(true);
            OnValueChanged(bMain);
            // The CSS state from before setCaption is passed so that the update can compare old
            // and new states.
            UpdateICByCSSState(oldCss);
        }
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ値設定メソッド。	 </summary>
    /// <param name="v">	設定する文字列。	 </param>
    /// <returns>成功/失敗。	 </returns>
    public override bool setParamValue(String v)
    {
        string oldCaption = getCaption();
        if(!XEKq() || !zyuZ.isEmpty(v))
        {
            // The text is parsed as a number and formatted again with trimming, so "007" and "7.0"
            // may both end up as the same caption; an empty value is kept empty only when XEKq()
            // is true.
            v = zyuZ._toStringTrim(zyuZ._ttof(v));
        }
        setCaption(v);
        // Returns true only when the stored caption actually changed, compared after the numeric
        // normalisation.
        return !JavaStringMethods.equals(oldCaption, getCaption());
    }
    public override void setCaption_internal(string s)
    {
        base.setCaption_internal(s);
        // Every internal caption set keeps the empty CSS state in step with the text, also when
        // loading.
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
        else
        {
            removeCSSState(1/* OZParamCommon.ICCS_EMPTY */);
        }
    }
    public override bool isNoFrame()
    {
        return xmKbQ.GetBool(xtFbQ);/* OZActiveXControl.ICSTR_ignoreFrame */
    }

    public override int getVertAlign()
    {
        // With bit 1 of xyWbQ set and bit 64 clear, vertical alignment 0 is returned in place of
        // the stored alignment.
        if ((xmjbQ.xyWbQ & 1) != 0)
        {
            //ﾌｧﾝｸｼｮﾝﾎﾞﾀﾝ2.0 設計画面以外では配置調整を行わない
            if ((xmjbQ.xyWbQ & 64) == 0)
            {
                return 0;
            }
        }

        return base.getVertAlign();
    }

    /// <summary>	枠線幅情報を返す。	 </summary>
    /// <param name="scale">	変更しない。	 </param>
    /// <returns>枠線幅情報。	 </returns>
    public override IntRect getBorders(double scale)
    {
        // Borders come from shape data first, then from line data unless the frame is turned off;
        // otherwise all four widths are zero.
        if (XVbbq() != null)//ｼｪｲﾌﾟ情報有り
        {
            return _getBorders(scale, getFrameDrawingMode());
        }
        else if (xmjbQ.Xulbq() && !isNoFrame())//罫線情報あり
        {

            return _getBorders(scale, getFrameDrawingMode());
        }
        return new IntRect(0, 0, 0, 0);
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ上端罫線取得。	 </summary>
    /// <returns>ｺﾝﾎﾟｰﾈﾝﾄ上端罫線。	 </returns>
    public override OZBorderThick getBorderTop()
    {
        if (xmjbQ.Xulbq())
        {
            return (OZBorderThick)xmKbQ.GetObject(xpFbQ);/* OZActiveXControl.ICSTR_borderTop */
        }
        return base.getBorderTop();
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ左側罫線取得。	 </summary>
    /// <returns>ｺﾝﾎﾟｰﾈﾝﾄ左側罫線。	 </returns>
    public override OZBorderThick getBorderLeft()
    {
        if (xmjbQ.Xulbq())
        {
            return (OZBorderThick)xmKbQ.GetObject(xoFbQ);/* OZActiveXControl.ICSTR_borderLeft */
        }
        return base.getBorderLeft();
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ下端罫線取得。	 </summary>
    /// <returns>ｺﾝﾎﾟｰﾈﾝﾄ下端罫線。	 </returns>
    public override OZBorderThick getBorderBottom()
    {
        if (xmjbQ.Xulbq())
        {
            return (OZBorderThick)xmKbQ.GetObject(xrFbQ);/* OZActiveXControl.ICSTR_borderBottom */
        }
        return base.getBorderBottom();
    }
    /// <summary>	ｺﾝﾎﾟｰﾈﾝﾄ右側罫線取得。	 </summary>
    /// <returns>ｺﾝﾎﾟｰﾈﾝﾄ右側罫線。	 </returns>
    public override OZBorderThick getBorderRight()
    {
        if (xmjbQ.Xulbq())
        {
            return (OZBorderThick)xmKbQ.GetObject(xqFbQ);/* OZActiveXControl.ICSTR_borderRight */
        }
        return base.getBorderRight();
    }
    /// <summary>	左線色を返す。	 </summary>
    /// <returns>左線色を数値化したもの。	 </returns>
    public override int getLeftLineColor()
    {
        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetColor(xOFbQ);/* OZActiveXControl.ICSTR_leftLineColor */
        }
        return base.getLeftLineColor();
    }
    /// <summary>	上線の色を返す。	 </summary>
    /// <returns>上線の色を数値化したもの。	 </returns>
    public override int getTopLineColor()
    {
        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetColor(xQFbQ);/* OZActiveXControl.ICSTR_topLineColor */
        }
        return base.getTopLineColor();
    }
    /// <summary>	右線の色を返す。	 </summary>
    /// <returns>右線の色を数値化したもの。	 </returns>
    public override int getRightLineColor()
    {
        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetColor(xPFbQ);/* OZActiveXControl.ICSTR_rightLineColor */
        }
        return base.getRightLineColor();
    }
    /// <summary>	下線の色を返す。	 </summary>
    /// <returns>下線の色を数値化したもの。	 </returns>
    public override int getBottomLineColor()
    {
        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetColor(xRFbQ);/* OZActiveXControl.ICSTR_bottomLineColor */
        }
        return base.getBottomLineColor();
    }
    public override int getFrameDrawingMode()
    {
        // Shape data takes priority over the stored frame drawing mode.
        if (XVbbq() != null)
            return 2/* OZParamFrame.DMD_FR255_ON_SHAPE */;
        if (xmjbQ.Xulbq())
            return xmKbQ.GetInt(xiGbQ);/* OZActiveXControl.ICSTR_frameDrawingMode */
        return base.getFrameDrawingMode();
    }
}
