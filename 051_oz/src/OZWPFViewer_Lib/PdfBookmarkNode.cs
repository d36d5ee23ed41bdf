/*
 * Represents one bookmark in a PDF outline tree and writes it out as an outline item dictionary.
 * Each node links to its parent (xRJQ), its previous and next siblings (xEZcQ, xxVcQ) and its
 * children (xCZcQ), while the owning PdfOutline keeps a flat list of all nodes; some lookups
 * follow the links and others use that list. Save writes title, color, style, count, tree and
 * action entries, and its references use the xDZcQ object numbers that the related nodes hold at
 * that moment. Delete removes the children first, then takes the node out of its sibling chain,
 * the outline list and its parent's child list.
 */
namespace OZWPFViewer_Lib
{
    class PdfBookmarkNode
    {
        /// <summary>
        /// Style flags for the bookmark text; Save turns only Bold and Italic into the /F entry.
        /// </summary>
        internal class FontStyles
        {
           public bool Regular = false;
           public bool Bold = false;
           public bool Italic = false;
           public bool Underline = false;
           public bool Strikeout = false;
        }

        /// <summary>
        /// Set only by the constructor, which rejects null; Save reaches the PdfFile writer through
        /// it and Delete edits its node list.
        /// </summary>
        private PdfOutline outline = null;
        private string title;
        /// <summary>
        /// Zero makes Save write the title as a literal string in parentheses; any other value
        /// writes it as a hex string in angle brackets.
        /// </summary>
        private int charset;
        private PdfAction action = null;
        /// <summary>
        /// Packed color value; zero means Save writes no /C entry.
        /// </summary>
        private int color;

        /// <summary>
        /// Object number passed to startObj and replaced by its result in Save; other nodes read it
        /// to write their /First, /Last, /Parent, /Next and /Prev references.
        /// </summary>
        public int xDZcQ;
        /// <summary>
        /// Defaults to true; false makes Save write the child count negated.
        /// </summary>
        private bool expanded = true;

        private FontStyles fontStyle = new FontStyles();

        /// <summary>
        /// Parent node; null for a top-level item, which Save then points at the outline's xPZcQ
        /// instead.
        /// </summary>
        public PdfBookmarkNode xRJQ = null;
        /// <summary>
        /// Previous sibling, written as /Prev; null on the first item of a level.
        /// </summary>
        public PdfBookmarkNode xEZcQ = null;
        /// <summary>
        /// Next sibling, written as /Next; null on the last item of a level.
        /// </summary>
        public PdfBookmarkNode xxVcQ = null;
        /// <summary>
        /// Direct children in the order they were appended, which can differ from their
        /// sibling-link order.
        /// </summary>
        public OZList<PdfBookmarkNode> xCZcQ = new OZList<PdfBookmarkNode>();

        public PdfBookmarkNode(PdfOutline p_pAOwner)
        {
            if (p_pAOwner == null)
                throw new PdfArgumentException("SOutlineNodeMustHaveOwner");

            this.outline = p_pAOwner;
        }

        public void Save()
        {
            int nStyle;

            PdfFile pWriter = this.outline.getOwner();

            // This must run before the title is written, because both title encodings take xDZcQ
            // as input.
            this.xDZcQ = pWriter.startObj(this.xDZcQ);

            if (this.charset == 0)
            {
                pWriter.write("/Title (", 8);
                // Escaping is applied to the encoded bytes rather than the raw title, because
                // those bytes are what ends up between the parentheses.
                pWriter.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(pWriter.xLWcQ, pWriter.xaVcQ,
                    this.xDZcQ, this.title)));
                pWriter.writeLine(")", 1); 
            }
            else
            {
                pWriter.write("/Title <", 8);
                pWriter.write(PdfEncryptor.EncodeHexStr(pWriter.xLWcQ, pWriter.xaVcQ, this.xDZcQ, this.title));
                pWriter.writeLine(">", 1);
            }

            // Color and style entries are written only when the writer's xJWcQ equals 14;
            // otherwise the item carries just title, tree and action entries.
            if (pWriter.xJWcQ == 14)
            {
                if (this.color != 0)
                {
                    pWriter.write("/C [", 4);
                    // Each channel value from zyuZ is divided by 255.0, so 255 writes 1 and 51
                    // writes 0.2, giving the 0-to-1 range PDF colors use.
                    pWriter.write(PdfUtil.FormatFloat(zyuZ.GetRValue(this.color) / 255.0));
                    pWriter.write(" ", 1);
                    pWriter.write(PdfUtil.FormatFloat(zyuZ.GetGValue(this.color) / 255.0));
                    pWriter.write(" ", 1);
                    pWriter.write(PdfUtil.FormatFloat(zyuZ.GetBValue(this.color) / 255.0));
                    pWriter.writeLine(" ]", 2); //0x20 + 0x5D
                }

                // Bold sets bit 2 and Italic sets bit 1, so bold italic writes /F 3, bold alone
                // writes /F 2, and plain text writes no /F.
                nStyle = 0;
                if (this.fontStyle.Bold)
                    nStyle = nStyle | 2;//FONT_BOLD;
                if (this.fontStyle.Italic)
                    nStyle = nStyle | 1;// FONT_ITALIC;

                if (nStyle != 0)
                {
                    pWriter.write("/F ", 3);
                    pWriter.writeLine(PdfUtil.IntToStr(nStyle)); 
                }
            }

            // Leaf nodes get no /Count, /First or /Last; the count covers direct children only,
            // not deeper descendants.
            if (this.xCZcQ.size() != 0)
            {
                if (this.expanded)
                {
                    pWriter.write("/Count ", 7);
                    pWriter.writeLine(PdfUtil.IntToStr(this.xCZcQ.size()));
                }
                else
                {
                    // The minus sign is written before the number, so a collapsed node with three
                    // children writes /Count -3.
                    pWriter.write("/Count -", 8);
                    pWriter.writeLine(PdfUtil.IntToStr(this.xCZcQ.size()));
                }

                // First and last are found through the sibling links rather than list position,
                // because AddChildFirst appends the new front child to the end of xCZcQ.
                pWriter.write("/First ", 7);
                pWriter.write(PdfUtil.IntToStr(this.XlYbq().xDZcQ));
                pWriter.writeLine(" 0 R", 4);

                pWriter.write("/Last ", 6);
                pWriter.write(PdfUtil.IntToStr(this.XmYbq().xDZcQ));
                pWriter.writeLine(" 0 R", 4);
            }

            // Top-level nodes have no parent node, so they point at the outline's own object
            // number xPZcQ.
            if (this.xRJQ == null)
            {
                pWriter.write("/Parent ", 8);
                pWriter.write(PdfUtil.IntToStr(this.outline.xPZcQ));
                pWriter.writeLine(" 0 R", 4);
            }
            else
            {
                pWriter.write("/Parent ", 8);
                pWriter.write(PdfUtil.IntToStr(this.xRJQ.xDZcQ));
                pWriter.writeLine(" 0 R", 4);
            }

            if (this.xxVcQ != null)
            {
                pWriter.write("/Next ", 6);
                pWriter.write(PdfUtil.IntToStr(this.xxVcQ.xDZcQ));
                pWriter.writeLine(" 0 R", 4);
            }

            if (this.xEZcQ != null)
            {
                pWriter.write("/Prev ", 6);
                pWriter.write(PdfUtil.IntToStr(this.xEZcQ.xDZcQ));
                pWriter.writeLine(" 0 R", 4);
            }

            // Without an action, no /A entry is written.
            if (this.action != null)
            {
                pWriter.write("/A ", 3);
                pWriter.write(PdfUtil.IntToStr(this.action.XaVbq()));
                pWriter.writeLine(" 0 R", 4);
            }

            pWriter.XZVbq();

            pWriter.X1Vbq();
        }

        /// <summary>
        /// Children are removed first, each through its own Delete, so an entire subtree leaves the
        /// outline list before this node does.
        /// </summary>
        public void Delete()
        {
            int nIndex;

            this.XhYbq();

            // Neighbours come from the sibling links, so only nodes on the same level are relinked.
            PdfBookmarkNode prev = this.xEZcQ;
            PdfBookmarkNode next = this.xxVcQ;

            if (prev != null)
                prev.xxVcQ = next;
            
            if (next != null)
                next.xEZcQ = prev;

            // The outline's flat list is searched by reference, and only the first match is
            // removed.
            for (nIndex = 0; nIndex < this.outline.xOZcQ.size(); nIndex++)
            {
                if (this.outline.xOZcQ.get(nIndex) == this)
                {
                    this.outline.xOZcQ.removeAt(nIndex);
                    break;
                }
            }

            if (this.xRJQ != null)
            {
                for (nIndex = 0; nIndex < this.xRJQ.xCZcQ.size(); nIndex++)
                {
                    if (this.xRJQ.xCZcQ.get(nIndex) == this)
                    {
                        this.xRJQ.xCZcQ.removeAt(nIndex);
                        break;
                    }
                }
            }
        }

        public void XhYbq()
        {
            int i;
            // The loop runs from the end because each child's Delete removes that child from this
            // list; going backwards keeps the remaining indexes valid.
            for (i = this.xCZcQ.size() - 1; i >= 0; i--)
                this.xCZcQ.get(i).Delete();
            this.xCZcQ.clear();
        }

        /// <summary>
        /// Returns the child with no previous sibling, scanning in list order. Example: list A, B,
        /// N, where N was added by AddChildFirst, gives N. Returns null when there are no children.
        /// </summary>
        public PdfBookmarkNode XlYbq()
        {
            if (this.getCount() == 0)
                return null;

            for (int i = 0; i < this.xCZcQ.size(); i++)
            {
                PdfBookmarkNode pChild = (PdfBookmarkNode) this.xCZcQ.get(i);

                if (pChild.xEZcQ == null)
                    return pChild;
            }

            return null;
        }

        /// <summary>
        /// Mirror of XlYbq: returns the child with no next sibling, or null when there are no
        /// children.
        /// </summary>
        public PdfBookmarkNode XmYbq()
        {
            if (this.getCount() == 0)
                return null;

            for (int i = 0; i < this.xCZcQ.size(); i++)
            {
                PdfBookmarkNode pChild = (PdfBookmarkNode) this.xCZcQ.get(i);
                
                if (pChild.xxVcQ == null)
                    return pChild;
            }

            return null;
        }

        /// <summary>
        /// Steps forward in the outline's flat creation-order list, not along sibling links, so the
        /// result can lie on another level; the last entry gets null.
        /// </summary>
        public PdfBookmarkNode XjYbq()
        {
            int i = 0;

            for (; i < this.outline.xOZcQ.size(); i++)
                if (this == this.outline.xOZcQ.get(i))
                    break;

            if (this.outline.xOZcQ.get(i) != this.outline.xOZcQ.get(this.outline.xOZcQ.size() - 1))
            {
                i++;
                return this.outline.xOZcQ.get(i);
            }
            return (null);
        }

        /// <summary>
        /// Uses xCZcQ order. Example: children A, B, C gives C for B, and null for C or for a node
        /// that is not a child.
        /// </summary>
        public PdfBookmarkNode GetNextChild(PdfBookmarkNode p_pNode)
        {
            int i = 0;

            for (; i < this.xCZcQ.size(); i++)
                if (p_pNode == this.xCZcQ.get(i))
                    break;

            if (i == this.xCZcQ.size() || i == this.xCZcQ.size() - 1)
                return null;

            return (PdfBookmarkNode)this.xCZcQ.get(i + 1);
        }

        /// <summary>
        /// Follows the next-sibling link, so unlike XjYbq it stays on the same level.
        /// </summary>
        public PdfBookmarkNode XnYbq()
        {
            return this.xxVcQ;
        }

        /// <summary>
        /// Steps back one entry in the outline's flat creation-order list; the entry at index 0
        /// gets null.
        /// </summary>
        public PdfBookmarkNode XpYbq()
        {
            int i = 0;

            for (; i < this.outline.xOZcQ.size(); i++)
                if (this == this.outline.xOZcQ.get(i))
                    break;

            if (i != 0)
            {
                return this.outline.xOZcQ.get(i - 1);
            }
            return null;
        }

        /// <summary>
        /// Example: with children A, B, C in list order, GetPrevChild(B) returns A.
        /// </summary>
        public PdfBookmarkNode GetPrevChild(PdfBookmarkNode p_pNode)
        {
            int i = 0;

            for (; i < this.xCZcQ.size(); i++)
                if (p_pNode == this.xCZcQ.get(i))
                    break;

            // Null when p_pNode is the first child or is not a child at all.
            if (i == 0 || i == this.xCZcQ.size())
                return null;

            return (PdfBookmarkNode) this.xCZcQ.get(i - 1);
        }

        public PdfBookmarkNode XoYbq()
        {
            return this.xEZcQ;
        }

        /// <summary>
        /// A null action is ignored and the previous action is kept; a non-null one is registered
        /// with the file through appendAction before it is stored.
        /// </summary>
        public void setAction(PdfAction p_pValue)
        {
            if (p_pValue != null)
            {
                this.outline.getOwner().appendAction(p_pValue);
                this.action = p_pValue;
            }
        }

        public PdfAction Xlhbq()
        {
            return this.action;
        }

        public void SetTitle(string p_strValue)
        {
            this.title = p_strValue;
        }

        public void setColor(int p_Color)
        {
            this.color = p_Color;
        }

        /// <summary>
        /// Stores the passed object itself, so later changes to it still show when Save runs.
        /// </summary>
        public void setStyle(FontStyles p_FontStyle)
        {
            this.fontStyle = p_FontStyle;
        }

        /// <summary>
        /// Counts direct children only; Save writes this number as /Count.
        /// </summary>
        public int getCount()
        {
            return this.xCZcQ.size();
        }

        public bool XiYbq()
        {
            return false;
        }

        public PdfBookmarkNode GetItem(int p_nIndex)
        {
            return null ;
        }

        public void SetExpanded(bool Value)
        {
            this.expanded = Value;
        }

        public void SetCharset(int p_nValue)
        {
            this.charset = p_nValue;
        }
    }
}
