    /// <summary>
    /// Holds a mask string and an integer index behind paired accessors. setIndex writes index
    /// directly, while setMask passes the value to SetMask, whose body is empty, so X3Abq returns
    /// the mask field as it stands. The other methods return fixed results: FormatNumber gives "",
    /// Color gives 0, X4Abq gives false and both protected formatters give null.
    /// </summary>
    internal class NumberFormatParser
    {
        private string mask;
        private int index;

        public NumberFormatParser()
        {
        }

        public void X5Abq()
        {
        }

        private void SetMask(string value)
        {
        }
        protected string FormatNumberDateTime(zFpZ FD, decimal Value)
        {
            return null;
        }

        protected string FormatNumberNumber(zFpZ FD, decimal Value)
        {
            return null;
        }

        public string FormatNumber(double Value)
        {
            return "";
        }

        public int Color(double Value)
        {
            return 0;
        }

        public bool X4Abq()
        {
            return false;
        }

        public string X3Abq()
        {
            return mask;
        }

        public void setMask(string value)
        {
            SetMask(value);
        }

        public int XCJq()
        {
            return index;
        }

        public void setIndex(int value)
        {
            index = value;
        }
    }
