    /// <summary>
    /// This vector stores named formulas or ranges.
    /// Each element is a named range.
    /// </summary>
    internal class zjoZ : zkoZ
    {
        protected XlsSheetCollection xq4bQ;

        /// <summary>
        /// The arguments are ignored and xq4bQ is left unset.
        /// </summary>
        public zjoZ(XlsSheet AOwner, XlsFormulaEncoder EncodeFormula, byte[] GetNameMethod)
        {
        }

        public XlsDefinedName GetItems(int Index)
        {
            return null;
        }

        /// <summary>
        /// Every member returns a fixed value: the count is 0, and GetItems, Add and Xfyq return
        /// null. The lowercase getItems and getCount forward to these, so the collection always
        /// reads as empty.
        /// </summary>
        public override int GetCount()
        {
            return 0;
        }

        protected XlsSheetCollection Xfyq()
        {
            return null;
        }

        public XlsDefinedName Add()
        {
            return null;
        }

        public XlsDefinedName getItems(int Index)
        {
            return GetItems(Index);
        }

        public override int getCount()
        {
            return GetCount();
        }
    }
