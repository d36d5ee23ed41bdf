/*
 * Owns the flat list xOZcQ of every bookmark node and builds the outline tree by setting each
 * node's parent, previous-sibling and next-sibling links and its parent's child list. The private
 * helpers create a node and splice it into those links at a position. The public overloads call
 * them, then set title, action and charset, and the three-argument forms pass charset 0. Nodes
 * join xOZcQ in creation order whatever their tree position, and PdfBookmarkNode uses this list
 * for deletion and some neighbour lookups. xPZcQ is the object number that top-level nodes write
 * as their /Parent.
 */
namespace OZWPFViewer_Lib
{
    class PdfOutline
    {
        private PdfFile owner = null;
        public OZList<PdfBookmarkNode> xOZcQ = new OZList<PdfBookmarkNode>();
        /// <summary>
        /// Starts at xFZcQ, which is 0; top-level nodes write this value as their /Parent
        /// reference.
        /// </summary>
        public int xPZcQ = 0;


        public const int xFZcQ = 0;
        public const int xGZcQ = 1;
        public const int xHZcQ = 2;

        public const int xIZcQ = 128;
        public const int xJZcQ = 129;
        public const int xKZcQ = 129;
        public const int xLZcQ = 134;
        public const int xMZcQ = 136;
        public const int xNZcQ = 255;

        public PdfOutline(PdfFile p_pAOwner)
        {
            this.xPZcQ = PdfOutline.xFZcQ;          
            this.owner = p_pAOwner;
        }

        /// <summary>
        /// Adds the new node as the last sibling of p_pNode; a null p_pNode means the top level.
        /// Example: top-level A then B, and Add(A) makes B's next the new node N and N's previous
        /// B. On an empty level, N gets no previous sibling.
        /// </summary>
        private PdfBookmarkNode Add(PdfBookmarkNode p_pNode)
        {
            PdfBookmarkNode pNewNode = new PdfBookmarkNode(this);
           
            PdfBookmarkNode pParent;

            if (p_pNode != null)
                pParent = p_pNode.xRJQ;
            else
                pParent = null;

            pNewNode.xRJQ = pParent;
            pNewNode.xxVcQ = null; // Next

            PdfBookmarkNode pLastChild = null;

            // The scan runs before the new node joins xOZcQ; because its next link is already
            // null, adding it first would let the scan pick the node itself.
            for (int i = 0; i < this.xOZcQ.GetCount(); i++)
            {
                PdfBookmarkNode pNode1 = (PdfBookmarkNode) this.xOZcQ.GetAt(i);

                if (pNode1.xRJQ == pParent && pNode1.xxVcQ == null)
                {
                    pLastChild = pNode1;
                    break;
                }
            }

            if (pLastChild != null)
            {
                pLastChild.xxVcQ = pNewNode;    // set this as the next node to last child node.
            }

            pNewNode.xEZcQ = pLastChild;       // set last child as the previous node

            this.xOZcQ.Add(pNewNode);

            if (pParent != null)
                pParent.xCZcQ.Add(pNewNode);

            return pNewNode;
        }

        /// <summary>
        /// Same splice as Add, but the parent is p_pNode itself, so the new node becomes the last
        /// child of p_pNode; a null p_pNode adds at the top level.
        /// </summary>
        private PdfBookmarkNode AddChild(PdfBookmarkNode p_pNode)        // add a node after the last child 
        {
            PdfBookmarkNode pNewNode = new PdfBookmarkNode(this);
           
            PdfBookmarkNode pParent;

            pParent = p_pNode;

            pNewNode.xRJQ = pParent;
            pNewNode.xxVcQ = null;                  // Next 

            PdfBookmarkNode pLastChild = null;

            for (int i = 0; i < this.xOZcQ.GetCount(); i++)
            {
                PdfBookmarkNode pNode1 = (PdfBookmarkNode)this.xOZcQ.GetAt(i);

                if (pNode1.xRJQ == pParent && pNode1.xxVcQ == null)
                {
                    pLastChild = pNode1;
                    break;
                }
            }

            if (pLastChild != null)
            {
                pLastChild.xxVcQ = pNewNode;    // set this as the next node to last child node.
            }

            pNewNode.xEZcQ = pLastChild;       // set last child as the previous node

            this.xOZcQ.Add(pNewNode);

            if (pParent != null)
                pParent.xCZcQ.Add(pNewNode);

            return pNewNode;
        }

        /// <summary>
        /// Makes the new node the front child of p_pNode, with the old first child (the one with no
        /// previous sibling) as its next. It is still appended to the end of the parent's xCZcQ.
        /// Example: children A, B give links N, A, B but list A, B, N.
        /// </summary>
        private PdfBookmarkNode AddChildFirst(PdfBookmarkNode p_pNode)        // add a node before the first child 
        {
            PdfBookmarkNode pNewNode = new PdfBookmarkNode(this);
            PdfBookmarkNode pParent;

            pParent = p_pNode;

            pNewNode.xRJQ = pParent;                // parent node
            pNewNode.xEZcQ = null;                  // Prev 

            PdfBookmarkNode pFirstChild = null;

            for (int i = 0; i < this.xOZcQ.size(); i++)
            {
                PdfBookmarkNode pNode1 = (PdfBookmarkNode)this.xOZcQ.get(i);

                if (pNode1.xRJQ == pParent && pNode1.xEZcQ == null)
                {
                    pFirstChild = pNode1;
                    break;
                }
            }

            if (pFirstChild != null)
            {
                pFirstChild.xEZcQ = pNewNode;    // set this as the previous node of the first child node.
            }

            pNewNode.xxVcQ = pFirstChild;       // set first child as the next node 

            this.xOZcQ.add(pNewNode);

            if (pParent != null)
                pParent.xCZcQ.add(pNewNode);

            return pNewNode;
        }

        /// <summary>
        /// Like AddChildFirst, but at p_pNode's own level: the new node becomes the first sibling
        /// of p_pNode, or the first top-level node when p_pNode is null.
        /// </summary>
        private PdfBookmarkNode AddFirst(PdfBookmarkNode p_pNode)
        {
            PdfBookmarkNode pNewNode = new PdfBookmarkNode(this);                    
            PdfBookmarkNode pParent;

            if (p_pNode != null)
                pParent = p_pNode.xRJQ;
            else
                pParent = null;

            pNewNode.xRJQ = pParent;                
            pNewNode.xEZcQ = null;                  
            PdfBookmarkNode pFirstChild = null;

            for (int i = 0; i < this.xOZcQ.size(); i++)
            {
                PdfBookmarkNode pNode1 = (PdfBookmarkNode) this.xOZcQ.get(i);

                if (pNode1.xRJQ == pParent && pNode1.xEZcQ == null)
                {
                    pFirstChild = pNode1;
                    break;
                }
            }

            if (pFirstChild != null)
            {
                pFirstChild.xEZcQ = pNewNode;    
            }

            pNewNode.xxVcQ = pFirstChild;       // set first child as the next node 

            this.xOZcQ.add(pNewNode);

            if (pParent != null)
                pParent.xCZcQ.add(pNewNode);

            return pNewNode;
        }

        /// <summary>
        /// Example: siblings A and C with Insert(A) gives A, N, C, where N's previous is A and C's
        /// previous is N. N is still appended at the end of xOZcQ and of the parent's child list.
        /// </summary>
        private PdfBookmarkNode Insert(PdfBookmarkNode p_pNode)
        {
            if (p_pNode == null)
                return this.Add((PdfBookmarkNode) null);

            PdfBookmarkNode pNewNode = new PdfBookmarkNode(this);
            PdfBookmarkNode pOriginNext = p_pNode.xxVcQ;

            pNewNode.xRJQ = p_pNode.xRJQ;         // parent node 
            pNewNode.xEZcQ = p_pNode;     // the insertion point becomes the previous node
            pNewNode.xxVcQ = p_pNode.xxVcQ;       // the former next node of the insertion point becomes the next node

            p_pNode.xxVcQ = pNewNode;               // Insert point is changed to the node inserted

            if (pOriginNext != null)
                pOriginNext.xEZcQ = pNewNode;   // backward pointing node is the new node inserted

            this.xOZcQ.Add(pNewNode);

            if (pNewNode.xRJQ != null)
                pNewNode.xRJQ.xCZcQ.Add(pNewNode);

            return pNewNode;
        }

        public PdfFile getOwner()
        {
           return this.owner;
        }

        public void Clear()
        {
        }

        /// <summary>
        /// Has no effect; node removal goes through PdfBookmarkNode.Delete.
        /// </summary>
        public void Delete(PdfBookmarkNode p_pNode)
        {
        }

        public PdfBookmarkNode XuYbq()
        {
            return null;
        }

       

        /// <summary>
        /// The three-argument overloads pass charset 0, so their titles are saved as literal
        /// strings.
        /// </summary>
        public PdfBookmarkNode Add(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction)
        {
            return this.Add(p_pNode, p_strTitle, p_pAction, 0);
        }

        public PdfBookmarkNode AddChild(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction)
        {
            return this.AddChild(p_pNode, p_strTitle, p_pAction, 0);
        }

        public PdfBookmarkNode AddChildFirst(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction)
        {
            return this.AddChildFirst(p_pNode, p_strTitle, p_pAction, 0);
        }

        public PdfBookmarkNode AddFirst(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction)
        {
            return this.AddFirst(p_pNode, p_strTitle, p_pAction, 0);
        }

        public PdfBookmarkNode Insert(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction)
        {
            return this.Insert(p_pNode, p_strTitle, p_pAction, 0);
        }

        /// <summary>
        /// The node is created and linked before its fields are set; setAction skips a null action,
        /// so a bookmark added with null gets no /A entry when saved.
        /// </summary>
        public PdfBookmarkNode Add(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction, int p_nCharset)
        {
            PdfBookmarkNode pNewNode = this.Add(p_pNode);

            pNewNode.SetTitle(p_strTitle);
            pNewNode.setAction(p_pAction);
            pNewNode.SetCharset(p_nCharset);

            return pNewNode;
        }

        public PdfBookmarkNode AddChild(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction, int p_nCharset)
        {
            PdfBookmarkNode pNewNode = this.AddChild(p_pNode);

            pNewNode.SetTitle(p_strTitle);
            pNewNode.setAction(p_pAction);
            pNewNode.SetCharset(p_nCharset);

            return pNewNode;
        }

        public PdfBookmarkNode AddChildFirst(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction, int p_nCharset)
        {
            PdfBookmarkNode pNewNode = this.AddChildFirst(p_pNode);

            pNewNode.SetTitle(p_strTitle);
            pNewNode.setAction(p_pAction);
            pNewNode.SetCharset(p_nCharset);

            return pNewNode;
        }

        public PdfBookmarkNode AddFirst(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction, int p_nCharset)
        {
            PdfBookmarkNode pNewNode = this.AddFirst(p_pNode);

            pNewNode.SetTitle(p_strTitle);
            pNewNode.setAction(p_pAction);
            pNewNode.SetCharset(p_nCharset);

            return pNewNode;
        }

        public PdfBookmarkNode Insert(PdfBookmarkNode p_pNode, string p_strTitle, PdfAction p_pAction, int p_nCharset)
        {
            PdfBookmarkNode pNewNode = this.Insert(p_pNode);

            pNewNode.SetTitle(p_strTitle);
            pNewNode.setAction(p_pAction);
            pNewNode.SetCharset(p_nCharset);

            return pNewNode;
        }

        /// <summary>
        /// Counts every node at every level, since all nodes sit in the one flat list.
        /// </summary>
        public int GetCount()
        {
            return this.xOZcQ.size();
        }

        /// <summary>
        /// Indexes the flat creation-order list, not the children of any node.
        /// </summary>
        public PdfBookmarkNode GetItem(int p_nIndex)
        {
            return this.xOZcQ.get(p_nIndex);
        }
    }
}
