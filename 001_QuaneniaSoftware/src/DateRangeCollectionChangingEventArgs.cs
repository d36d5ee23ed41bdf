/*
 * Cancelable notification raised before a range collection changes, carrying the current and
 * proposed collections; only the current one is wrapped read-only.
 */
using System.ComponentModel;
using QuaneniaSoftware.Windows.Controls.Editors;

/// <summary>
/// 表示日期范围集合正在发生变化时的可取消事件参数
/// </summary>
internal class DateRangeCollectionChangingEventArgs : CancelEventArgs
{
    // 旧的日期范围
    private IDateRangeCollection oldRanges;

    // 新的日期范围
    private IDateRangeCollection newRanges;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="oldRanges">旧的日期范围</param>
    /// <param name="newRanges">新的日期范围</param>
    public DateRangeCollectionChangingEventArgs(IDateRangeCollection oldRanges, IDateRangeCollection newRanges)
    {
        // 如果旧的范围不为空,则转为只读集合
        if (oldRanges != null)
        {
            // 如果已经是只读,无需包装
            if (!oldRanges.IsReadOnly)
                oldRanges = new ReadOnlyDateRangeCollection(oldRanges);
        }

        // newRanges is stored exactly as passed, so NewDateRanges may be writable or null;
        // oldRanges is null only when null was passed.
        this.oldRanges = oldRanges;
        this.newRanges = newRanges;
    }

    /// <summary>
    /// 获取旧的日期范围集合
    /// </summary>
    public IDateRangeCollection OldDateRanges
    {
        get { return this.oldRanges; }
    }

    /// <summary>
    /// 获取新的日期范围集合
    /// </summary>
    public IDateRangeCollection NewDateRanges
    {
        get { return this.newRanges; }
    }
}
