/*
 * Contract for objects that hand out a data object for dragging.
 */
namespace Cylerel.Controls
{
    public interface IDragDataSource
    {
        /// <summary>
        /// 获取待于编辑的DataS赋值给新编辑区IDataEntryView.EditableItems的属性
        /// </summary>
        object GetDragDataSource();
    }
}
