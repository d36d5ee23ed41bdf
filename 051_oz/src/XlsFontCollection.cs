    /// <summary>
    /// These are the individual fonts that are used in a cell.
    /// </summary>
    internal class XlsFontCollection : zkoZ
    {
        private XlsBook owner;

        /// <summary>
        /// Five Add calls seed the collection. Clear repeats them after emptying it, so Clear
        /// leaves five default fonts, while Xgtbq empties it without reseeding.
        /// </summary>
        public XlsFontCollection(XlsBook AOwner)
        {
            owner = AOwner;
            Add();
            Add();
            Add();
            Add();
            Add();
        }

        private XlsFont GetFont(int Index)
        {
            return (XlsFont)xN4bQ.get(Index);
        }

        protected XlsBook Xfyq()
        {
            return owner;
        }

        public override void Delete(int Index)
        {
        }

        public override void Clear()
        {
            base.Clear();

            Add();
            Add();
            Add();
            Add();
            Add();
        }

        public void Xgtbq()
        {
            base.Clear();
        }

        public XlsFont Add()
        {
            return new XlsFont(this);
        }

        /// <summary>
        /// Relies on Add growing the count by one, so the newly added font sits at getCount() - 1.
        /// </summary>
        public int Xkubq()
        {
            Add();
            return getCount() - 1;
        }

        public void RemoveFont(int Index)
        {
        }

        /// <summary>
        /// Searches linearly for a font equal to Font and skips index 4, so a font that matches
        /// only entry 4 gets a new entry. With no match, a new font is added, given Font's settings
        /// through Assign, and the index reported by its XCJq is returned.
        /// </summary>
        public int GetIndex(XlsFont Font)
        {
            for (int curFont = 0; curFont < getCount(); curFont++)
            {
                if (curFont != 4)
                {
                    if (getItems(curFont).Equal(Font))
                    {
                        return curFont;
                    }
                }
            }

            XlsFont fontReference = Add();

            fontReference.Assign(Font);

            return fontReference.XCJq();
        }

        public XlsFont getItems(int Index)
        {
            return GetFont(Index);
        }
    }
