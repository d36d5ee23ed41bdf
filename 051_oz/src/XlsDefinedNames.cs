/// <summary>
/// The workbook's defined names (areas): each with its name, option flags, the sheet it is local
/// to, its formula bytes, and the object it stands for when it is not a NAME record of its own
/// (null for a plain name).
/// </summary>
internal class XlsDefinedNames : zkoZ
{
    /// <summary>
    /// One defined name.
    /// </summary>
    public class Item : zloZ
    {
        private string name = "";
        private int options;
        private int localSheet;
        private byte[] formula = new byte[0];
        private object link;

        public Item(zkoZ collection) : base(collection)
        {
        }

        public string Xirbq() { return name; }
        public int XWkbq() { return options; }
        public int Xmrbq() { return localSheet; }
        public byte[] Xlrbq() { return formula; }
        public int Xkrbq() { return formula.Length; }
        public object Xnrbq() { return link; }
    }

    private XlsBook owner;
    private object parent;
    private XlsFormulaEncoder formulaContext;

    public XlsDefinedNames(XlsBook AOwner, object Parent, XlsFormulaEncoder FormulaContext)
    {
        owner = AOwner;
        parent = Parent;
        formulaContext = FormulaContext;
    }

    public Item getItems(int Index)
    {
        return (Item)xN4bQ.get(Index);
    }
}
