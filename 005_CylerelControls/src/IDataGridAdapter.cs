using System;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// CommonDataGrid的适配器接口
    /// </summary>
    public interface IDataGridAdapter
    {
        /// <summary>
        /// 是所有Datagrid的核心控件的以object形式体现?其中全称为InnerDataGrid
        /// </summary> 
        object DataGridObject { get; }

        /// <summary>
        /// 使非虚拟化表格绑定
        /// </summary>
        void BindItemsSourceForNonVirtualizing();

        /// <summary>
        /// 绑定选中行
        /// </summary>
        void BindSelectedItem();
        /// <summary>
        /// Takes no arguments, so each implementation binds from the state it already holds.
        /// </summary>
        void BindColumnSetting();
        void BindBasicSetting();
        /// <summary>
        /// 绑定虚拟化的数据源
        /// </summary>
        void BindItemsSourceForVirtualizing();
        /// <summary>
        /// Paired with ReleaseReadOnlyMode, which switches the same grid back.
        /// </summary>
        void MakeDataGridToReadOnly();
        void ReleaseReadOnlyMode();
        /// <summary>
        /// 行选中事件
        /// </summary>
        event EventHandler OnRowDoubleClicked;
    }
}
