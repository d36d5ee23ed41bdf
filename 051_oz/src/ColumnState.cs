/// <summary>
/// Layout state record that starts with no waiting lines and fFirstInPage cleared.
/// </summary>
internal class ColumnState
    {
        public int waitLines;
        public bool fFirstInPage;
        // The names the table layout TableLayout gives the same state.
        public int xZpQ { get => waitLines; set => waitLines = value; }
        public bool xpjdQ { get => fFirstInPage; set => fFirstInPage = value; }
        public ColumnState()
        {
            this.fFirstInPage = false;
            this.waitLines = 0;
        }
    }
