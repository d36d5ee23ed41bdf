/*
 * Emits HWPML markup for the page writer. It writes a picture element for an input control that
 * has been drawn as an image, and it builds the fixed font, character-shape, tab and numbering
 * definitions used in the document head. X8Lbq fills the key table x6IcQ and the shape list xrJcQ
 * with five preset shapes. makeInitCharList writes the same five shapes as fixed text and then
 * writes any further entries of xrJcQ, so the two must keep matching Ids. paintInputControl writes
 * straight to xqJcQ, while the head helpers either write to a TextBuilder they are given or return
 * strings for the caller to place, and convertColor and convertWidth turn colour and line-width
 * values into output form.
 */
using oz.viewer.opt;
using oz.viewer.util;

// hwp 출력하기 위한 임시 클래스이다
internal partial class HwpmlPageWriter {
    // 입력 컨트롤 (이미지만)
    private void paintInputControl(OZCBaseComponent comp) {
        try {
            // The args start with 0.0, 0.0, 12 and 12. The position and size used below are read
            // back from this object after it has been passed to s_paintInputControl.
            PaintInputControlArgs paintInputControlArgs = new PaintInputControlArgs(0.0, 0.0, 12, 12);

            // A null result means no image was produced, so the method returns before writing
            // anything, not even an empty PICTURE.
            byte[] compImageBytes = s_paintInputControl(comp, paintInputControlArgs, xzJcQ.GetImageDpi());
            if(compImageBytes == null)
                return;

            // The bytes are stored Base64-encoded under the extension jpg. The int that AddBase64
            // returns is what the IMAGE tag's BinItem attribute refers to, so both must come from
            // this one call.
            string base64Data = System.Convert.ToBase64String(compImageBytes);
            int BinId = x8IcQ.AddBase64(base64Data, "jpg");

            // 이미지는 x offset, y offset 이 pt임
            double left = (comp.getLeft() - xiJcQ + paintInputControlArgs.xPos) * xJJcQ * xKJcQ;
            // Each coordinate subtracts the xiJcQ or xjJcQ origin, adds the offset from the args,
            // then multiplies by xJJcQ and xKJcQ. For example, getLeft 100, xiJcQ 20 and xPos 0
            // give 80 times both factors. Width and height get the same two factors but no origin
            // shift.
            double top = (comp.getTop() - xjJcQ + paintInputControlArgs.yPos) * xJJcQ * xKJcQ;
            double width = paintInputControlArgs.nWidthIC * xJJcQ * xKJcQ;
            double height = paintInputControlArgs.nHeightIC * xJJcQ * xKJcQ;

            if(compImageBytes != null) {
                // Tags are written in this order: PICTURE opens, then the shape object and shape
                // component tags, IMAGERECT, IMAGECLIP, INSIDEMARGIN and IMAGE, and PICTURE closes
                // at the end of this block.
                string outs = "<PICTURE>";
                outs += makeShapeObTag(left, top, width, height);
                outs += makeShapeComTag(width, height);
                xqJcQ.write(outs);

                // IMAGERECT lists four corners clockwise from the top-left: (0,0), (width,0),
                // (width,height) and (0,height). Each value is converted with
                // Convertor.IntToString.
                outs = "<IMAGERECT X0=\"0\" Y0=\"0\" X1=\"";
                outs += Convertor.IntToString(width);
                outs += "\" Y1=\"0\" X2=\"";
                outs += Convertor.IntToString(width);
                outs += "\" Y2=\"";
                outs += Convertor.IntToString(height);
                outs += "\" X3=\"0\" Y3=\"";
                outs += Convertor.IntToString(height);
                outs += "\"/>\n";
                xqJcQ.write(outs);

                // Clip and inside margins are written as zero constants, whatever the component's
                // values.
                outs = "<IMAGECLIP Left=\"0\" Top=\"0\" Right=\"0\" Bottom=\"0\"/>\n";
                xqJcQ.write(outs);

                xqJcQ.write("<INSIDEMARGIN Left=\"0\" Right=\"0\" Top=\"0\" Bottom=\"0\"/>\n");

                outs = "<IMAGE Bright=\"0\" Contrast=\"0\" Effect=\"RealPic\" BinItem=\"";
                outs += BinId;
                // x7DcQ is incremented once for each IMAGE tag written here.
                x7DcQ++;
                outs += "\"/>\n";
                xqJcQ.write(outs);

                xqJcQ.write("</PICTURE>\n");
            }
        }
        catch(System.Exception ex) {
            // Any exception is only reported through the debug stack trace and is not rethrown, so
            // page writing carries on. Tags already sent to xqJcQ before the failure stay in the
            // output.
            ViewerException.printStackTrace_Debug(ex);
        }
    }

    // RGB -> BGR 하는 함수
    private int convertColor(int rgb) {
        // Packs the channels in reverse order: blue goes into bits 16-23, green into 8-15 and red
        // into 0-7, each masked to one byte. For example, R 0x12, G 0x34 and B 0x56 give 0x563412.
        return ((zyuZ.GetBValue(rgb) & 0xff) << 16) | ((zyuZ.GetGValue(rgb) & 0xff) << 8) | (zyuZ.GetRValue(rgb) & 0xff);
    }

    // 선굵기 변경하는 함수
    private string convertWidth(double width) {
        string outs;

        // Each band is open below and closed above and maps to its upper bound, so a width is
        // rounded up to the next listed size. For example, 0.35 falls in (0.3, 0.4] and gives
        // "0.4", while exactly 0.3 gives "0.3".
        if(width > 0 && width <= 0.1) {
            // size : 0,      byte : 0x1/0x8
            outs = "0.1";
        }
        else if(width > 0.1 && width <= 0.12) {
            // size : 0.1,    byte : 0x2/0x9
            outs = "0.12";
        }
        else if(width > 0.12 && width <= 0.15) {
            // size : 0.12,   byte : 0x3/0xA
            outs = "0.15";
        }
        else if(width > 0.15 && width <= 0.2) {
            // size : 0.15,   byte : 0x4/0xB
            outs = "0.2";
        }
        else if(width > 0.2 && width <= 0.25) {
            // size : 0.2,    byte : 0x5/0xC
            outs = "0.25";
        }
        else if(width > 0.25 && width <= 0.3) {
            // size : 0.25,   byte : 0x6/0xD
            outs = "0.3";
        }
        else if(width > 0.3 && width <= 0.4) {
            // size : 0.3,    byte : 0x7/0xE
            outs = "0.4";
        }
        else if(width > 0.4 && width <= 0.5) {
            // size : 0.4,    byte : 0x8/0xF
            outs = "0.5";
        }
        else if(width > 0.5 && width <= 0.6) {
            // size : 0.5,    byte : 0x9/0x10
            outs = "0.6";
        }
        else if(width > 0.6 && width <= 0.7) {
            // size : 0.6,    byte : 0xA/0x11
            outs = "0.7";
        }
        else if(width > 0.7 && width <= 1.0) {
            // size : 0.7,    byte : 0xB/0x12
            outs = "1.0";
        }
        else if(width > 1.0 && width <= 1.5) {
            // size : 1.0,    byte : 0xC/0x13
            outs = "1.5";
        }
        else if(width > 1.5 && width <= 2.0) {
            // size : 1.5,    byte : 0xD/0x14
            outs = "2.0";
        }
        else if(width > 2.0 && width <= 3.0) {
            // size : 2.0,    byte : 0xE/0x15
            outs = "3.0";
        }
        else if(width > 3.0 && width <= 4.0) {
            // size : 3.0,    byte : 0xF/0x16
            outs = "4.0";
        }
        else if(width > 4.0 && width <= 5.0) {
            // size : 4.0,    byte : 0x10/0x17
            outs = "5.0";
        }
        else if(width > 5.0) {
            // size : 5.0,    byte : 0x11/0x18
            outs = "5.0";
        }
        else {
            // Zero, negative widths and NaN fail every test above and get the thinnest size "0.1".
            // Widths above 5.0 were already capped at "5.0" by the branch before.
            outs = "0.1";
        }

        // The result is always one of sixteen fixed strings, from "0.1" to "5.0".
        return outs;
    }

    // 폰트를 초기화 한다
    // "바탕"/"굴림" 10, 9 포인트와 "바탕" 8 포인트, 0x000000, BOLD = FALSE, ITALIC = FALSE
    private void X8Lbq() {
        // Only x6IcQ is cleared before it is refilled; this method does not clear x5IcQ or xrJcQ.
        x6IcQ.clear();
        // These values are the font ids that the FONTID attributes and the second ZOneFontInfo argument
        // refer to: 굴림 is 0 and 바탕 is 1.
        x5IcQ.put("굴림", 0);
        x5IcQ.put("바탕", 1);

        int surfaceSize = 10;
        // Black is passed through convertColor, so the stored colour uses the swapped byte order
        // that convertColor produces.
        int color = convertColor(zyuZ.RGB(0, 0, 0));
        bool bold = false;
        bool italic = false;
        // Keys of x6IcQ take the form name,size,color,bold,italic, with bold and italic written as
        // 1 or 0, and each key maps to a shape Id. All five keys reuse the same colour and the
        // same false flags.
        string fontType = "바탕,";
        fontType += Convertor.IntToString(surfaceSize);
        fontType += ",";
        fontType += Convertor.IntToString(color);       // 옵셋은 글씨색의 레퍼런스
        fontType += ",";
        fontType += Convertor.IntToString((bold == true ? 1 : 0));
        fontType += ",";
        fontType += Convertor.IntToString((italic == true ? 1 : 0));
        x6IcQ.put(fontType, 0);
        fontType = "굴림,";
        fontType += Convertor.IntToString(surfaceSize);
        fontType += ",";
        fontType += Convertor.IntToString(color);       // 옵셋은 글씨색의 레퍼런스
        fontType += ",";
        fontType += Convertor.IntToString((bold == true ? 1 : 0));
        fontType += ",";
        fontType += Convertor.IntToString((italic == true ? 1 : 0));
        x6IcQ.put(fontType, 1);

        surfaceSize = 9;
        fontType = "바탕,";
        fontType += Convertor.IntToString(surfaceSize);
        fontType += ",";
        fontType += Convertor.IntToString(color);       // 옵셋은 글씨색의 레퍼런스
        fontType += ",";
        fontType += Convertor.IntToString((bold == true ? 1 : 0));
        fontType += ",";
        fontType += Convertor.IntToString((italic == true ? 1 : 0));
        x6IcQ.put(fontType, 2);
        fontType = "굴림,";
        fontType += Convertor.IntToString(surfaceSize);
        fontType += ",";
        fontType += Convertor.IntToString(color);       // 옵셋은 글씨색의 레퍼런스
        fontType += ",";
        fontType += Convertor.IntToString((bold == true ? 1 : 0));
        fontType += ",";
        fontType += Convertor.IntToString((italic == true ? 1 : 0));
        x6IcQ.put(fontType, 3);

        // Only 바탕 gets an 8-point entry, so the five keys use Ids 0 to 4.
        surfaceSize = 8;
        fontType = "바탕,";
        fontType += Convertor.IntToString(surfaceSize);
        fontType += ",";
        fontType += Convertor.IntToString(color);       // 옵셋은 글씨색의 레퍼런스
        fontType += ",";
        fontType += Convertor.IntToString((bold == true ? 1 : 0));
        fontType += ",";
        fontType += Convertor.IntToString((italic == true ? 1 : 0));
        x6IcQ.put(fontType, 4);

        //-- hwp 에서는 폰트 10포인트가 기본 사이즈이므로 인덱스는 0과 1만 10포인트을 쓰면
        // 됨. 그러므로 글자 수와는 직접적인 연관이 없으니 5번째 index 이상부터는 직접
        // 설정을 해야 된다.
        xrJcQ.AddTail(new ZOneFontInfo(0, 1, "바탕", 10, color));
        // The first ZOneFontInfo argument equals the x6IcQ value for the same name and size, for
        // example 바탕 10 is 0 in both. Changing one table therefore means changing the other as
        // well as the fixed CHARSHAPE blocks.
        xrJcQ.AddTail(new ZOneFontInfo(1, 0, "굴림", 10, color));
        xrJcQ.AddTail(new ZOneFontInfo(2, 1, "바탕", 9, color));
        xrJcQ.AddTail(new ZOneFontInfo(3, 0, "굴림", 9, color));
        xrJcQ.AddTail(new ZOneFontInfo(4, 1, "바탕", 8, color));
    }

    // TYPEINFO TAG를 생성해 준다
    private string XMMbq() {
        string outs;

        // The returned text ends by closing FONT, so the caller must already have opened a FONT
        // element and written its content before appending this.
        outs = "<TYPEINFO FamilyType=\"2\" SerifStyle=\"11\" Weight=\"6\" Proportion=\"0\" Contrast=\"0\" StrokeVariation=\"1\" ArmStyle=\"1\" Letterform=\"1\" Midline=\"1\" XHeight=\"1\"/>\n";
        outs += "</FONT>\n";

        return outs;
    }

    // 디폴트 탭 설정이다.
    private string XjMbq() {
        string outs = "";

        // Count is the literal 4 and matches the four TABDEF entries below, so it has to change
        // whenever an entry is added or removed. Only Id 3 has a TABITEM, a left tab at position
        // 0.
        outs += "<TABDEFLIST Count=\"4\"><TABDEF Id=\"0\" AutoTabLeft=\"false\" AutoTabRight=\"false\"/>\n";
        outs += "<TABDEF Id=\"1\" AutoTabLeft=\"true\" AutoTabRight=\"false\"/>\n";
        outs += "<TABDEF Id=\"2\" AutoTabLeft=\"false\" AutoTabRight=\"true\"/>\n";
        outs += "<TABDEF Id=\"3\" AutoTabLeft=\"false\" AutoTabRight=\"false\"><TABITEM Pos=\"0\" Type=\"Left\"/>\n";
        outs += "</TABDEF>\n";
        outs += "</TABDEFLIST>\n";

        return outs;
    }

    // 일단 고정으로 폰트를 설정했다.
    private void makeInitCharList(TextBuilder ostr) {
        // "굴림", 10, 0x000000, BOLD = FALSE, ITALIC = FALSE
        ostr.write("<CHARSHAPE Id=\"0\" Height=\"1000\" TextColor=\"0\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\"><FONTID Hangul=\"1\" Latin=\"1\" Hanja=\"1\" Japanese=\"1\" Other=\"1\" Symbol=\"1\" User=\"1\"/>\n");
        ostr.write("<RATIO Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
        ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("</CHARSHAPE>\n");

        // "바탕", 10, 0x000000, BOLD = FALSE, ITALIC = FALSE
        ostr.write("<CHARSHAPE Id=\"1\" Height=\"1000\" TextColor=\"0\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\"><FONTID Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("<RATIO Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
        ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("</CHARSHAPE>\n");

        // "굴림", 9,  0x000000, BOLD = FALSE, ITALIC = FALSE
        ostr.write("<CHARSHAPE Id=\"2\" Height=\"900\" TextColor=\"0\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\"><FONTID Hangul=\"1\" Latin=\"1\" Hanja=\"1\" Japanese=\"1\" Other=\"1\" Symbol=\"1\" User=\"1\"/>\n");
        // The 9-point shapes use width ratios of 95 and 98, while the 10- and 8-point shapes use
        // 100.
        ostr.write("<RATIO Hangul=\"95\" Latin=\"95\" Hanja=\"95\" Japanese=\"95\" Other=\"95\" Symbol=\"95\" User=\"95\"/>\n");
        ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
        ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("</CHARSHAPE>\n");

        // "바탕", 9,  0x000000, BOLD = FALSE, ITALIC = FALSE
        ostr.write("<CHARSHAPE Id=\"3\" Height=\"900\" TextColor=\"0\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\"><FONTID Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("<RATIO Hangul=\"98\" Latin=\"98\" Hanja=\"98\" Japanese=\"98\" Other=\"98\" Symbol=\"98\" User=\"98\"/>\n");
        ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
        ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("</CHARSHAPE>\n");

        // "굴림", 8,  0x000000, BOLD = FALSE, ITALIC = FALSE
        ostr.write("<CHARSHAPE Id=\"4\" Height=\"800\" TextColor=\"0\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\"><FONTID Hangul=\"1\" Latin=\"1\" Hanja=\"1\" Japanese=\"1\" Other=\"1\" Symbol=\"1\" User=\"1\"/>\n");
        ostr.write("<RATIO Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
        ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
        ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
        ostr.write("</CHARSHAPE>\n");

        // Walks xrJcQ by index, so only entries present when this method runs are written.
        for(int i = 0; i < xrJcQ.GetCount(); i++) {
            ZOneFontInfo charShape = xrJcQ.get(i);

            // Shapes 0 to 4 are already written as the fixed blocks above and also sit in xrJcQ
            // from X8Lbq. Skipping them keeps each Id from being written twice, so new
            // shapes must use an Id of 5 or more.
            if(charShape.xeEcQ < 5)
                continue;

            // Each field of the entry fills one attribute: xeEcQ is the Id, xhEcQ becomes the
            // Height and xiEcQ the TextColor. The shade and flag attributes are the same constants
            // used in the fixed blocks.
            string outs = "<CHARSHAPE Id=\"";
            outs += Convertor.IntToString(charShape.xeEcQ);
            outs += "\" Height=\"";
            // Size is multiplied by 100 to match the fixed shapes, where 10 is written as 1000;
            // for example, 12 gives 1200.
            outs += Convertor.IntToString(charShape.xhEcQ * 100);
            outs += "\" TextColor=\"";
            outs += Convertor.IntToString(charShape.xiEcQ);
            outs += "\" ShadeColor=\"4294967295\" UseFontSpace=\"true\" UseKerning=\"false\" SymMark=\"0\">";
            ostr.write(outs);

            // FONTID
            outs = "<FONTID Hangul=\"";
            // The single font id xfEcQ is written for all seven script groups, as in the fixed
            // blocks.
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" Latin=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" Hanja=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" Japanese=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" Other=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" Symbol=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\" User=\"";
            outs += Convertor.IntToString(charShape.xfEcQ);
            outs += "\"/>\n";
            ostr.write(outs);

            // RATIO (가로비율)
            int ratioLH = validFontStretch(charShape.x5tbQ);
            // The ratio is validFontStretch applied to x5tbQ, and the same value is passed for
            // every script.
            outs = string.Format("<RATIO Hangul=\"{0}\" Latin=\"{1}\" Hanja=\"{2}\" Japanese=\"{3}\" Other=\"{3}\" Symbol=\"{4}\" User=\"{5}\"/>\n", ratioLH, ratioLH, ratioLH, ratioLH, ratioLH, ratioLH, ratioLH);
            ostr.write(outs);

            // CHARSPACING (자간)
            if(charShape.x8tbQ == 0) {
                // A spacing of zero writes the same -5 that the fixed shapes use.
                ostr.write("<CHARSPACING Hangul=\"-5\" Latin=\"-5\" Hanja=\"-5\" Japanese=\"-5\" Other=\"-5\" Symbol=\"-5\" User=\"-5\"/>\n");
            }
            else {
                int spaceLH;
                // Spacing is x8tbQ times 100, rounded by zyuZ._round and then lowered by 5. For
                // example, 0.2 becomes 20 and then 15.
                if(charShape.xhEcQ > 0)
                    spaceLH = (int)zyuZ._round(charShape.x8tbQ * 100);
                else
                    spaceLH = (int)zyuZ._round(charShape.x8tbQ * 100);
                spaceLH -= 5;

                // The result is clamped to the range -50 to 50. For example, 0.6 gives 55 and is
                // cut to 50, and -1 gives -105 and is raised to -50.
                if(spaceLH > 50)
                    spaceLH = 50;
                else if(spaceLH < -50)
                    spaceLH = -50;

                outs = string.Format("<CHARSPACING Hangul=\"{0}\" Latin=\"{1}\" Hanja=\"{2}\" Japanese=\"{3}\" Other=\"{4}\" Symbol=\"{5}\" User=\"{6}\"/>\n", spaceLH, spaceLH, spaceLH, spaceLH, spaceLH, spaceLH, spaceLH);
                ostr.write(outs);
            }
            // RELSIZE and CHAROFFSET are always neutral for added shapes. The optional style
            // elements follow them, each written only when its flag is true.
            ostr.write("<RELSIZE Hangul=\"100\" Latin=\"100\" Hanja=\"100\" Japanese=\"100\" Other=\"100\" Symbol=\"100\" User=\"100\"/>\n");
            ostr.write("<CHAROFFSET Hangul=\"0\" Latin=\"0\" Hanja=\"0\" Japanese=\"0\" Other=\"0\" Symbol=\"0\" User=\"0\"/>\n");
            // ITALIC
            if(charShape.xkEcQ == true)
                ostr.write("<ITALIC/>\n");

            // BOLD
            if(charShape.xjEcQ == true)
                ostr.write("<BOLD/>\n");

            // UNDERLINE
            if(charShape.xlEcQ == true)
                ostr.write("<UNDERLINE Type=\"Bottom\" Shape=\"Solid\" Color=\"0\"/>\n");

            // SUPERSCRIPT
            if(charShape.xmEcQ == true)
                ostr.write("<SUPERSCRIPT/>\n");

            // SUBSCRIPT
            if(charShape.xnEcQ == true)
                ostr.write("<SUBSCRIPT/>\n");

            // Closes the shape after the optional style tags, so any new child element must be
            // written before this line.
            ostr.write("</CHARSHAPE>\n");
        }
    }


    // 리스트 넘버를 설정한다.
    private void makeInitNumList(TextBuilder pHead) {
        // 일단 1개
        makeInitNumList(pHead, 1);
    }

    // 리스트 넘버를 설정한다.
    private void makeInitNumList(TextBuilder pHead, int headCount) {
        string slist = "";
        // Count is headCount, and exactly headCount NUMBERING entries follow. With 0 the list is
        // still opened and closed, with nothing inside.
        slist = string.Format("<NUMBERINGLIST Count=\"{0}\">", headCount);
        pHead.write(slist);
        for(int i = 0; i < headCount; i++) {
            // Ids start at 1, not 0, so headCount 2 gives Ids 1 and 2. Start is fixed at 0 for
            // every entry.
            slist = string.Format("<NUMBERING Id=\"{0}\" Start=\"0\">", i + 1);
            pHead.write(slist);
            // Each numbering has seven fixed levels. The text of each PARAHEAD is a pattern
            // holding ^ followed by the level number, and the formats alternate Digit and
            // HangulSyllable, with CircledDigit on level 7.
            pHead.write("<PARAHEAD Level=\"1\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"Digit\">^1.</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"2\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"HangulSyllable\">^2.</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"3\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"Digit\">^3)</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"4\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"HangulSyllable\">^4)</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"5\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"Digit\">(^5)</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"6\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"HangulSyllable\">(^6)</PARAHEAD>\n");
            pHead.write("<PARAHEAD Level=\"7\" Alignment=\"Left\" UseInstWidth=\"false\" AutoIndent=\"true\" WidthAdjust=\"0\" TextOffsetType=\"percent\" TextOffset=\"50\" NumFormat=\"CircledDigit\">^7</PARAHEAD>\n");
            pHead.write("</NUMBERING>\n");
        }
        pHead.write("</NUMBERINGLIST>\n");
    }
}
