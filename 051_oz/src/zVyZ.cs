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
        // The names the table layout TableLayout gives the same state: the sizing mode (1 auto, 2 fixed,
        // 3 percent), whether the size is settled and whether it was held at the content width,
        // the settled size, the widest and the narrowest content, the fixed size and the percent.
        public int xUeQ { get => leading; set => leading = value; }
        public bool xjjdQ { get => leadingEnabled; set => leadingEnabled = value; }
        public bool xkjdQ { get => minfixEnabled; set => minfixEnabled = value; }
        public double xljdQ { get => indent; set => indent = value; }
        public double xpqbQ { get => spc; set => spc = value; }
        public double xoqbQ { get => minfix; set => minfix = value; }
        public double xhjdQ { get => modifier; set => modifier = value; }
        public double xijdQ { get => deltaLeading; set => deltaLeading = value; }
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
