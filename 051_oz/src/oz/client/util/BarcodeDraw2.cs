namespace oz.client.util {
    /// <summary>
    /// Paints the PDF417 symbol of a component with its 2D barcode settings: the data columns and
    /// rows, the error correction level, the compaction mode and truncation; each module is the
    /// X dimension wide and the X dimension times the X-to-Y ratio high.
    /// </summary>
    class BarcodeDraw2 {
        public BarcodeDraw2() {
        }

        /// <summary>
        /// Draws the symbol from x, y down and to the right; data that cannot be encoded draws
        /// nothing.
        /// </summary>
        public void paintBasic(OZCDC pDC, double x, double y, LabelComponent comp) {
            bool[,] modules;
            try {
                modules = Pdf417Symbol.Modules(comp.xVqbQ, comp.getBar2PDFColumns(), comp.getBar2PDFRows(),
                    comp.getBar2PDFErrorCorrection(), comp.getBar2PDFMode(), comp.getBar2Truncated());
            } catch (System.Exception) {
                return;
            }
            double moduleWidth = System.Math.Max(1, comp.getBar2XDimension());
            double rowHeight = moduleWidth * (comp.getBar2XtoYRatio() > 0 ? comp.getBar2XtoYRatio() : 3);
            int color = comp.getTextColor();
            int rows = modules.GetLength(0);
            int cols = modules.GetLength(1);
            for (int r = 0; r < rows; r++) {
                for (int c = 0; c < cols; ) {
                    if (!modules[r, c]) {
                        c++;
                        continue;
                    }
                    int run = 1;
                    while (c + run < cols && modules[r, c + run])
                        run++;
                    pDC.FillSolidRect(x + c * moduleWidth, y + r * rowHeight, run * moduleWidth, rowHeight, color);
                    c += run;
                }
            }
        }
    }
}
