/*
 * Contract for paged data: a count of all records, and the items of one page given the page number
 * and the page size.
 */
using System.Collections.Generic;

namespace Cylerel.Controls
{
    /// <summary>
    /// 虚拟化表格所需要实现的接口
    /// </summary>
    public interface IDataQueryForVirtualization
    {
        /// <summary>
        /// 全表记录想
        /// </summary>
        int AllItemsCount
        {
            get;
        }
        System.Collections.IEnumerable GetItemsInPageNumber(int pageNumber, int countInPage);
    }
}
