using System.Windows;
using System.Windows.Interop;
using System.Security.Policy;
using System.Security.Permissions;
using System.Drawing.Imaging;

namespace TalbeRex.Internal
{
    /// <summary>
    /// Defines a vector drawing list. This is a basic composition of PdfDrawing objects
    /// For World coordinate paradigms, we shoud stick to vector drawing for all controls that need to aggregate PdfDrawing objects
    /// </summary>
    internal class PdfDrawingList : PdfDrawing
    {

        /// <summary>
        /// define .ctor
        /// </summary>
        public PdfDrawingList()
            : this(null)
        {
        }

        /// <summary>
        /// Copy Method
        /// </summary>
        protected override void OnCopy(PdfDrawing result)
        {
            // Children are copied here rather than in Clone, so Clone gives an empty list with the
            // same alignment and padding.
            base.OnCopy(result);
            PdfDrawingList clone = (PdfDrawingList)result;
            // Each child is deep-copied with Copy and attached with Add, so each copied child's
            // parent is the new list, not the source list.
            for (int i = 0; i < GetCount(); i++)
                clone.Add(GetDrawing(i).Copy());
        }

        /// <summary>
        /// Define implicit .ctor
        /// </summary>
        public PdfDrawingList(PdfFontInfo font)
            : base(font, false)
        {
            // Both alignments start at -1 until they are set.
            xAlign = -1;
            yAlign = -1;
        }

        /// <summary>
        /// Define method to copy contents from a source drawing list
        /// </summary>
        protected override void CopyFrom(PdfDrawing obj)
        {
            base.CopyFrom(obj);
            // The source must be a PdfDrawingList, or the cast throws InvalidCastException.
            this.xAlign = ((PdfDrawingList)obj).xAlign;
            this.yAlign = ((PdfDrawingList)obj).yAlign;
        }

        /// <summary>
        /// Define Implementation of clone method that forms part of the container class hierarchy
        /// </summary>
        public override PdfDrawing Clone()
        {
            // This does not call base Clone, which would create a plain PdfDrawing and make the
            // cast in CopyFrom fail.
            PdfDrawingList clone = new PdfDrawingList(FontInfo());
            clone.CopyFrom(this);

            return clone;
            
        }


        /// <summary>
        /// define accessor for vertical align
        /// </summary>
        public int GetVerticalAlignment()
        {
            // The vertical alignment is stored in the field named xAlign. GetVerticalAlignment and
            // SetVerticalAlignment use the same field, so the pair stays consistent.
            return xAlign;
        }


        /// <summary>
        /// Sets the vertical alignment
        /// </summary>
        public void SetVerticalAlignment(int alignment)
        {
            xAlign = alignment;
        }

        /// <summary>
        /// define accessor for horizontal align
        /// </summary>
        public int GetHorizontalAlignment()
        {
            // The horizontal alignment is stored in the field named yAlign and is paired with
            // SetHorizontalAlignment.
            return yAlign;
        }


        /// <summary>
        /// Sets the horizontal alignment
        /// </summary>
        public void SetHorizontalAlignment(int alignment)
        {
            yAlign = alignment;
        }

        /// <summary>
        /// Function that returns if drawinglist is empty
        /// </summary>
        public bool IsEmpty()
        {
            return mDrawings.length() == 0;
        }

        /// <summary>
        /// Clear vector drawing to remove its contents
        /// </summary>
        public void Clear()
        {
            // Removed children keep their parent reference, because Clear does not reset it.
            mDrawings.setLength(0);
        }

        /// <summary>
        /// Function that adds to the drawing list
        /// </summary>
        public void Add(PdfDrawing drawing)
        {
            // The child's parent is set to this list before it is stored. Adding the same object
            // twice stores it twice.
            drawing.SetParent(this);
            mDrawings.push(drawing);
        }

        /// <summary> 
        /// Function that removes a drawing from  the vector list drawing
        /// </summary>
        public void Remove(PdfDrawing drawing)
        {
            // Only the first occurrence is removed, and an object that is not in the list is
            // ignored. The removed child's parent is not cleared.
            int idx = mDrawings.indexOf(drawing);
            if (idx != -1)
                mDrawings.removeAt(idx);
        }

        /// <summary>
        /// Function that returns the number of drawing elements
        /// </summary>
        public int GetCount()
        {
            return mDrawings.length();
        }


        /// <summary>
        /// Function that returns a drawing element given its index
        /// </summary>
        public PdfDrawing GetDrawing(int index)
        {
            // The index is not checked here; out-of-range behaviour depends on SimpleVector.
            return mDrawings.get(index);
        }


        #region Member Variables

        /// <summary>
        /// Member variable that defines vertical alignment of the drawing list
        /// </summary>
        private int xAlign;

        /// <summary>
        /// member variable that defines horizontal alignment of the drawing list
        /// </summary>
        private int yAlign;
        
        /// <summary>
        /// array of drawing objects that consititute this drawing list
        /// </summary>
        private Col.SimpleVector<PdfDrawing> mDrawings = new Col.SimpleVector<PdfDrawing>();

        #endregion
    }
}
