/*
 * Contract for creating an IDataGridAdapter for a CommonDataGrid, and for reporting a grid type.
 */
using System;

namespace Cylerel.Controls
{
    // 适配器制造工厂
    public interface IDataGridAdapterFactory
    {
        IDataGridAdapter GetDataGridAdapter(object obj, CommonDataGrid commonDataGrid);
        Type GetDataGridType();
    }
}
