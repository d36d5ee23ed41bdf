/// <summary>
/// Tag element whose string form is the result of X2ncq, unchanged.
/// </summary>
internal class RootTagElement : TagElement
    {
        public RootTagElement()
        {
        }
        public override string ToString()
        {
            return X2ncq();
        }
    }
