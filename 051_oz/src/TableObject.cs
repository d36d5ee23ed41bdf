/// <summary>
/// Table element holding rows plus frame, rules, borders, colours, spacing and size, all kept as
/// the integer codes that HtmlAttributeConverter converts to and from attribute text.
/// </summary>
internal class TableObject : FlowBlock
    {
        /// <summary>
        /// Every colour field holds a value packed by zyuZ.RGB; the border colours start black and
        /// the background starts white.
        /// </summary>
        private double borderWidth = 0;
        private int borderColor = zyuZ.RGB(0, 0, 0);
        private int borderColorLight = zyuZ.RGB(0, 0, 0);
        private int borderColorDark = zyuZ.RGB(0, 0, 0);
        /// <summary>
        /// backColor counts only while this flag is set; SetBackColor sets it, and X1kcq clears it
        /// without resetting the colour.
        /// </summary>
        private bool backColorUsed = false;
        private int backColor = zyuZ.RGB(255, 255, 255);
        /// <summary>
        /// Both alignments start at -1, the code ParseHorizontalAlignment gives for an unrecognised
        /// value; HA2String and VA2String write "" for it.
        /// </summary>
        private int valign = -1;
        private int halign = -1;
        private double width = 0.0;
        private double height = 0.0;
        /// <summary>
        /// Size modes follow CognitionSizeMode; 1 is the code for an empty attribute, and width and
        /// height start at 0 in that mode.
        /// </summary>
        private int wMode = 1;
        private int hMode = 1;
        private double cellSpacing = 1;
        private double cellpadding = 1;
        private int rules = 0;
        /// <summary>
        /// The same default that ParseFrame returns for a missing or unknown frame.
        /// </summary>
        private int frame = 15790095;
        private OZList<TableRow> rows = new OZList<TableRow>();
        public TableObject(DrawingFont font) : base(font)
        {
        }
        public override FlowBlock Clone()
        {
            // Built with Xgkcq() as its font, and CopyFrom runs before the table fields are set.
            TableObject tc = new TableObject(Xgkcq());
            tc.CopyFrom(this);

            // These assignments cover every table setting but not the row list.
            tc.frame = frame;
            tc.rules = rules;
            tc.borderWidth = borderWidth;
            tc.borderColor = borderColor;
            tc.borderColorLight = borderColorLight;
            tc.borderColorDark = borderColorDark;
            tc.backColor = backColor;
            tc.backColorUsed = backColorUsed;
            tc.valign = valign;
            tc.halign = halign;
            tc.width = width;
            tc.height = height;
            tc.wMode = wMode;
            tc.hMode = hMode;
            tc.cellSpacing = cellSpacing;
            tc.cellpadding = cellpadding;

            return (tc);
        }
        /// <summary>
        /// Creates an empty row, appends it at the end and returns it so the caller can fill it.
        /// </summary>
        public TableRow AddRow()
        {
            TableRow tr = new TableRow();
            AppendRow(tr);
            return tr;
        }
        public void AppendRow(TableRow row)
        {
            rows.push(row);
        }
        /// <summary>
        /// Returns the last row, or null when the table has no rows.
        /// </summary>
        public TableRow Xzlcq()
        {
            if (rows.isEmpty())
            {
                return null;
            }
            return rows.@get(rows.length() - 1);
        }
        public int XMkcq()
        {
            return rows.length();
        }

        public TableRow GetRow(int index)
        {
            // An index at or past the row count returns null instead of throwing.
            if (rows.length() <= index)
            {
                return null;
            }
            return rows.@get(index);
        }

        public int Xdkcq()
        {
            return valign;
        }
        public void SetVerticalAlignment(int alignment)
        {
            this.valign = alignment;
        }

        public int Xckcq()
        {
            return halign;
        }

        public void SetHorizontalAlignment(int alignment)
        {
            this.halign = alignment;
        }

        /// <summary>
        /// Also marks the background as used, so Xskcq returns true afterwards.
        /// </summary>
        public void SetBackColor(int backColor)
        {
            this.backColorUsed = true;
            this.backColor = backColor;
        }

        public int XBGbq()
        {
            return backColor;
        }

        public bool Xskcq()
        {
            return backColorUsed;
        }

        /// <summary>
        /// Turns the background off without changing the stored colour; a later SetBackColor sets
        /// both again.
        /// </summary>
        public void X1kcq()
        {
            backColorUsed = false;
        }

        public void SetBorderWidth(double borderWidth)
        {
            this.borderWidth = borderWidth;
        }

        public double XFkcq()
        {
            return borderWidth;
        }

        public void SetBorderColor(int borderColor)
        {
            this.borderColor = borderColor;
        }

        public int XUFbq()
        {
            return borderColor;
        }

        /// <summary>
        /// The one-argument form records mode 2, the code CognitionSizeMode gives for a plain
        /// length.
        /// </summary>
        public void SetWidth(double value)
        {
            SetWidth(value, 2);
        }

        /// <summary>
        /// The value is stored as given and is read together with the mode; e.g. width 50 with mode
        /// 3 is written by SizeToString as "50%".
        /// </summary>
        public void SetWidth(double value, int mode)
        {
            this.width = value;
            this.wMode = mode;
        }


        public double GetWidth()
        {
            return width;
        }


        public int XClcq()
        {
            return wMode;
        }


        /// <summary>
        /// Uses the same default mode 2 as SetWidth.
        /// </summary>
        public void SetHeight(double value)
        {
            SetHeight(value, 2);
        }

        public void SetHeight(double value, int mode)
        {
            this.height = value;
            this.hMode = mode;
        }


        public double GetHeight()
        {
            return height;
        }

        public int Xylcq()
        {
            return hMode;
        }


        public double XHkcq()
        {
            return cellSpacing;
        }

        public void SetCellSpacing(double value)
        {
            this.cellSpacing = value;
        }


        public double XGkcq()
        {
            return cellpadding;
        }

        public void SetCellPadding(double value)
        {
            this.cellpadding = value;
        }

        public int XBlcq()
        {
            return rules;
        }

        public void SetRules(int rules)
        {
            this.rules = rules;
        }

        public int Xxlcq()
        {
            return frame;
        }

        public void SetFrame(int frame)
        {
            this.frame = frame;
        }

        /// <summary>
        /// Each call builds a fresh TableLayout over this table, so no layout state carries over between
        /// measurements.
        /// </summary>
        public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
        {
            TableLayout lke = new TableLayout(this);
            lke.SetWordMethod(dc, wordWrap, 0, spacing);
            // The same width goes to SetArea together with a fixed height constant, and the
            // layout's MeasureWidth gives the result.
            lke.SetArea(width, 268435455);
            return lke.MeasureWidth();
        }

        public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
        {
            // Builds its own TableLayout just as MeasureWidth does, so the two measurements share
            // no state.
            TableLayout lke = new TableLayout(this);
            lke.SetWordMethod(dc, wordWrap, 0, spacing);
            lke.SetArea(width, 268435455);
            return lke.MeasureHeight();
        }

        public void SetBorderColorLight(int value)
        {
            borderColorLight = value;
        }

        public int Xmkcq()
        {
            return borderColorLight;
        }

        public void SetBorderColorDark(int value)
        {
            borderColorDark = value;
        }

        public int Xlkcq()
        {
            return borderColorDark;
        }
    }
