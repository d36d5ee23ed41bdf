/*
 * Writes the HWPML document header as XML text into a TextBuilder, and offers static helpers that
 * turn report components into bitmaps or JPEG bytes for embedding. makeHead writes its elements in
 * a fixed sequence: the prolog and HEAD start, DOCSETTING, then a BINDATALIST with one BINITEM per
 * bin id gathered from three image sources, then one FACENAMELIST that repeats the same font list
 * for each of seven language groups. After that it hands the character, numbering, paragraph and
 * style lists to the makeInit* methods. s_paintBMP draws a whole component, s_paintInputControlBMP
 * draws only an input control's glyph and returns its placement through its args object, and
 * SaveToJpeg encodes either result. s_getCaption masks password captions, and s_getBorderColor
 * picks one colour out of four borders.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using common.io;
using oz.viewer.frame;
using oz.viewer.util;
using oz.client.util;
using MtImage = System.Windows.Media.Imaging;
using OZWPFViewer.viewer;



internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Appends the whole header to pHead in document order. headCount becomes the HEAD SecCnt
    /// attribute and is also passed on to makeInitNumList. Every element is built from string
    /// pieces, so moving a write changes the element order in the output.
    /// </summary>
    public void makeHead(TextBuilder pHead, int headCount)
    {
        pHead.write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n");
        pHead.write("<!DOCTYPE HWPML [\n");
        pHead.write("   <!ENTITY nbsp\t\"&#160;\">\n");
        pHead.write("]>\n");
        // The version attribute is fixed at 2.1. SecCnt is left open here and closed by the next
        // write once headCount has been added.
        pHead.write("<HWPML Version=\"2.1\"><HEAD SecCnt=\"");
        pHead.write(Convertor.IntToString(headCount));
        pHead.write("\">\n");
        pHead.write("<DOCSETTING><BEGINNUMBER Page=\"1\" Footnote=\"1\" Endnote=\"1\" Picture=\"1\" Table=\"1\" Equation=\"1\"/>\n");
        pHead.write("<CARETPOS List=\"");
        string temp = "";
        // The caret list index comes from a static field. The rest of CARETPOS is fixed at
        // paragraph 0, position 0.
        temp += Convertor.IntToString(xoJcQ.x1JcQ); //page setting index
        temp += "\" Para=\"0\" Pos=\"0\"/>\n";
        pHead.write(temp);
        pHead.write("</DOCSETTING>\n");

        pHead.write("<MAPPINGTABLE>");
        {
            // The binary data list is written only when the image count is positive. With zero
            // images, MAPPINGTABLE goes straight on to FACENAMELIST.
            if (x8IcQ.xSMQ > 0)
            {
                temp = "<BINDATALIST Count=\"";
                // Count is taken from the same counter that gates this block, not from the number
                // of BINITEM strings built below.
                temp += Convertor.IntToString(x8IcQ.xSMQ);
                temp += "\">\n";
                pHead.write(temp);
                // Collects one BINITEM string per bin id from all three sources: path images, URL
                // images and Base64 entries. Nothing is written to pHead until the last source has
                // been added, so the items come out together in the table's order.
                IntTreeMap<string> imageStringTable = new IntTreeMap<string>();
                // First source: each key is an image path or a data URI, and each value is its bin
                // id.
                foreach (System.Collections.Generic.KeyValuePair<string,int> o in x8IcQ.xbIcQ)
                {
                    string path = o.Key;
                    int pBinId = o.Value;
                    string format = "";
                    
                    // for binary image
                    if (zyuZ._tcsnicmp(path, "data:", 5) == 0) {
                        // For a data URI such as "data:image/png;base64,...", the characters 5 to
                        // 11 must read "image/". The type then runs from index 11 up to the first
                        // ';', so 14 here gives "png". That type is kept only if it matches,
                        // ignoring case, one of the first xwccQ entries of xpccQ.
                        if (zyuZ.CompareNoCase(JavaStringMethods.substring(path, 5, 11), "image/") == 0) { //image/*
                            int tkIndex = path.IndexOf(";", 11);
                            string type = JavaStringMethods.substring(path, 11, tkIndex);
                            for (int i = 0; i < xwccQ; i++) {
                                if (zyuZ.CompareNoCase(xpccQ[i], type) == 0) {
                                    format = type;
                                    break;
                                }
                            }
                        }
                        // A data URI whose type was not recognised, or that was not an image at
                        // all, gets the format "tmp" instead of an empty one.
                        if (zyuZ.IsEmpty(format)) {
                            format = "tmp";
                        }
                    }
                    else {
                        // For an ordinary path, the text after the last '.' is the extension. In
                        // "C:/img/logo.JPG" the dot is at 11 and the length is 15, so right()
                        // takes 3 characters and gives "JPG". The path's own casing is kept as the
                        // format. With no dot, or an extension not in the list, the format stays
                        // an empty string.
                        int del = path.LastIndexOf('.');
                        if (del > -1) {
                            string extendName = zyuZ.right(path, JavaStringMethods.length(path) - del - 1);
                            for (int i = 0; i < xwccQ; i++) {
                                if (zyuZ.CompareNoCase(xpccQ[i], extendName) == 0) {
                                    format = extendName;
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Each item is marked Type Embedding. BinData is the integer bin id and Format
                    // is whatever was found above.
                    temp = "<BINITEM Type=\"Embedding\" ";
                    temp += "BinData=\"";
                    temp += zyuZ._toString<int>(pBinId);
                    temp += "\" Format=\"";
                    temp += format;
                    temp += "\"/>\n";
                    imageStringTable.put(pBinId, temp);
                }

                {
                    // Second source: these keys are URLs that first go through the document's
                    // repository agent.
                    zkjZ agent = xc3Q.GetDocument().GetRepositoryAgent();
                    foreach (System.Collections.Generic.KeyValuePair<string, int> o in x8IcQ.xcIcQ) {
                        string url = o.Key;
                        int pBinId = o.Value;
                        OZURLInfo urlInfo = new OZURLInfo();
                        string urlWork = url;
                        // urlWork is passed by ref, so the agent may replace it. The data URI test
                        // below uses the replaced URL, and the extension test uses the path the
                        // agent puts into urlInfo.
                        agent.ProcessOZURL(ref urlWork, urlInfo);
        
                        url = urlWork;

                        string path = urlInfo.xElbQ;

                        string format = "";
                        
                        // for binary image
                        if (zyuZ._tcsnicmp(url, "data:", 5) == 0) {
                            if (zyuZ.CompareNoCase(JavaStringMethods.substring(url, 5, 11), "image/") == 0) { //image/*
                                int tkIndex = url.IndexOf(";", 11);
                                string type = JavaStringMethods.substring(url, 11, tkIndex);
                                for (int i = 0; i < xwccQ; i++) {
                                    if (zyuZ.CompareNoCase(xpccQ[i], type) == 0) {
                                        format = type;
                                        break;
                                    }
                                }
                            }
                            if (zyuZ.IsEmpty(format)) {
                                format = "tmp";
                            }
                        }
                        else {
                            // The extension comes from urlInfo's path, not from the URL key.
                            int del = path.LastIndexOf('.');
                            if (del > -1) {
                                string extendName = zyuZ.right(path, JavaStringMethods.length(path) - del - 1);
                                for (int i = 0; i < xwccQ; i++) {
                                    if (zyuZ.CompareNoCase(xpccQ[i], extendName) == 0) {
                                        format = extendName;
                                        break;
                                    }
                                }
                            }
                        }
        
                        temp = "<BINITEM Type=\"Embedding\" ";
                        temp += "BinData=\"";
                        temp += zyuZ._toString<int>(pBinId);
                        temp += "\" Format=\"";
                        temp += format;
                        temp += "\"/>\n";
                        imageStringTable.put(pBinId, temp);
                    }
        
                    {
                        // Third source: Base64 entries carry their own bin id and format. They are
                        // stored with no extension or type check.
                        int index;
                        for (index = 0; index < x8IcQ.xdIcQ.size(); index++)
                        {
                            Base64ImageEntry imageItem = x8IcQ.xdIcQ.get(index);
                            temp = "<BINITEM Type=\"Embedding\" ";
                            temp += "BinData=\"";
                            temp += zyuZ._toString(imageItem.xwJcQ);
                            temp += "\" Format=\"";
                            temp += imageItem.xvJcQ;
                            temp += "\"/>\n";
                            imageStringTable.put(imageItem.xwJcQ, temp);
                        }
                        // Writes every BINITEM that was collected, then closes the list.
                        // MAPPINGTABLE itself is not closed in this method.
                        foreach (string temp2 in imageStringTable.Values)
                        {
                            pHead.write(temp2);
                        }
                        pHead.write("</BINDATALIST>\n");
                    }
                }
            }
        }

        pHead.write("<FACENAMELIST>");
        {
            // The seven language groups. Each one receives the identical font list below.
            string[] nameOfPpack = new string[]{"Hangul", 
                                                "Latin", 
                                                "Hanja", 
                                                "Japanese", 
                                                "Other", 
                                                "Symbol", 
                                                "User"};

            // x5IcQ maps font name to font index. The array turns that round, so that position j
            // holds the name whose index is j. The values must be distinct and lie in 0..count-1:
            // a larger value throws, and an index that is never used leaves a null name.
            int nCountOfFaceNameList = x5IcQ.size();
            string[] nameOfFaceNameList = new string[nCountOfFaceNameList];

            foreach (System.Collections.Generic.KeyValuePair<string,int> o in x5IcQ)
            {
                nameOfFaceNameList[o.Value] = o.Key;
            }
            {
                // Tag 태그의 FontFace 항목 작성.
                {
                    // With 3 fonts, this writes 7 FONTFACE elements, each with Count 3 and FONT
                    // Ids 0, 1 and 2, which makes 21 FONT elements in total.
                    for (int i = 0; i < 7; i++){
                        temp = "<FONTFACE Lang=\"";
                        temp += nameOfPpack[i];
                        temp += "\" Count=\"";
                        temp = string.Concat(temp, x5IcQ.size());
                        temp += "\">\n";
                        pHead.write(temp);

                        for (int j = 0; j < nCountOfFaceNameList; j++){
                            temp = "<FONT Id=\"";
                            temp += Convertor.IntToString(j);
                            temp += "\" Type=\"ttf\" Name=\"";
                            temp += nameOfFaceNameList[j];
                            temp += "\">\n";
                            pHead.write(temp);
                            // The FONT start tag is not closed in this loop. Whatever XMMbq()
                            // returns is written straight after each one.
                            pHead.write(XMMbq());
                        }
                        pHead.write("</FONTFACE>\n");
                    }
                    pHead.write("</FACENAMELIST>\n");
                    nameOfFaceNameList = null;

                    // Tag 태그의 BorderFill 항목 작성.
                    if (xsJcQ)
                    {
                        // The border fill list is written only when the xsJcQ flag is set.
                        // Otherwise the header goes straight from the font faces to the character
                        // shapes.
                        makeInitBoaderFillList(pHead);
                    }
                    // Tag 태그의 CharShape 항목 작성.
                    temp = "<CHARSHAPELIST Count=\"";
                    // The count is the size of x6IcQ, and makeInitCharList writes the entries
                    // between this start tag and the closing tag.
                    temp += Convertor.IntToString(x6IcQ.size());
                    temp += "\">\n";
                    pHead.write(temp);
                    makeInitCharList(pHead);
                    pHead.write("</CHARSHAPELIST>\n");
                    // Tag 태그의 TabDef 항목 작성.
                    pHead.write(XjMbq());
                    // Tag 태그의 Numbering 항목 작성.
                    makeInitNumList(pHead,headCount); //목록 단계 적용
                    // Tag 태그의 ParaShape 항목 작성.
                    makeInitParaList(pHead);
                    // Tag 태그의 Style 항목 작성.
                    makeInitStyleList(pHead);
                }
            }
        }
    }
    /// <summary>
    /// Returns the xLJcQ builder field as it is held by this object.
    /// </summary>
    public TextBuilder XJMbq()
    {
        return xLJcQ;
    }
    /// <summary>
    /// Returns the caption unchanged, unless the component is type 54 and XG9q() reports true. In
    /// that case every character is replaced by the password character, so "abc" with '*' becomes
    /// "***" and an empty caption stays empty.
    /// </summary>
    public static string s_getCaption(LabelComponent pOneComp)
    {
        string result = pOneComp.getCaption();
        // Thanks to &&, the cast to OZTextBoxComponent is only tried once the type check has
        // passed.
        if (pOneComp.getType() == 54 && ((OZTextBoxComponent)pOneComp).XG9q())
        {
            char c = pOneComp.xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetTextBox_PasswordChar();
            int num = JavaStringMethods.length(result);
            result = "";
            for (int i = 0; i < num; i++)
            {
                result = string.Concat(result, c);
            }
        }
        return result;
    }
    /// <summary>
    /// Returns the xQJcQ flag field.
    /// </summary>
    public bool XGMbq()
    {
        return xQJcQ;
    }
    /// <summary>
    /// Draws the full component, with its frame, and encodes it as a JPEG at full quality.
    /// </summary>
    public static byte[] s_paintImage(OZCBaseComponent comp, int nImg_dpi)
    {
        return s_paintImage(comp, nImg_dpi, false, false);
    }

    // encodes the image as jpeg; quality ranges from 0 to 1
    public static byte[] SaveToJpeg(BufferedImage image, float quality) {
        // Any exception thrown while encoding, including one raised inside the UI delegate if
        // InvokeUI passes it back, is rethrown wrapped in a CJIOException.
        try
        {
            System.IO.MemoryStream outputStream = new System.IO.MemoryStream();

            // Encoding runs inside ViewerContext.InvokeUI, and the memory stream is captured by
            // the delegate so it can be read afterwards.
            ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
            {
                // The WPF JPEG encoder is used when canvas mode is on or the image has no GDI+
                // bitmap. Otherwise the GDI+ image is saved directly.
                if (OZCDC.OZ_USE_CANVAS || image.gdiplusImage == null){
                    MtImage.JpegBitmapEncoder encoder = new MtImage.JpegBitmapEncoder();
                    // The 0..1 quality becomes a percentage: 1f gives 100 and 0.85f gives 85.
                    encoder.QualityLevel = (int)(quality * 100);
                    //Add frame to encoder
                    encoder.Frames.Add((MtImage.BitmapFrame)image.XQscq());
                    //export image to jpeg
                    encoder.Save(outputStream);
                }
                else{
                    BufferedImage.saveJpg_gdiplus(image.gdiplusImage, outputStream, (int)(quality * 100));
                }
            }));
            
            // Returns whatever the UI delegate wrote into the stream.
            return outputStream.ToArray();
        }
        catch (Exception e)
        {
            throw new CJIOException(e);
        }

    }

    // 이미지 이외의 컨트롤을 이미지 형태로 변환
    public static byte[] s_paintImage(OZCBaseComponent comp, int nImg_dpi, bool bBlankImg, bool bNoFrame){

        // bBlankImg draws only the background fill, and bNoFrame skips the one-pixel padding and
        // the frame.
        BufferedImage rendering_image = s_paintBMP(comp, nImg_dpi, bBlankImg, bNoFrame);

        //jpeg로 변환해 반환
        return SaveToJpeg(rendering_image, /*0~1*/ 1f);
    }
    /// <summary>
    /// Sizes the bitmap from the component's rectangle scaled from 72 dpi to the requested dpi,
    /// then draws on the UI thread through either GDI or the canvas. It returns null if the GDI
    /// path produced no bitmap.
    /// </summary>
    public static BufferedImage s_paintBMP(OZCBaseComponent comp, int nImg_dpi, bool bBlankImg, bool bNoFrame){
        // 이미지 컨트롤을 담을 컨트롤을 기준으로 이미지의 크기를 확보
        int wImg, hImg;
        // One extra pixel is added to each dimension unless bNoFrame is set.
        double plus_Left = 1;
        double plus_Top = 1;

        if(bNoFrame){
            plus_Left = 0;
            plus_Top = 0;
        }
        // 해상도가 너무 낮아서 이미지가 제대로 그려지지 않는 상황을 방지
        if(nImg_dpi < 10) {
            // The dpi is clamped to the range 10..xlJcQ before scaling, so a value of 0 or less is
            // drawn at 10 dpi.
            nImg_dpi = 10;
        }
        if (nImg_dpi > xlJcQ) {
            nImg_dpi = xlJcQ;
        }
        //추후 DP->AP변환 단위가 변경될 여지가 있으니 아래의 dp->ap개념의 스케일 비율은 따로 선언
        double dScale = nImg_dpi/(float)72;
        // nSize is added to both dimensions, but only in the scaled branch below.
        int nSize = 0;//컨테이너의 start point를 0으로 한 것에 대한 교정값

        zbjZ compRect = new zbjZ(0, 0, comp.getWidth(), comp.getHeight());
        {
            // For zXlZ components, the rectangle is replaced by XHKq(). When XKKq() is 5 or 6, 4
            // is also added to the size.
            if (comp is zXlZ) {
                if(((zXlZ)comp).XKKq() == 5 || ((zXlZ)comp).XKKq() == 6) {
                    nSize = 4;
                }
                compRect = ((zXlZ)comp).XHKq();
            }
        }

        //만약 px단위라면(dpi=72이면) 그대로 표시
        if(dScale < 1.01f && dScale > 0.99f){
            // At about 72 dpi, the size is simply rounded. A 100.4 × 50.6 rectangle with padding
            // gives 101 × 52. At 144 dpi with nSize 0, the same rectangle gives round(200.8) + 1 =
            // 202 by round(101.2) + 1 = 102.
            wImg = zyuZ._round((float)compRect.XaEq()) + (int)zyuZ._round(plus_Left);
            hImg = zyuZ._round((float)compRect.XWDq()) + (int)zyuZ._round(plus_Top);
        }else{
            wImg = zyuZ._round((float)(compRect.XaEq() + nSize) * (float)dScale) + (int)plus_Left;
            hImg = zyuZ._round((float)(compRect.XWDq() + nSize) * (float)dScale) + (int)plus_Top;
        }

        BufferedImage bitmap = null;

        // All drawing happens inside this UI delegate, which sets bitmap. The return statement
        // inside it ends only the delegate.
        ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
        {
            OZCanvasDC canvasG = null;
            // GDI path: a white OZBitmap is drawn through an OZCanvasDC. canvasG is disposed
            // before X55bq() takes the bitmap, and gdiCanvas is released in finally even if
            // painting throws.
            if(!OZCDC.OZ_USE_CANVAS){ 
                OZBitmap gdiCanvas = new OZBitmap(wImg, hImg, zyuZ.RGB(255, 255, 255));
                System.Drawing.Bitmap resultBitmap = null;
                try{
                    bool enlarge;
                    // The enlarge setting comes from the component, except that zXlZ components
                    // always draw with enlarge off.
                    enlarge = comp.xmjbQ.Xplbq();
                    if(comp is zXlZ) {
                        enlarge = false;
                    }

                    canvasG = new OZCanvasDC(comp.xmjbQ.xQWbQ, true, enlarge,
                    gdiCanvas.X65bq(),
                    comp.xmjbQ.X5kbq(), comp.xmjbQ.xxWbQ, comp.xmjbQ.Xxkbq(), nImg_dpi, 1, null, 3);
                    canvasG.SetImageDisposable(true);

                    //프레임 제외처리
                    if(bNoFrame && !bBlankImg)
                    {
                        // Without a frame, only the background and contents are painted. Dynamic
                        // type 3 is cast to OZPageChart and every other type to LabelComponent, so
                        // the type must match that cast. With bBlankImg set, nothing is painted
                        // and the image stays plain white.
                        if(InputComponentTypes.getDynamicType(comp.getType()) == 3)
                        {
                            ((OZPageChart)comp).paintBackground(canvasG, 0f, 0f);
                            ((OZPageChart)comp).paintContents(canvasG, 0f, 0f);
                        }
                        else
                        {
                            ((LabelComponent)comp).paintBackground(canvasG, 0f, 0f);
                            ((LabelComponent)comp).paintContents(canvasG, 0f, 0f);
                        }
                    }
                    else if(!bBlankImg)
                        comp.paintMySelf(canvasG, 0, 0);

                    canvasG.Dispose();
                    resultBitmap = gdiCanvas.X55bq();
                }finally{
                    gdiCanvas.Dispose();
                }

                // If the GDI bitmap could not be obtained, bitmap stays null and the method
                // returns null.
                if(resultBitmap != null){
                    bitmap = new BufferedImage(); 
                    bitmap.SetSource(resultBitmap);
                }
                return;
            }

            // 컨테이너 컨트롤 자신을 그릴 수 있는 캔버스 획득
            bitmap = new BufferedImage(wImg, hImg, 1);
            // Canvas path: the whole image is first filled with OZColor.xswdQ. With bBlankImg set,
            // that fill is all the image contains.
            OZGraphics canvas = bitmap.XYuq();
            canvas.setColor(OZColor.xswdQ);
            canvas.fillRect(0, 0, wImg, hImg);
            if(!bBlankImg)
            {
                // This canvas path paints with frame at minus the rectangle's origin, so the
                // rectangle starts at 0,0. The GDI path paints at 0,0 instead.
                canvasG = new OZCanvasDC(canvas.xl3cQ, comp.xmjbQ.xQWbQ, false, comp.xmjbQ.X5kbq(), comp.xmjbQ.xxWbQ, comp.xmjbQ.Xxkbq(), nImg_dpi, 1);

                //프레임 제외처리
                if(bNoFrame)
                {
                    if(InputComponentTypes.getDynamicType(comp.getType()) == 3)
                    {
                        ((OZPageChart)comp).paintBackground(canvasG, 0, 0);
                        ((OZPageChart)comp).paintContents(canvasG, 0, 0);
                    }
                    else
                    {
                        ((LabelComponent)comp).paintBackground(canvasG, 0, 0);
                        ((LabelComponent)comp).paintContents(canvasG, 0, 0);
                    }
                }
                else
                {
                    // 자신을 캔버스에 그림.
                    comp.paintMySelf(canvasG,-compRect.xCibQ,-compRect.xEibQ);

                    //이미지의 dpi가 높아 이미지컨트롤 publish에 비해서 이미지의 크기가 너무 작아지는 상황 때문에 코드 추가
                    if(comp.getType() == 82 || comp.getType() == 57)
                    {
                        // The extra frame pass runs only when XVbbq() is not null. It is drawn at
                        // 0,0 over what is already painted.
                        if(((LabelComponent)comp).XVbbq() != null)
                            ((LabelComponent)comp).paintFrame(canvasG, 0, 0);
                    }
                }
            }
        }));

        // This value is null only when the GDI path failed to obtain its bitmap.
        return bitmap;
    }


    // InputControl을 이미지 형태로 변환
    public static byte[] s_paintInputControl(OZCBaseComponent comp, PaintInputControlArgs args, int nImg_dpi){
        // A null bitmap, for example a combo, list or spin box that reports no input control,
        // gives null rather than JPEG bytes.
        BufferedImage rendering_image = s_paintInputControlBMP(comp, args, nImg_dpi);
        if(rendering_image == null)
            return null;

        //jpeg로 변환해 반환
        return SaveToJpeg(rendering_image, /*0~1*/ 1f);
    }

    // InputControl을 이미지 형태로 변환
    public static BufferedImage s_paintInputControlBMP(OZCBaseComponent comp, PaintInputControlArgs args, int nImg_dpi){
        // Draws only the input glyph: the drop button, spin button, check box or radio mark. The
        // glyph's size and position inside the component are written back into args.xPos, yPos,
        // nWidthIC and nHeightIC.
        int nShapeType = comp.getType();
        if(comp.getType() == 55 || comp.getType() == 59 || comp.getType() == 60){
            // Combo (55), list (59) and spin (60) components return null unless X4ebq() is true.
            if(!((zUmZ)comp).X4ebq()){
                return null;
            }
        }

        //argument에서 전달받은 주요 좌표값을 저장
        args.xPos = 0;
        // Defaults are position 0,0 and a 12 × 12 size. Any type not handled below keeps them.
        args.yPos = 0;
        args.nWidthIC = 12;
        args.nHeightIC = 12;

        bool isBorder = false;

        //input control의 크기 확보
        if(nShapeType == 55){//combo
            // When the low bit of xyWbQ is set, the combo's height is the component height minus
            // the margins from X1ebq() and XXebq(), and minus the border widths according to the
            // frame drawing mode.
            args.nWidthIC = 14;//props에서 14로 고정임.
            if((comp.xmjbQ.xyWbQ & 1) != 0){//is input control?
                if(((LabelComponent)comp).XVbbq() != null || comp.xmjbQ.Xulbq()){
                    isBorder = true;
                    if(((LabelComponent)comp).XVbbq() != null || ((LabelComponent)comp).isNoFrame() == false)
                    {
                        switch(((LabelComponent)comp).getFrameDrawingMode()){//left, top
                        case 1://all
                            // Example: height 20, margins 1 and 1, top and bottom borders 2 each.
                            // Mode 1 gives 14, mode 2 takes half of each border and gives 16, and
                            // mode 3 ignores the borders and gives 18. Any other mode leaves the
                            // height at 12.
                            args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq() - ((zUmZ)comp).getBorderTop().XGCq() - ((zUmZ)comp).getBorderBottom().XGCq());
                            break;
                        case 2://center
                            args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq() - ((zUmZ)comp).getBorderTop().XGCq()/2f - ((zUmZ)comp).getBorderBottom().XGCq()/2f);
                            break;
                        case 3://inner region
                            args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq());
                            break;
                        }
                    }else
                        args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq());
                }else{//no border, no frame
                    // With no frame source and no XVbbq(), the glyph takes the full component
                    // height.
                    args.nHeightIC = (int)((LabelComponent)comp).getHeight();
                }
            }else{//Only Visulal
                // When the low bit is clear, the height is X1dbq() + 1 and the glyph is moved 2
                // down.
                args.nHeightIC = ((LabelComponent)comp).X1dbq() + 1;
                args.yPos = 2f;
            }
        }else if(nShapeType == 59 || nShapeType == 60){//list, spin edit
            // Lists and spin boxes follow the same height rules as the combo, but without the
            // low-bit check.
            args.nWidthIC = 14;
            if(((LabelComponent)comp).XVbbq() != null || comp.xmjbQ.Xulbq()){

                isBorder = true;
                if(((LabelComponent)comp).XVbbq() != null || ((LabelComponent)comp).isNoFrame() == false)
                {
                    switch(((LabelComponent)comp).getFrameDrawingMode()){//left, top
                    case 1://all
                        args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq() - ((zUmZ)comp).getBorderTop().XGCq() - ((zUmZ)comp).getBorderBottom().XGCq());
                        break;
                    case 2://center
                        args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq() - ((zUmZ)comp).getBorderTop().XGCq()/2f - ((zUmZ)comp).getBorderBottom().XGCq()/2f);
                        break;
                    case 3://inner region
                        args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq());
                        break;
                    }
                }else
                    args.nHeightIC = (int)(((LabelComponent)comp).getHeight() - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq());

            }else{
                args.nHeightIC = (int)((LabelComponent)comp).getHeight();
            }

        }else if(nShapeType == 53){//check button
            // The check box glyph is square: its side is Xp6q() + 1, with the fraction dropped.
            // The radio branch below does the same with XH7q().
            args.nWidthIC = (int)(((CheckBoxInputComponent)comp).Xp6q() + 1);
            args.nHeightIC = args.nWidthIC;
        }else if(nShapeType == 52){//radio button
            args.nWidthIC = (int)(((OZInputRadioButton)comp).XH7q() + 1);
            args.nHeightIC = args.nWidthIC;
        }


        // 해상도설정 dpi. ap값에서 dp값을 뺀값.
        // 해상도가 너무 낮아서 input control이 제대로 그려지지 않는 상황을 방지
        if(nImg_dpi < 10) {
            // This is the same 10..xlJcQ clamp used in s_paintBMP.
            nImg_dpi = 10;
        }
        if (nImg_dpi > xlJcQ) {
            nImg_dpi = xlJcQ;
        }

        //추후 DP->AP변환 단위가 변경될 여지가 있으니 아래의 dp->ap개념의 스케일 비율은 따로 선언
        double dScale = 1;
        dScale = nImg_dpi/(double)72;

        //input control size
        int nWidth;
        int nHeight;

        //만약 px단위라면(dpi=72이면) 그대로 표시
        if(dScale < 1.01 && dScale > 0.99){
            // These are the bitmap's pixel size, not the glyph position. At 96 dpi, 14 × 18
            // becomes round(18.67) × round(24) = 19 × 24.
            nWidth = args.nWidthIC;
            nHeight = args.nHeightIC;
        }else{
            nWidth = (int)zyuZ._round(args.nWidthIC * dScale);
            nHeight = (int)zyuZ._round(args.nHeightIC * dScale);
        }

        //schema에 입력한 콤보박스의 높이 확보
        double def_comp_x = 0;
        double def_comp_y = 0;
        double def_comp_width = comp.getWidth();
        double def_comp_height = comp.getHeight();
        if(isBorder){
            // The left and top margins move the origin, and the left+right and top+bottom margins
            // shrink the size.
            def_comp_x += ((zUmZ)comp).XYebq();
            def_comp_y += ((zUmZ)comp).X1ebq();
            def_comp_width = def_comp_width - ((zUmZ)comp).XYebq() - ((zUmZ)comp).XZebq();
            def_comp_height = def_comp_height - ((zUmZ)comp).X1ebq() - ((zUmZ)comp).XXebq();
            if(((LabelComponent)comp).XVbbq() != null || ((LabelComponent)comp).isNoFrame() == false)
            {
                // Mode 1 removes the full border widths, mode 2 removes half of each, and mode 3
                // keeps the area inside the margins.
                switch(((zUmZ)comp).getFrameDrawingMode()){
                case 3:
                    break;//inner region
                case 1://all
                    def_comp_x += ((zUmZ)comp).getBorderLeft().XGCq();
                    def_comp_y += ((zUmZ)comp).getBorderTop().XGCq();
                    def_comp_width = def_comp_width - ((zUmZ)comp).getBorderLeft().XGCq() - ((zUmZ)comp).getBorderRight().XGCq();
                    def_comp_height = def_comp_height - ((zUmZ)comp).getBorderTop().XGCq() - ((zUmZ)comp).getBorderBottom().XGCq();
                    break;
                case 2://center
                    def_comp_x += ((zUmZ)comp).getBorderLeft().XGCq()/2f;
                    def_comp_y += ((zUmZ)comp).getBorderTop().XGCq()/2f;
                    def_comp_width = def_comp_width - ((zUmZ)comp).getBorderLeft().XGCq()/2f - ((zUmZ)comp).getBorderRight().XGCq()/2f;
                    def_comp_height = def_comp_height - ((zUmZ)comp).getBorderTop().XGCq()/2f - ((zUmZ)comp).getBorderBottom().XGCq()/2f;
                    break;
                }
            }
        }


        //화면에 입력한 크기로 조절해서 그려줌

        //xoz에서 가져온 InputControl의 높이값으로 그릴 수 있는 캔버스 획득
            if(!OZCDC.OZ_USE_CANVAS){
                // GDI path: draws onto a white OZBitmap and returns it wrapped in a BufferedImage,
                // or null if no bitmap could be taken.
                OZBitmap gdiCanvas = new OZBitmap(nWidth, nHeight, zyuZ.RGB(255, 255, 255));
                System.Drawing.Bitmap resultBitmap = null;
                try{
                    OZCanvasDC canvasG = new OZCanvasDC(comp.xmjbQ.xQWbQ, true, comp.xmjbQ.Xplbq(),
                    gdiCanvas.X65bq(),
                    comp.xmjbQ.X5kbq(), comp.xmjbQ.xxWbQ, comp.xmjbQ.Xxkbq(), nImg_dpi, 1, null, 3);

                    //Container 배경 특수처리(접근자 문제로 Copy해 옴.)
                    {
                        // In the GDI path, a transparent component is filled white and any other
                        // uses its fill colour. The canvas path below always uses the fill colour.
                        if(((LabelComponent)comp).isTransparent())
                            canvasG.FillSolidRect(0, 0, nWidth, nHeight, zyuZ.RGB(255,255,255));
                        else
                            canvasG.FillSolidRect(0, 0, nWidth, nHeight, comp.getFillColor());
                    }


                    if(nShapeType == 53){
                        // Type 53 draws a check box when Xu6q() is 1 and a radio glyph otherwise.
                        // The y the draw call returns is moved by the top offset.
                        if(((CheckBoxInputComponent)comp).Xu6q() == 1){//check
                            //checkBox 사이즈에서 하단이 잘리는 문제 해결
                            args.yPos = InputControlDraw.DrawCheckBox((zUmZ)comp, canvasG, 0, 0, def_comp_height, true, true);
                        }else{
                            args.yPos = InputControlDraw.DrawRadioButton((zUmZ)comp, canvasG, 0, 0, def_comp_height, true, true);
                        }
                        args.yPos += def_comp_y;
                        // Horizontal placement follows Xs6q(). With x 1, width 40 and size 10,
                        // center gives 1 + 15 = 16 and right gives 1 + 30 − 1.5 = 29.5. Other
                        // values leave xPos at 0.
                        switch(((CheckBoxInputComponent)comp).Xs6q()){
                        case 0://left
                            args.xPos = def_comp_x + 1.5f;
                            break;
                        case 1://center
                            args.xPos = def_comp_x + (def_comp_width-((CheckBoxInputComponent)comp).Xp6q())/2f;
                            break;
                        case 2://right
                            args.xPos = def_comp_x + (def_comp_width-((CheckBoxInputComponent)comp).Xp6q()) - 1.5f;
                            break;
                        }
                    }else if(nShapeType == 52){
                        // For type 52, the encoding is the other way round: Xu6q() equal to 0
                        // draws the radio glyph.
                        if(((OZInputRadioButton)comp).Xu6q() == 0){//radio
                            args.yPos = InputControlDraw.DrawRadioButton((zUmZ)comp, canvasG, 0, 0, def_comp_height, true, true);
                        }else{
                            args.yPos = InputControlDraw.DrawCheckBox((zUmZ)comp, canvasG, 0, 0, def_comp_height, true, true);
                        }
                        args.yPos += def_comp_y;
                        switch(((OZInputRadioButton)comp).XL7q()){
                        case 0://left
                            args.xPos = def_comp_x + 1.5f;
                            break;
                        case 1://center
                            args.xPos = def_comp_x + (def_comp_width-((OZInputRadioButton)comp).XH7q())/2f;
                            break;
                        case 2://right
                            args.xPos = def_comp_x + (def_comp_width-((OZInputRadioButton)comp).XH7q()) - 1.5f;
                            break;
                        }
                    }else if(nShapeType==55 || nShapeType==59){
                        if(!isBorder && ((LabelComponent)comp).isNoFrame()){
                            // The extra 1.5 offset and 3 of height apply only when there is
                            // neither a border nor a frame.
                            def_comp_x +=1.5;def_comp_y-=1.5;def_comp_height+=3;//이미지의 높이를 줄여서 컨트롤을 대체하는 것이아니라 
                            //강제로 확장하여 컨트롤을 대체함. ap값이아닌 캡쳐된 이미지를 null환산하면서, px->ap변환시 오버플로우가 발생하는것을 제거(rm18043)
                        }
                        // In this GDI branch, the list box is drawn at the component's full width
                        // and height, not the inner area.
                        InputControlDraw.DrawListBox((zUmZ)comp, canvasG, 0, 0, comp.getWidth(), comp.getHeight(), true);
                        if(nShapeType==55){
                            // When Xi7q() is 1, the combo button sits at the inner left edge.
                            // Otherwise it sits at the right edge: x 1, width 100 and button 14
                            // give 87.
                            switch(((OZComboBox)comp).Xi7q()){
                                case 1://Align만 적용
                                    args.xPos = def_comp_x;
                                    break;
                                default:
                                    args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                                    break;
                            }
                        }else{
                            args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                        }
                        // The y position is the inner top, including the −1.5 shift when that was
                        // applied.
                        args.yPos = def_comp_y;
                    }else if(nShapeType==60){
                        if(!isBorder && ((LabelComponent)comp).isNoFrame()){
                            def_comp_x+=1.5;def_comp_y-=1.5;def_comp_height+=3;//이미지의 높이를 줄여서 컨트롤을 대체하는 것이아니라 
                            //강제로 확장하여 컨트롤을 대체함. ap값이아닌 캡쳐된 이미지를 null환산하면서, px->ap변환시 오버플로우가 발생하는것을 제거(rm18043)
                        }
                        InputControlDraw.DrawSpinButton((zUmZ)comp, canvasG, 0, 0, comp.getWidth(), comp.getHeight(), true);
                        args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                        args.yPos = def_comp_y;
                    }

                    // The DC is disposed before the bitmap is taken, as in s_paintBMP.
                    canvasG.Dispose();
                    resultBitmap = gdiCanvas.X55bq();
                }finally{
                    gdiCanvas.Dispose();
                }

                if(resultBitmap != null){
                    BufferedImage bitmap = new BufferedImage();
                    bitmap.SetSource(resultBitmap);
                    return bitmap;
                }
                return null;
            }

            // Canvas path: it draws directly, without InvokeUI, and never returns null.
            BufferedImage bitmapCanvas = new BufferedImage(nWidth, nHeight, 1);
            OZGraphics canvas = bitmapCanvas.XYuq();
            OZCanvasDC c1 = new OZCanvasDC(canvas.xl3cQ, comp.xmjbQ.xQWbQ, false, comp.xmjbQ.X5kbq(), comp.xmjbQ.xxWbQ, comp.xmjbQ.Xxkbq(), nImg_dpi, 1);

            // Container 배경 특수처리(접근자 문제로 Copy해 옴.)
            {
                // 컨테이너 배경이 투명인 경우 상위컨테이너의 배경색을 확인하느라 느릴 수 있기때문에 바로 fillsolidrect처리
                // 생성시 initialize되어 null이 아닌 경우 getter를 통해서 확인하고, null인 경우 회귀적으로 찾아감.
                c1.FillSolidRect(0, 0, nWidth, nHeight, comp.getFillColor());
            }

            //input control 내부 로직 시작
            if(nShapeType == 53){
                // Same glyph choice and alignment as the GDI branch for type 53, drawn on c1.
                if(((CheckBoxInputComponent)comp).Xu6q() == 1){//check
                    //checkBox 사이즈에서 하단이 잘리는 문제 해결
                    args.yPos = InputControlDraw.DrawCheckBox((zUmZ)comp, c1, 0, 0, def_comp_height, true, true);
                }else{
                    args.yPos = InputControlDraw.DrawRadioButton((zUmZ)comp, c1, 0, 0, def_comp_height, true, true);
                }
                args.yPos += def_comp_y;
                switch(((CheckBoxInputComponent)comp).Xs6q()){
                case 0://left
                    args.xPos = def_comp_x + 1.5f;
                    break;
                case 1://center
                    args.xPos = def_comp_x + (def_comp_width-((CheckBoxInputComponent)comp).Xp6q())/2f;
                    break;
                case 2://right
                    args.xPos = def_comp_x + (def_comp_width-((CheckBoxInputComponent)comp).Xp6q()) - 1.5f;
                    break;
                }
            }else if(nShapeType == 52){

                // Type 52 again draws the radio glyph when Xu6q() is 0.
                if(((OZInputRadioButton)comp).Xu6q() == 0){//radio
                    args.yPos = InputControlDraw.DrawRadioButton((zUmZ)comp, c1, 0, 0, def_comp_height, true, true);
                }else{
                    args.yPos = InputControlDraw.DrawCheckBox((zUmZ)comp, c1, 0, 0, def_comp_height, true, true);
                }
                args.yPos += def_comp_y;
                switch(((OZInputRadioButton)comp).XL7q()){
                case 0://left
                    args.xPos = def_comp_x + 1.5f;
                    break;
                case 1://center
                    args.xPos = def_comp_x + (def_comp_width-((OZInputRadioButton)comp).XH7q())/2f;
                    break;
                case 2://right
                    args.xPos = def_comp_x + (def_comp_width-((OZInputRadioButton)comp).XH7q()) - 1.5f;
                    break;
                }
            }else if(nShapeType==55 || nShapeType==59){
                if(!isBorder && ((LabelComponent)comp).isNoFrame()){
                    def_comp_x +=1.5;def_comp_y-=1.5;def_comp_height+=3;//이미지의 높이를 줄여서 컨트롤을 대체하는 것이아니라 
                    //강제로 확장하여 컨트롤을 대체함. ap값이아닌 캡쳐된 이미지를 null환산하면서, px->ap변환시 오버플로우가 발생하는것을 제거(rm18043)
                }
                // Unlike the GDI branch, the list box here is drawn at the inner width and height,
                // including the +3 height adjustment.
                InputControlDraw.DrawListBox((zUmZ)comp, c1, 0, 0, def_comp_width, def_comp_height, true);
                if(nShapeType==55){
                    // Same button placement rule as the GDI branch: Xi7q() equal to 1 gives the
                    // left edge, and anything else gives the right edge minus the button width.
                    switch(((OZComboBox)comp).Xi7q()){
                        case 1://align만 적용
                            args.xPos = def_comp_x;
                            break;
                        default:
                            args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                            break;
                    }
                }else{
                    args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                }
                args.yPos = def_comp_y;
            }else if(nShapeType==60){
                if(!isBorder && ((LabelComponent)comp).isNoFrame()){
                    def_comp_x +=1.5;def_comp_y-=1.5;def_comp_height+=3;//이미지의 높이를 줄여서 컨트롤을 대체하는 것이아니라 
                    //강제로 확장하여 컨트롤을 대체함. ap값이아닌 캡쳐된 이미지를 null환산하면서, px->ap변환시 오버플로우가 발생하는것을 제거(rm18043)
                }
                // The spin button uses the inner size and is placed at the right edge of the inner
                // area.
                InputControlDraw.DrawSpinButton((zUmZ)comp, c1, 0, 0, def_comp_width, def_comp_height, true);
                args.xPos = def_comp_x + def_comp_width - args.nWidthIC;
                args.yPos = def_comp_y;
            }

            return bitmapCanvas;
    }

    /// <summary>
    /// Returns the darkest of the four border colours, meaning the one with the lowest R+G+B. Ties
    /// are broken by lower green, then lower blue, then lower red. Colours equal on all of these
    /// keep the earlier side, in the order left, right, top, bottom.
    /// </summary>
    public static int s_getBorderColor(LabelComponent pOneComp) {
        int[] borderColor = new int[4];
        borderColor[0] = pOneComp.getLeftLineColor();
        borderColor[1] = pOneComp.getRightLineColor();
        borderColor[2] = pOneComp.getTopLineColor();
        borderColor[3] = pOneComp.getBottomLineColor();

        // get composite light value
        int[] nBorderValue = new int[4];
        int z;
        // These are sums of the channels. For example, (10, 20, 30) and (30, 20, 10) both give 60.
        for (z = 0; z < 4; z++) {
            nBorderValue[z] = zyuZ.GetRValue(borderColor[z])
                + zyuZ.GetGValue(borderColor[z])
                + zyuZ.GetBValue(borderColor[z]);
        }

        int mostRight = nBorderValue[0];
        int mostRightIndex = 0;
        for (int i = 1; i < 4; i++) {
            if (nBorderValue[i] < mostRight) {
                mostRight = nBorderValue[i];
                mostRightIndex = i;
            } else if (mostRight == nBorderValue[i]) {
                // For that 60/60 tie, green is equal at 20, so blue decides: 10 < 30 and the
                // second colour wins.
                int nRValueNew = zyuZ.GetRValue(borderColor[i]);
                int nGValueNew = zyuZ.GetGValue(borderColor[i]);
                int nBValueNew = zyuZ.GetBValue(borderColor[i]);
                int nRValueOld = zyuZ.GetRValue(borderColor[mostRightIndex]);
                int nGValueOld = zyuZ.GetGValue(borderColor[mostRightIndex]);
                int nBValueOld = zyuZ.GetBValue(borderColor[mostRightIndex]);

                if (nGValueNew < nGValueOld) {
                    mostRight = nBorderValue[i];
                    mostRightIndex = i;
                } else if (nGValueNew == nGValueOld) {
                    if (nBValueNew < nBValueOld) {
                        mostRight = nBorderValue[i];
                        mostRightIndex = i;
                    } else if (nBValueNew == nBValueOld) {
                        if (nRValueNew < nRValueOld) {
                            mostRight = nBorderValue[i];
                            mostRightIndex = i;
                        }
                    }
                }
            }
        }

        // Returns the original packed colour of the chosen side, not its sum.
        return borderColor[mostRightIndex];
    }
}

