/*
 * Converts one rendered report page into shapes on a PPT slide through the PptCustClass wrapper
 * held in m_ppt. The constructor does all the work: writePPT first filters the page's components
 * and folds table cells into table components through HwpmlPageWriter, then walks the resulting
 * list and emits each entry as a text box, picture, auto shape, line, arrow or table. Labels go
 * through MakeLabel or MakeHTML, which both rely on setCommonAttr and setFontAttr. Link images
 * fetch their bytes and cache them in the caller's imgPathMap, and tables are built by makeTable,
 * which draws its edges with addTableBorder. Each shape object created for the slide is added to
 * it and then released with the matching delete call.
 */
using OZWPFViewer.viewer;
class PptPageWriter
{
    /// <summary>
    /// Wrapper used for every slide, shape, text, picture and table call; obtained once in the
    /// constructor from PptCustClass.Xg1bq and shared by all methods below.
    /// </summary>
    private PptCustClass m_ppt;
    /// <summary>
    /// PPT export options: supply the image DPI for rasterized components, the save-as-table switch
    /// and the filter passed to HwpmlPageWriter.chk_Type.
    /// </summary>
    private oz.viewer.opt.OZCViewerOptPpt m_optPpt;
    private OZGraphics m_graphics;
    /// <summary>
    /// Running count of components handled by writePPT; reset to zero before the second pass and
    /// incremented once per entry of the sorted list.
    /// </summary>
    private long m_nCompIndex;
    private bool m_bState;
    private oz.viewer.frame.OZCMainFrame m_pFrame;
    /// <summary>
    /// Writing happens entirely inside the constructor, so m_pFrame, m_optPpt and m_ppt must be
    /// assigned before writePPT is called at the end. imgPathMap is the caller's cache of image
    /// bytes keyed by resolved source; writeLinkImage reads and extends it, so passing the same map
    /// for several pages lets shared images be loaded once.
    /// </summary>
    public PptPageWriter(oz.viewer.opt.OZCViewerOptPpt pPPT, OZPage bands, object slide, object ppt, oz.viewer.frame.OZCMainFrame pFrame, JavaMap<string, byte[]> imgPathMap)
    {
        m_pFrame = pFrame;
        m_optPpt = pPPT;
        m_ppt = PptCustClass.Xg1bq();
        writePPT(bands, slide, ppt, imgPathMap);
    }

    // 
    // Summary: 
    //  Write page components to PPT slide
    //            
    private void writePPT(OZPage page, object slide, object ppt, JavaMap<string, byte[]> imgPathMap)
    {
        // find page comp list 
        OZCanvasDC oz_cdc = new OZCanvasDC(null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
        // oz_cdc, built just above from the page's document settings, is the drawing context later
        // used to lay out label text and flatten HTML. compList holds the page's raw components;
        // sortList receives the ones that will actually be written, in write order.
        OZList<OZCBaseComponent> compList;
        OZList<OZCBaseComponent> sortList = new OZList<OZCBaseComponent>();

        compList = page.X5Zq();
        int nSize = compList.size();

        LabelComponent uiphtml_chk = null;

        // Collects table components that HwpmlPageWriter.setTableInit builds from labels carrying
        // cell span info; mergeTable later places them into sortList.
        JavaMap<string, OZCBaseComponent> TableManager = new JavaMap<string, OZCBaseComponent>();
        //slide 에 붙는 shape형 넣기.

        for (int i = 0; i < nSize; i++)
        {
            OZCBaseComponent oneComp = compList.get(i);
            // Components for which XXYq is false are dropped, as are those chk_Type rejects under
            // the PPT options.
            if (!oneComp.XXYq()) continue;

            if (!HwpmlPageWriter.chk_Type(oneComp, m_optPpt))
                continue;

            // Only dynamic type 7 components, cast to LabelComponent, can become table cells;
            // every other component goes straight into sortList in page order.
            if (InputComponentTypes.getDynamicType(oneComp.getType()) == 7)
            {
                uiphtml_chk = (LabelComponent)oneComp;
            }
            else
            {
                sortList.add(oneComp);
                continue;
            }

            OZTableCellInfo pColSpan = uiphtml_chk.XVbbq();
            // With save-as-table on and span info present, the label is registered with its table
            // through setTableInit. It also stays in sortList as a standalone component only when
            // chk_TableCell2 is false for it; otherwise it is written as part of the table.
            if (pColSpan != null && m_optPpt.GetSaveAsTable())
            {
                HwpmlPageWriter.setTableInit(TableManager, sortList, page, pColSpan, (LabelComponent)oneComp);

                if (!HwpmlPageWriter.chk_TableCell2(uiphtml_chk))
                {
                    sortList.add(oneComp);
                }
            }
            else
            {
                // Type 7 labels without span info, or with save-as-table off, are written on their
                // own like any other component.
                sortList.add(oneComp);
            }
        }

        // Runs after the whole page has been scanned, so every cell of each table is known before
        // the table component is placed into sortList.
        HwpmlPageWriter.mergeTable(TableManager, sortList);

        m_nCompIndex = 0;

        nSize = sortList.size();
        for (int i = 0; i < nSize; i++)
        { //write other type
            OZCBaseComponent oneComp = sortList.get(i);
            m_nCompIndex++;

            int ntype = -1;
            ntype = oneComp.getType();

            int x, y, width, height;

            // Component geometry is scaled by 1000 and truncated to int for the PPT wrapper; a
            // left of 12.5 becomes 12500. The shapes built below use these four values unless a
            // branch recomputes them.
            y = (int)(oneComp.getTop() * 1000);
            width = (int)(oneComp.getWidth() * 1000);
            height = (int)(oneComp.getHeight() * 1000);
            x = (int)(oneComp.getLeft() * 1000);

            // Positions are computed before the type-55 height tweak, which gives the text box and
            // its border the adjusted height.
            int gptype = InputComponentTypes.getDynamicTypeIC(ntype);

            // Dynamic types 7 and 8 are the label-like and input components; they become a plain
            // text box, an HTML text box, a linked image or a rasterized picture, tried in that
            // order.
            if (gptype == 7 || gptype == 8)
            {
                LabelComponent pHTML = (LabelComponent)oneComp;

                bool issplit = false;
                // issplit marks a type 82 component whose value string is non-empty; such a
                // component is written as a linked image that uses that value as its source.
                if (ntype == 82 && (JavaStringMethods.length(((zUmZ)pHTML).getValue()) > 0)) issplit = true;

                // rtv allows text output: always for dynamic type 7, and for type 8 unless the
                // component is type 82 or 57 with a non-empty value. A type 82 with a value
                // therefore never reaches the text box branches.
                bool rtv = gptype == 7 || ((82 == ntype || 57 == ntype) ? zyuZ.IsEmpty(((zUmZ)pHTML).getValue()) : true);

                double tmpH = 0;
                // For type 55 the current height is saved in tmpH and, when bit 0 of the document
                // flag xyWbQ is clear, both the local height and the component height become font
                // size plus 4; a font size of 10 gives 14, that is 14000 here. The saved height is
                // put back after writing.
                if (ntype == 55)
                {
                    tmpH = oneComp.getHeight();
                    if ((oneComp.xmjbQ.xyWbQ & 1) == 0)
                    {
                        int nFontHeight = pHTML.X1dbq();
                        height = (nFontHeight + 4) * 1000;
                        oneComp.setHeight(nFontHeight + 4);
                    }
                }

                // Xtcbq value 1 selects a plain text box; with rtv false the component falls
                // through to the image branches instead.
                if (pHTML.Xtcbq() == 1 && rtv == true)
                {
                    //make Label (TEXTBOX)
                    object textBox = m_ppt.XX1bq();
                    zbjZ rect = new zbjZ();
                    rect.xCibQ = x;
                    rect.xFibQ = y;
                    rect.xDibQ = width;
                    rect.xEibQ = height;
                    m_ppt.TextBox_setAnchor(textBox, rect);
                    string str = pHTML.getLinesToString(oz_cdc);
                    // The text is laid out with oz_cdc into lines first, so MakeLabel receives the
                    // wrapped text rather than the raw caption.
                    MakeLabel(pHTML, textBox, str);
                    m_ppt.Slide_addShape(slide, textBox);
                    // Borders are applied once the box is on the slide; where only some sides have
                    // a width, setBorderAttr adds separate line shapes to the slide and leaves the
                    // text box outline alone.
                    setBorderAttr(textBox, slide, pHTML);
                    m_ppt.TextBox_delete(textBox);
                }
                else if (pHTML.Xtcbq() == 8 && rtv == true)
                {//html 컴포넌트.
                    //make HTML (TEXTBOX)
                    object textBox = m_ppt.XX1bq();

                    zbjZ rect = new zbjZ();
                    rect.xCibQ = x;
                    rect.xFibQ = y;
                    rect.xDibQ = width;
                    rect.xEibQ = height;
                    m_ppt.TextBox_setAnchor(textBox, rect);

                    MakeHTML(pHTML, textBox, oz_cdc);

                    m_ppt.Slide_addShape(slide, textBox);
                    setBorderAttr(textBox, slide, pHTML);
                    m_ppt.TextBox_delete(textBox);
                }
                else if ((pHTML.Xtcbq() == 2 || issplit) && (pHTML.Xgcbq() >= 0 || pHTML.Xfcbq() != 3))
                {
                    writeLinkImage(pHTML, oneComp, ntype, issplit, x, y, width, height, slide, ppt, imgPathMap);
                }
                else
                {
                    // Fallback: the component is painted to image bytes at the option DPI and
                    // placed as a picture over the component box; nothing is written when painting
                    // yields no bytes.
                    byte[] pData = paintImage(oneComp);

                    if (pData != null && pData.Length > 0)
                    {
                        try
                        {
                            // The bytes are registered with the slide show to get an image id,
                            // then a picture shape for that id is created and anchored to the
                            // component box.
                            int nImageID = m_ppt.SlideShow_addPicture_p(ppt, pData);
                            object picture = m_ppt.Picture_create(nImageID);

                            zbjZ rect = new zbjZ();
                            rect.xCibQ = x;
                            rect.xFibQ = y;
                            rect.xDibQ = width;
                            rect.xEibQ = height;
                            m_ppt.Picture_setAnchor(picture, rect);

                            // In this branch the picture is added to the slide through
                            // ViewerContext.InvokeUI.
                            ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
                            {
                                m_ppt.Slide_addShape(slide, picture);
                            }));

                            // For a transparent component its fill color is set as the picture's
                            // transparent color.
                            if (oneComp.isTransparent())
                            {
                                m_ppt.Picture_setTransparentColor(picture, oneComp.getFillColor());
                            }
                            m_ppt.Picture_delete(picture);
                        }
                        catch (System.Exception e)
                        {
                            // An exception while placing the picture leaves the for loop, so the
                            // remaining components of the page are not written.
                            break;
                        }
                    }
                }

                // Input types 52, 53, 55, 59 and 60 get their control drawn after the text: a
                // checkbox or radio whose Xu6q is 2 becomes an ellipse through makeCircle when
                // Xx6q is true and gets nothing otherwise, and every other case paints the control
                // image with paintInputControl.
                if (52 == ntype || 53 == ntype || 59 == ntype || 60 == ntype || 55 == ntype)
                {
                    // Restores the height saved before the type-55 adjustment, so the component is
                    // left as it was found.
                    if (55 == ntype)
                        oneComp.setHeight(tmpH);
                    if (53 == ntype && ((CheckBoxInputComponent)pHTML).Xu6q() == 2)
                    {//checkbox
                        if (((CheckBoxInputComponent)pHTML).Xx6q() == true)
                        {
                            makeCircle(oneComp, slide, ntype);
                        }
                    }
                    else if (52 == ntype && ((OZInputRadioButton)pHTML).Xu6q() == 2)
                    {//radio
                        if (((OZInputRadioButton)pHTML).Xx6q() == true)
                        {
                            makeCircle(oneComp, slide, ntype);
                        }
                    }
                    else paintInputControl(oneComp, slide, ppt);
                }
            }
            else if (gptype == 2)
            {
                switch (ntype)
                {
                    case 23:
                    case 83:
                    {
                        //	 Rectangle
                        ComponentRect pThis = (ComponentRect)oneComp;
                        object rect;
                        zbjZ shape_rect = new zbjZ();

                        // A zero X3hbq gives a plain rectangle (auto shape 1); otherwise a rounded
                        // rectangle (auto shape 2) whose property 327 receives a radius relative
                        // to the shorter side.
                        if (pThis.X3hbq() == 0)
                        {
                            rect = m_ppt.AutoShape_create(1);
                            shape_rect.xCibQ = x;
                            shape_rect.xFibQ = y;
                            shape_rect.xDibQ = width;
                            shape_rect.xEibQ = height;
                            m_ppt.AutoShape_setAnchor(rect, shape_rect);
                        }
                        else
                        {
                            long radius;
                            // Width and height are already scaled by 1000, so X3hbq 5 on a 100 by
                            // 40 box gives 5 * 10000 * 1000 / 40000 = 1250, using the height
                            // because it is the shorter side.
                            if (width <= height)
                                radius = (long)(pThis.X3hbq() * 10000 * 1000 / width);
                            else
                                radius = (long)(pThis.X3hbq() * 10000 * 1000 / height);
                            rect = m_ppt.AutoShape_create(2);
                            shape_rect.xCibQ = x;
                            shape_rect.xFibQ = y;
                            shape_rect.xDibQ = width;
                            shape_rect.xEibQ = height;
                            m_ppt.AutoShape_setAnchor(rect, shape_rect);
                            m_ppt.SimpleShape_setProperty(rect, 327, radius);
                        }

                        // A zero Xrmbq sets property 449 to 1 instead of a line width; otherwise
                        // the width and the RGB parts of Xqmbq are applied.
                        if (pThis.Xrmbq() == 0)
                        {//투명
                            m_ppt.SimpleShape_setProperty(rect, 449, 1);
                        }
                        else
                        {//단색
                            m_ppt.SimpleShape_setLineWidth(rect, pThis.Xrmbq());
                            int pdata = pThis.Xqmbq();
                            m_ppt.SimpleShape_setLineColor(rect, zyuZ.GetRValue(pdata), zyuZ.GetGValue(pdata), zyuZ.GetBValue(pdata));
                        }

                        // Transparent components set property 386 to 1; the fill color is still
                        // applied afterwards.
                        if (pThis.isTransparent())
                        {
                            m_ppt.SimpleShape_setProperty(rect, 386, 1);
                        }

                        int pdata2 = pThis.getFillColor();
                        m_ppt.AutoShape_setFillColor(rect, zyuZ.GetRValue(pdata2), zyuZ.GetGValue(pdata2), zyuZ.GetBValue(pdata2));
                        m_ppt.Slide_addShape(slide, rect);
                        m_ppt.AutoShape_delete(rect);
                        break;
                    }

                    case 24:
                    case 84:
                    {
                        makeCircle(oneComp, slide);
                        break;
                    }

                    case 25:
                    case 85:
                    {
                        // Lines are anchored by direction code Xwabq: 1 horizontal, 2 vertical, 3
                        // from bottom-left to top-right by starting at y + height with a negative
                        // height, 4 from top-left to bottom-right. Any other code keeps the
                        // all-zero anchor set above.
                        zJmZ pThis = (zJmZ)oneComp;
                        object pPpt = m_ppt.Xh1bq();
                        zbjZ shape = new zbjZ();
                        shape.xCibQ = 0;
                        shape.xDibQ = 0;
                        shape.xFibQ = 0;
                        shape.xEibQ = 0;

                        switch (pThis.Xwabq())
                        {
                            case 1:
                                shape.xCibQ = x;
                                // Horizontal and vertical lines are shifted by half the line width
                                // in scaled units: Xrmbq * 500 equals Xrmbq * 1000 / 2, so a width
                                // of 2 moves the line by 1000.
                                shape.xFibQ = y + pThis.Xrmbq() * 500;
                                shape.xDibQ = width;
                                shape.xEibQ = 0;
                                break;
                            case 2:
                                shape.xCibQ = x + pThis.Xrmbq() * 500;
                                shape.xFibQ = y;
                                shape.xDibQ = 0;
                                shape.xEibQ = height;
                                break;
                            case 3:
                                shape.xCibQ = x;
                                shape.xFibQ = y + height;
                                shape.xDibQ = width;
                                shape.xEibQ = -height;
                                break;
                            case 4:
                                shape.xCibQ = x;
                                shape.xFibQ = y;
                                shape.xDibQ = width;
                                shape.xEibQ = height;
                                break;
                        }
                        m_ppt.Line_setAnchor(pPpt, shape);

                        m_ppt.SimpleShape_setLineWidth(pPpt, pThis.Xrmbq());

                        // Xvabq 1 sets properties 462 and 471; otherwise property 462 is set to 6
                        // only when both Xlabq and Xuabq are positive, and a plain line gets
                        // neither.
                        if (pThis.Xvabq() == 1)
                        {//패턴
                            m_ppt.SimpleShape_setProperty(pPpt, 462, 5);    //pLogStyle
                            m_ppt.SimpleShape_setProperty(pPpt, 471, 0);    //pLogStyle
                        }
                        else
                        {
                            if (pThis.Xlabq() > 0 && pThis.Xuabq() > 0)
                                m_ppt.SimpleShape_setProperty(pPpt, 462, 6);    //pLogStyle
                        }

                        int pdata = pThis.Xqmbq();
                        m_ppt.SimpleShape_setLineColor(pPpt, zyuZ.GetRValue(pdata), zyuZ.GetGValue(pdata), zyuZ.GetBValue(pdata));
                        m_ppt.Slide_addShape(slide, pPpt);
                        m_ppt.Line_delete(pPpt);
                        break;
                    }

                    case 49:
                    case 86:
                    {  // 화살표
                        // Arrows are auto shape 20, anchored with the same direction codes as
                        // lines; for codes 1 and 2 the offset added is Xrmbq itself rather than
                        // Xrmbq * 500.
                        zXlZ pThis = (zXlZ)oneComp;

                        object pPpt = m_ppt.AutoShape_create(20);
                        zbjZ shape = new zbjZ();
                        shape.xCibQ = 0;
                        shape.xDibQ = 0;
                        shape.xFibQ = 0;
                        shape.xEibQ = 0;
                        switch (pThis.Xwabq())
                        {
                            case 1:
                                shape.xCibQ = x;
                                shape.xFibQ = y + pThis.Xrmbq();
                                shape.xDibQ = width;
                                shape.xEibQ = 0;
                                break;
                            case 2:
                                shape.xCibQ = x + pThis.Xrmbq();
                                shape.xFibQ = y;
                                shape.xDibQ = 0;
                                shape.xEibQ = height;
                                break;
                            case 3:
                                shape.xCibQ = x;
                                shape.xFibQ = y + height;
                                shape.xDibQ = width;
                                shape.xEibQ = -height;
                                break;
                            case 4:
                                shape.xCibQ = x;
                                shape.xFibQ = y;
                                shape.xDibQ = width;
                                shape.xEibQ = height;
                                break;
                        }
                        m_ppt.Line_setAnchor(pPpt, shape);

                        m_ppt.SimpleShape_setLineWidth(pPpt, pThis.Xrmbq());

                        if (pThis.Xlabq() > 0 && pThis.Xuabq() > 0)
                            m_ppt.SimpleShape_setProperty(pPpt, 462, 6);    //pLogStyle

                        // Arrowhead size level pLogStyle comes from the truncated line width and
                        // XJKq: width under 10 gives 2 above 10 and 1 above 6; width 10 to 19
                        // gives 2 from 40 and 1 from 25; width 20 to 29 gives 1 above 40; anything
                        // else stays 0. Width 5 with XJKq 8 gives 1, width 15 with XJKq 30 also
                        // gives 1.
                        int pLogStyle = 0;
                        int pData = (int)pThis.Xrmbq();
                        if (pData < 10)
                        {
                            if (pThis.XJKq() > 10) pLogStyle = 2;
                            else if (pThis.XJKq() > 6) pLogStyle = 1;
                        }
                        else if (pData < 20)
                        {
                            if (pThis.XJKq() >= 40) pLogStyle = 2;
                            else if (pThis.XJKq() >= 25) pLogStyle = 1;
                        }
                        else if (pData < 30)
                        {
                            if (pThis.XJKq() > 40) pLogStyle = 1;
                        }

                        // XIKq 1 sets head properties 468, 469 and 465, XIKq 2 sets 466, 467 and
                        // 464, and any other value sets all six. XKKq 1 to 6 maps to head values
                        // 1, 2, 5, 3, 4, 4; other XKKq values set no head style.
                        if (pThis.XIKq() == 1)
                        {//-->
                            m_ppt.SimpleShape_setProperty(pPpt, 468, pLogStyle);    //pLogWidth
                            m_ppt.SimpleShape_setProperty(pPpt, 469, pLogStyle);    //pLogLength

                            switch (pThis.XKKq())
                            {
                                case 1:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 1);   //pLogStyle
                                    break;
                                case 2:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 2);    //pLogStyle
                                    break;
                                case 3:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 5);  //pLogStyle
                                    break;
                                case 4:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 3); //pLogStyle
                                    break;
                                case 5:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 4);    //pLogStyle
                                    break;
                                case 6:
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 4);   //pLogStyle
                                    break;
                            }
                        }
                        else if (pThis.XIKq() == 2)
                        {//<--
                            m_ppt.SimpleShape_setProperty(pPpt, 466, pLogStyle); //pLogWidth
                            m_ppt.SimpleShape_setProperty(pPpt, 467, pLogStyle); //pLogLength

                            switch (pThis.XKKq())
                            {
                                case 1:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 1);
                                    break;
                                case 2:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 2);
                                    break;
                                case 3:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 5);
                                    break;
                                case 4:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 3);
                                    break;
                                case 5:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 4);
                                    break;
                                case 6:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 4);
                                    break;
                            }
                        }
                        else
                        {//<-->
                            m_ppt.SimpleShape_setProperty(pPpt, 466, pLogStyle); //pLogWidth
                            m_ppt.SimpleShape_setProperty(pPpt, 467, pLogStyle); //pLogLength
                            m_ppt.SimpleShape_setProperty(pPpt, 468, pLogStyle); //pLogWidth
                            m_ppt.SimpleShape_setProperty(pPpt, 469, pLogStyle); //pLogLength

                            switch (pThis.XKKq())
                            {
                                case 1:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 1); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 1); //pLogStyle
                                    break;
                                case 2:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 2); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 2); //pLogStyle
                                    break;
                                case 3:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 5); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 5); //pLogStyle
                                    break;
                                case 4:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 3); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 3); //pLogStyle
                                    break;
                                case 5:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 4); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 4); //pLogStyle
                                    break;
                                case 6:
                                    m_ppt.SimpleShape_setProperty(pPpt, 464, 4); //pLogStyle
                                    m_ppt.SimpleShape_setProperty(pPpt, 465, 4); //pLogStyle
                                    break;
                            }
                        }

                        int pdata = pThis.Xqmbq();
                        m_ppt.SimpleShape_setLineColor(pPpt, zyuZ.GetRValue(pdata), zyuZ.GetGValue(pdata), zyuZ.GetBValue(pdata));
                        m_ppt.Slide_addShape(slide, pPpt);
                        m_ppt.AutoShape_delete(pPpt);
                        break;
                    }
                }
            }
            else if (ntype == 56)
            { //table
                OZExportTable pThis = (OZExportTable)oneComp;
                makeTable(oz_cdc, pThis, slide, ppt);
            }
            else
            {
                // Any other component is painted to bytes and placed as a picture, as in the
                // fallback above but without InvokeUI; an exception again stops the loop.
                byte[] pData = paintImage(oneComp);

                if (pData != null && pData.Length > 0)
                {
                    try
                    {
                        int nImageID = m_ppt.SlideShow_addPicture_p(ppt, pData);
                        object picture = m_ppt.Picture_create(nImageID);

                        zbjZ rect = new zbjZ();
                        rect.xCibQ = x;
                        rect.xFibQ = y;
                        rect.xDibQ = width;
                        rect.xEibQ = height;
                        m_ppt.Picture_setAnchor(picture, rect);
                        m_ppt.Slide_addShape(slide, picture);

                        if (oneComp.isTransparent())
                        {
                            m_ppt.Picture_setTransparentColor(picture, oneComp.getFillColor());
                        }
                        m_ppt.Picture_delete(picture);
                    }
                    catch (System.Exception e)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Places an image whose source is the caption, or the value for type 82, over the given box.
    /// ProcessOZURL classifies the source: results 2 and 5 mean a local file at xHlbQ, anything
    /// else, including a source CheckFromOZP accepts (forced to 3), is fetched with GetItemBinary.
    /// Bytes are cached in imgPathMap by resolved source. EMF sources are re-encoded as JPEG from
    /// the component's image, and the picture is finally cropped according to the component's
    /// sizing mode.
    /// </summary>
    private void writeLinkImage(LabelComponent pHTML, OZCBaseComponent oneComp, int ntype, bool issplit, int x, int y, int width, int height, object slide, object ppt, JavaMap<string, byte[]> imgPathMap)
    {
        string tmpSrc = pHTML.getCaption();
        string src = tmpSrc;
        if (ntype == 82)
        {
            src = ((zUmZ)pHTML).getValue();
        }

        // Leading and trailing spaces are trimmed; an empty source, or a component whose document
        // has no event object, writes nothing.
        src = zyuZ.TrimLeft(src);
        src = zyuZ.TrimRight(src);
        if (zyuZ.IsEmpty(src) == true)
        {
            return;
        }

        zkjZ pIDocEvent = oneComp.xmjbQ.X9kbq();
        if (pIDocEvent == null)
        {
            return;
        }

        OZURLInfo pyUrlMgrArg = new OZURLInfo();
        int nret = pIDocEvent.ProcessOZURL(ref src, pyUrlMgrArg);

        string strSubType = pyUrlMgrArg.xElbQ;
        string FileExt = "";
        // FileExt is "tmp" for a "data:" source (case-insensitive compare of 5 characters);
        // otherwise it is the lowercased text after the last dot of xElbQ, so "photo.EMF" gives
        // "emf", and it stays empty when there is no dot.
        if (zyuZ._tcsnicmp(src, "data:", 5) == 0)
        {
            FileExt = "tmp";
        }
        else
        {
            int nPos = strSubType.LastIndexOf('.');
            if (nPos > -1)
            {
                FileExt = zyuZ.right(strSubType, JavaStringMethods.length(strSubType) - nPos - 1);
            }
            FileExt = FileExt.ToLower();
        }
        if (pIDocEvent.CheckFromOZP(src) == true)
        {
            nret = 3;
        }

        byte[] pData = null;
        // Result 2 is a local file: a missing file clears src, which ends the method further down;
        // a cached entry is reused; otherwise the file is read and cached, and a read failure
        // leaves pData null with nothing cached.
        if (nret == 2)
        {
            src = pyUrlMgrArg.xHlbQ;

            common.io.@file.OZFile filePic = new common.io.@file.OZFile(src);
            if (!filePic.exists())
            {
                src = "";
            }
            else if (imgPathMap.containsKey(src))
            {
                pData = imgPathMap.@get(src);
            }
            else
            {
                try
                {
                    pData = zyuZ.getByteFromFile(src);
                    imgPathMap.put(src, pData);
                }
                catch (System.Exception e)
                {
                }
            }
        }
        else if (nret == 5)
        {
            src = pyUrlMgrArg.xHlbQ;

            common.io.@file.OZFile filePic = new common.io.@file.OZFile(src);
            if (!filePic.exists())
            {
                src = "";
            }
            else if (imgPathMap.containsKey(src))
            {
                pData = imgPathMap.@get(src);
            }
            else
            {
                try
                {
                    pData = zyuZ.getByteFromFile(src);
                    imgPathMap.put(src, pData);
                }
                catch (System.Exception e)
                {
                }
            }
        }
        else
        {
            // Other results fetch the bytes through the document event. When nothing comes back
            // src becomes empty, and the map still stores an entry under that key with null data
            // before the method returns below.
            if (imgPathMap.containsKey(src))
            {
                pData = imgPathMap.@get(src);
            }
            else
            {
                string myUrl = src;
                ByteArrayStream strAns = null;
                try
                {
                    pIDocEvent.GetItemBinary(ref myUrl, ref strAns, false);
                }
                catch (System.Exception e)
                {
                }

                if (strAns != null)
                {
                    pData = strAns.XwCq();
                    strAns.XKgq();
                    strAns = null;
                }
                else
                {
                    src = "";
                }

                imgPathMap.put(src, pData);
            }
        }

        if (zyuZ.IsEmpty(src))
        {
            return;
        }

        // For EMF the component's image is drawn onto a white bitmap of the image's own size,
        // encoded as JPEG at quality 100, and those bytes replace pData and the cache entry for
        // src. If the component has no image the fetched bytes are used unchanged.
        if (JavaStringMethods.equals(FileExt, "emf"))
        {
            OZReportImage ozImage = pHTML.Xjcbq();
            if (ozImage != null)
            {
                int w = ozImage.XCDq();
                int h = ozImage.XBDq();

                BufferedImage bitmap = new BufferedImage(w, h, 1);
                OZGraphics gc = bitmap.XOscq();
                gc.setColor(new OZColor(255, 255, 255));
                gc.fillRect(0, 0, w, h);
                BufferedImage img = ozImage.Xygq();
                gc.drawImage(img, 0, 0, null);

                java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
                try
                {
                    OZCImageCreator.CreateJPGFile(baos, bitmap, 100);
                    pData = baos.toByteArray();
                    imgPathMap.put(src, pData);
                }
                catch (System.Exception e)
                {
                }

                pHTML.XObbq();
            }
        }

        // Placement follows the other picture paths, then borders are applied; a transparent
        // component sets its fill as the transparent color, and a non-split opaque one has its
        // fill color set on the picture. Any exception here is swallowed, so the component is
        // simply left out.
        try
        {
            int nImageID = m_ppt.SlideShow_addPicture_p(ppt, pData);
            object picture = m_ppt.Picture_create(nImageID);

            zbjZ rect = new zbjZ();
            rect.xCibQ = x;
            rect.xFibQ = y;
            rect.xDibQ = width;
            rect.xEibQ = height;
            m_ppt.Picture_setAnchor(picture, rect);
            m_ppt.Slide_addShape(slide, picture);
            setBorderAttr(picture, slide, pHTML);

            if (oneComp.isTransparent())
            {
                m_ppt.Picture_setTransparentColor(picture, oneComp.getFillColor());
            }
            else if (!issplit)
            {
                m_ppt.SimpleShape_setFillColor(picture, pHTML.getFillColor());
            }

            // Cropping runs when Xgcbq is non-negative or Xfcbq is not 2. If the component holds
            // no decoded picture, the source is opened and read again to decode one.
            if ((pHTML.Xgcbq() >= 0) ||
                (pHTML.Xfcbq() != 2))
            {
                BufferedImage gpPicture = pHTML.Xkcbq();
                if (gpPicture == null)
                {
                    common.io.http.OZMonikerFile pFile = new common.io.http.OZMonikerFile();
                    try
                    {
                        pFile.open(src);

                        java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
                        pFile.read(baos);

                        byte[] byteImage = baos.toByteArray();
                        gpPicture = OZReportImage.CreatePictureObject(byteImage);
                    }
                    catch (System.Exception e)
                    {
                    }
                    finally
                    {
                        pFile.close();
                    }
                }

                float imageWidth = 0;
                float imageHeight = 0;

                if (gpPicture != null)
                {
                    ViewerContext.InvokeUIDelegate act = () =>
                    {
                        // Pixel size is converted as 96 per inch to 72 per inch, truncated, then
                        // scaled by 1000 like the box: 200 pixels become 150, then 150000. This
                        // runs through InvokeUI; a null picture gives -1, and any non-positive
                        // size skips cropping.
                        imageWidth = gpPicture != null ? (int)(gpPicture.getWidth() * 72 / 96.0) * 1000 : -1;
                        imageHeight = gpPicture != null ? (int)(gpPicture.getHeight() * 72 / 96.0) * 1000 : -1;
                    };
                    ViewerContext.InvokeUI(act);
                    pHTML.XObbq();
                }

                if (imageWidth > 0 && imageHeight > 0 && width > 0 && height > 0)
                {
                    // A non-negative Xgcbq forces mode 0 and is used as a top offset; a negative
                    // one is replaced with 0 and the mode comes from Xfcbq.
                    double imgScale = pHTML.Xgcbq();
                    int sizeUse = pHTML.Xfcbq();

                    if (imgScale >= 0)
                    {
                        sizeUse = 0;
                    }
                    else
                    {
                        imgScale = 0;
                    }

                    if (sizeUse == 0)
                    {
                        // Crop amounts are fractions of the image side, with 65536 as the whole.
                        // Mode 0 keeps the top-left: an image 150000 wide in a 100000 box crops
                        // 65536 * 50000 / 150000 = 21845 from the right; the top crop is the
                        // offset times 1000 and the bottom takes what lies below the box.
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * (imageWidth - width) / imageWidth));
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * (imgScale * 1000) / imageHeight));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * (imageHeight - height - imgScale * 1000) / imageHeight));
                    }
                    else if (sizeUse == 1)
                    {
                        // Mode 1 crops the overflow equally from both sides on each axis, keeping
                        // the center.
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                    }
                    else if (sizeUse == 5)
                    {
                        // Mode 5 crops only the bottom, by the share of the image that overflows
                        // once its width is fit to the box. Image 200000 by 100000 in a 100000 by
                        // 20000 box: fitted height 50000, overflow 30000, which is 0.6 of the
                        // image, so 39321.
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * ((imageHeight * width / imageWidth - height) * imageWidth / width / imageHeight)));
                    }
                    else if (sizeUse == 15)
                    {
                        // Mode 15 is mode 5 with the overflow split evenly between top and bottom.
                        int imgScale_int = (int)(65536 * ((imageHeight * width / imageWidth - height) * imageWidth / width / 2) / imageHeight);
                        m_ppt.Picture_setCropFromTop(picture, imgScale_int);
                        m_ppt.Picture_setCropFromBottom(picture, imgScale_int);
                    }
                    else if (sizeUse == 6)
                    {
                        // Modes 6 and 16 do the same with the height fit to the box, taking the
                        // overflow from the right, or splitting it between left and right.
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * ((imageWidth * height / imageHeight - width) * imageHeight / height / imageWidth)));
                    }
                    else if (sizeUse == 16)
                    {
                        int imgScale_int = (int)(65536 * ((imageWidth * height / imageHeight - width) * imageHeight / height / 2) / imageWidth);
                        m_ppt.Picture_setCropFromLeft(picture, imgScale_int);
                        m_ppt.Picture_setCropFromRight(picture, imgScale_int);
                    }
                    else if (sizeUse == 7)
                    {
                        // Modes 7 and 17 pick the axis: when the width ratio is the smaller one,
                        // width is fit and the overflow is cut vertically, otherwise height is fit
                        // and the cut is horizontal; 17 splits the cut evenly.
                        if (width / imageWidth < height / imageHeight)
                        {
                            m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * ((imageHeight * width / imageWidth - height) * imageWidth / width / imageHeight)));
                        }
                        else
                        {
                            m_ppt.Picture_setCropFromRight(picture, (int)(65536 * ((imageWidth * height / imageHeight - width) * imageHeight / height / imageWidth)));
                        }
                    }
                    else if (sizeUse == 17)
                    {
                        if (width / imageWidth < height / imageHeight)
                        {
                            int imgScale_int = (int)(65536 * ((imageHeight * width / imageWidth - height) * imageWidth / width / 2) / imageHeight);
                            m_ppt.Picture_setCropFromTop(picture, imgScale_int);
                            m_ppt.Picture_setCropFromBottom(picture, imgScale_int);
                        }
                        else
                        {
                            int imgScale_int = (int)(65536 * ((imageWidth * height / imageHeight - width) * imageHeight / height / 2) / imageWidth);
                            m_ppt.Picture_setCropFromLeft(picture, imgScale_int);
                            m_ppt.Picture_setCropFromRight(picture, imgScale_int);
                        }
                    }
                    else if (sizeUse == 8)
                    {
                        // Modes 8 to 14 keep the image unscaled and crop the overflow so one
                        // region stays: 8 top center, 9 top right, 10 middle left, 11 middle
                        // right, 12 bottom left, 13 bottom center, 14 bottom right.
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * (imageHeight - height) / imageHeight));
                    }
                    else if (sizeUse == 9)
                    {
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * (imageWidth - width) / imageWidth));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * (imageHeight - height) / imageHeight));
                    }
                    else if (sizeUse == 10)
                    {
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * (imageWidth - width) / imageWidth));
                    }
                    else if (sizeUse == 11)
                    {
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * ((imageWidth - width) / imageWidth)));
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                        m_ppt.Picture_setCropFromBottom(picture, (int)(65536 * ((imageHeight - height) / 2) / imageHeight));
                    }
                    else if (sizeUse == 12)
                    {
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * (imageHeight - height) / imageHeight));
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * (imageWidth - width) / imageWidth));
                    }
                    else if (sizeUse == 13)
                    {
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromRight(picture, (int)(65536 * ((imageWidth - width) / 2) / imageWidth));
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * (imageHeight - height) / imageHeight));
                    }
                    else if (sizeUse == 14)
                    {
                        m_ppt.Picture_setCropFromLeft(picture, (int)(65536 * (imageWidth - width) / imageWidth));
                        m_ppt.Picture_setCropFromTop(picture, (int)(65536 * (imageHeight - height) / imageHeight));
                    }
                }
            }

            m_ppt.Picture_delete(picture);
        }
        catch (System.Exception e)
        {
        }
    }

    /// <summary>
    /// Splits str on newlines and either reverses the order of the lines (chk 1) or applies
    /// MakeReverse to each line while keeping their order (chk 4), then drops the final character,
    /// the newline that follows the last line added. For chk 1, "ab\ncd" becomes "cd\nab".
    /// </summary>
    private string reverseString(string str, int chk)
    {
        string str2;
        StringTokenizer stk = new StringTokenizer(str, "\n");
        str = "";
        while (stk.XFhcq())
        {
            str2 = stk.XEhcq();
            if (chk == 4)
            {
                str2 = zyuZ.MakeReverse(str2);
                str2 = str2 + "\n";
                str = str + str2;
            }
            else if (chk == 1)
            {
                str2 = str2 + "\n";
                str = str2 + str;
            }
        }
        str = zyuZ.left(str, JavaStringMethods.length(str) - 1);  // last '\n' remove

        return str;
    }

    //reverse line string
    public static string reverseLineString(string str, string strDivide)
    {
        // Reverses the order of the pieces between separators by recursing on everything after the
        // first separator: "a\rb\rc" gives "c\rb\ra". The rest is taken from ret + 1, so strDivide
        // is treated as one character; a string without it comes back unchanged, and recursion
        // depth grows with the number of separators.
        int ret = str.IndexOf(strDivide);
        if (ret > -1)
        {
            str = reverseLineString(JavaStringMethods.substring(str, ret + 1, JavaStringMethods.length(str)), strDivide) + strDivide + JavaStringMethods.substring(str, 0, ret);
        }

        return str;
    }

    // 
    // Summary: 
    //  paint comp into array of byte 
    //            
    private byte[] paintImage(OZCBaseComponent comp)
    {
        // Rasterizing is delegated to HwpmlPageWriter.s_paintImage at the PPT option DPI; callers
        // treat a null or empty result as nothing to place.
        byte[] pData = HwpmlPageWriter.s_paintImage(comp, m_optPpt.GetImageDpi());
        return pData;
    }

    /// <summary>
    /// Paints the control part of an input component through HwpmlPageWriter.s_paintInputControl
    /// and places it as a picture. Its position is the component's top-left plus pArg's xPos and
    /// yPos, sized nWidthIC by nHeightIC, all scaled by 1000 and read from pArg after the paint
    /// call. With the values passed in, a component at left 10, top 20 gives a 12000 by 12000
    /// picture at 10000, 20000. Errors while placing are ignored.
    /// </summary>
    private void paintInputControl(OZCBaseComponent comp, object slide, object ppt)
    {
        HwpmlPageWriter.PaintInputControlArgs pArg = new HwpmlPageWriter.PaintInputControlArgs(0, 0, 12, 12);
        byte[] pData = HwpmlPageWriter.s_paintInputControl(comp, pArg, m_optPpt.GetImageDpi());

        int x, y, width, height;
        x = (int)((comp.getLeft() + pArg.xPos) * 1000);
        y = (int)((comp.getTop() + pArg.yPos) * 1000);
        width = (pArg.nWidthIC) * 1000;
        height = (pArg.nHeightIC) * 1000;

        if (pData != null && pData.Length > 0)
        {
            try
            {
                int nImageID = m_ppt.SlideShow_addPicture_p(ppt, pData);
                object picture = m_ppt.Picture_create(nImageID);

                zbjZ rect = new zbjZ();
                rect.xCibQ = x;
                rect.xFibQ = y;
                rect.xDibQ = width;
                rect.xEibQ = height;
                m_ppt.Picture_setAnchor(picture, rect);
                m_ppt.Slide_addShape(slide, picture);
                m_ppt.Picture_delete(picture);
            }
            catch (System.Exception e)
            {
            }
        }
    }
    /// <summary>
    /// Sets size, name and color on the text box. The name is first looked up through the
    /// document's xQWbQ map when one exists, then converted by OZCFont.s_getInternalFontName with
    /// the component's own font value XrDq, so runs coming from MakeHTML still take that value from
    /// the label rather than from the run.
    /// </summary>
    private void setFontAttr(object textBox, int font_size, string font_name, int @ref, LabelComponent pOne)
    {
        m_ppt.TextBox_setFontSize(textBox, font_size);

        OZCFont fbstFont = pOne.getOZFont();

        if (pOne.xmjbQ.xQWbQ != null)
        {
            font_name = pOne.xmjbQ.xQWbQ.Lookup(font_name);
        }

        font_name = OZCFont.s_getInternalFontName(font_name, fbstFont.XrDq());
        m_ppt.TextBox_setFontName(textBox, font_name);
        m_ppt.TextBox_setFontColor(textBox, @ref);
    }

    /// <summary>
    /// When the component is framed and all four sides have a positive width, the shape's own
    /// outline is used with the thinnest of the four widths and HwpmlPageWriter.s_getBorderColor;
    /// widths 1, 2, 1, 3 give an outline of 1. Otherwise each side with a positive width becomes a
    /// separate line shape on the slide with its own width and color, and the shape argument is not
    /// touched. No-frame components get no border at all.
    /// </summary>
    private void setBorderAttr(object shape, object slide, LabelComponent oneComp)
    {
        // The box is recomputed from the component, so for type 55 it uses whatever height the
        // component holds at this moment, which writePPT may have adjusted.
        int y = (int)(oneComp.getTop() * 1000.0);
        int width = (int)(oneComp.getWidth() * 1000.0);
        int height = (int)(oneComp.getHeight() * 1000.0);
        int x = (int)(oneComp.getLeft() * 1000.0);

        if (!oneComp.isNoFrame())
        {
            if (oneComp.getBorderTop().XGCq() > 0 && oneComp.getBorderRight().XGCq() > 0 && oneComp.getBorderBottom().XGCq() > 0 && oneComp.getBorderLeft().XGCq() > 0)
            {
                float lineWidth = (float)oneComp.getBorderTop().XGCq();
                lineWidth = (float)zyuZ.__min(lineWidth, oneComp.getBorderRight().XGCq());
                lineWidth = (float)zyuZ.__min(lineWidth, oneComp.getBorderBottom().XGCq());
                lineWidth = (float)zyuZ.__min(lineWidth, oneComp.getBorderLeft().XGCq());
                m_ppt.SimpleShape_setLineWidth(shape, lineWidth);
                int lineColor = HwpmlPageWriter.s_getBorderColor(oneComp);
                m_ppt.SimpleShape_setLineColor(shape, zyuZ.GetRValue(lineColor), zyuZ.GetGValue(lineColor), zyuZ.GetBValue(lineColor));
            }
            else
            {
                // Side lines: top runs along y, right is vertical at x + width, bottom runs along
                // y + height, left is vertical at x.
                if (oneComp.getBorderTop().XGCq() > 0)
                {
                    object line_obj = m_ppt.Xh1bq();
                    zbjZ shape_line = new zbjZ();
                    shape_line.xCibQ = x;
                    shape_line.xFibQ = y;
                    shape_line.xDibQ = width;
                    shape_line.xEibQ = 0;
                    m_ppt.Line_setAnchor(line_obj, shape_line);
                    m_ppt.SimpleShape_setLineWidth(line_obj, oneComp.getBorderTop().XGCq());
                    int lineColor = oneComp.getTopLineColor();
                    m_ppt.SimpleShape_setLineColor(line_obj, zyuZ.GetRValue(lineColor), zyuZ.GetGValue(lineColor), zyuZ.GetBValue(lineColor));
                    m_ppt.Slide_addShape(slide, line_obj);
                    m_ppt.Line_delete(line_obj);
                }

                if (oneComp.getBorderRight().XGCq() > 0)
                {
                    object line_obj = m_ppt.Xh1bq();
                    zbjZ shape_line = new zbjZ();
                    shape_line.xCibQ = x + width;
                    shape_line.xFibQ = y;
                    shape_line.xDibQ = 0;
                    shape_line.xEibQ = height;
                    m_ppt.Line_setAnchor(line_obj, shape_line);
                    m_ppt.SimpleShape_setLineWidth(line_obj, oneComp.getBorderRight().XGCq());
                    int lineColor = oneComp.getRightLineColor();
                    m_ppt.SimpleShape_setLineColor(line_obj, zyuZ.GetRValue(lineColor), zyuZ.GetGValue(lineColor), zyuZ.GetBValue(lineColor));
                    m_ppt.Slide_addShape(slide, line_obj);
                    m_ppt.Line_delete(line_obj);
                }

                if (oneComp.getBorderBottom().XGCq() > 0)
                {
                    object line_obj = m_ppt.Xh1bq();
                    zbjZ shape_line = new zbjZ();
                    shape_line.xCibQ = x;
                    shape_line.xFibQ = y + height;
                    shape_line.xDibQ = width;
                    shape_line.xEibQ = 0;
                    m_ppt.Line_setAnchor(line_obj, shape_line);
                    m_ppt.SimpleShape_setLineWidth(line_obj, oneComp.getBorderBottom().XGCq());
                    int lineColor = oneComp.getBottomLineColor();
                    m_ppt.SimpleShape_setLineColor(line_obj, zyuZ.GetRValue(lineColor), zyuZ.GetGValue(lineColor), zyuZ.GetBValue(lineColor));
                    m_ppt.Slide_addShape(slide, line_obj);
                    m_ppt.Line_delete(line_obj);
                }

                if (oneComp.getBorderLeft().XGCq() > 0)
                {
                    object line_obj = m_ppt.Xh1bq();
                    zbjZ shape_line = new zbjZ();
                    shape_line.xCibQ = x;
                    shape_line.xFibQ = y;
                    shape_line.xDibQ = 0;
                    shape_line.xEibQ = height;
                    m_ppt.Line_setAnchor(line_obj, shape_line);
                    m_ppt.SimpleShape_setLineWidth(line_obj, oneComp.getBorderLeft().XGCq());
                    int lineColor = oneComp.getLeftLineColor();
                    m_ppt.SimpleShape_setLineColor(line_obj, zyuZ.GetRValue(lineColor), zyuZ.GetGValue(lineColor), zyuZ.GetBValue(lineColor));
                    m_ppt.Slide_addShape(slide, line_obj);
                    m_ppt.Line_delete(line_obj);
                }
            }
        }
    }

    /// <summary>
    /// Sets fill (property 386 for transparent, else the fill color) and the four text margins,
    /// each rounded through UNIT_ROUND. Margins grow to keep text clear of a drawn control: by 12
    /// on the right for right-aligned types 59 and 60 when X4ebq is false, by 12 for type 55 combos
    /// in the cases below, and by the check or radio size plus 2 on the side given by Xs6q or XL7q
    /// when Xu6q is not 2.
    /// </summary>
    private void setCommonAttr(object shape, LabelComponent oneComp)
    {
        double width = oneComp.getWidth();
        double height = oneComp.getHeight();

        if (oneComp.isTransparent())
        {
            m_ppt.SimpleShape_setProperty(shape, 386, 1);
        }
        else
        {
            m_ppt.SimpleShape_setFillColor(shape, oneComp.getFillColor());
        }

        m_ppt.TextBox_setMarginBottom(shape, zyuZ.UNIT_ROUND(oneComp.Xbebq()));
        m_ppt.TextBox_setMarginLeft(shape, zyuZ.UNIT_ROUND(oneComp.Xcebq()));
        int pType = oneComp.getType();
        if (59 == pType || 60 == pType)
        {
            if (oneComp.getHorzAlign() == 2 && !((zUmZ)oneComp).X4ebq())
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq() + 12.0));
            }
            else
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq()));
            }
        }
        else if (53 == pType && ((CheckBoxInputComponent)oneComp).Xu6q() != 2)
        {
            if (((CheckBoxInputComponent)oneComp).Xs6q() == 0)
            {
                // A left margin of 2 with Xp6q 10 gives UNIT_ROUND(14) on the left. In this branch
                // the right margin is set only when the side is 2, and neither extra margin is set
                // for other side values.
                m_ppt.TextBox_setMarginLeft(shape, zyuZ.UNIT_ROUND(oneComp.Xcebq() + ((CheckBoxInputComponent)oneComp).Xp6q() + 2));
            }
            else if (((CheckBoxInputComponent)oneComp).Xs6q() == 2)
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq() + ((CheckBoxInputComponent)oneComp).Xp6q() + 2));
            }
        }
        else if (52 == pType && ((OZInputRadioButton)oneComp).Xu6q() != 2)
        {
            if (((OZInputRadioButton)oneComp).XL7q() == 0)
            {
                m_ppt.TextBox_setMarginLeft(shape, zyuZ.UNIT_ROUND(oneComp.Xcebq() + ((OZInputRadioButton)oneComp).XH7q() + 2));
            }
            else if (((OZInputRadioButton)oneComp).XL7q() == 2)
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq() + ((OZInputRadioButton)oneComp).XH7q() + 2));
            }
        }
        else if (55 == pType && !((zUmZ)oneComp).X4ebq())
        {
            // A combo with Xi7q 2 and horizontal align 2 reserves 12 on the right; Xi7q 1 with
            // horizontal align 1 reserves 12 on the left; any other combination uses the plain
            // right margin.
            if (((OZComboBox)oneComp).Xi7q() == 2 && oneComp.getHorzAlign() == 2)
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq() + 12.0));
            }
            else if (((OZComboBox)oneComp).Xi7q() == 1 && oneComp.getHorzAlign() == 1)
            {
                m_ppt.TextBox_setMarginLeft(shape, zyuZ.UNIT_ROUND(oneComp.Xcebq() + 12.0));
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq()));
            }
            else
            {
                m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq()));
            }
        }
        else
        {
            m_ppt.TextBox_setMarginRight(shape, zyuZ.UNIT_ROUND(oneComp.Xdebq()));
        }

        m_ppt.TextBox_setMarginTop(shape, zyuZ.UNIT_ROUND(oneComp.Xeebq()));
    }

    /// <summary>
    /// Fills a text box from a label: chooses wrapping, reorders the text by orientation and
    /// stretch flags, sets orientation, common attributes, both alignments, text, line spacing and
    /// font. Line breaks are normalized to "\r" before reordering because reverseLineString is
    /// called with "\r" as the separator.
    /// </summary>
    private void MakeLabel(LabelComponent oneComp, object textBox, string str)
    {
        // set word wrap
        if (oneComp.Xhebq() == 1 || oneComp.Xhebq() == 3 || oneComp.getHorzAlign() != 4)
        {
            m_ppt.TextBox_setWordWrap(textBox, 2);
        }
        else
        {
            str = str.Replace("\n", "");
            m_ppt.TextBox_setWordWrap(textBox, 0);
        }

        str = str.Replace("\r\n", "\r");
        str = str.Replace("\n", "\r");
        bool bTextVert = false;

        // Reordering depends on Xhebq and the stretch flags: Xhebq 5 acts on V stretch true and H
        // stretch false, 2 and 6 on H false and V false, all others on V false and H true.
        // reverseLineString flips line order ("ab\rcd" to "cd\rab"), and the MakeReverse calls
        // around it work on the whole string.
        if (oneComp.Xhebq() == 5)
        {	//글자축소(90도)
            //reverse orientation
            if (oneComp.getV_Stretch() == true)
            {
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }

            if (oneComp.getH_Stretch() == false)
            {
                str = zyuZ.MakeReverse(str);
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }
        }
        else if (oneComp.Xhebq() == 2 || oneComp.Xhebq() == 6)
        {	//글자축소(180도)
            //reverse orientation
            if (oneComp.getH_Stretch() == false)
            {
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }

            if (oneComp.getV_Stretch() == false)
            {
                str = zyuZ.MakeReverse(str);
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }
        }
        else
        {
            //reverse orientation
            if (oneComp.getV_Stretch() == false)
            {
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }

            if (oneComp.getH_Stretch() == true)
            {
                str = zyuZ.MakeReverse(str);
                str = reverseLineString(str, "\r");
                str = zyuZ.MakeReverse(str);
            }
        }

        // Orientation: Xhebq 1 or 3 sets property 137 and counts as vertical text; 4 and 5 set
        // property 4 to 5900000 and 17700000 and also count as vertical; 2 and 6 only reset
        // alignment. These alignments are overwritten below whenever the relevant align value is 0
        // to 4.
        if (oneComp.Xhebq() == 1 || oneComp.Xhebq() == 3)
        { //세로글씨
            m_ppt.TextBox_setAlignment(textBox, 0);
            m_ppt.SimpleShape_setProperty(textBox, 137, 1);
            bTextVert = true;
        }
        else if (oneComp.Xhebq() == 2)
        { //글자축소(180도)
            m_ppt.TextBox_setAlignment(textBox, 0);
        }
        else if (oneComp.Xhebq() == 4)
        {	//글자축소(90도)
            m_ppt.TextBox_setAlignment(textBox, 2);
            m_ppt.SimpleShape_setProperty(textBox, 4, 5900000);
            bTextVert = true;
        }
        else if (oneComp.Xhebq() == 5)
        {	//글자축소(270도)
            m_ppt.TextBox_setAlignment(textBox, 2);
            m_ppt.SimpleShape_setProperty(textBox, 4, 17700000);
            bTextVert = true;
        }
        else if (oneComp.Xhebq() == 6)
        {	//세로글씨
            m_ppt.TextBox_setAlignment(textBox, 0);
        }

        str = str.Replace("\n", "\r\n");

        //structure 에서 정보를 얻어서 setting하는 부분
        setCommonAttr(textBox, oneComp);

        // For vertical text the two axes swap: horizontal align drives the vertical anchor and
        // vertical align drives paragraph alignment. Both use the mapping 0 to 1, 1 to 0, 2 to 2;
        // anchor values above 2 fall back on the stretch flag, and paragraph values 3 and 4 map to
        // 4 and 3.
        if (bTextVert)
        {
            //수직배열에서는 수평배열의 반대값
            if (oneComp.getHorzAlign() == 0)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 1);
            }
            else if (oneComp.getHorzAlign() == 1)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 0);
            }
            else if (oneComp.getHorzAlign() == 2)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 2);
            }
            else
            {
                if (oneComp.getH_Stretch() == true)
                {
                    m_ppt.TextBox_setVerAlignment(textBox, 0);
                }
                else
                {
                    m_ppt.TextBox_setVerAlignment(textBox, 2);
                }
            }
        }
        else
        {
            if (oneComp.getVertAlign() == 0)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 1);
            }
            else if (oneComp.getVertAlign() == 1)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 0);
            }
            else if (oneComp.getVertAlign() == 2)
            {
                m_ppt.TextBox_setVerAlignment(textBox, 2);
            }
            else
            {
                if (oneComp.getV_Stretch() == true)
                {
                    m_ppt.TextBox_setVerAlignment(textBox, 0);
                }
                else
                {
                    m_ppt.TextBox_setVerAlignment(textBox, 2);
                }
            }
        }

        if (bTextVert)
        {
            if (oneComp.getVertAlign() == 0)
            {
                m_ppt.TextBox_setAlignment(textBox, 1);
            }
            else if (oneComp.getVertAlign() == 1)
            {
                m_ppt.TextBox_setAlignment(textBox, 0);
            }
            else if (oneComp.getVertAlign() == 2)
            {
                m_ppt.TextBox_setAlignment(textBox, 2);
            }
            else if (oneComp.getVertAlign() == 3)
            {
                m_ppt.TextBox_setAlignment(textBox, 4);
            }
            else if (oneComp.getVertAlign() == 4)
            {
                m_ppt.TextBox_setAlignment(textBox, 3);
            }
        }
        else
        {
            if (oneComp.getHorzAlign() == 0)
            {
                m_ppt.TextBox_setAlignment(textBox, 1);
            }
            else if (oneComp.getHorzAlign() == 1)
            {
                m_ppt.TextBox_setAlignment(textBox, 0);
            }
            else if (oneComp.getHorzAlign() == 2)
            {
                m_ppt.TextBox_setAlignment(textBox, 2);
            }
            else if (oneComp.getHorzAlign() == 3)
            {
                m_ppt.TextBox_setAlignment(textBox, 4);
            }
            else if (oneComp.getHorzAlign() == 4)
            {
                m_ppt.TextBox_setAlignment(textBox, 3);
            }
        }

        m_ppt.TextBox_setText(textBox, str);
        double wrapspace = oneComp.getWrapSpace();

        // Line spacing is set only for a non-zero wrap space, as the font height from
        // OZCDC.CalFontHeight plus that space.
        if (wrapspace != 0)
            m_ppt.TextBox_setLineSpacing(textBox, OZCDC.CalFontHeight(oneComp.X1dbq()) + wrapspace);

        setFontAttr(textBox, oneComp.X1dbq(), oneComp.XZdbq(), oneComp.getTextColor(), oneComp);

        // Bold, italic and underline are set together only if at least one is on; otherwise the
        // text box keeps its defaults.
        bool bold_italic_under = oneComp.Xpebq() || oneComp.Xqebq() || oneComp.Xtebq();

        if (bold_italic_under)
        {
            m_ppt.TextBox_setBold(textBox, oneComp.Xpebq());
            m_ppt.TextBox_setItalic(textBox, oneComp.Xqebq());
            m_ppt.TextBox_setUnderlined(textBox, oneComp.Xtebq());
        }
    }
    /// <summary>
    /// Writes HTML content as runs: the component is flattened into a TextPage, and each
    /// DrawingLine becomes a paragraph whose text pieces are added one run at a time with their own
    /// font, style, alignment and super- or subscript. The vertical anchor follows the component's
    /// vertical align, with values above 2 falling back to 0.
    /// </summary>
    private void MakeHTML(LabelComponent oneComp, object textBox, OZCanvasDC ozCDC)
    {
        m_ppt.TextBox_setAlignment(textBox, 0);

        //structure 에서 정보를 얻어서 setting하는 부분
        setCommonAttr(textBox, oneComp);

        int seperatorSize = 1;

        TextPage oz_fp = oneComp.getHTMLFixedPageToFlat(ozCDC);

        System.Text.StringBuilder pStr = new System.Text.StringBuilder();
        if (oz_fp != null)
            oz_fp.GetContents(pStr);

        string val = JavaStringMethods.toString(pStr);
        val = val.Replace("\n", "\r");

        if (oz_fp != null)
        {
            bool first = true;
            for (int i = 0; i < oz_fp.GetCount(); i++)
            {
                if (oz_fp.GetDrawing(i) is DrawingLine)
                {
                    DrawingLine pFlow = (DrawingLine)oz_fp.GetDrawing(i);
                    int cnt = pFlow.GetCount();

                    // With a non-zero wrap space, line spacing is the height of the largest font
                    // size among this line's text pieces plus the wrap space; fontNo stays 0
                    // otherwise and no spacing is set.
                    double dSpace = oneComp.getWrapSpace();
                    //  Line spacing
                    int fontNo = 0;
                    if (dSpace != 0)
                    {
                        for (int j = 0; j < cnt; j++)
                        {
                            if (pFlow.GetDrawing(j).IsTextDrawing())
                            {
                                DrawingText pBrick = (DrawingText)pFlow.GetDrawing(j);
                                fontNo = zyuZ.__max(fontNo, pBrick.Xgkcq().GetFontSize());
                            }
                        }
                        dSpace = OZCDC.CalFontHeight(fontNo) + dSpace;
                    }

                    // Every line after the first piece of text starts with a "\r" run as paragraph
                    // break. The first text piece replaces the text through setText and later ones
                    // are appended with addRun; the attribute calls follow each piece.
                    if (!first)
                    {
                        m_ppt.TextBox_addRun(textBox, "\r");

                        if (fontNo > 0)
                            m_ppt.TextBox_setLineSpacing(textBox, dSpace);
                    }

                    int nAlign = pFlow.Xckcq();
                    for (int j = 0; j < cnt; j++)
                    {
                        if (pFlow.GetDrawing(j).IsTextDrawing())
                        {
                            DrawingText oneBrick = (DrawingText)pFlow.GetDrawing(j);
                            string val1 = oneBrick.GetData();

                            if (first)
                            {
                                m_ppt.TextBox_setText(textBox, val1);
                                first = false;
                            }
                            else
                            {
                                m_ppt.TextBox_addRun(textBox, val1);
                            }

                            if (fontNo > 0)
                                m_ppt.TextBox_setLineSpacing(textBox, dSpace);

                            setFontAttr(textBox, oneBrick.Xgkcq().GetFontSize(), oneBrick.Xgkcq().GetFontName(), oneBrick.Xgkcq().XFmcq(), oneComp);
                            bool bold_italic_under = oneBrick.Xgkcq().GetBold() || oneBrick.Xgkcq().GetItalic() || oneBrick.Xgkcq().XJGbq();

                            if (bold_italic_under)
                            {
                                m_ppt.TextBox_setBold(textBox, oneBrick.Xgkcq().GetBold());
                                m_ppt.TextBox_setItalic(textBox, oneBrick.Xgkcq().GetItalic());
                                m_ppt.TextBox_setUnderlined(textBox, oneBrick.Xgkcq().XJGbq());
                            }

                            // Line alignment from Xckcq uses the same mapping as labels (0 to 1, 1
                            // to 0, 2 to 2, 3 to 4, 4 to 3), with 0 for any other value.
                            if (nAlign == 0)
                            {
                                m_ppt.TextBox_setAlignment(textBox, 1);
                            }
                            else if (nAlign == 1)
                            {
                                m_ppt.TextBox_setAlignment(textBox, 0);
                            }
                            else if (nAlign == 2)
                            {
                                m_ppt.TextBox_setAlignment(textBox, 2);
                            }
                            else if (nAlign == 3)
                            {
                                m_ppt.TextBox_setAlignment(textBox, 4);
                            }
                            else if (nAlign == 4)
                            {
                                m_ppt.TextBox_setAlignment(textBox, 3);
                            }
                            else
                            {
                                m_ppt.TextBox_setAlignment(textBox, 0);
                            }

                            bool scriptSup = false, scriptSub = false;
                            // Only the first entry of the run's Script list matters: true gives
                            // script offset 30, false gives -25, an empty list leaves the run as
                            // is.
                            if (oneBrick.Xgkcq().Script().GetCount() > 0)
                            {
                                if (oneBrick.Xgkcq().Script().GetAt(0))
                                {
                                    scriptSup = true;
                                }
                                else
                                {
                                    scriptSub = true;
                                }
                            }

                            if (scriptSup)
                            {
                                m_ppt.TextBox_setScript(textBox, 30);
                            }
                            else if (scriptSub)
                            {
                                m_ppt.TextBox_setScript(textBox, -25);
                            }
                        }
                    }
                }
            }
        }

        if (oneComp.getVertAlign() == 0)
        {
            m_ppt.TextBox_setVerAlignment(textBox, 1);
        }
        else if (oneComp.getVertAlign() == 1)
        {
            m_ppt.TextBox_setVerAlignment(textBox, 0);
        }
        else if (oneComp.getVertAlign() == 2)
        {
            m_ppt.TextBox_setVerAlignment(textBox, 2);
        }
        else
        {
            m_ppt.TextBox_setVerAlignment(textBox, 0);
        }
    }

    /// <summary>
    /// Writes a table component as one PPT table plus separately drawn edges.
    /// HwpmlPageWriter.makeTableMetrics builds the row and column grid of cells and fills
    /// tableRect; a null grid writes nothing. The PPT table gets one cell per component cell plus
    /// one per empty grid slot, handed out in that order by a running index, so the component loop
    /// must run before the empty-slot loop.
    /// </summary>
    private void makeTable(OZCanvasDC ozCDC, OZExportTable pTable, object slide, object ppt)
    {
        OZList<OZCBaseComponent> cellList = pTable.X5Zq();
        zbjZ tableRect = new zbjZ();
        OZList<OZList<LabelComponent>> cellGrid = HwpmlPageWriter.makeTableMetrics(pTable, tableRect);
        if (cellGrid == null)
        {
            return;
        }

        double dLeft = tableRect.xCibQ * 1000;
        double dBottom = tableRect.xEibQ * 1000;
        double dRight = tableRect.XaEq() * 1000;
        double dTop = tableRect.XWDq() * 1000;

        // count cells
        int nCellCount = 0;
        int nCompCount = cellList.size();
        for (int i = 0; i < nCompCount; i++)
        {
            LabelComponent pCell = (LabelComponent)cellList.get(i);
            if (pCell != null)
            {
                nCellCount++;
            }
        }

        int nCol = pTable.xTMbQ;
        int nRow = pTable.xSMbQ;
        zWuZ rowHeights = new zWuZ();
        zWuZ colWidths = new zWuZ();
        HwpmlPageWriter.getTableMetricsSize(pTable, cellGrid, colWidths, rowHeights);

        // Empty grid slots need PPT cells too; 5 component cells and 1 empty slot create a 6-cell
        // table.
        for (int row = 0; row < nRow; row++)
        {
            for (int col = 0; col < nCol; col++)
            {
                if (cellGrid.get(row).GetAt(col) == null)
                {
                    nCellCount++;
                }
            }
        }

        object pTablePpt = m_ppt.Table_create(nRow, rowHeights.toArray(), nCellCount);
        m_ppt.Table_setAnchor(pTablePpt, dLeft, dTop, dRight - dLeft, dBottom - dTop);

        nCellCount = 0;
        OZList<LabelComponent> inputList = new OZList<LabelComponent>();
        for (int i = 0; i < nCompCount; i++)
        {
            LabelComponent pCell = (LabelComponent)cellList.get(i);
            if (pCell != null)
            {
                dLeft = pCell.getLeft() * 1000;
                dBottom = pCell.getTop() * 1000;
                dRight = pCell.getWidth() * 1000;
                dTop = pCell.getHeight() * 1000;
                // Cells are taken from the PPT table in the same order they were counted above.
                object pCellPpt = m_ppt.Table_getTableCell(pTablePpt, nCellCount);
                nCellCount++;
                m_ppt.TableCell_setRect(pCellPpt, dLeft, dTop, dRight - dLeft, dBottom - dTop);

                double tmpH = 0;
                // Same type-55 height adjustment as in writePPT; the saved height is restored
                // after MakeLabel.
                if (pCell.getType() == 55)
                {
                    tmpH = pCell.getHeight();
                    if ((pCell.xmjbQ.xyWbQ & 1) == 0)
                    {
                        int nFontHeight = pCell.X1dbq();
                        dTop = (nFontHeight + 4) * 1000;
                        pCell.setHeight(dTop);
                    }
                }

                // A cell counts as a table cell when chk_TableCell2 accepts it; only those get
                // HTML or their laid-out text, the others get a label with an empty caption but
                // the cell's formatting.
                bool isTableCell = HwpmlPageWriter.chk_TableCell2(pCell);
                if (isTableCell && pCell.Xtcbq() == 8)
                {
                    MakeHTML(pCell, pCellPpt, ozCDC);
                }
                else
                {
                    string caption = "";
                    if (isTableCell)
                    {
                        caption = pCell.getLinesToString(ozCDC);
                    }
                    MakeLabel(pCell, pCellPpt, caption);
                    if (pCell.getType() == 55)
                    {
                        pCell.setHeight(tmpH);
                    }
                }

                int nType = pCell.getType();
                // Input components are collected here and their controls are drawn after the table
                // has been added to the slide.
                if (52 == nType || 53 == nType || 59 == nType || 60 == nType || 55 == nType)
                {
                    inputList.Add(pCell);
                }
            }
        }

        m_ppt.Slide_addShape(slide, pTablePpt);

        // column and row positions
        zWuZ colPoints = new zWuZ();
        zWuZ rowPoints = new zWuZ();
        // Grid line positions are cumulative sums from the table origin: left 10 with column
        // widths 20 and 30 gives 10, 30, 60. rowPoints starts from tableRect.xEibQ the same way.
        double dPos = tableRect.xCibQ;
        colPoints.Add(dPos);
        for (int i = 0; i < colWidths.size(); i++)
        {
            dPos += colWidths.GetAt(i);
            colPoints.Add(dPos);
        }
        dPos = tableRect.xEibQ;
        rowPoints.Add(dPos);
        for (int i = 0; i < rowHeights.size(); i++)
        {
            dPos += rowHeights.GetAt(i);
            rowPoints.Add(dPos);
        }

        for (int row = 0; row < nRow; row++)
        {
            for (int col = 0; col < nCol; col++)
            {
                LabelComponent pCell = cellGrid.get(row).GetAt(col);
                // Empty slot: its position is the sum of the preceding column widths and row
                // heights added to the table origin.
                if (pCell == null)
                {
                    // empty cell
                    double dColOffset = 0;
                    for (int n = 0; n < col; n++)
                    {
                        dColOffset += colWidths.GetAt(n);
                    }
                    double dRowOffset = 0;
                    for (int n = 0; n < row; n++)
                    {
                        dRowOffset += rowHeights.GetAt(n);
                    }
                    dLeft = (dColOffset + tableRect.xCibQ) * 1000;
                    dBottom = (dRowOffset + tableRect.xEibQ) * 1000;
                    dRight = colWidths.GetAt(col) * 1000;
                    dTop = rowHeights.GetAt(row) * 1000;
                    object pEmptyCell = m_ppt.Table_getTableCell(pTablePpt, nCellCount);
                    nCellCount++;
                    m_ppt.TableCell_setRect(pEmptyCell, dLeft, dTop, dRight - dLeft, dBottom - dTop);
                }
                else
                {
                    // A cell without span info uses a default OZTableCellInfo. Span start fields
                    // are compared with row and col so a spanned cell draws each edge from its
                    // first slot only.
                    OZTableCellInfo pSpan = pTable.x7MbQ.get(pCell);
                    if (pSpan == null)
                    {
                        pSpan = new OZTableCellInfo();
                    }

                    double dLineWidth = 0;
                    int nLineColor;
                    LabelComponent pPrev;
                    OZTableCellInfo pPrevSpan;

                    // The outer top edge for row 0 and the outer left edge for column 0 come from
                    // the cell's own borders at its span start, running across xLubQ columns or
                    // xMubQ rows.
                    if (row == 0)
                    {
                        // 가로선
                        dLineWidth = !pCell.isNoFrame() ? pCell.getBorderTop().XGCq() : 0;
                        if (dLineWidth > 0 && pSpan.xJubQ == col)
                        {
                            double dLineLeft = colPoints.GetAt(col) * 1000;
                            addTableBorder(pTablePpt, dLineLeft, 0, colPoints.GetAt(col + pSpan.xLubQ) * 1000 - dLineLeft, tableRect.xEibQ * 1000, dLineWidth, pCell.getTopLineColor());
                        }
                    }

                    if (col == 0)
                    {
                        // 세로선
                        dLineWidth = !pCell.isNoFrame() ? pCell.getBorderLeft().XGCq() : 0;
                        if (dLineWidth > 0 && pSpan.xKubQ == row)
                        {
                            double dLineBottom = rowPoints.GetAt(row) * 1000;
                            addTableBorder(pTablePpt, tableRect.xCibQ * 1000, rowPoints.GetAt(row + pSpan.xMubQ) * 1000 - dLineBottom, 0, dLineBottom, dLineWidth, pCell.getLeftLineColor());
                        }
                    }

                    // Bottom edge: the last row uses tableRect.xFibQ; otherwise the line is
                    // skipped when the span runs past the grid, when the cell below has its own
                    // top border, or when the slot below holds the same cell.
                    dLineWidth = !pCell.isNoFrame() ? pCell.getBorderBottom().XGCq() : 0;
                    if (dLineWidth > 0 && pSpan.xJubQ == col)
                    {
                        bool bDraw = true;
                        double dLineBottom = 0;
                        if (row == nRow - 1)
                        {
                            dLineBottom = tableRect.xFibQ * 1000;
                        }
                        else
                        {
                            int nRowSpan = pSpan.xMubQ;
                            if (row + nRowSpan >= cellGrid.GetSize())
                            {
                                bDraw = false;
                            }
                            else
                            {
                                LabelComponent pBelow = cellGrid.GetAt(row + nRowSpan).GetAt(col);
                                double dBelowTop = pBelow != null && !pBelow.isNoFrame() ? pBelow.getBorderTop().XGCq() : 0;
                                if (dBelowTop > 0 || pCell == pBelow)
                                {
                                    bDraw = false;
                                }
                                else
                                {
                                    dLineBottom = rowPoints.GetAt(row + 1) * 1000;
                                }
                            }
                        }

                        if (bDraw)
                        {
                            double dLineLeft = colPoints.GetAt(col) * 1000;
                            addTableBorder(pTablePpt, dLineLeft, 0, colPoints.GetAt(col + pSpan.xLubQ) * 1000 - dLineLeft, dLineBottom, dLineWidth, pCell.getBottomLineColor());
                        }
                    }

                    // The right edge follows the same rules with the next cell to the right, and
                    // uses tableRect.xDibQ for the last column.
                    dLineWidth = !pCell.isNoFrame() ? pCell.getBorderRight().XGCq() : 0;
                    if (dLineWidth > 0 && pSpan.xKubQ == row)
                    {
                        bool bDraw = true;
                        double dLineLeft = 0;
                        if (col == nCol - 1)
                        {
                            dLineLeft = tableRect.xDibQ * 1000;
                        }
                        else
                        {
                            int nColSpan = pSpan.xLubQ;
                            if (col + nColSpan >= cellGrid.GetAt(row).GetSize())
                            {
                                bDraw = false;
                            }
                            else
                            {
                                LabelComponent pNext = cellGrid.GetAt(row).GetAt(col + nColSpan);
                                double dNextLeft = pNext != null && !pNext.isNoFrame() ? pNext.getBorderLeft().XGCq() : 0;
                                if (dNextLeft > 0 || pCell == pNext)
                                {
                                    bDraw = false;
                                }
                                else
                                {
                                    dLineLeft = colPoints.GetAt(col + 1) * 1000;
                                }
                            }
                        }

                        if (bDraw)
                        {
                            double dLineBottom = rowPoints.GetAt(row) * 1000;
                            addTableBorder(pTablePpt, dLineLeft, rowPoints.GetAt(row + pSpan.xMubQ) * 1000 - dLineBottom, 0, dLineBottom, dLineWidth, pCell.getRightLineColor());
                        }
                    }

                    // Inner line above the cell: a no-frame cell takes the bottom border of the
                    // cell above unless that slot holds the same cell; a framed cell uses its own
                    // top border only at its first row. nSpanCount extends the line across columns
                    // until a cell in the row above begins its own span.
                    if (row > 0)
                    {
                        // 가로선
                        int nSpanCount = 1;
                        if (pCell.isNoFrame())
                        {
                            pPrev = cellGrid.get(row - 1).GetAt(col);
                            if (pPrev == pCell)
                            {
                                pPrev = null;
                            }
                            dLineWidth = pPrev != null && !pPrev.isNoFrame() ? pPrev.getBorderBottom().XGCq() : 0;
                            nLineColor = pPrev != null ? pPrev.getBottomLineColor() : 0;
                        }
                        else
                        {
                            dLineWidth = pSpan.xKubQ == row ? pCell.getBorderTop().XGCq() : 0;
                            nLineColor = pSpan.xKubQ == row ? pCell.getTopLineColor() : 0;
                            if (pSpan.xJubQ == col)
                            {
                                for (int n = 1; n < pSpan.xLubQ; n++)
                                {
                                    pPrev = cellGrid.get(row - 1).GetAt(col + n);
                                    if (pPrev != null && !pPrev.isNoFrame())
                                    {
                                        pPrevSpan = pTable.x7MbQ.get(pPrev);
                                        if (pPrevSpan.xJubQ == col + n)
                                        {
                                            break;
                                        }
                                    }
                                    nSpanCount++;
                                }
                            }
                            else
                            {
                                // Away from its first column, a framed cell draws here only when
                                // the cell above starts a span at this column; otherwise the width
                                // is zeroed and no line is drawn.
                                pPrev = cellGrid.get(row - 1).GetAt(col);
                                if (pPrev != null && !pPrev.isNoFrame())
                                {
                                    pPrevSpan = pTable.x7MbQ.get(pPrev);
                                    if (pPrevSpan.xJubQ == col)
                                    {
                                        // The loop bound xLubQ + xJubQ - col counts the columns
                                        // left in this cell's span from the current slot: a span
                                        // starting at column 1 over 3 columns, seen from column 2,
                                        // allows one extra column.
                                        for (int n = 1; n < pSpan.xLubQ + pSpan.xJubQ - col; n++)
                                        {
                                            pPrev = cellGrid.get(row - 1).GetAt(col + n);
                                            if (pPrev != null && !pPrev.isNoFrame())
                                            {
                                                pPrevSpan = pTable.x7MbQ.get(pPrev);
                                                if (pPrevSpan.xJubQ == col + n)
                                                {
                                                    break;
                                                }
                                            }
                                            nSpanCount++;
                                        }
                                    }
                                    else
                                    {
                                        dLineWidth = 0;
                                    }
                                }
                                else
                                {
                                    dLineWidth = 0;
                                }
                            }
                        }

                        if (dLineWidth > 0)
                        {
                            double dLineLeft = colPoints.GetAt(col) * 1000;
                            addTableBorder(pTablePpt, dLineLeft, 0, colPoints.GetAt(col + nSpanCount) * 1000 - dLineLeft, rowPoints.GetAt(row) * 1000, dLineWidth, nLineColor);
                        }
                    }

                    // The inner line left of the cell mirrors the one above, using the cell to the
                    // left, its right border, and rows instead of columns.
                    if (col > 0)
                    {
                        // 세로선
                        int nSpanCount = 1;
                        if (pCell.isNoFrame())
                        {
                            pPrev = cellGrid.get(row).GetAt(col - 1);
                            if (pPrev == pCell)
                            {
                                pPrev = null;
                            }
                            dLineWidth = pPrev != null && !pPrev.isNoFrame() ? pPrev.getBorderRight().XGCq() : 0;
                            nLineColor = pPrev != null ? pPrev.getRightLineColor() : 0;
                        }
                        else
                        {
                            dLineWidth = pSpan.xJubQ == col ? pCell.getBorderLeft().XGCq() : 0;
                            nLineColor = pSpan.xJubQ == col ? pCell.getLeftLineColor() : 0;
                            if (pSpan.xKubQ == row)
                            {
                                for (int n = 1; n < pSpan.xMubQ; n++)
                                {
                                    pPrev = cellGrid.get(row + n).GetAt(col - 1);
                                    if (pPrev != null && !pPrev.isNoFrame())
                                    {
                                        pPrevSpan = pTable.x7MbQ.get(pPrev);
                                        if (pPrevSpan.xKubQ == row + n)
                                        {
                                            break;
                                        }
                                    }
                                    nSpanCount++;
                                }
                            }
                            else
                            {
                                pPrev = cellGrid.get(row).GetAt(col - 1);
                                if (pPrev != null && !pPrev.isNoFrame())
                                {
                                    pPrevSpan = pTable.x7MbQ.get(pPrev);
                                    if (pPrevSpan.xKubQ == row)
                                    {
                                        for (int n = 1; n < pSpan.xMubQ + pSpan.xKubQ - row; n++)
                                        {
                                            pPrev = cellGrid.get(row + n).GetAt(col - 1);
                                            if (pPrev != null && !pPrev.isNoFrame())
                                            {
                                                pPrevSpan = pTable.x7MbQ.get(pPrev);
                                                if (pPrevSpan.xKubQ == row + n)
                                                {
                                                    break;
                                                }
                                            }
                                            nSpanCount++;
                                        }
                                    }
                                    else
                                    {
                                        dLineWidth = 0;
                                    }
                                }
                                else
                                {
                                    dLineWidth = 0;
                                }
                            }
                        }

                        if (dLineWidth > 0)
                        {
                            double dLineBottom = rowPoints.GetAt(row) * 1000;
                            addTableBorder(pTablePpt, colPoints.GetAt(col) * 1000, rowPoints.GetAt(row + nSpanCount) * 1000 - dLineBottom, 0, dLineBottom, dLineWidth, nLineColor);
                        }
                    }
                }
            }
        }

        // The table object is released once all edges are attached; the collected input controls
        // are then drawn as ellipses or painted pictures, by the same rules as in writePPT.
        m_ppt.Table_delete(pTablePpt);

        for (int i = 0, nCount = inputList.GetCount(); i < nCount; i++)
        {
            LabelComponent pInput = inputList.GetAt(i);
            int nType = pInput.getType();
            if (53 == nType && ((CheckBoxInputComponent)pInput).Xu6q() == 2)
            {//checkbox
                if (((CheckBoxInputComponent)pInput).Xx6q())
                {
                    makeCircle(pInput, slide, nType);
                }
            }
            else if (52 == nType && ((OZInputRadioButton)pInput).Xu6q() == 2)
            {//radio
                if (((OZInputRadioButton)pInput).Xx6q())
                {
                    makeCircle(pInput, slide, nType);
                }
            }
            else
            {
                paintInputControl(pInput, slide, ppt);
            }
        }
    }

    /// <summary>
    /// Creates a table line, gives it the rect (dLeft, dTop, dRight - dLeft, dBottom - dTop), a
    /// width and an RGB color, attaches it to the table and releases the line object.
    /// </summary>
    private void addTableBorder(object pTablePpt, double dLeft, double dTop, double dRight, double dBottom, double dLineWidth, int nColor)
    {
        object pLine = m_ppt.TableLine_create(pTablePpt);
        m_ppt.TableCell_setRect(pLine, dLeft, dTop, dRight - dLeft, dBottom - dTop);
        m_ppt.SimpleShape_setLineWidth(pLine, dLineWidth);
        m_ppt.SimpleShape_setLineColor(pLine, zyuZ.GetRValue(nColor), zyuZ.GetGValue(nColor), zyuZ.GetBValue(nColor));
        m_ppt.Table_addBorder(pTablePpt, pLine);
        m_ppt.Line_delete(pLine);
    }

    /// <summary>
    /// Ellipse for shape components; passing type 24 takes the path that uses the component's own
    /// line and fill.
    /// </summary>
    private void makeCircle(OZCBaseComponent comp, object slide)
    {
        makeCircle(comp, slide, 24);
    }

    /// <summary>
    /// Draws an ellipse (auto shape 3). For checkbox (53) and radio (52) marks it is inset 3.75 on
    /// each side, drawn with line width 1.5 and the mark color, and gets property 386 set to 1 with
    /// no fill color. Other types use the full component box with its own line width, line color
    /// and fill color.
    /// </summary>
    private void makeCircle(OZCBaseComponent comp, object slide, int nCompType)
    {
        int y, width, height, x;

        if (nCompType == 53 || nCompType == 52)
        {//checkbox, radio
            //FormBox padd 0.75mm
            x = (int)((comp.getLeft() + 3 + 0.75) * 1000);
            y = (int)((comp.getTop() + 3 + 0.75) * 1000);
            // Left 10 and width 20 give x 13750 and width 12500.
            width = (int)((comp.getWidth() - 3 - 3 - 1.5) * 1000);
            height = (int)((comp.getHeight() - 3 - 3 - 1.5) * 1000);
        }
        else
        {
            x = (int)(comp.getLeft() * 1000);
            y = (int)(comp.getTop() * 1000);
            width = (int)(comp.getWidth() * 1000);
            height = (int)(comp.getHeight() * 1000);
        }

        object pPpt = m_ppt.AutoShape_create(3);
        zbjZ rect = new zbjZ();
        rect.xCibQ = x;
        rect.xFibQ = y;
        rect.xDibQ = width;
        rect.xEibQ = height;
        m_ppt.AutoShape_setAnchor(pPpt, rect);

        float fLine;
        int nColor;
        if (nCompType == 53)
        {
            fLine = 1.5f;
            nColor = ((CheckBoxInputComponent)comp).Xt6q();
        }
        else if (nCompType == 52)
        {
            fLine = 1.5f;
            nColor = ((OZInputRadioButton)comp).XM7q();
        }
        else
        {
            fLine = (float)((ComponentOval)comp).Xrmbq();
            nColor = ((ComponentOval)comp).Xqmbq();
        }
        // A zero line width sets property 449 to 1 instead of applying a width and color.
        if (fLine == 0)
        {//투명
            m_ppt.SimpleShape_setProperty(pPpt, 449, 1);
        }
        else
        {//단색
            m_ppt.SimpleShape_setLineWidth(pPpt, fLine);
            m_ppt.SimpleShape_setLineColor(pPpt, zyuZ.GetRValue(nColor), zyuZ.GetGValue(nColor), zyuZ.GetBValue(nColor));
        }

        if (comp.isTransparent() || nCompType == 53 || nCompType == 52)
        {
            m_ppt.SimpleShape_setProperty(pPpt, 386, 1);
        }

        if (nCompType != 53 && nCompType != 52)
        {
            int pdata = comp.getFillColor();
            m_ppt.AutoShape_setFillColor(pPpt, zyuZ.GetRValue(pdata), zyuZ.GetGValue(pdata), zyuZ.GetBValue(pdata));
        }

        m_ppt.Slide_addShape(slide, pPpt);
        m_ppt.AutoShape_delete(pPpt);
    }
}
