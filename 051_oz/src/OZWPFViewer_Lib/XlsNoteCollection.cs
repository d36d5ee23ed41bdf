/*
 * Collection of XlsNote items over the inherited xN4bQ list. GetCount and getCount report the
 * list's size, getItems casts the entry at an index, and Add builds a note bound to this
 * collection.
 */
using System;

namespace OZWPFViewer_Lib
{
    class XlsNoteCollection : zkoZ
    {
        public XlsNoteCollection(XlsSheet AOwner)
        {
        }
        public override int GetCount()
        {
            return xN4bQ.size();
        }
        public XlsNote GetNote(int Index)
        {
            return ((XlsNote)xN4bQ.get(Index));
        }
        public XlsSheetCollection Xfyq()
        {
            return null;
        }
        public XlsNote Add()
        {
            return new XlsNote(this);
        }
        public int FindByRowCol(int RowCol)
        {
            return 0;
        }
        public XlsNote getItems(int Index) { return GetNote(Index); }
        public override int getCount() { return GetCount(); }
    }
}
