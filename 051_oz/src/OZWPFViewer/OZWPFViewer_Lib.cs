/*
 * Defines the element tree the viewer lays out. cnz_text stacks child drawings vertically.
 * cnz_block holds child text blocks, inherits alignment and measures its children line by line.
 * cnz_image is a leaf block sized from explicit, CSS or intrinsic image dimensions. In cnz_text,
 * painting, height and content extraction all walk the children in order. They treat drawings
 * whose bln_Br is true as breaks that get no wrap spacing. Blocks learn their parent through Add,
 * and alignment lookups climb that parent chain while the stored value is -1. Clone on each type
 * builds an instance with the same font and then runs CopyFrom to carry over state.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace OZWPFViewer
{
	class cnz_text : cny_drawingGroup
	{
		// FunctionDefinition

        protected override void OnPaint(DocumentContext dc, double offsetX, double offsetY, double clientWidth, double clientHeight,
			double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
		{
			// Each drawing is painted at the running y. Afterwards y grows by the drawing's height
			// and, unless it is a break, by wrapSpace as well.
			double y = offsetY;

			int iCount = GetCount();
			for (int i = 0; i < iCount; i++)
			{
                cny_drawing drawing = GetDrawing(i);
                double height = drawing.GetHeight(dc, wrapSpace);

                drawing.Paint(dc, offsetX, y, clientWidth, height, wrapSpace, spacing, printAndSymbol, bForceColor, clrForce);

                y += height;

                if (!drawing.bln_Br())
                    y += wrapSpace;
			}
		}

		// FunctionDefinition

        public cnz_text()
            : this(null)
        {
        }

		// FunctionDefinition

        public cnz_text(cpz_font font)
			: base(font)
		{
		}

		// FunctionDefinition

        protected override void CopyFrom(cny_drawing obj)
		{
			base.CopyFrom(obj);
		}

		// FunctionDefinition

        public override cny_drawing Clone()
		{
            cnz_text newObj = new cnz_text(GetFont());
			newObj.CopyFrom(this);

			return newObj;
		}

		// FunctionDefinition

        public override double GetHeight(DocumentContext dc, double wrapSpace)
		{
			double height = 0;

			int iCount = GetCount();

            // Counts non-break drawings. One wrapSpace is added after each, and the trailing one
            // is taken off below. For example, non-break drawings of 10 and 12 with wrapSpace 2
            // give 10+2+12+2-2 = 24.
            int iBr = 0;

			for (int i=0; i<iCount; i++)
			{
				height += GetDrawing(i).GetHeight(dc, wrapSpace);	 

				if (!GetDrawing(i).bln_Br())
				{
                    iBr++;
					height += wrapSpace;
				}
			}

			if (iBr > 0)
				height -= wrapSpace;

			// The base class height is added on top of the stacked children.
			return base.GetHeight(dc, wrapSpace) + height;
		}

		// FunctionDefinition

        public override double GetWidth(DocumentContext dc, double spacing, bool bJustifyChek)
		{
			// Children stack vertically, so the result is the widest child rather than a sum, plus
			// whatever the base adds.
			double width = 0;

			int iCount = GetCount();
			for (int i=0; i<iCount; i++)
			{
				double w = GetDrawing(i).GetWidth(dc, spacing, bJustifyChek);
				width = Math.Max(w, width);
			}

			return base.GetWidth(dc, spacing, bJustifyChek) + width;
		}

		// FunctionDefinition

        public override void GetContents(StringBuilder sb)
		{
			int iCount = GetCount();

            // Only non-break drawings contribute text, with a newline between them and never
            // before the first. For example, runs A, break, B yield A, newline, B.
            int iBr = 0;

			for (int i = 0; i < iCount; i++)
			{
				if (!GetDrawing(i).bln_Br())
				{                    
					if (iBr > 0)
						sb.Append('\n');

					GetDrawing(i).GetContents(sb);
                    
                    iBr++;
				}
			}
		}

		// FunctionDefinition

        public override void WriteFlat(cnz_text parent)
		{
			// Passes the same target parent to every child, in order.
			int iCount = GetCount();
			for (int i=0; i<iCount; i++)
			{
				GetDrawing(i).WriteFlat(parent);
			}
		}

		// FunctionDefinition

        public cny_textRun GetLatestText()
		{
			// Returns null for an empty group. Otherwise it scans backward from the last drawing
			// and returns the nearest cny_textRun, or null if there is none.
			if (GetCount() == 0)
				return null;

			int iIndex = GetCount() - 1;

			cny_textRun oText = null;
			if (GetDrawing(iIndex) is cny_textRun)
				oText = (cny_textRun) GetDrawing(iIndex);

			while (oText == null && --iIndex >= 0)
			{
				if (GetDrawing(iIndex) is cny_textRun)
					oText = (cny_textRun) GetDrawing(iIndex);
				else
					oText = null;
			}

			return oText;
		}
	}

	/// <summary>
	/// Container of child text blocks. It also carries an optional table link and a public constant
	/// line width that callers set directly.
	/// </summary>
	internal class cnz_block : csz_textBlock
	{
		private cpz_table mtb_Table;
        private int mti_VerticalAlignment, mti_HorizontalAlignment;
        public double mdb_ConstantLineWidth;

		// FunctionDefinition

        public cnz_block()
            : this(null)
        {
        }

		// FunctionDefinition

        private List<csz_textBlock> mlt_Blocks = new List<csz_textBlock>();
        
		// FunctionDefinition

        public cnz_block(cpz_font font)
			: base(font)
		{
            mdb_ConstantLineWidth = 0;
			mtb_Table = null;

            // -1 marks an alignment as unset, so the getters below defer to the parent block.
            mti_VerticalAlignment = -1;
            mti_HorizontalAlignment = -1;
		}

		// FunctionDefinition

        protected override void CopyFrom(csz_textBlock obj)
		{
			base.CopyFrom(obj);
			
			// Casts obj to cnz_block, so the source must be one. This override copies neither the
			// child list nor the table link.
			mdb_ConstantLineWidth = ((cnz_block) obj).mdb_ConstantLineWidth;
            mti_VerticalAlignment = ((cnz_block)obj).mti_VerticalAlignment;
            mti_HorizontalAlignment = ((cnz_block)obj).mti_HorizontalAlignment;
		}

		// FunctionDefinition

        public override csz_textBlock Clone()
		{
            cnz_block newObj = new cnz_block(GetFont());
			newObj.CopyFrom(this);

			return newObj;
		}

		// FunctionDefinition

        public int tfn_GetVerticalAlignment()
		{
            // While unset, the value comes from the nearest ancestor that has one set, or -1 when
            // none does.
            if (mti_VerticalAlignment == -1)
			{
				if (GetParent() == null)
					return -1;

				return GetParent().tfn_GetVerticalAlignment();
			}

            return mti_VerticalAlignment;
		}

        public void SetVerticalAlignment(int alignment)
        {
            mti_VerticalAlignment = alignment;
        }
        
        public int tfn_GetHorizontalAlignment()
        {
            if (mti_HorizontalAlignment == -1)
            {
                if (GetParent() == null)
                    return -1;

                return GetParent().tfn_GetHorizontalAlignment();
            }

            return mti_HorizontalAlignment;
        }

        public void SetHorizontalAlignment(int alignment)
        {
            mti_HorizontalAlignment = alignment;
        }

		// FunctionDefinition

        public void Add(csz_textBlock block)
		{
			// The parent link is set here, and the alignment getters climb it.
			block.SetParent(this);
            mlt_Blocks.Add(block);
		}

		// FunctionDefinition

        public void Remove(csz_textBlock block)
        {
            // Removes only the first occurrence and does nothing when the block is absent. The
            // removed block keeps its parent link.
            int index = mlt_Blocks.IndexOf(block);

            if (index > -1)
            {
                mlt_Blocks.RemoveAt(index);
            }
        }

		// FunctionDefinition

        public void tfn_RemoveAll()
        {
            mlt_Blocks.Clear();
        }

        // FunctionDefinition

        public void Clear()
        {
            mlt_Blocks.Clear();
        }

		// FunctionDefinition

        public csz_textBlock GetBlock(int index)
		{
            // Indexes at or past the end give null instead of an exception.
            if (mlt_Blocks.Count <= index)
				return null;
			
			return mlt_Blocks[index];
		}

		// FunctionDefinition

        public int GetCount()
		{
			return mlt_Blocks.Count;
		}

        public override double MeasureWidth(int measureMode, double width, DocumentContext dc, bool wordWrap, double spacing)
		{
			switch (measureMode)
			{
                // With word wrap on, mode 1 returns a fixed 5. Without wrap it measures exactly as
                // mode 0.
                case 1:
					{
						if (wordWrap)
							return 5;

						return MeasureWidth(0, width, dc, wordWrap, spacing);
					}
                case 0:
					{
						// Child widths add up within the current line, and a cnz_breaking child
						// closes that line. Each child is offered the width left on its line. For
						// example, children of 30, 20, a break and 40 form lines of 50 and 40, so
						// the result is 50 plus the left and right borders.
						double maxWidth = 0, curWidth = 0;
						for (int i=0; i<mlt_Blocks.Count; i++)
						{
							if (mlt_Blocks[i] is cnz_breaking)
							{
								maxWidth = Math.Max(maxWidth, curWidth);
								curWidth = 0;
							}
							else
								curWidth += mlt_Blocks[i].MeasureWidth(measureMode, width - curWidth, dc, wordWrap, spacing);
						}

						// Closes the last line, which has no break after it.
						maxWidth = Math.Max(maxWidth, curWidth);

                        csy_border border = tfn_GetBorder();

						return maxWidth + border.mdb_Left + border.mdb_Right;
					}
				default:
					return 0;
			}
		}

        public override double MeasureHeight(double width, DocumentContext dc, bool wordWrap, double spacing, double wrapSpace)
		{
            // Height comes from laying the block out into lines at the given width and reading
            // their height. It is 0 when Generate returns null.
            csq_LineRange lr = new csq_LineRange(this, dc, false, 0);

			cny_lines text = lr.Generate(width, 16777215, wordWrap, wrapSpace, spacing);

			double height = 0;
			if (text != null)
			{
				height = text.GetHeight(dc, wrapSpace);
			}

			return height;
		}

		// FunctionDefinition

        public cpz_table GetTable()
		{
			return mtb_Table;
		}

		// FunctionDefinition

        public void SetTable(cpz_table table)
		{
			mtb_Table = table;
		}

		// FunctionDefinition

        public bool bln_PBloock()
		{
			// Compares the block's style with "P".
			return cpz_string.equals(tfn_GetStyle(), "P");
		}
	}

	internal class cnz_image : cnz_nonTextBlock
	{
		private cph_img img_Image;

		// FunctionDefinition

        public cnz_image()
            : this(null)
        {
        }

		// FunctionDefinition

        private int mti_Width = -1, mti_Height = -1;
        /// <summary>
        /// -1 marks a dimension as unset. When a CSS value is set, GetWidth and GetHeight return it
        /// in place of the plain one.
        /// </summary>
        private int mti_CSSWidth = -1, mti_CSSHeight = -1;
		
		// FunctionDefinition

        public cnz_image(cpz_font font)
			: base(font)
		{
		}

		// FunctionDefinition

        protected override void CopyFrom(csz_textBlock obj)
		{
			base.CopyFrom(obj);

			img_Image = ((cnz_image) obj).img_Image;
			mti_Width = ((cnz_image)obj).mti_Width;
			mti_Height = ((cnz_image)obj).mti_Height;
			mti_CSSWidth = ((cnz_image)obj).mti_CSSWidth;
			mti_CSSHeight = ((cnz_image)obj).mti_CSSHeight;
		}

		// FunctionDefinition

        public override csz_textBlock Clone()
		{
            cnz_image newObj = new cnz_image(GetFont());
			newObj.CopyFrom(this);

			return newObj;
		}

		// FunctionDefinition

        public cph_img Get_Img()
		{
			return img_Image;
		}

		// FunctionDefinition

        public void SetImage(cph_img value)
		{
			img_Image = value;
		}

		// FunctionDefinition

        public int GetWidth()
		{
			if (mti_CSSWidth == -1)
				return mti_Width;

			return mti_CSSWidth;
		}

        public int cls_CSSWidth()
		{
			return mti_CSSWidth;
		}

		// FunctionDefinition

        public int GetHeight()
		{
			if (mti_CSSHeight == -1)
				return mti_Height;

			return mti_CSSHeight;
		}

        public int cls_CSSHeight()
		{
			return mti_CSSHeight;
		}

		// FunctionDefinition

        public void SetWidth(int n)
		{
			mti_Width = n;
		}

		// FunctionDefinition

        public void SetCSSWidth(int n)
		{
			mti_CSSWidth = n;
		}

		// FunctionDefinition

        public void SetHeight(int n)
		{
			mti_Height = n;
		}

		// FunctionDefinition

        public void SetCSSHeight(int n)
		{
			mti_CSSHeight = n;
		}

		// FunctionDefinition

        public override double MeasureWidth(int measureMode, double width, DocumentContext dc, bool wordWrap, double spacing)
		{
			// Falls back from the effective width to the image's own width, and finally to 5 when
			// there is no image. For example, with CSS width unset and width 120, it returns 120.
			int n = GetWidth();

			if (n == -1)
			{
				if (img_Image != null)
					return img_Image.Get_Width();
				
				return 5;
			}

			return n;
		}

		// FunctionDefinition

        public override double MeasureHeight(double width, DocumentContext dc, bool wordWrap, double spacing, double wrapSpace)
		{
			// Same fallback chain as MeasureWidth, applied to height.
			int n = GetHeight();
			
			if (n == -1)
			{
				if (img_Image != null)
					return img_Image.Get_Height();
				
				return 5;
			}

			return n;
		}
	}
}
