using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

/// <summary>
/// List with Java-style and MFC-style aliases; positions a setter or resize adds beyond the end are
/// filled with defaultValue, not always default(E).
/// </summary>
internal class Vector<E> : List<E> {
    private E defaultValue;

    /// <summary>
    /// Constructs a new empty Vector.
    /// </summary>
    public Vector() {
        defaultValue = default(E);
    }

    /// <summary>
    /// Constructs a new Vector holding initialSize default values.
    /// </summary>
    public Vector(int initialSize) : this(initialSize, default(E)) {
    }

    /// <summary>
    /// Constructs a new Vector holding initialSize copies of defaultValue,
    /// which is also used when the Vector grows.
    /// </summary>
    public Vector(int initialSize, E defaultValue) : base(initialSize) {
        // Kept for later growth through setSize, set and SetAtGrow, not just for the initial fill.
        this.defaultValue = defaultValue;
        for (int i = 0; i < initialSize; i++) {
            base.Add(defaultValue);
        }
    }

    public Vector(E[] initialArray) : base(initialArray) {
        defaultValue = default(E);
    }

    /// <summary>
    /// Constructs a new Vector which is a copy of the source vector
    /// </summary>
    /// <param name="source"></param>
    public Vector(Vector<E> source) : base(source) {
        // The copy keeps the source's fill value, so it grows the same way the source would.
        defaultValue = source.defaultValue;
    }

    /// <summary>
    /// Constructs a new Vector which is a copy of the source enumerable object(List, HashSet etc..)
    /// </summary>
    /// <param name="source"></param>
    public Vector(IEnumerable<E> source) : base(source) {
        defaultValue = default(E);
    }

	/**
	 * Clear all elements
	 */
    public void clear() {
        base.Clear();
    }

	/**
	 * @return the size
	 */
    public int size() {
        return base.Count;
    }

    /// <summary>
    /// Set the size to newSize
    /// </summary>
    /// <param name="newSize"></param>
    public void setSize(int newSize) {
        // Amount of space to allocate is incremented by a factor 1.33
        if (base.Capacity < newSize) {
            // Capacity is raised only when newSize exceeds it, with about a third to spare, e.g.
            // newSize 30 gives (int)39.9 + 1 = 40. Requests that would give less than 10 get 10.
            int newCapacity = (int)(newSize * 1.33) + 1;
            if (newCapacity < 10) {
                newCapacity = 10;
            }

            base.Capacity = newCapacity;
        }

        int curSize = base.Count;
        // Shrinking drops elements from the end. Growing appends defaultValue until Count equals
        // newSize.
        if (newSize < curSize) {
            base.RemoveRange(newSize, curSize - newSize);
        } else {
            for (int i = curSize; i < newSize; i++) {
                Add(defaultValue);
            }
        }
    }

    /// <summary>
    /// Same as size
    /// </summary>
    public int length() {
        return base.Count;
    }

    /// <summary>
    /// Same as setSize
    /// </summary>
    /// <param name="newLength"></param>
    public void setLength(int newLength) {
        setSize(newLength);
    }

    /// <summary>
    /// Returns the element at the specified index
    /// </summary>
    /// <param name="index"></param>
    public E get(int index) {
        return base[index];
    }

    /// <summary>
    /// Set the o at index by overriding
    /// </summary>
    /// <param name="index"></param>
    /// <param name="value"></param>
    public void set(int index, E value) {
        // Writing at or past the end grows the list to index + 1 first; the gap is filled with
        // defaultValue. A negative index is not handled here and is left to the indexer.
        if (index >= size()) {
            setSize(index + 1);
        }

        base[index] = value;
    }

	/**
	 * Remove the first value that equals with o  
	 * @param o
	 */
    public void removeValue(E value) {
        int i;
        int size = base.Count;
        for (i = 0; i < size; i++) {
            // Uses object.Equals, so null elements are skipped or matched without throwing.
            if (object.Equals(base[i], value)) {
                removeAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// Remove the index 
    /// </summary>
    /// <param name="index"></param>
    public void removeAt(int index) {
        base.RemoveAt(index);
    }

    /// <summary>
    /// Remove all objs from fromIndex to toIndex(so, the obj at index toIndex is not included)
    /// </summary>
    /// <param name="fromIndex"></param>
    /// <param name="toIndex"></param>
    public void removeRange(int fromIndex, int toIndex) {
        int a;
        int b;
        // The bounds may come in either order; the smaller is the start and the difference is the
        // count, e.g. (7, 3) and (3, 7) both remove indexes 3 to 6.
        if (fromIndex > toIndex) {
            a = fromIndex;
            b = toIndex;
        } else {
            a = toIndex;
            b = fromIndex;
        }

        base.RemoveRange(b, a - b);
    }


	/**
	 * Return index of the first object that matches o
	 * @param o
	 */
    public int indexOf(E o) {
        return base.IndexOf(o);
    }

	/**
	 * Return index of the first object that matches o and located after index 
	 * @param o
	 * @param index
	 */
    public int indexOf(E o, int index) {
        return base.IndexOf(o, index);
    }

	/**
	 * Return index of the last object that matches o 
	 * @param o
	 */
    public int lastIndexOf(E o) {
        return base.LastIndexOf(o);
    }

	/**
	 * Return index of the last object that matches o and located before index 
	 * @param o
	 * @param index
	 */
    public int lastIndexOf(E o, int index) {
        return base.LastIndexOf(o, index);
    }

	/**
	 * Return the first object 
	 */
    public E first() {
        // Throws on empty rather than returning default(E), so a null element and an empty list
        // stay distinct.
        if (base.Count == 0) {
            throw new InvalidOperationException();
        }

        return base[0];
    }

	/**
	 * Return the last object 
	 */
    public E last() {
        int size = base.Count;
        if (size == 0) {
            throw new InvalidOperationException();
        }

        return base[size - 1];
    }

    /// <summary>
    /// Insert the object at index 'index''
    /// </summary>
    /// <param name="o"></param>
    /// <param name="index"></param>
    public void insertAt(E o, int index) {
        base.Insert(index, o);
    }

    /// <summary>
    /// Adds null instance
    /// </summary>
    public void addNull() {
        base.Add(default(E));
    }

    /// <summary>
    /// Add the object at the end
    /// </summary>
    /// <param name="o"></param>
    public void add(E o) {
        base.Add(o);
    }

    /// <summary>
    /// Add all elements of array at the end
    /// </summary>
    /// <param name="array"></param>
    public void add(E[] array) {
        foreach (E item in array) {
            base.Add(item);
        }
    }

    /// <summary>
    /// Add all elements of src at the end
    /// </summary>
    /// <param name="src"></param>
    public void add(Vector<E> src) {
        foreach (E item in src) {
            base.Add(item);
        }
    }

    /// <summary>
    /// Add all elements of src at the end
    /// </summary>
    /// <param name="src"></param>
    public void add(List<E> src) {
        foreach(E item in src) {
            base.Add(item);
        }
    }

    /// <summary>
    /// Return true when size is 0
    /// </summary>
    public bool isEmpty() {
        return base.Count == 0;
    }

    /// <summary>
    /// Convert to Array
    /// </summary>
    public E[] toArray() {
        return base.ToArray();
    }

    /// <summary>
    /// Same as setLength
    /// </summary>
    /// <param name="length"></param>
    public void length(int length) {
        setSize(length);
    }

    /// <summary>
    /// Same as get
    /// </summary>
    /// <param name="i"></param>
    public E GetAt(int i) { return get(i); }

    /// <summary>
    /// Same as get
    /// </summary>
    /// <param name="i"></param>
    public E ElementAt(int i) { return get(i); }

    /// <summary>
    /// Same as set
    /// </summary>
    /// <param name="i"></param>
    /// <param name="o"></param>
    public void SetAt(int i, E o) {
        set(i, o);
    }

    /// <summary>
    /// Same as set, but if i is not below size, the list first grows to i + 1 elements.
    /// </summary>
    /// <param name="i"></param>
    /// <param name="o"></param>
    public void SetAtGrow(int i, E o) {
        // set already grows the list, so this check only repeats that step.
        if (base.Count <= i) {
            setSize(i + 1);
        }

        set(i, o);
    }

    /// <summary>
    /// Same as add
    /// </summary>
    /// <param name="o"></param>
    public void push(E o) {
        add(o);
    }

    /// <summary>
    /// Remove and return the last element
    /// </summary>
    /// <exception cref="System.Exception">Exception when the array is empty</exception>
    public E pop() {
        if (isEmpty()) {
            throw new System.Exception("Array is empty!");
        }
        int lastIndex = base.Count - 1;
        E ret = base[lastIndex];
        base.RemoveAt(lastIndex);

        return ret;
    }

    /// <summary>
    /// Same as add,  Add 'o' to list.
    /// </summary>
    /// <param name="o"></param>
    /// <returns>added index</returns>
    public int Add(E o) {
        // Returns the index the element lands on, which is the count before adding.
        int r = base.Count;
        add(o);
        return r;
    }

    /// <summary>
    /// Same as Add
    /// </summary>
    /// <param name="o"></param>
    /// <returns>added index</returns>
    public int AddTail(E o) {
        return Add(o);
    }

    /// <summary>
    /// Same as remove last element
    /// </summary>
    /// <returns></returns>
    public E RemoveTail() {
        // On an empty list this reads index -1, so the indexer throws.
        E ret = get(size() - 1);
        removeAt(size() - 1);
        return ret;
    }

    /// <summary>
    /// Same as insert(i, o)
    /// </summary>
    /// <param name="i"></param>
    /// <param name="o"></param>
    public void InsertAt(int i, E o) {
        insertAt(o, i);
    }

    /// <summary>
    /// Same as insert at i, with object and repeat count 
    /// </summary>
    public void InsertAt(int i, E o, int cnt) {
        // For more than one copy, the copies are built in a temporary list and inserted in one
        // InsertRange, so the tail shifts once rather than cnt times.
        if (cnt == 1) {
            insertAt(o, i);
        } else {
            List<E> list = new List<E>(cnt);
            for (int j = 0; j < cnt; j++) {
                list.Add(o);
            }

            base.InsertRange(i, list);
        }
    }

    /// <summary>
    /// Same as insertAt(i, o)
    /// </summary>
    /// <param name="i"></param>
    /// <param name="o"></param>
    public void insert(int i, E o) {
        insertAt(o, i);
    }

    /// <summary>
    /// Same as insertAt(0, o)
    /// </summary>
    /// <param name="o"></param>
    public void AddHead(E o) {
        insertAt(o, 0);
    }

    /// <summary>
    /// Remove element at cnt elements start with i.
    /// </summary>
    /// <param name="i"></param>
    /// <param name="cnt"></param>
    public void RemoveAt(int i, int cnt) {
        // Removes cnt elements starting at i; with a negative cnt the arguments swap and the range
        // ends at i instead.
        removeRange(i, i + cnt);
    }

    /// <summary>
    /// Same as removeAt(i, cnt)
    /// </summary>
    /// <param name="i"></param>
    /// <param name="cnt"></param>
    public void removeAt(int i, int cnt) {
        removeRange(i, i + cnt);
    }

    /// <summary>
    /// Same as size()
    /// </summary>
    public int GetCount() {
        return size();
    }

    /// <summary>
    /// Same as size()
    /// </summary>
    public int GetSize() {
        return size();
    }

    /// <summary>
    /// Same as isEmpty()
    /// </summary>
    /// <returns></returns>
    public bool IsEmpty() {
        return isEmpty();
    }

    /// <summary>
    /// Same as setSize()
    /// </summary>
    public void SetCount(int size) {
        setSize(size);
    }

    /// <summary>
    /// Same as setSize(size)
    /// </summary>
    public void SetSize(int size) {
        setSize(size);
    }

    /// <summary>
    /// Same as clear()
    /// </summary>
    public void RemoveAll() {
        clear();
    }

    /// <summary>
    /// Same as setSize(src.Length) and then set ALL element form src
    /// </summary>
    public void Copy(E[] src) {
        // Resizing first overwrites every old element and drops any extra ones, so afterwards the
        // list equals src.
        this.setSize(src.Length);
        for (int i = 0; i < src.Length; i++) {
            set(i, src[i]);
        }
    }

    /// <summary>
    /// Same as setSize(src.Length) and then set ALL element form src
    /// </summary>
    public void Copy(List<E> src) {
        this.setSize(src.Count);
        for (int i = 0; i < src.Count; i++) {
            set(i, src[i]);
        }
    }

    /// <summary>
    /// Same as setSize(src.size()) and then set ALL element form src
    /// </summary>
    public void Copy(Vector<E> src) {
        this.setSize(src.size());
        for (int i = 0; i < src.size(); i++) {
            set(i, src.get(i));
        }
    }

    /// <summary>
    /// Insert the elements of src At the end of this list
    /// </summary>
    public void Append(List<E> src) {
        int startIdx = size();
        int newEnd = startIdx + src.Count;
        // Grows by src.Count using the fill value, then overwrites the new slots in order.
        setSize(size() + src.Count);
        for (int i = startIdx; i < newEnd; i++) {
            set(i, src[i - startIdx]);
        }
    }

    /// <summary>
    /// Insert the elements of src At the end of this list
    /// </summary>
    public void Append(E[] src) {
        add(src);
    }

    /// <summary>
    /// Return hash code for this list
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode() {
        // Polynomial hash with base 31, e.g. elements hashing to 2 and 5 give 31 * (31 * 1 + 2) +
        // 5 = 1028. Null elements count as 0. An empty list gives 0.
        int len = base.Count;
        if (len == 0) {
            return 0;
        }

        const int prime = 31;
        int result = 1;
        for (int i = 0; i < len; i++) {
            E ele = base[i];
            result = prime * result + ((ele == null) ? 0 : ele.GetHashCode());
        }
        return result;
    }

    public override string ToString() {
        StringBuilder result = new StringBuilder();

        result.Append("[");
        int len = base.Count;
        for (int i = 0; i < len; i++) {
            if (i > 0) {
                result.Append(", ");
            }
            result.Append(base[i]);
        }
        result.Append("]");

        return result.ToString();
    }

    public override bool Equals(object obj) {
        if (this == obj) {
            return true;
        }

        if (obj is Vector<E>) {
            int len = base.Count;
            Vector<E> another = (Vector<E>)obj;

            // Two empty vectors are equal whatever their fill values. Otherwise the counts must
            // match and elements are compared in order with Equals.
            if (len == 0 && another.Count == 0) {
                return true;
            }

            if (len != another.Count) {
                return false;
            }

            for (int i = 0; i < len; i++) {
                if (!object.Equals(base[i], another.get(i))) {
                    return false;
                }
            }
            return true;

        } else {
            return false;
        }
    }

    internal E RemoveHead() {
        E ret = GetAt(0);
        this.RemoveAt(0);
        return ret;
    }

    internal E GetHead() {
        return GetAt(0);
    }

    /// <summary>
    /// Sorts the inclusive position range nMinRow..nMaxRow, where position p is list index p -
    /// nMinRow. An explicit stack of ranges is used instead of recursion, so deep partitioning
    /// cannot overflow the call stack. For descending order the comparer result is negated.
    /// </summary>
    public void QuickNBubbleSort(int nMinRow, int nMaxRow, bool bAscending, QuickNBubbleSortCompare<E> compare) {
        if (nMaxRow - nMinRow < 1) {
            return;
        }

        Vector<IntPoint> rowStack = new Vector<IntPoint>();
        IntPoint startEnd = new IntPoint(nMinRow, nMaxRow);
        rowStack.AddTail(startEnd);

        int nLeft;
        int nRight;
        int nMedian;
        int rc = 0;
        while (!rowStack.IsEmpty()) {
            E v;
            startEnd = rowStack.RemoveTail();
            nLeft = startEnd.xT3Q;
            nRight = startEnd.xU3Q;

            // Ranges whose ends are more than 50 apart are partitioned. Smaller ones are bubble
            // sorted, which has less overhead at that size.
            if (nRight - nLeft > 50) {
                // quick sort
                nMedian = (nLeft + nRight) >> 1;

                // Compare[Left] <= Compare[Median] <= Compare[Right]
                rc = compare.compare(this.GetAt(nLeft - nMinRow), this.GetAt(nMedian - nMinRow));
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nMedian - nMinRow));
                    this.SetAt(nMedian - nMinRow, v);
                }
                rc = compare.compare(this.GetAt(nLeft - nMinRow), this.GetAt(nRight - nMinRow));
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }
                rc = compare.compare(this.GetAt(nMedian - nMinRow), this.GetAt(nRight - nMinRow));
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nMedian - nMinRow);
                    this.SetAt(nMedian - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }

                // mdMedian to the right
                E mdMedian = this.GetAt(nMedian - nMinRow);

                // The pivot is parked at right - 1. The right end already holds a value at least
                // as large as the pivot, so the scans can skip it.
                v = this.GetAt(nMedian - nMinRow);
                this.SetAt(nMedian - nMinRow, this.GetAt(nRight - 1 - nMinRow));
                this.SetAt(nRight - 1 - nMinRow, v);

                // Index
                nRight = nRight - 1;

                while (true) {
                    if (bAscending) {
                        while (++nLeft <= nMaxRow && compare.compare(this.GetAt(nLeft - nMinRow), mdMedian) < 0) {
                        } // SCAN RIGHT

                        while (--nRight >= nMinRow && compare.compare(this.GetAt(nRight - nMinRow), mdMedian) > 0) {
                        } // SCAN LEFT
                    } else {
                        while (++nLeft <= nMaxRow && compare.compare(this.GetAt(nLeft - nMinRow), mdMedian) > 0) {
                        } // SCAN RIGHT

                        while (--nRight >= nMinRow && compare.compare(this.GetAt(nRight - nMinRow), mdMedian) < 0) {
                        } // SCAN LEFT
                    }
                    // When the scans meet or cross, everything left of nLeft is on the pivot's
                    // side and the loop stops.
                    if (nLeft >= nRight) {
                        break;
                    }

                    // SWAP
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }

                // SWAP: pivot back from the right
                v = this.GetAt(nLeft - nMinRow);
                this.SetAt(nLeft - nMinRow, this.GetAt(startEnd.xU3Q - 1 - nMinRow));
                this.SetAt(startEnd.xU3Q - 1 - nMinRow, v);

                // Task
                if (nLeft - 1 > startEnd.xT3Q) {
                    IntPoint stack = new IntPoint(startEnd.xT3Q, nLeft - 1);
                    rowStack.AddTail(stack);
                }
                if (startEnd.xU3Q > nLeft + 1) {
                    IntPoint stack = new IntPoint(nLeft + 1, startEnd.xU3Q);
                    rowStack.AddTail(stack);
                }
            } else {
                // Bubble sort(50 or below)
                for (; nLeft < nRight; nLeft++) {
                    // Increment
                    for (nMedian = startEnd.xT3Q + 1; nMedian < startEnd.xT3Q + (nRight - nLeft) + 1; nMedian++) {
                        rc = compare.compare(this.GetAt(nMedian - 1 - nMinRow), this.GetAt(nMedian - nMinRow));
                        if (!bAscending) {
                            rc *= -1;
                        }
                        if (rc > 0) {
                            v = this.GetAt(nMedian - 1 - nMinRow);
                            this.SetAt(nMedian - 1 - nMinRow, this.GetAt(nMedian - nMinRow));
                            this.SetAt(nMedian - nMinRow, v);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Same algorithm as QuickNBubbleSort, but the comparer also gets the list index of each value.
    /// This lets it break ties, for example by original position. The index passed with the pivot
    /// is its median slot, not the slot it was moved to.
    /// </summary>
    public void QuickNBubbleSortKeepOrder(int nMinRow, int nMaxRow, bool bAscending, QuickNBubbleSortKeepOrderCompare<E> compare) {
        if (nMaxRow - nMinRow < 1) {
            return;
        }

        Vector<IntPoint> rowStack = new Vector<IntPoint>();
        IntPoint startEnd = new IntPoint(nMinRow, nMaxRow);
        rowStack.AddTail(startEnd);

        int nLeft;
        int nRight;
        int nMedian;
        int rc = 0;
        while (!rowStack.IsEmpty()) {
            E v;
            startEnd = rowStack.RemoveTail();
            nLeft = startEnd.xT3Q;
            nRight = startEnd.xU3Q;

            if (nRight - nLeft > 50) {
                // quick sort
                nMedian = (nLeft + nRight) >> 1;

                // Compare[Left] <= Compare[Median] <= Compare[Right]
                rc = compare.compare(this.GetAt(nLeft - nMinRow), nLeft - nMinRow, this.GetAt(nMedian - nMinRow), nMedian - nMinRow);
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nMedian - nMinRow));
                    this.SetAt(nMedian - nMinRow, v);
                }
                rc = compare.compare(this.GetAt(nLeft - nMinRow), nLeft - nMinRow, this.GetAt(nRight - nMinRow), nRight - nMinRow);
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }
                rc = compare.compare(this.GetAt(nMedian - nMinRow), nMedian - nMinRow, this.GetAt(nRight - nMinRow), nRight - nMinRow);
                if (!bAscending)
                    rc *= (-1);
                if (rc > 0) {
                    v = this.GetAt(nMedian - nMinRow);
                    this.SetAt(nMedian - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }

                // mdMedian to the right
                E mdMedian = this.GetAt(nMedian - nMinRow);

                v = this.GetAt(nMedian - nMinRow);
                this.SetAt(nMedian - nMinRow, this.GetAt(nRight - 1 - nMinRow));
                this.SetAt(nRight - 1 - nMinRow, v);

                // Index
                nRight = nRight - 1;

                while (true) {
                    if (bAscending) {
                        while (++nLeft <= nMaxRow && compare.compare(this.GetAt(nLeft - nMinRow), nLeft - nMinRow, mdMedian, nMedian - nMinRow) < 0) {
                        } // SCAN RIGHT

                        while (--nRight >= nMinRow && compare.compare(this.GetAt(nRight - nMinRow), nRight - nMinRow, mdMedian, nMedian - nMinRow) > 0) {
                        } // SCAN LEFT
                    } else {
                        while (++nLeft <= nMaxRow && compare.compare(this.GetAt(nLeft - nMinRow), nLeft - nMinRow, mdMedian, nMedian - nMinRow) > 0) {
                        } // SCAN RIGHT

                        while (--nRight >= nMinRow && compare.compare(this.GetAt(nRight - nMinRow), nRight - nMinRow, mdMedian, nMedian - nMinRow) < 0) {
                        } // SCAN LEFT
                    }
                    if (nLeft >= nRight) {
                        break;
                    }

                    // SWAP
                    v = this.GetAt(nLeft - nMinRow);
                    this.SetAt(nLeft - nMinRow, this.GetAt(nRight - nMinRow));
                    this.SetAt(nRight - nMinRow, v);
                }

                // SWAP: pivot back from the right
                v = this.GetAt(nLeft - nMinRow);
                this.SetAt(nLeft - nMinRow, this.GetAt(startEnd.xU3Q - 1 - nMinRow));
                this.SetAt(startEnd.xU3Q - 1 - nMinRow, v);

                // Task
                if (nLeft - 1 > startEnd.xT3Q) {
                    IntPoint stack = new IntPoint(startEnd.xT3Q, nLeft - 1);
                    rowStack.AddTail(stack);
                }
                if (startEnd.xU3Q > nLeft + 1) {
                    IntPoint stack = new IntPoint(nLeft + 1, startEnd.xU3Q);
                    rowStack.AddTail(stack);
                }
            } else {
                // Bubble sort(50 or below)
                for (; nLeft < nRight; nLeft++) {
                    // Increment
                    for (nMedian = startEnd.xT3Q + 1; nMedian < startEnd.xT3Q + (nRight - nLeft) + 1; nMedian++) {
                        rc = compare.compare(this.GetAt(nMedian - 1 - nMinRow), nMedian - 1 - nMinRow, this.GetAt(nMedian - nMinRow), nMedian - nMinRow);
                        if (!bAscending) {
                            rc *= -1;
                        }
                        if (rc > 0) {
                            v = this.GetAt(nMedian - 1 - nMinRow);
                            this.SetAt(nMedian - 1 - nMinRow, this.GetAt(nMedian - nMinRow));
                            this.SetAt(nMedian - nMinRow, v);
                        }
                    }
                }
            }
        }
    }
			
    /// <summary>
    /// Returns a negative value, zero or a positive value, like IComparer; positive means v1
    /// belongs after v2 in ascending order.
    /// </summary>
    internal interface QuickNBubbleSortCompare<T> {
        int compare(T v1, T v2);
    }
	
    internal interface QuickNBubbleSortKeepOrderCompare<T> {
        int compare(T v1, int i1, T v2, int i2);
    }
}
