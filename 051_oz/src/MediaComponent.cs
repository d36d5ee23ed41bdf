/// <summary>
/// Defines a media component, type 88, that keeps its settings in the shared property map xmKbQ: a
/// source path, full-screen and controller-visible flags, a button style, an animated-GIF mode and
/// five strings. The constructors either set defaults or read these settings from a binary stream
/// in the order writeMe writes them, filling gaps for older formats and for property-based loading.
/// Painting follows ButtonComponent: fill, optional shared button shape, contents, then an optional
/// frame. Contents are skipped while a player is marked loaded under device mode 1. XS9q checks
/// whether the source ends in gif and records the result.
/// </summary>
internal class MediaComponent : zUmZ
{
    /// <summary>
    /// Values for the animated-GIF mode stored by setUseAnimateGIF. New components, streams older
    /// than 7077 and property loads without the key all default to 2.
    /// </summary>
    public const int AnimateGifOff = 0;
    public const int AnimateGifOn = 1;
    public const int AnimateGifByProperty = 2;

    // true:Player Load済み
    private bool m_bPlayerLoaded;

    // Use Animate GIF
    private int m_nGifSource;

    public MediaComponent(OZContainer p) : base(p)
    {

        // Player Load済み
        m_bPlayerLoaded = false;

        // Use Animate GIF
        m_nGifSource = -1;

        // #35249
        setType(88);
        // A new component starts with an empty source, not full screen, and button style 1.
        setSource("");
        setFullScreen(false);
        // Flat系ボタンスタイル
        setFlatStyle(1);
        // 背景色
        setFillColor(zyuZ.RGB(240, 240, 240));
        // Use Animate GIF  2:プロパティに従う 

        // #35715
        setUseAnimateGIF(2);
        // S-JIS or UTF-8
        xmKbQ = xmKbQ.PutString(x5HbQ, "");
        // Svalue(EventID)
        xmKbQ = xmKbQ.PutString(xVJbQ, "");
        // Sparam1(引数)
        xmKbQ = xmKbQ.PutString(xWJbQ, "");
        // Slink(Href)
        xmKbQ = xmKbQ.PutString(xXJbQ, "");
        // Starget
        xmKbQ = xmKbQ.PutString(xYJbQ, "");
        // Controller部分表示
        SetControllerVisible(true);

        // V20炎上対応 #30975
        addCSSState(1);
    }

    /// <summary>
    /// The body resets the player-loaded flag and the GIF result, so a copy never starts out marked
    /// as loaded.
    /// </summary>
    public MediaComponent(MediaComponent comp, OZContainer p) : base(comp, p)
    {

        // Player Load済み
        m_bPlayerLoaded = false;

        // Use Animate GIF
        m_nGifSource = -1;

        // V20炎上対応 #30975
        addCSSState(1);
    }

    // 内部Readで使用
    public MediaComponent(OZContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, null)
    {
    }

    public MediaComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
    {

        // Player Load済み
        m_bPlayerLoaded = false;

        // Use Animate GIF
        m_nGifSource = -1;

        if (props == null)
        {
            // Fields from button style through controller visibility exist only from version 7053;
            // older streams contain none of them, so nothing is read here.
            if (version >= 7053)
            {
                // Flat系ボタンスタイル
                setFlatStyle(ins.readInt());
                setSource(ins.readString());
                setFullScreen(ins.readBoolean());
                // S-JIS or UTF-8
                xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
                // Svalue(EventID)
                xmKbQ = xmKbQ.PutString(xVJbQ, ins.readUTF());

                // Sparam1(引数)
                xmKbQ = xmKbQ.PutString(xWJbQ, ins.readUTF());
                // Slink(Href)
                xmKbQ = xmKbQ.PutString(xXJbQ, ins.readUTF());

                // Starget
                xmKbQ = xmKbQ.PutString(xYJbQ, ins.readUTF());
                // Controller部分表示
                SetControllerVisible(ins.readBoolean());
            }

            // The GIF mode follows from version 7077. For example, version 7060 reads the 7053
            // block and defaults the mode to 2.
            if (version >= 7077)
            {
                // Use Animate GIF
                setUseAnimateGIF(ins.readInt());

            }
            else
            {
                setUseAnimateGIF(2);
            }
        }
        else
        {

            // Flat系ボタンスタイル                        
            if (!xmKbQ.ContainKey(xsJbQ))
            {
                setFlatStyle(1);
            }

            if (!xmKbQ.ContainKey(xZJbQ))
            {
                setSource("");
            }
            if (!xmKbQ.ContainKey(x1JbQ))
            {
                setFullScreen(false);
            }

            // S-JIS or UTF-8
            if (!xmKbQ.ContainKey(x5HbQ))
            {
                xmKbQ = xmKbQ.PutString(x5HbQ, "");
            }
            // Svalue(EventID)
            if (!xmKbQ.ContainKey(xVJbQ))
            {
                xmKbQ = xmKbQ.PutString(xVJbQ, "");
            }

            // Sparam1(引数)
            if (!xmKbQ.ContainKey(xWJbQ))
            {
                xmKbQ = xmKbQ.PutString(xWJbQ, "");
            }

            // Slink(Href)
            if (!xmKbQ.ContainKey(xXJbQ))
            {
                xmKbQ = xmKbQ.PutString(xXJbQ, "");
            }

            // Starget
            if (!xmKbQ.ContainKey(xYJbQ))
            {
                xmKbQ = xmKbQ.PutString(xYJbQ, "");
            }

            // Controller部分表示
            if (!xmKbQ.ContainKey(x2JbQ))
            {
                SetControllerVisible(true);
            }

            // #35715
            if (!xmKbQ.ContainKey(xbKbQ))
            {
                setUseAnimateGIF(2);
            }
        }

        // V20炎上対応 #30975
        addCSSState(1);
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {

        // XMbbq runs on this component before the copy constructor reads from it.
        XMbbq();

        MediaComponent newComp = new MediaComponent(this, p);
        return newComp;
    }

    public override void writeMe(common.io.CJDataOutputStream os, int version)
    {
        // Writes ten fields after the base fields, in the exact order the stream constructor reads
        // them; the version reaches only base.writeMe.
        base.writeMe(os, version);
        // Flat系ボタンスタイル
        os.writeInt(Xc6q());
        os.writeString(XT9q());
        os.writeBoolean(XW9q());
        // S-JIS or UTF-8
        os.writeUTF(xmKbQ.GetString(x5HbQ));
        // Svalue(EventID)
        os.writeUTF(xmKbQ.GetString(xVJbQ));

        // Sparam1(引数)
        os.writeUTF(xmKbQ.GetString(xWJbQ));
        // Slink(href)
        os.writeUTF(xmKbQ.GetString(xXJbQ));

        // Starget
        os.writeUTF(xmKbQ.GetString(xYJbQ));
        // Controller部分表示
        os.writeBoolean(XV9q());

        // #35715
        os.writeInt(XU9q()); // Use Animate GIF
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {

        // Hidden contents draw nothing. Otherwise the enabled look is forced when
        // bIgnoreDisableColorInputcomponent is true.
        if (bHideContents)
        {
            return;
        }

        paintMySelf_(pDC, (bIgnoreDisableColorInputcomponent ? true : bEnable), x, y);
    }

    public override void paintMySelf(OZCDC pDC, double x, double y)
    {

        // Draws only for pDC.xF2Q 2, 3 or 4. paintBackground is empty here, so the fill still
        // comes from paintMySelf_.
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {

            if (XVbbq() != null)
            {
                paintBackground(pDC, x, y);
            }
            paintMySelf_(pDC, true, x, y);
        }
    }

    public override void paintContents(OZCDC pDC, double x, double y)
    {

        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {

            paintMySelf_(pDC, true, x, y);
        }
    }

    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
    {

        bool bPaintFirstFrame = true;
        if (!isTransparent())
        {
            int fillcolor = getFillColor();
            paintBackground_(pDC, x, y, fillcolor);

            // Button style 1 draws ButtonComponent's shape and removes the need for the final
            // frame.
            if (Xc6q() == 1)
            {
                // Flat系ボタンスタイル                                
                ButtonComponent.paintButtonShape(this, pDC, x, y);
                bPaintFirstFrame = false;
            }
        }

        // Contents are skipped only when pDC.xF2Q is 1 and XX9q reports a loaded player. For
        // example, with xF2Q 2 they are drawn even when the player is loaded.
        if (pDC.xF2Q != 1 || !XX9q())
        {
            zbjZ margin = getMargin();
            // Xtcbq picks the contents: 1 is the label inside the margins, 2 the image, and 8 HTML
            // inside the margins; other values draw nothing.
            switch (Xtcbq())
            {
                case 1:
                    paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                    break;
                case 2:
                    paintImage(pDC, x, y);
                    break;
                default:
                    if ((Xtcbq() == 8))
                    {
                        paintHTML(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                    }
                    break;
            }
        }

        if (bPaintFirstFrame) // the frame part for TitleFrame has been painted in base class //#34541
        {
            // The frame is drawn only without the button shape, with XVbbq() null, and with
            // isNoFrame false.
            if (XVbbq() == null && !isNoFrame())
                paintFrame(pDC, x, y);
        }
    }

    public override void paintBackground(OZCDC pDC, double x, double y)
    {
        // back ground is painted in paintMySelf
    }

    // Flat系ボタンスタイル
    public int Xc6q()
    {
        // paintMySelf_ draws the button shape when this style value is 1.
        return xmKbQ.GetInt(xsJbQ);
    }

    // Flat系ボタンスタイル
    public void setFlatStyle(int c)
    {
        xmKbQ = xmKbQ.PutInt(xsJbQ, c);
    }
    // 
    //	 * 枠を描かないかどうか
    //	 * @return 枠を描かないならtrue
    //	 
    public override bool isNoFrame()
    {
        return xmKbQ.GetBool(xtFbQ);
    }

    public override OZBorderThick getBorderTop()
    {
        // Each border getter casts the value stored under its key, so that value must be an
        // OZBorderThick or null.
        object obj = xmKbQ.GetObject(xpFbQ);
        return (OZBorderThick)obj;
    }

    // 
    //	 * 左線の設定を取得
    //	 
    public override OZBorderThick getBorderLeft()
    {
        object obj = xmKbQ.GetObject(xoFbQ);
        return (OZBorderThick)obj;
    }

    // 
    //	 * 下線の設定を取得
    //	 
    public override OZBorderThick getBorderBottom()
    {
        object obj = xmKbQ.GetObject(xrFbQ);
        return (OZBorderThick)obj;
    }

    // 
    //	 * 右線の設定を取得
    //	 
    public override OZBorderThick getBorderRight()
    {
        object obj = xmKbQ.GetObject(xqFbQ);
        return (OZBorderThick)obj;
    }

    // 
    //	 * 左線の色を取得
    //	 
    public override int getLeftLineColor()
    {
        return xmKbQ.GetColor(xOFbQ);
    }

    // 
    //	 * 右線の色を取得
    //	 
    public override int getRightLineColor()
    {
        return xmKbQ.GetColor(xPFbQ);
    }

    // 
    //	 * 上線の色を取得
    //	 
    public override int getTopLineColor()
    {
        return xmKbQ.GetColor(xQFbQ);
    }

    // 
    //	 * 下線の色を取得
    //	 
    public override int getBottomLineColor()
    {
        return xmKbQ.GetColor(xRFbQ);
    }

    public override int getFrameDrawingMode()
    {
        //TitleFrame外の時canvas上の色にこだわる
        if (XVbbq() != null)
        {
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

    public string XT9q()
    {
        // The source path; XS9q inspects its last three characters.
        return xmKbQ.GetString(xZJbQ);
    }

    public void setSource(string s)
    {
        xmKbQ = xmKbQ.PutString(xZJbQ, s);
    }

    public void Play()
    {
    }

    public void Pause()
    {
    }

    public void Stop()
    {
    }

    public void Close()
    {
    }

    public bool XX9q()
    {
        return m_bPlayerLoaded;
    }

    public bool XW9q()
    {
        return xmKbQ.GetBool(x1JbQ);
    }

    public void setFullScreen(bool b)
    {
        xmKbQ = xmKbQ.PutBool(x1JbQ, b);
    }

    // Controller部分表示
    public bool XV9q()
    {
        return xmKbQ.GetBool(x2JbQ);
    }

    // Controller部分表示
    public void SetControllerVisible(bool b)
    {
        xmKbQ = xmKbQ.PutBool(x2JbQ, b);
    }

    // Use Animate GIF ("GetAniGIF","SetAniGIF")
    public int XU9q()
    {
        // writeMe writes this value last, and the stream constructor reads it only from version
        // 7077 on.
        return xmKbQ.GetInt(xbKbQ);
    }

    // Use Animate GIF ("GetAniGIF","SetAniGIF")
    public void setUseAnimateGIF(int i)
    {
        xmKbQ = xmKbQ.PutInt(xbKbQ, i);
    }

    // URL が GIF か
    public bool XS9q()
    {
        bool ret = false;

        // Compares the last three characters in lower case. "clip.GIF" gives "gif" and true, while
        // "clip.mp4" gives false; m_nGifSource is updated either way.
        string fileName = zyuZ.right(XT9q(), 3).ToLower();
        if (JavaStringMethods.equals(fileName, "gif"))
        {
            ret = true;
            m_nGifSource = 1;
        }
        else
        {
            m_nGifSource = 0;
        }
        return ret;
    }
}
