namespace OZ
{
    /// <summary>
    /// A OZContainer that also carries four integer lists and a flag for its callers to fill.
    /// </summary>
    internal class IndexedComponent: OZContainer
    {
	
	    public IntTreeMap<int> indexList1 = new  IntTreeMap<int>();
        public IntTreeMap<int> indexList2 = new IntTreeMap<int>();
        public IntTreeMap<int> indexList3 = new IntTreeMap<int>();

        public IntTreeMap<int> indexList4 = new IntTreeMap<int>();
        public bool flag;
        public IndexedComponent(OZContainer p) :base(p)
        {
        }
    }
}
