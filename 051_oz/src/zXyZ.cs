/// <summary>
/// Layout state record that starts with no waiting lines and fFirstInPage cleared.
/// </summary>
internal class zXyZ
    {
        public int waitLines;
        public bool fFirstInPage;
        public zXyZ()
        {
            this.fFirstInPage = false;
            this.waitLines = 0;
        }
    }
