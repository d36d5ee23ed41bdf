using System;
using System.Collections.Generic;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// List helpers of the business libraries, which keep service results in IList&lt;T&gt; fields
    /// (BindingList for the grids) and fill them from the arrays a service returns.
    /// </summary>
    public static class CollectionExtension
    {
        /// <summary>
        /// Adds the items at the end of the list, in order, as List&lt;T&gt;.AddRange does; a null
        /// source throws ArgumentNullException like it.
        /// </summary>
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            if (items == null) throw new ArgumentNullException("items");
            foreach (T item in items)
            {
                list.Add(item);
            }
        }
    }
}
