// A piece of the HWP saver HwpmlPageWriter: its writer is the text buffer TextBuilder, its border/fill and paragraph
// entries are HwpBorderFillInfo and HwpParaShape, and the components it checks are OZCBaseComponent and the image label LabelComponent.
using System;
using oz.viewer.opt;
using HwpWriter = TextBuilder;
using HBORDERFILLINFO = HwpBorderFillInfo;
using HFONTSETTING = HwpParaShape;
using OZCRptComp = OZCBaseComponent;
using OZCImage = LabelComponent;

    partial class HwpmlPageWriter
    {
        /// <summary>
        /// Writes the PARASHAPELIST element into the head buffer. It first writes eleven fixed
        /// paragraph shapes with Ids 0 through 10, then one PARASHAPE for each HFONTSETTING entry
        /// in xcJcQ, in list order. Everything goes straight to pHead, so the Count attribute is
        /// computed first and emitted before any child element.
        /// </summary>
        private void makeInitParaList(HwpWriter pHead)
        {
            // Eleven is added because the fixed shapes take Ids 0 to 10. For example, with three
            // entries the list opens with Count="14", and entries whose Id values are 0, 1 and 2
            // are written as Ids 11, 12 and 13.
            int cnt = xcJcQ.GetCount();
            string t = "<PARASHAPELIST Count=\"" + (cnt + 11).ToString() + "\">";
            pHead.write(t);

            // Id 0 is the plain justified shape with 160 percent line spacing and no indent. Both
            // the Normal and Page Number styles in makeInitStyleList point to it.
            pHead.write("<PARASHAPE Id=\"0\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"None\" Heading=\"0\" Level=\"0\" TabDef=\"0\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            // Id 1 has a hanging indent of -2624 and 130 percent spacing, and the Footnote style
            // refers to it. Its TabDef is 1, while Id 0 uses TabDef 0.
            pHead.write("<PARASHAPE Id=\"1\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"None\" Heading=\"0\" Level=\"0\" TabDef=\"1\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"-2624\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"130\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            // Ids 2 through 8 use HeadingType Outline with Level 0 through 6. Styles 2 to 8 refer
            // to them one to one. Only Id 2 among them also sets Condense to 20.
            pHead.write("<PARASHAPE Id=\"2\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"0\" TabDef=\"0\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"20\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"3\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"1\" TabDef=\"1\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"4\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"2\" TabDef=\"0\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"5\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"3\" TabDef=\"1\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"6\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"4\" TabDef=\"0\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"7\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"5\" TabDef=\"1\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            pHead.write("<PARASHAPE Id=\"8\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"Outline\" Heading=\"0\" Level=\"6\" TabDef=\"1\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            // Id 9 is the Body style's shape. It is justified with a left margin of 3000 and
            // Condense 20.
            pHead.write("<PARASHAPE Id=\"9\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"None\" Heading=\"0\" Level=\"0\" TabDef=\"0\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"true\" Condense=\"20\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"3000\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"160\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");
            // Id 10 is the Header style's shape. It uses TabDef 2 and 150 percent spacing, and it
            // is the only fixed shape that turns BreakNonLatinWord off.
            pHead.write("<PARASHAPE Id=\"10\" Align=\"Justify\" VerAlign=\"Baseline\" HeadingType=\"None\" Heading=\"0\" Level=\"0\" TabDef=\"2\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"false\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\"><PARAMARGIN Indent=\"0\" Left=\"0\" Right=\"0\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Percent\" LineSpacing=\"150\"/>\n");
            pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
            pHead.write("</PARASHAPE>\n");

            for (int i = 0; i < xcJcQ.size(); i++)
            {
                HFONTSETTING ps = xcJcQ.get(i);

                // The numeric alignment is mapped to a name: 1 to Left, 0 to Center, 2 to Right, 3
                // to Distribute and 4 to Justify. Any other value leaves align empty, so the
                // element is written with Align="".
                string align = "";
                if (ps.Align == 1)
                {
                    align = "Left";
                }
                else if (ps.Align == 0)
                {
                    align = "Center";
                }
                else if (ps.Align == 2)
                {
                    align = "Right";
                }
                else if (ps.Align == 3)
                {
                    align = "Distribute";
                }
                else if (ps.Align == 4)
                {
                    align = "Justify";
                }
                // The written Id is ps.Id plus 11, which moves custom shapes past the fixed ones.
                // Every custom shape uses TabDef 3 and has BreakNonLatinWord off.
                t = "<PARASHAPE Id=\"" + (ps.Id + 11).ToString() + "\" Align=\"" + align + "\" VerAlign=\"Baseline\" HeadingType=\"None\" Heading=\"0\" Level=\"0\" TabDef=\"3\" BreakLatinWord=\"KeepWord\" BreakNonLatinWord=\"false\" Condense=\"0\" WidowOrphan=\"false\" KeepWithNext=\"false\" KeepLines=\"false\" PageBreakBefore=\"false\" FontLineHeight=\"false\" SnapToGrid=\"true\">";
                pHead.write(t);
                // Indent, margins and spacing are copied as raw integers with no unit conversion.
                // LineSpacingType is Fixed here, so LineSpacing is read as an absolute value,
                // while the fixed shapes above use Percent.
                t = "<PARAMARGIN Indent=\"" + ps.Indent.ToString() + "\" Left=\"" + ps.LeftMargin.ToString() + "\" Right=\"" + ps.RightMargin.ToString() + "\" Prev=\"0\" Next=\"0\" LineSpacingType=\"Fixed\" LineSpacing=\"" + ps.LineSpacing.ToString() + "\"/>\n";
                pHead.write(t);
                pHead.write("<PARABORDER BorderFill=\"0\" OffsetLeft=\"0\" OffsetRight=\"0\" OffsetTop=\"0\" OffsetBottom=\"0\" Connect=\"false\" IgnoreMargin=\"false\"/>\n");
                pHead.write("</PARASHAPE>\n");
            }
            pHead.write("</PARASHAPELIST>\n");
        }

        /// <summary>
        /// Writes the fixed twelve-entry STYLELIST and then closes MAPPINGTABLE and HEAD. Because
        /// of that, this must be the last write of the head section: anything written to pHead
        /// afterwards would fall outside HEAD. Each style's ParaShape refers to one of the fixed
        /// Ids 0 to 10 from makeInitParaList, and CharShape refers to Ids 0 to 3.
        /// </summary>
        private void makeInitStyleList(HwpWriter pHead)
        {
            // Count="12" matches the Ids 0 to 11 written below. Adding or removing a STYLE line
            // means changing this number too.
            pHead.write("<STYLELIST Count=\"12\"><STYLE Id=\"0\" Type=\"Para\" Name=\"바탕글\" EngName=\"Normal\" ParaShape=\"0\" CharShape=\"0\" NextStyle=\"0\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"1\" Type=\"Para\" Name=\"본문\" EngName=\"Body\" ParaShape=\"9\" CharShape=\"0\" NextStyle=\"1\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"2\" Type=\"Para\" Name=\"개요 1\" EngName=\"Outline 1\" ParaShape=\"2\" CharShape=\"0\" NextStyle=\"2\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"3\" Type=\"Para\" Name=\"개요 2\" EngName=\"Outline 2\" ParaShape=\"3\" CharShape=\"0\" NextStyle=\"3\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"4\" Type=\"Para\" Name=\"개요 3\" EngName=\"Outline 3\" ParaShape=\"4\" CharShape=\"0\" NextStyle=\"4\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"5\" Type=\"Para\" Name=\"개요 4\" EngName=\"Outline 4\" ParaShape=\"5\" CharShape=\"0\" NextStyle=\"5\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"6\" Type=\"Para\" Name=\"개요 5\" EngName=\"Outline 5\" ParaShape=\"6\" CharShape=\"0\" NextStyle=\"6\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"7\" Type=\"Para\" Name=\"개요 6\" EngName=\"Outline 6\" ParaShape=\"7\" CharShape=\"0\" NextStyle=\"7\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"8\" Type=\"Para\" Name=\"개요 7\" EngName=\"Outline 7\" ParaShape=\"8\" CharShape=\"0\" NextStyle=\"8\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"9\" Type=\"Para\" Name=\"쪽 번호\" EngName=\"Page Number\" ParaShape=\"0\" CharShape=\"1\" NextStyle=\"9\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"10\" Type=\"Para\" Name=\"머리말\" EngName=\"Header\" ParaShape=\"10\" CharShape=\"3\" NextStyle=\"10\" LangId=\"1042\"/>\n");
            pHead.write("<STYLE Id=\"11\" Type=\"Para\" Name=\"각주\" EngName=\"Footnote\" ParaShape=\"1\" CharShape=\"2\" NextStyle=\"11\" LangId=\"1042\"/>\n");
            pHead.write("</STYLELIST>\n");
            // The closing tags come after STYLELIST, so the para-shape and border/fill lists have
            // to be written before this method runs if they belong inside the mapping table.
            pHead.write("</MAPPINGTABLE>\n");
            pHead.write("</HEAD>\n");
        }

        /// <summary>
        /// Writes the BORDERFILLLIST with one BORDERFILL for each HBORDERFILLINFO in xaJcQ, in list
        /// order. Each written Id is the entry's Id plus one.
        /// </summary>
        private void makeInitBoaderFillList(HwpWriter pHead)
        {
            int cnt = xaJcQ.GetCount();
            // Unlike the paragraph list, the count has no offset, because no fixed entries are
            // added here.
            string t = "<BORDERFILLLIST Count=\"" + cnt.ToString() + "\">";
            pHead.write(t);

            HBORDERFILLINFO bf;
            int n2 = 1;
            for (int i = 0; i < xaJcQ.size(); ++i)
            {
                bf = xaJcQ.get(i);

                // The HasDiagonal flag sets BackSlash to 2; otherwise it is 0. The Id is shifted
                // by one, so an entry with Id 0 is written as 1 and Id 5 as 6.
                if (bf.HasDiagonal)
                {
                    t = "<BORDERFILL Id=\"" + (bf.Id + 1).ToString() + "\" ThreeD=\"false\" Shadow=\"false\" Slash=\"0\" BackSlash=\"2\" CrookedSlash=\"0\">";
                }
                else
                {
                    t = "<BORDERFILL Id=\"" + (bf.Id + 1).ToString() + "\" ThreeD=\"false\" Shadow=\"false\" Slash=\"0\" BackSlash=\"0\" CrookedSlash=\"0\">";
                }
                pHead.write(t);

                // An entry whose own Id is 0 is closed right away. It gets no border, diagonal or
                // fill children, and continue skips the rest of the loop body for it.
                if (bf.Id == 0)
                {
                    pHead.write("</BORDERFILL>");
                    continue;
                }
                // Each of the four sides is written with its type name, its width passed through
                // convertWidth with "mm" appended, and its color as the integer's decimal string.
                // The sides are always written in the order left, right, top, bottom.
                t = "<LEFTBORDER Type=\"" + bf.LeftType + "\" Width=\"" + convertWidth(bf.LeftWidth) + "mm\" Color=\"" + bf.LeftColor.ToString() + "\" />";
                pHead.write(t);
                t = "<RIGHTBORDER Type=\"" + bf.RightType + "\" Width=\"" + convertWidth(bf.RightWidth) + "mm\" Color=\"" + bf.RightColor.ToString() + "\" />";
                pHead.write(t);
                t = "<TOPBORDER Type=\"" + bf.TopType + "\" Width=\"" + convertWidth(bf.TopWidth) + "mm\"  Color=\"" + bf.TopColor.ToString() + "\" />";
                pHead.write(t);
                t = "<BOTTOMBORDER Type=\"" + bf.BottomType + "\" Width=\"" + convertWidth(bf.BottomWidth) + "mm\"  Color=\"" + bf.BottomColor.ToString() + "\" />";
                pHead.write(t);

                // A DIAGONAL element is written for every non-zero entry. When HasDiagonal is set
                // it takes its color from LeftColor; otherwise no color attribute is written.
                if (bf.HasDiagonal)
                {
                    t = "<DIAGONAL Type=\"Solid\" Width=\"0.1mm\" Color=\"" + bf.LeftColor.ToString() + "\" />";
                    pHead.write(t);
                }
                else
                {
                    pHead.write("<DIAGONAL Type=\"Solid\" Width=\"0.1mm\" />");
                }

                // The fill is chosen in three ways. A BinItem other than -1 gives a window brush
                // plus an image brush that refers to that binary item. Failing that, an entry that
                // is not IsEmptyFill gets only a solid window brush with FaceColor. All remaining
                // entries get no FILLBRUSH. Each branch writes its own closing BORDERFILL tag.
                if (bf.BinItem != -1)
                {
                    t = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"" + bf.FaceColor.ToString() + "\" HatchColor=\"0\" />";
                    pHead.write(t);
                    t = "<IMAGEBRUSH Mode=\"" + bf.ImageMode + "\">";
                    pHead.write(t);
                    // The image is written with fixed brightness, contrast and RealPic effect.
                    // Only BinItem varies between entries, while the mode comes from ImageMode on
                    // the opening IMAGEBRUSH.
                    t = "<IMAGE Bright=\"0\" Contrast=\"0\" Effect=\"RealPic\" BinItem=\"" + bf.BinItem.ToString() + "\"/></IMAGEBRUSH>";
                    pHead.write(t);
                    pHead.write("</FILLBRUSH></BORDERFILL>");
                    n2++;
                }
                else if (!bf.IsEmptyFill)
                {
                    t = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"" + bf.FaceColor.ToString() + "\" HatchColor=\"0\" /></FILLBRUSH></BORDERFILL>";
                    pHead.write(t);
                }
                else
                {
                    pHead.write("</BORDERFILL>");
                }
            }
            pHead.write("</BORDERFILLLIST>");
        }

        /// <summary>
        /// Decides whether a component is exported under the given viewer options by returning the
        /// matching option flag. Image labels are handled first, by their value and by the code
        /// from Xtcbq. Every other component is matched by getType against pairs of type codes.
        /// Whatever matches nothing returns false.
        /// </summary>
        public static bool chk_Type(OZCRptComp comp, OZCViewerOptBase opt)
        {
            int type = -1;
            // The type is read once and used both for the image-label check and for the type
            // branches of non-image components.
            type = comp.getType();

            if (comp is OZCImage)
            {
                // For types 82 and 57, a non-empty value decides the result through IsSaveImage,
                // whatever Xtcbq returns. If the value is empty, control falls through to the
                // switch below.
                if (type == 82 || type == 57)
                {
                    // This cast needs a component of type 82 or 57 to be a zUmZ. Any other runtime
                    // type would throw InvalidCastException.
                    zUmZ img = (zUmZ)comp;
                    if (img.getValue().Length != 0)
                    {
                        return opt.IsSaveImage();
                    }
                }
                // The code from Xtcbq selects the option flag, and codes 1 and 5 both use the
                // label option. Because the type branches below hang off an else, an image label
                // never reaches them, even when its getType value matches one of their codes.
                switch (((OZCImage)comp).Xtcbq())
                {
                    case 1:
                    case 5:
                        return opt.IsSaveLabel();
                    case 2:
                        return opt.IsSaveImage();
                    case 3:
                        return opt.IsSaveBarcode();
                    case 7:
                        return opt.IsSavePdf417();
                    case 9:
                        return opt.IsSaveQRBarcode();
                    case 10:
                        return opt.IsSaveDMBarcode();
                    case 8:
                        return opt.IsSaveHTML();
                    default:
                        break;
                }
            }
            else if (type == 34)
            {
                // Only components that are not image labels get here. Each branch pairs one or two
                // type codes with one option, such as 25 and 85 with the line option.
                return opt.IsSaveChart();
            }
            else if (type == 25 || type == 85)
            {
                return opt.IsSaveLine();
            }
            else if (type == 49 || type == 86)
            {
                return opt.IsSaveArrow();
            }
            else if (type == 24 || type == 84)
            {
                return opt.IsSaveCircle();
            }
            else if (type == 23 || type == 83)
            {
                return opt.IsSaveRect();
            }
            // This is reached by non-image components with an unlisted type and by image labels
            // whose Xtcbq code has no case. Both are therefore never saved.
            return false;
        }
    }
