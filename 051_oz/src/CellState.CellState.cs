internal class CellState
    {
        /// <summary>
        /// EMPTY is one shared instance with public fields, so changing it changes it for every
        /// user.
        /// </summary>
        public static readonly CellState EMPTY = new CellState();
        public ContentGenerator font;
        public bool UseVert;
        // The names the table layout TableLayout gives the same state: the empty cell, the cell's content
        // generator and whether its content is all placed.
        public static CellState xmjdQ => EMPTY;
        public ContentGenerator xnjdQ { get => font; set => font = value; }
        public bool xojdQ { get => UseVert; set => UseVert = value; }
        public CellState()
        {
            this.UseVert = false;
            this.font = null;
        }
    }
