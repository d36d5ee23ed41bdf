using System.Text;
using System.Windows;
using System.Windows.Media;

namespace TalbeRex.Internal
{
    /// <summary>
    /// PdfDrawing defines an object that is drawn to the report, like lines, text and so on.
    /// It holds the font, the padding and the parent list, and defines the methods that are
    /// generally required by any object that forms part of the final report.
    /// </summary>
    internal class PdfDrawing
    {

        /// <summary>
        /// define .ctor
        /// </summary>
        public PdfDrawing()
            : this(null, false)
        {
        }

        /// <summary>
        /// Define implicit .ctor
        /// </summary>
        public PdfDrawing(PdfFontInfo font, bool bMargin)
        {
            // A null font is replaced by a default PdfFontInfo, so FontInfo() never returns null
            // for an object built through this constructor.
            if (font == null){
                font = new PdfFontInfo();
            }
            fontInfo = font;
            parent = null;
            // Padding starts at zero on all sides, so Paint, GetHeight and GetWidth can read it
            // without null checks.
            SetPaddingFromAll(0);
            // The flag is fixed at construction; WriteFlat skips objects that have it set, and
            // InheritsFromBackground reports it.
            m_bInherited = bMargin;
        }
        
 

        ///<summary>
        /// Define execution virtual method responsible for drawing the object
        ///</summary>
        protected virtual void OnPaint(PdfDC dc, double offsetX, double offsetY,
                                       double clientWidth,
                                       double clientHeight, double wrapSpace,
                                       double spacing,
                                       bool printAndSymbol,
                                       bool bForceColor,
                                       int clrForce)
        {
        }


        /// <summary>
        /// define Copy Method
        /// </summary>
        protected virtual void OnCopy(PdfDrawing result)
        {
        }


        /// <summary>
        /// Define Clone Method for clones of the drawing object
        /// </summary>
        public virtual PdfDrawing Clone()
        {
            // The font and the flag are passed in because CopyFrom does not copy m_bInherited.
            PdfDrawing clone = new PdfDrawing(FontInfo(), m_bInherited);
            clone.CopyFrom(this);
            return clone;
        }

        /// <summary>
        /// Define method that copies the given PdfDrawing into this object
        /// </summary>
        protected virtual void CopyFrom(PdfDrawing obj)
        {
            // The font object is shared between original and copy rather than duplicated.
            fontInfo = obj.fontInfo;
            // Padding is copied into a new PdfPadding, so changing the copy's padding leaves the
            // original unchanged.
            padding = new PdfPadding(obj.padding);
            // A copy starts detached; it gets a parent only when it is added to a list.
            parent = null;
        }

        /// <summary>
        /// Define Generic Copy
        /// </summary>
        public PdfDrawing Copy()
        {
            // Clone copies this object's own fields, and OnCopy then lets subclasses copy what
            // they own, such as a list's children. Clone alone does not do that second step.
            PdfDrawing result = Clone();
            OnCopy(result);
            return result;
        }


        ///<summary>
        /// Define accessors for Font Info
        ///</summary>
        public PdfFontInfo FontInfo()
        {
            return fontInfo;
        }


        /// <summary>
        /// Paints the drawing object inside its padding
        /// </summary>
        public void Paint(PdfDC dc, double offsetX, double offsetY,
                          double width, double height, double wrapSpace, 
                          double spacing, bool printAndSymbol, 
                          bool bForceColor, int clrForce)
        {
            // The area passed to OnPaint is the given box shrunk by the padding. For example,
            // offset 10, width 100, left 5 and right 5 give x 15 and width 90.
            double bx = offsetX + padding.left;
            double by = offsetY + padding.top;
            // When the padding is wider than the box, the width here comes out negative and is
            // passed on unchanged.
            double bw = width - (padding.left + padding.right);
            double bh = height - (padding.top + padding.bottom);

            OnPaint(dc, bx, by, bw, bh, wrapSpace, spacing, 
                    printAndSymbol, bForceColor, clrForce);
        }


        /// <summary>
        /// Get Height of the drawing object given the wrap space by which text is to be wrapped
        /// </summary>
        public virtual double GetHeight(PdfDC dc, double wrapSpace)
        {
            // An object with no content is only as tall as its vertical padding; overrides add
            // their content height to this.
            return padding.top + padding.bottom;
        }

        
        
      
        /// <summary>
        /// Function that gets the Descent of the font used for the drawing object
        /// </summary>
        public virtual double GetDescent(PdfDC dc)
        {
            return FontInfo().GetDescent(dc);
        }

        /// <summary>
        /// Function that returns the width of the drawing object
        /// </summary>
        public virtual double GetWidth(PdfDC dc, 
                                       double spacing, bool bJustifyChek)
        {
            // An object with no content is only as wide as its horizontal padding; the spacing and
            // justify arguments are not used here.
            return padding.left + padding.right;
        }

        public PdfPadding Padding()
        {
            return padding;
        }

        /// <summary>
        /// Function that sets the padding of the drawing object
        /// </summary>
        public void SetPadding(double left, double top, double right, double bottom)
        {
            if (padding == null){
                padding = new PdfPadding();
            }
            padding.left = left;
            padding.top = top;
            padding.right = right;
            padding.bottom = bottom;
        }

        /// <summary>
        /// Define function to set the same padding on all sides
        /// </summary>
        public void SetPaddingFromAll(double all)
        {
            SetPadding(all, all, all, all);
        }

        /// <summary>
        /// Define method to obtain the drawing list that contains this object
        /// </summary>
        public PdfDrawingList GetParent()
        {
            return parent;
        }

        /// <summary>
        /// Define method to set the drawing list that contains this object
        /// </summary>
        public void SetParent(PdfDrawingList value)
        {
            parent = value;
        }

        /// <summary>
        /// Function that gets the contents of the drawing object
        /// </summary>
        public virtual void GetContents(StringBuilder sb)
        {
        }

        /// <summary>
        /// Adds a clone of this drawing object to the text drawing of the given parent,
        /// creating that text drawing when the parent has none
        /// </summary>
        public virtual void WriteFlat(PdfDrawingParent parent)
        {
           
            // Objects created with the inherited flag set are left out of the flattened text.
            if (m_bInherited) 
                return;

            // Clones are added to one shared text drawing of the parent, so consecutive flattened
            // objects end up in the same text run.
            PdfDrawingText text = parent.GetPdfDrawing();
            if (text == null)
            {
                text = new PdfDrawingText(parent.FontInfo());
                parent.Add(text);
            }
            // A clone is added, not this object, so this object keeps its own parent. Clone does
            // not copy the children of a list; only Copy does.
            text.Add(this.Clone());
        }

        /// <summary>
        /// Define method to determine if this PDF drawing object is a background PDF drawing
        /// </summary>
        public virtual bool IsBackgroundDrawing()
        {
            return false;
        }

        /// <summary>
        /// For background drawing the PDF drawing breaker must be ignored
        /// </summary>
        public bool InheritsFromBackground()
        {
            return m_bInherited;
        }


        /// <summary>
        /// Define method to check if this PDF drawing object is a text PDF object
        /// </summary>
        public virtual bool IsTextDrawing()
        {
            return false;
        }

        #region Member Variables

        /// <summary>
        /// Font of the drawing object
        /// </summary>
        private PdfFontInfo fontInfo;

        /// <summary>
        /// Define padding for the drawing object
        /// </summary>
        private PdfPadding padding;

        /// <summary>
        /// Drawing list that contains this object
        /// </summary>
        private PdfDrawingList parent;

        /// <summary>
        /// Define Member Variable that indicates whether this PdfDrawing inherits from PdfDrawingBackground
        /// </summary>
        private bool m_bInherited;

        #endregion
        
    }

}
