/*
 * Specializes CArrayTemplate for int values; each constructor only forwards its arguments
 * (nothing, a size, a size and default value, an array, another template or a sequence) to the
 * base.
 */
using System.Collections.Generic;

namespace OZWPFViewer_Lib
{
    class CArrayInt : CArrayTemplate<int>
    {
        public CArrayInt() : base()
        {
        }

        public CArrayInt(int initialSize) : base (initialSize)
        {
        }

        public CArrayInt(int initialSize, int defaultValue) : base(initialSize, defaultValue)
        {
        }

        public CArrayInt(int[] initialArray) : base(initialArray)
        {
        }

        public CArrayInt(CArrayTemplate<int> source) : base(source)
        {
        }

        public CArrayInt(IEnumerable<int> source) : base(source)
        {
        }
        
    }
}
