/*
 * Carries the before and after range collections for a change notification, wrapping each writable
 * one in ReadOnlyDateRangeCollection so handlers get read-only views.
 */
using System;
using QuaneniaSoftware.Windows.Controls.Editors;

/// <summary>
/// 日期范围集合改变事件参数,用于包含改变前和改变后的范围信息
/// </summary>
internal class DateRangeCollectionChangedEventArgs : EventArgs
{
    // 改变前的范围
    private IDateRangeCollection oldRanges;

    // 改变后的范围
    private IDateRangeCollection newRanges;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="oldRanges">旧的范围集合</param>
    /// <param name="newRanges">新的范围集合</param>
    public DateRangeCollectionChangedEventArgs(IDateRangeCollection oldRanges, IDateRangeCollection newRanges)
    {
        // 如果旧的范围不为空，则转为只读集合
        if (oldRanges != null)
        {
            // 如果已是只读，无需包装
            if (!oldRanges.IsReadOnly)
                oldRanges = new ReadOnlyDateRangeCollection(oldRanges);
        }

        // 如果新的范围不为空，则转为只读集合
        if (newRanges != null)
        {
            // A collection already reporting IsReadOnly, such as an existing wrapper, is kept as
            // is, so no wrapper ends up around another wrapper.
            if (!newRanges.IsReadOnly)
                newRanges = new ReadOnlyDateRangeCollection(newRanges);
        }

        // Null arguments are stored as null, so either property may return null.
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
