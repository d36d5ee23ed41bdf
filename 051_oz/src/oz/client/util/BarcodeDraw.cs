namespace oz.client.util {
    /// <summary>
    /// Paints a linear barcode of a component: its modules side by side (at 0 degrees) or stacked
    /// (at 90 and 270 degrees), and the data text beside them.
    /// </summary>
    class BarcodeDraw {
        /// <summary>
        /// The marker for a barcode whose data gives no symbols: the box with its diagonals.
        /// </summary>
        public static void drawEmptyFormat(OZCDC pDC, LabelComponent comp, zbjZ rt) {
            LinePen pen = pDC.CreateLinePen(1, comp.getTextColor());
            FillBrush oldBrush = pDC.SelectBrush(null);
            LinePen oldPen = pDC.SelectPen(pen);
            pDC.Rectangle(rt.xCibQ, rt.xEibQ, rt.xDibQ, rt.xFibQ);
            pDC.BeginPath();
            pDC.MoveTo(rt.xCibQ, rt.xEibQ);
            pDC.LineTo(rt.xDibQ, rt.xFibQ);
            pDC.MoveTo(rt.xDibQ, rt.xEibQ);
            pDC.LineTo(rt.xCibQ, rt.xFibQ);
            pDC.EndPath();
            pDC.SelectBrush(oldBrush);
            pDC.SelectPen(oldPen);
        }

        /// <summary>
        /// Bars from left to right. rt is the box of the bars and the data text; the bars take its
        /// height less barDataGap from its top, and the text (when the data position is not 0) is
        /// drawn centred under or over them with its baseline at barcodey. barsWidth is the width
        /// of all the modules: one module is the scale, or barsWidth shared out when the scale is
        /// 0.
        /// </summary>
        public static void paintBarBasic(OZCDC pDC, LabelComponent comp, ILinearBarcodeEncoder pBar, double x, double y, zbjZ rt, double barsWidth,
                                         double barcodex, double barcodey, double barDataGap) {
            string modules = modulesOf(pBar);
            if (modules.Length == 0)
                return;
            double module = comp.getBarScale() > 0 ? comp.getBarScale() : barsWidth / modules.Length;
            double top = rt.xEibQ;
            double height = rt.XWDq() - barDataGap;
            int color = comp.getTextColor();
            for (int i = 0; i < modules.Length; ) {
                char m = modules[i];
                int run = 1;
                while (i + run < modules.Length && modules[i + run] == m)
                    run++;
                if (m != '0') {
                    // A short bar ('3') is the lower half of the bar height.
                    double barTop = m == '3' ? top + height / 2 : top;
                    pDC.FillSolidRect(barcodex + i * module, barTop, run * module, top + height - barTop, color);
                }
                i += run;
            }
            if (comp.getBarDataPosition() != 0) {
                string text = comp.xVqbQ;
                double textWidth = pDC.GetUniExtent(text);
                pDC.DrawString(barcodex + (modules.Length * module - textWidth) / 2, barcodey, text, 0, 1, false, 0, 0);
            }
        }

        /// <summary>
        /// Bars stacked from the top at 90 degrees and from the bottom at 270; they take the width
        /// of rt less barDataGap on the side of the data text, which is drawn turned at barcodex.
        /// </summary>
        public static void paintBarRotation(OZCDC pDC, LabelComponent comp, ILinearBarcodeEncoder pBar, double x, double y, zbjZ rt, double barsWidth,
                                            double barcodex, double barcodey, double barDataGap) {
            string modules = modulesOf(pBar);
            if (modules.Length == 0)
                return;
            int deg = comp.getBarRotationAngle();
            double module = comp.getBarScale() > 0 ? comp.getBarScale() : barsWidth / modules.Length;
            double left = deg == 90 ? rt.xCibQ + barDataGap : rt.xCibQ;
            double width = rt.XaEq() - barDataGap;
            int color = comp.getTextColor();
            for (int i = 0; i < modules.Length; ) {
                char m = modules[i];
                int run = 1;
                while (i + run < modules.Length && modules[i + run] == m)
                    run++;
                if (m != '0') {
                    // At 90 degrees the bar foot is on the left, at 270 on the right.
                    double barWidth = m == '3' ? width / 2 : width;
                    double barLeft = m == '3' && deg != 90 ? left + width / 2 : left;
                    double barTop = deg == 90 ? rt.xEibQ + i * module : rt.xEibQ + (modules.Length - i - run) * module;
                    pDC.FillSolidRect(barLeft, barTop, barWidth, run * module, color);
                }
                i += run;
            }
            if (comp.getBarDataPosition() != 0) {
                string text = comp.xVqbQ;
                double textWidth = pDC.GetUniExtent(text);
                double textTop = rt.xEibQ + (modules.Length * module - textWidth) / 2;
                if (deg == 90)
                    pDC.DrawString(barcodex, textTop, text, 0, 4, false, 0, 0);
                else
                    pDC.DrawString(barcodex, textTop, zyuZ.MakeReverse(text), 0, 5, false, 0, 0);
            }
        }

        /// <summary>
        /// All the modules of the barcode: the patterns of its symbols one after another, or the
        /// whole pattern for the encoders that give it at once.
        /// </summary>
        private static string modulesOf(ILinearBarcodeEncoder pBar) {
            if (!pBar.isOld())
                return pBar.getPatternAt(-1);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string format = pBar.getFormat();
            for (int i = 0; i < format.Length; i++)
                sb.Append(pBar.getPatternAt(i));
            return sb.ToString();
        }
    }
}
