namespace OZ
{
    /// <summary>
    /// A OZContainer that also carries four integer lists and a flag for its callers to fill.
    /// </summary>
    internal class IndexedComponent: OZContainer
    {
	
	    public z6uZ<int> indexList1 = new  z6uZ<int>();
        public z6uZ<int> indexList2 = new z6uZ<int>();
        public z6uZ<int> indexList3 = new z6uZ<int>();

        public z6uZ<int> indexList4 = new z6uZ<int>();
        public bool flag;
        public IndexedComponent(OZContainer p) :base(p)
        {
        }
    }
}
