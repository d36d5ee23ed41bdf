/// <summary>
/// Keeps the CompSelectionTracker entries of one page in list order and works out keyboard tab
/// order over them. Trackers are added, looked up and removed either directly or by the
/// OZCBaseComponent each one wraps, reached through X4Bq. NavigateTab builds a cached index array
/// sorted by rounded top, then left, then list position. It walks that array to find the next tab
/// stop that has accessible text and is visible on the page's current screen. dispose releases
/// xpcbQ, every tracker and the comment layer, and leaves the tracker list null.
/// </summary>
internal class PageCompVector {
        protected OZList<CompSelectionTracker> xIcbQ;
        private bool selectionMode;
        protected OZPage xFcbQ;
        private IntArray tabOrder; // null
        public PageCommentLayer xLcbQ; // null

        public PageCompVector(OZPage pPage) : this(pPage, false) {
        }

        public TextLines xpcbQ = new TextLines();

        public PageCompVector(OZPage pPage, bool bSelection){
            xFcbQ = pPage;
            xIcbQ = new OZList<CompSelectionTracker>();
            selectionMode = bSelection;
            tabOrder = null;
        }

        public void dispose(){
            xpcbQ.dispose();
            XqCq();
            if(xLcbQ != null) {
                xLcbQ.dispose();
                xLcbQ = null;
            }
        }

        /// <summary>
        /// Disposes each tracker and sets the list to null. Afterwards size returns -1 and X4iq
        /// returns true. add, lookup and removal need a new list from deleteAllElements or
        /// removeAllElements before they can be used again.
        /// </summary>
        public void XqCq() {
                if(xIcbQ != null) {
                    for (int i = xIcbQ.GetCount(), j = 0; j < i; j++) {
                        CompSelectionTracker obj = xIcbQ.GetAt(j);
                        obj.dispose();
                    }
                    xIcbQ = null;
                }
        }
        
        public virtual void @add(CompSelectionTracker elem){
            xIcbQ.Add(elem);
        }
        
        /// <summary>
        /// Returns a new list holding the same trackers in the same order, so a caller can change
        /// it without touching this vector.
        /// </summary>
        public OZList<CompSelectionTracker> XwCq(){ //getComps
            OZList<CompSelectionTracker> vector = new OZList<CompSelectionTracker>();
            int i = xIcbQ.GetCount();

            vector.SetSize(i);
            for(int j = 0; j < i; j++) {
                CompSelectionTracker obj = xIcbQ.GetAt(j);
                vector.SetAt(j, obj);
            }
            
            return vector;
        }
        
        public CompSelectionTracker getElementAt(int i){
            return (CompSelectionTracker) xIcbQ.GetAt(i);
        }

        public OZCBaseComponent getOZCCompAt(int i) {
            CompSelectionTracker compEdit = (CompSelectionTracker) xIcbQ.GetAt(i);
            return compEdit.X4Bq();
        }

        public virtual void removeElementAt_NoDelete(int index){
            xIcbQ.RemoveAt(index);
        }

        /// <summary>
        /// Removes only the first entry that is the same object as comp; an absent comp leaves the
        /// list unchanged.
        /// </summary>
        public virtual void removeElement(CompSelectionTracker comp){
            for (int i = xIcbQ.GetCount(), j = 0; j < i; j++) {
                CompSelectionTracker compedit = xIcbQ.GetAt(j);
                if(compedit == comp) {
                    xIcbQ.RemoveAt(j);
                    return;
                }
            }
        }

        /// <summary>
        /// Drops the trackers without disposing them, unlike deleteAllElements, which disposes each
        /// one first.
        /// </summary>
        public virtual void removeAllElements(){
            xIcbQ = new OZList<CompSelectionTracker>();
        }

        public virtual void deleteAllElements(){
            XqCq();
            xIcbQ = new OZList<CompSelectionTracker>();
        }

        public bool contains(CompSelectionTracker comp){
            {CompSelectionTracker element;
                int count = xIcbQ.GetCount();
                int index = 0;
                for(; index < count; index++) {
                    element = xIcbQ.GetAt(index);
                    if(element == comp)
                        return true;
                }
            }
            return false;
        }
        
        public int size() {
            if (xIcbQ != null) {
                return xIcbQ.GetCount();
            }
            return -1;
        }
        
        public bool X4iq() {
            return xIcbQ == null || xIcbQ.GetCount() <= 0;
        }
        
        /// <summary>
        /// Matches by the wrapped component and removes the first hit; it returns false whether or
        /// not anything was removed.
        /// </summary>
        public bool removeOZCComp(OZCBaseComponent comp) {
            int i = xIcbQ.GetCount();

            for(int j = 0; j < i; j++) {
                CompSelectionTracker obj = xIcbQ.GetAt(j);
                OZCBaseComponent c = obj.X4Bq();
                if(c == comp) {
                    xIcbQ.RemoveAt(j);
                    return false;
                }
            }
            return false;
        }
        
        public virtual void removeElement_NoDelete(CompSelectionTracker comp){
            int i = xIcbQ.GetCount();

            for(int j = 0; j < i; j++) {
                CompSelectionTracker obj = xIcbQ.GetAt(j);
                if(obj == comp) {
                    removeElementAt_NoDelete(j);
                    return;
                }
            }

        }

        /// <summary>
        /// Goes through removeElementAt_NoDelete, so an override of that method also sees removals
        /// found by component.
        /// </summary>
        public virtual void removeElement_NoDelete(OZCBaseComponent comp){
            int i = xIcbQ.GetCount();

            for(int j = 0; j < i; j++) {
                CompSelectionTracker obj = xIcbQ.GetAt(j);
                OZCBaseComponent c = obj.X4Bq();
                if(c == comp) {
                    removeElementAt_NoDelete(j);
                    return;
                }
            }
        }

        public OZPage X5Bq() { //getPage
            return xFcbQ;
        }

        /// <summary>
        /// Orders two list indices by rounded top, then rounded left, then the index itself, so it
        /// returns 0 only when f1 equals f2. For example, take trackers 3 and 1 whose tops round
        /// alike and whose lefts round to 5 and 40: the result is -1, so tracker 3 comes first. If
        /// their lefts also round alike, tracker 1 comes before tracker 3.
        /// </summary>
        private int CompareElementsOrdered(int f1, int f2) {
            CompSelectionTracker first = xIcbQ.GetAt(f1);
            CompSelectionTracker second = xIcbQ.GetAt(f2);
            int top1 = (int) zyuZ.unit_round(first.getTop());
            int top2 = (int) zyuZ.unit_round(second.getTop());
            if(top1 != top2)
                return top1 < top2 ? -1 : 1;
            int left1 = (int) zyuZ.unit_round(first.getLeft());
            int left2 = (int) zyuZ.unit_round(second.getLeft());
            return left1 != left2 ? (left1 < left2 ? -1 : 1) : f1 != f2 ? (f1 < f2 ? -1 : 1) : 0;
        }

        /// <summary>
        /// Sorts a range of list indices in place, comparing them through CompareElementsOrdered.
        /// The value at left is the pivot. Entries are shuttled between the two ends until they
        /// meet, and the pivot is then written into the meeting slot. When the pivot lands at
        /// start, the compare gives 0 and the left side is not sorted again.
        /// </summary>
        private void QuickSort(IntArray indexs, int left, int right) {
            int start = left;
            int end = right;
            if(left < right) {
                int pivotValue = indexs.GetAt(left);
                int pivot = pivotValue;
                do {
                    while(CompareElementsOrdered(indexs.GetAt(right), pivot) >= 0 
                          && left < right) {
                        right--;
                    }
                    if(left != right) {
                        indexs.SetAt(left, indexs.GetAt(right));
                        left++;
                    }
                    while(CompareElementsOrdered(indexs.GetAt(left), pivot) < 0 
                          && left < right) {
                        left++;
                    }
                    if(left != right) {
                        indexs.SetAt(right, indexs.GetAt(left));
                        right--;
                    }                   
                } while(left < right);
                indexs.SetAt(left, pivotValue);
                if(CompareElementsOrdered(indexs.GetAt(start), pivot) < 0)
                    QuickSort(indexs, start, left - 1);
                if(CompareElementsOrdered(indexs.GetAt(end), pivot) >= 0)
                    QuickSort(indexs, left + 1, end);
            }
        }
        
        // Returns the index to the next tab position.  
        // Returns the index to the previous tab position when bReverse=true
        // comp: null if there is no current tab location
        // comp: the current tab location
        // bReverse: the TAB navigation direction
        public int NavigateTab(bool bReverse, CompSelectionTracker comp) {
            // Arrange by top, left tab order
            if(tabOrder == null || tabOrder.GetCount() != xIcbQ.GetCount()) {
                // The cache is rebuilt only when it is missing or when the tracker count has
                // changed; a move that keeps the same count reuses the old order.
                tabOrder = new IntArray();
                for (int count = xIcbQ.GetCount(), i = 0; i < count; i++) {
                    tabOrder.Add(i);
                }
                // tabOrder holds list indices, not trackers, so every value this method returns is
                // an index into the tracker list.
                QuickSort(tabOrder, 0, tabOrder.GetCount() - 1);
            }
            int orderCount = tabOrder.GetCount();
            int ni = -1; // next index 

            // When the current index is null
            if(comp == null) {            
                // With no current tracker, reverse starts from the last eligible entry and forward
                // from the first; -1 means no entry qualifies.
                if(bReverse) {
                    for (int i = orderCount - 1; i >= 0; i--) {
                        ni = (int) tabOrder.GetAt(i);
                        if(zyuZ.IsEmpty(xIcbQ.GetAt(ni).X4Bq().getAccessibleText()) ||
                           !xIcbQ.GetAt(ni).X4Bq().IsMultiScreenVisible(xFcbQ.xmjbQ.Xwlbq())) continue; // For multi-screen page
                        return ni;
                    }
                } else {
                    for (int i = 0; i < orderCount; i++) {
                        ni = tabOrder.GetAt(i);
                        // If there is no accessible text, it should not be tab stop
                        if(zyuZ.IsEmpty(xIcbQ.GetAt(ni).X4Bq().getAccessibleText()) ||
                           !xIcbQ.GetAt(ni).X4Bq().IsMultiScreenVisible(xFcbQ.xmjbQ.Xwlbq())) continue; // For multi-screen page
                        return ni;
                    }
                }
                return -1;
            }
            // When the current index is not null
            for (int i = 0; i < orderCount; i++) {
                // Finds comp by identity in the sorted order, then scans from its neighbour. The
                // scan does not wrap, so stepping past either end yields -1.
                if(xIcbQ.GetAt(tabOrder.GetAt(i)) == comp) {
                    if(bReverse) {
                        for (int j = i - 1; j >= 0; j--) {
                            ni = tabOrder.GetAt(j);
                            // If there is no accessible text, it should not be tab stop
                            if(zyuZ.IsEmpty(xIcbQ.GetAt(ni).X4Bq().getAccessibleText()) ||
                               !xIcbQ.GetAt(ni).X4Bq().IsMultiScreenVisible(xFcbQ.xmjbQ.Xwlbq())) continue;  // For multi-screen page
                            return ni;
                        }
                    } else {
                        for (int j = i + 1; j < orderCount; j++) {
                            ni = tabOrder.GetAt(j);
                            // If there is no accessible text, it should not be tab stop
                            if(zyuZ.IsEmpty(xIcbQ.GetAt(ni).X4Bq().getAccessibleText()) ||
                               !xIcbQ.GetAt(ni).X4Bq().IsMultiScreenVisible(xFcbQ.xmjbQ.Xwlbq())) continue;  // For multi-screen page
                            return ni;
                        }
                    }
                    return -1;
                }
            }
            // Also reached when comp is not in the list.
            return -1;
        }

        /// <summary>
        /// Returns false for every input, as RemoveHighlight does.
        /// </summary>
        public bool TryHighlight(int i, CompSelectionTracker wComp, bool bGlobalEnable) {
            return false;
        }

        public bool RemoveHighlight(int i, CompSelectionTracker wComp) {
            return false;
        }
    }
