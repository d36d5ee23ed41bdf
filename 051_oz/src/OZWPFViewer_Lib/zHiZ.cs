/*
 * Spaces selected components evenly along one axis, keeping the first and last ones in place. sort
 * threads a linked list through a node array, ordered by each component's left or top edge. XkBq
 * then walks that list through a shared cursor, returning compArr indexes in sorted order. The
 * two-argument evenlySpace derives the gap from the span and the sizes, and the three-argument
 * overload re-sorts and moves each later component to sit one gap past its predecessor.
 */
using OZWPFViewer_Lib;
    internal class zHiZ
    {
        /// <summary>
        /// Index of the node with the smallest key, where the walk in XkBq begins.
        /// </summary>
        private int headIndex;
        /// <summary>
        /// -10 means the walk has not started, -1 means it has ended, and any other value is the
        /// next node to return.
        /// </summary>
        private int cursor;
        /// <summary>
        /// Parallel to compArr: xiQ holds the sort key, xHQ the compArr index and xU9Q the index of
        /// the next node in order.
        /// </summary>
        private OZList<zCiZ> nodes;
        public zHiZ()
        {
            headIndex = 0;
            cursor = -10;
        }

        private void ResetCursor()
        {
            cursor = -10;
        }

        /// <summary>
        /// Returns the compArr index of the next component in sorted order and advances the cursor,
        /// or -1 once the list is exhausted; sort must run first to build nodes.
        /// </summary>
        public int XkBq()
        {
            if (cursor == -1)
            {
                return -1;
            }
            else if (cursor == -10)
            {
                cursor = nodes.GetAt(headIndex).xU9Q;
                return nodes.GetAt(headIndex).xHQ;
            }
            else
            {
                int tmp = cursor;
                cursor = nodes.GetAt(cursor).xU9Q;
                return nodes.GetAt(tmp).xHQ;
            }
        }

        /// <summary>
        /// Insertion sort into an index-linked list; it reads nodes 0 and 1, so it needs at least
        /// two components.
        /// </summary>
        public void sort(OZList<CompSelectionTracker> compArr, 
                        string stretch)
        {
            cursor = -10;
            int i = 0;
            int k = -1;
            nodes = new OZList<zCiZ>();
            nodes.SetSize(compArr.GetSize());
            for (i = 0; i < nodes.GetSize(); i++)
            {
                nodes.SetAt(i, new zCiZ());
            }

            headIndex = 0;
            k = -1;
            if (JavaStringMethods.equals(stretch, "horizontal"))
            {
                for (i = 0; i < compArr.GetSize(); i++)
                {
                    nodes.GetAt(i).xiQ = compArr.GetAt(i).getLeft();
                    nodes.GetAt(i).xHQ = i;
                }
            }
            else if (JavaStringMethods.equals(stretch, "vertical"))
            {
                for (i = 0; i < compArr.GetSize(); i++)
                {
                    nodes.GetAt(i).xiQ = compArr.GetAt(i).getTop();
                    nodes.GetAt(i).xHQ = i;
                }
            }

            
            // With equal keys node 1 becomes the head, ahead of node 0.
            if (nodes.GetAt(0).xiQ < nodes.GetAt(1).xiQ)
            {
                nodes.GetAt(0).xU9Q = 1;
                headIndex = 0;
            }
            else
            {
                nodes.GetAt(1).xU9Q = 0;
                headIndex = 1;
            }

            for (i = 2; i < compArr.GetSize(); i++)
            {
                // Only a strictly smaller key takes the head, so ties go after existing equal
                // keys.
                if (nodes.GetAt(i).xiQ < nodes.GetAt(headIndex).xiQ)
                {
                    nodes.GetAt(i).xU9Q = headIndex;
                    headIndex = i;
                }
                else
                {
                    k = headIndex;
                    while (true)
                    {
                        // Stops before the first node whose key is larger. Keys 5, 3, 4 give head
                        // 1, then 2 is linked between 1 and 0, for the order 1, 2, 0.
                        if (nodes.GetAt(k).xU9Q != -1 &&
                            nodes.GetAt(nodes.GetAt(k).xU9Q).xiQ > nodes.GetAt(i).xiQ)
                        {
                            nodes.GetAt(i).xU9Q = nodes.GetAt(k).xU9Q;
                            nodes.GetAt(k).xU9Q = i;
                            break;
                        }
                        else if (nodes.GetAt(k).xU9Q == -1)
                        {
                            nodes.GetAt(k).xU9Q = i;
                            break;
                        }
                        else
                        {	
                            k = nodes.GetAt(k).xU9Q;
                        }
                    }
                }
            }		
        }

        public void evenlySpace(OZList<CompSelectionTracker> compArr, string stretch)
        {
            int i = 0;
            double sum = 0;
            double avg_space = 0;

            // Two or fewer components have no inner gap to adjust, and sort could not handle fewer
            // than two.
            if (compArr.GetSize() <= 2)
            {
                return;
            }
            sort(compArr, stretch);
            if (JavaStringMethods.equals(stretch, "horizontal"))
            {
                double w = 0, x = 0;
                i = XkBq();
                w = w + compArr.GetAt(i).getWidth();
                x = compArr.GetAt(i).getLeft();
                // Widths of every component but the last are summed. For lefts 0, 30, 100, each 10
                // wide: w is 20 and x is 100.
                for (int n = 1; n < (compArr.GetSize() - 1); n++)
                {
                    i = XkBq();
                    w = w + compArr.GetAt(i).getWidth();
                }
                i = XkBq();
                x = compArr.GetAt(i).getLeft() - x;
                sum = x - w;
                // Free space spread over size minus one gaps; in the example (100 - 20) / 2 gives
                // 40.
                avg_space = sum / (compArr.GetSize() - 1);
                ResetCursor();
            }
            else if (JavaStringMethods.equals(stretch, "vertical"))
            {
                double h1 = 0;
                double x1 = 0;
                i = XkBq();
                // Heights are summed as doubles, like widths.
                h1 = h1 + compArr.GetAt(i).getHeight();
                x1 = compArr.GetAt(i).getTop();

                for (int n = 1; n < (compArr.GetSize() - 1); n++)
                {
                    i = XkBq();
                    h1 = h1 + compArr.GetAt(i).getHeight();
                }

                i = XkBq();
                x1 = compArr.GetAt(i).getTop() - x1;
                sum = x1 - h1;
                avg_space = sum / (compArr.GetSize() - 1);
                ResetCursor();
            }

            // For a stretch other than horizontal or vertical, avg_space stays 0 and no branch in
            // the overload moves anything.
            evenlySpace(compArr, stretch, avg_space); 	
        }

        
        public void evenlySpace(OZList<CompSelectionTracker> compArr, string stretch, double space)
        {
            int i = 0;
            

            if (compArr.GetSize() <= 2)
            {
                return;
            }
            sort(compArr, stretch);
            if (JavaStringMethods.equals(stretch, "horizontal"))
            {
                i = XkBq();
                double x = compArr.GetAt(i).getLeft() + compArr.GetAt(i).getWidth();
                // The first component stays put; each later one is placed one gap after the
                // previous far edge. In the example the lefts become 0, 50 and 100, so the last
                // keeps its position.
                for (int n = 1; n < compArr.GetSize(); n++)
                {
                    i = XkBq();
                    compArr.GetAt(i).setLeft(x + space);
                    // The moved component's X5Bq object is flagged with setNeedWritePage(true) so
                    // the change is marked.
                    compArr.GetAt(i).X5Bq().setNeedWritePage(true);
                    x = x + space + compArr.GetAt(i).getWidth();
                }
            }
            else if (JavaStringMethods.equals(stretch, "vertical"))
            {
                i = XkBq();
                double y = compArr.GetAt(i).getTop() + compArr.GetAt(i).getHeight();
                for (int n = 1; n < compArr.GetSize(); n++)
                {
                    i = XkBq();
                    compArr.GetAt(i).setTop(y + space);
                    compArr.GetAt(i).X5Bq().setNeedWritePage(true);
                    y = y + space + compArr.GetAt(i).getHeight();
                }
            }
            
        }
    }

