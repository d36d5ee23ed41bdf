/// <summary>
/// Spacing state record. leading starts at 1, the other numbers start at zero, and both enable
/// flags start off.
/// </summary>
internal class zVyZ
    {
        public double indent;
        public double spc;
        public double minfix;
        public double modifier;
        public int leading;
        public bool leadingEnabled;
        public bool minfixEnabled;
        public double deltaLeading;
        public zVyZ()
        {
            indent = 0;
            spc = 0;
            minfix = 0;
            modifier = 0;
            leading = 1;
            leadingEnabled = false;
            deltaLeading = 0;
            minfixEnabled = false;
        }
    }
