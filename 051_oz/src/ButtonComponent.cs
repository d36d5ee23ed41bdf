/*
 * Defines a report button that keeps its settings in the shared property map xmKbQ: button type,
 * protocol, URL, button style and two strings, the second of which holds the name of a script
 * callback. It reads these settings from a binary stream and writes them back in one fixed order.
 * It paints itself as a fill, an optional button shape, label, image or HTML contents, and an
 * optional frame. OnResponse passes a response's result to the named script function. A separately
 * created ODI parameter list can be filled and cleared between uses.
 */
using System;
using common.io;

/// <summary>
/// Shares its button-shape drawing with MediaComponent through the static paintButtonShape.
/// </summary>
internal class ButtonComponent : zUmZ
{
    //一般ボタンタイプ
    public const int BtnTypeNormal = 1;
    // ダイアログ表示ボタンタイプ
    public const int BtnTypeDialog = 2;
    // メール送信ボタンタイプ
    public const int BtnTypeMail = 3;
    public const int BtnTypeExtended = 100;

    // 通信プロトコル
    public const int Protocol1 = 1;
    public const int Protocol2 = 2;
    public const int Protocol3 = 3;
    public const int Protocol4 = 4;
    public const int Protocol5 = 5;
    public const int Protocol6 = 6;
    public const int Protocol7 = 7;

    /// <summary>
    /// Null until Xa6q creates it, and the copy constructor body leaves it null on the new object,
    /// so Xd6q can return null.
    /// </summary>
    private ParameterList m_odiParameters;

    public ButtonComponent(OZContainer p) : base(p)
    {
        // Defaults for a new button are type code 51, the normal button type, protocol 1 and an
        // empty URL.
        setType(51);
        setBtnType(ButtonComponent.BtnTypeNormal);
        setProtocol(ButtonComponent.Protocol1);
        setURL("");
        // V20 炎上対応 #30975
        setFlatStyle(1); // 1系としてボタンの表示設定
        // V20 炎上対応 #30975
        setFillColor(zyuZ.RGB(240, 240, 240)); // 塗りつぶし色

        // Both string entries exist from the start, so writeMe and OnResponse find a defined value
        // even if nothing sets them.
        xmKbQ = xmKbQ.PutString(x5HbQ, "");
        xmKbQ = xmKbQ.PutString(xeIbQ, "");

        // V20炎上対応 #30975
        addCSSState(1);
    }

    /// <summary>
    /// This body adds only the CSS state and copies none of this class's own fields,
    /// m_odiParameters included.
    /// </summary>
    public ButtonComponent(ButtonComponent comp, OZContainer p) : base(comp, p)
    {

        // V20炎上対応 #30975
        addCSSState(1);
    }

    // 内部Readで使用
    public ButtonComponent(OZContainer p, CJDataInputStream ins, int version) : this(p, ins, version, null)
    {
    }

    /// <summary>
    /// With props null, the fields are read from the stream in the same order writeMe writes them.
    /// With props given, nothing more is read here and only missing string keys get defaults.
    /// </summary>
    public ButtonComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
    {

        if (props == null)
        {
            setBtnType(ins.readInt());

            setProtocol(ins.readInt());

            setURL(ins.readString());

            // Later fields are guarded by the format version, so older streams end sooner. For
            // example, version 6000 reads the first UTF string but gets "" for the second and
            // button style 1.
            if (version >= 5073)
            {
                xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
            }
            else
            {
                xmKbQ = xmKbQ.PutString(x5HbQ, "");
            }

            if (version >= 6093)
            {
                xmKbQ = xmKbQ.PutString(xeIbQ, ins.readUTF());
            }
            else
            {
                xmKbQ = xmKbQ.PutString(xeIbQ, "");
            }

            if (version >= 7013)
            {
                setFlatStyle(ins.readInt());
            }
            else
            {
                setFlatStyle(1);
            }
        }
        else
        {

            // Keeps both string keys present so writeMe's GetString and OnResponse's ContainKey
            // check see a defined entry.
            if (!xmKbQ.ContainKey(x5HbQ))
            {
                xmKbQ = xmKbQ.PutString(x5HbQ, "");
            }

            if (!xmKbQ.ContainKey(xeIbQ))
            {
                xmKbQ = xmKbQ.PutString(xeIbQ, "");
            }
        }

        // V20炎上対応 #30975
        addCSSState(1);
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {

        // XMbbq runs on this component before the copy constructor reads from it.
        XMbbq();

        ButtonComponent newComp = new ButtonComponent(this, p);

        return newComp;
    }

    public override void writeMe(CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);
        // Writes all six button fields after the base fields whatever the version, in the order
        // the stream constructor reads them. The version reaches only base.writeMe.
        os.writeInt(Xb6q());

        //プロトコル
        os.writeInt(Xe6q());

        //URLを文字列で保存
        os.writeString(Xs3q());

        // UTF-8対応
        // S-JIS or UTF-8
        os.writeUTF(xmKbQ.GetString(x5HbQ));

        // Jscript対応 #Event処理
        // value
        os.writeUTF(xmKbQ.GetString(xeIbQ));

        // V20 炎上対応 #30975
        // ボタンスタイル
        os.writeInt(Xc6q());
    }

    /// <summary>
    /// A button contributes no name/value pair, so both parameter accessors return empty strings.
    /// </summary>
    public override string getParamName()
    {
        return "";
    }

    public override string getParamValue()
    {
        return "";
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {

        // Password対応 2016/04/27
        if (bHideContents)
        {
            // Hidden contents mean nothing is drawn at all, not even the background or frame.
            return;
        }

        // When bIgnoreDisableColorInputcomponent is true, the contents are drawn enabled even if
        // bEnable is false.
        paintMySelf_(pDC, (bIgnoreDisableColorInputcomponent ? true : bEnable), x, y);
    }

    public override void paintMySelf(OZCDC pDC, double x, double y)
    {

        // Painting happens only when pDC.xF2Q is 2, 3 or 4; any other value draws nothing.
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {

            if (XVbbq() != null)
            {
                // paintBackground is empty in this class, so this call draws nothing here; the
                // fill comes from paintMySelf_.
                paintBackground(pDC, x, y);
            }
            paintMySelf_(pDC, true, x, y);
        }
    }

    public override void paintContents(OZCDC pDC, double x, double y)
    {

        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {
            // Same gate as paintMySelf, but without the paintBackground call.
            paintMySelf_(pDC, true, x, y);
        }
    }

    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
    {

        // Records whether the frame still has to be drawn at the end; drawing the button shape
        // clears it.
        bool bPaintFirstFrame = true;
        // A transparent button gets neither fill nor button shape, so it always reaches the frame
        // check.
        if (!isTransparent())
        {

            int fillcolor = getFillColor();
            paintBackground_(pDC, x, y, fillcolor);

            // Style value 1, as stored by setFlatStyle, draws the button shape over the fill and
            // suppresses the later frame.
            if (Xc6q() == ButtonComponent.BtnTypeNormal)
            {

                paintButtonShape(this, pDC, x, y);
                bPaintFirstFrame = false;
            }
        }

        zbjZ margin = getMargin();
        // Xtcbq selects the contents: 1 draws the label inside the four margins, 2 the image, and
        // 8 HTML inside the margins; any other value draws nothing.
        switch (Xtcbq())
        {
            case 1:
                paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                break;
            case 2:
                paintImage(pDC, x, y);
                break;
            default:
                if (Xtcbq() == 8)
                {
                    paintHTML(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                }
                break;
        }

        if (bPaintFirstFrame) // the frame part for TitleFrame has been painted in base class //#34541
        {
            // The frame is drawn only when XVbbq() is null and isNoFrame is false.
            if (XVbbq() == null && !isNoFrame())
                paintFrame(pDC, x, y);
        }
    }

    public override void paintBackground(OZCDC pDC, double x, double y)
    {
        // back ground is painted in paintMySelf
    }

    /// <summary>
    /// Static so MediaComponent can draw the same shape. With XVbbq() set, the rectangle shrinks by
    /// four offsets. For example, width 100, height 30, XYebq 2, XZebq 3, X1ebq 1 and XXebq 4 give
    /// origin (x+2, y+1) and size 95 by 25.
    /// </summary>
    public static void paintButtonShape(zUmZ pButton, OZCDC pDC, double x, double y)
    {
        double bx = x;
        double by = y;
        double bw = pButton.getWidth();
        double bh = pButton.getHeight();

        if (pButton.XVbbq() != null)
        {
            bx = bx + pButton.XYebq();
            by = by + pButton.X1ebq();
            bw = bw - pButton.XYebq() - pButton.XZebq();
            bh = bh - pButton.X1ebq() - pButton.XXebq();
        }
        oz.client.util.InputControlDraw.DrawButton(pButton, pDC, bx, by, bw, bh);
    }

    // ボタンのタイプ
    public int Xb6q()
    {
        return xmKbQ.GetInt(xwHbQ);
    }

    public void setBtnType(int i)
    {
        xmKbQ = xmKbQ.PutInt(xwHbQ, i);
    }

    public int Xe6q()
    {
        return xmKbQ.GetInt(xxHbQ);
    }

    public void setProtocol(int i)
    {
        xmKbQ = xmKbQ.PutInt(xxHbQ, i);
    }

    public string Xs3q()
    {
        return xmKbQ.GetString(xyHbQ);
    }

    public void setURL(string s)
    {
        xmKbQ = xmKbQ.PutString(xyHbQ, s);
    }

    public void OnResponse(bool bSuccess, int nErrorCode, string strResponse)
    {
        // Returns without effect when no callback name is stored, the name is empty, or no script
        // host is available.
        if (!xmKbQ.ContainKey(xeIbQ))
        {
            return;
        }

        string jsEventFunctionName = xmKbQ.GetString(xeIbQ);

        if (JavaStringMethods.length(jsEventFunctionName) == 0)
        {
            return;
        }

        ScriptHost jsengin = xmjbQ.Xglbq();
        if (jsengin == null)
        {
            return;
        }

        // Saves the current event flags and viewer so the finally block can restore them. During
        // the call, 0x10000 is OR-ed in, so flags 0x2 become 0x10002 and go back to 0x2
        // afterwards.
        int q = xmjbQ.XIkbq();
        OZReportTemplate previousViewer = ViewerContext.XkSbq().xSedQ;
        ViewerContext.XkSbq().xSedQ = xmjbQ;
        int JSEVENTEXCUTE_XML2JS = 0x10000;
        xmjbQ.SetJSEventExcute(q | JSEVENTEXCUTE_XML2JS);
        // The same flag value is also pushed on the event stack before the function runs.
        xmjbQ.PushJSEventExcuteStack(JSEVENTEXCUTE_XML2JS);
        try
        {
            object o = jsengin.FindFunction(jsEventFunctionName);
            // A name that resolves to something other than a ScriptFunction ends the call quietly;
            // the finally block still restores the saved state.
            if (!(o is ScriptFunction))
            {
                return;
            }
            ScriptFunction fd = (ScriptFunction)o;
            // The script function receives, in order, the response text, the error code, the
            // success flag and this component's dispatch object.
            object[] paramater = new object[4];
            paramater[0] = strResponse;
            paramater[1] = nErrorCode;
            paramater[2] = bSuccess;
            paramater[3] = GetIDispatchImpl(true);
            jsengin.x4ddQ.ExecuteFunction(fd, jsengin.XDgcq(), out _, paramater);
        }
        catch (Exception e)
        {
            // Errors thrown by the lookup or by the script are reported and not rethrown to the
            // caller.
            zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e));
            ViewerException.printStackTrace_Debug(e);
            return;
        }
        finally
        {
            // Runs on every exit path, including the early return and the catch, restoring the
            // flags and the viewer captured before the try.
            xmjbQ.XIlbq();
            xmjbQ.SetJSEventExcute(q);
            ViewerContext.XkSbq().xSedQ = previousViewer;
        }
    }

    // #43363（VBでボタンタグを動的に生成する機能）
    // SetODIParameter追加対応
    public void SetODIParameter(string ODIParameterName, string ODIParameterValue)
    {
        // Parameters are added only when m_odiParameters exists (Xa6q makes it); both calls do
        // nothing when it is null.
        if (m_odiParameters != null)
        {
            m_odiParameters.Add(ODIParameterName, ODIParameterValue);
        }
    }

    // #43363（VBでボタンタグを動的に生成する機能）
    // ClearODIParameterメソッドを追加
    public void ClearODIParameter()
    {
        if (m_odiParameters != null)
        {
            // XErq is called on the existing list; the field keeps the same list object.
            m_odiParameters.XErq();
        }
    }

    // Starts an empty ODI parameter list for the next click; SetODIParameter fills it and the
    // submit reads it through Xd6q.
    public void Xa6q()
    {
        m_odiParameters = new ParameterList();
    }

    // #43363（VBでボタンタグを動的に生成する機能）
    public ParameterList Xd6q()
    {
        // Returns null until Xa6q has been called on this instance.
        return m_odiParameters;
    }

    // V20 炎上対応 #30975
    // ボタンスタイル
    public int Xc6q()
    {
        // writeMe saves this style value, and paintMySelf_ draws the button shape when it is 1.
        return xmKbQ.GetInt(xsJbQ);
    }

    // V20 炎上対応 #30975
    // ボタンスタイル
    public void setFlatStyle(int c)
    {
        xmKbQ = xmKbQ.PutInt(xsJbQ, c);
    }

    public override bool isNoFrame()
    {
        // When this is true, paintMySelf_ skips the frame.
        return xmKbQ.GetBool(xtFbQ);
    }

    public override OZBorderThick getBorderTop()
    {
        // Each border getter casts the value stored under its key, so that value must be an
        // OZBorderThick or null.
        object obj = xmKbQ.GetObject(xpFbQ);
        return (OZBorderThick)obj;
    }

    public override OZBorderThick getBorderLeft()
    {
        object obj = xmKbQ.GetObject(xoFbQ);
        return (OZBorderThick)obj;
    }

    public override OZBorderThick getBorderBottom()
    {
        object obj = xmKbQ.GetObject(xrFbQ);
        return (OZBorderThick)obj;
    }

    public override OZBorderThick getBorderRight()
    {
        object obj = xmKbQ.GetObject(xqFbQ);
        return (OZBorderThick)obj;
    }

    public override int getLeftLineColor()
    {
        return xmKbQ.GetColor(xOFbQ);
    }

    public override int getRightLineColor()
    {
        return xmKbQ.GetColor(xPFbQ);
    }

    public override int getTopLineColor()
    {
        return xmKbQ.GetColor(xQFbQ);
    }

    public override int getBottomLineColor()
    {
        return xmKbQ.GetColor(xRFbQ);
    }

    public override int getFrameDrawingMode()
    {
        //TitleFrame外の時canvas上の色にこだわる
        if (XVbbq() != null)
        {
            // With XVbbq() set the mode is always 2. Otherwise the stored mode applies only when
            // xmjbQ.Xulbq() is true, and the base class decides in every other case.
            return 2;
        }

        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetInt(xiGbQ);
        }
        else
        {
            return base.getFrameDrawingMode();
        }
    }
}
