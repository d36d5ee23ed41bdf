/*
 * Answers four questions about a calendar item: whether it contains today, whether it is active,
 * whether it is enabled and whether it is selected. The answers come from state fixed at
 * construction: one DateTime, two range collections, a days-of-week value and a normalized range.
 * Each public Get method passes the item down a chain of private TryGet helpers, one per item
 * type. Each helper receives the item through an as cast, so for any other type it gets null,
 * reports false and lets the chain fall through. The first helper that accepts the item decides,
 * and item types that no helper handles yield false.
 */
using System;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

/// <summary>
/// 提供日历中各项的状态(是否今天、是否活动、是否可用、是否选中)
/// </summary>
internal class CalendarStateProvider : ICalendarStateProvider
{
    // 当前活动的日期
    private DateTime selectedDate;

    // 已选中的日期范围集合
    private DateRangeCollection validDateRanges;
    // 被禁用的日期范围集合
    private DateRangeCollection validDayRanges;
    // 被禁用的星期
    private DaysOfWeek validDaysOfWeek;

    /// <summary>
    /// Built in the constructor from the start and end arguments; day items outside it are
    /// disabled, and decade, month and year items must intersect it unless they hold selectedDate.
    /// </summary>
    private DateRange validRange; // 可用的日期范围

    /// <summary>
    /// 构造函数,初始化日历状态的数据
    /// </summary>
    public CalendarStateProvider(DateTime selectedDate, 
        DateRangeCollection validDateRanges, 
        DateRangeCollection validDayRanges, 
        DaysOfWeek validDaysOfWeek, 
        DateTime validRangeStart, 
        DateTime validRangeEnd)
    {
        // Both collections are dereferenced by the enabled and selected checks, so a null fails
        // here rather than on the first query; the stored references are not copied.
        if (validDateRanges == null)
            throw new ArgumentNullException(nameof(validDateRanges));
        if (validDayRanges == null)
            throw new ArgumentNullException(nameof(validDayRanges));

        this.selectedDate = selectedDate;
        this.validDayRanges = validDayRanges;
        this.validDateRanges = validDateRanges;
        this.validDaysOfWeek = validDaysOfWeek;
        // Normalized once here, so every later Contains and IntersectsWith check reuses the same
        // value instead of normalizing per item.
        this.validRange = DateRange.FromRange(validRangeStart, validRangeEnd).Normalize();
    }

    /// <summary>
    /// 判断当前项是否包含“今天”
    /// </summary>
    public bool GetContainsToday(ViewItemBase item)
    {
        // The helpers are tried in a fixed order and the first whose cast succeeds decides;
        // DayOfWeekItem and WeekNumberItem have no helper here, so they never count as containing
        // today.
        bool isToday;
        if (TryGetIsTodayDay(item as DayItem, out isToday))
            return isToday;
        if (TryGetIsTodayDecade(item as DecadeItem, out isToday))
            return isToday;
        if (TryGetIsTodayMonth(item as MonthItem, out isToday))
            return isToday;
        if (TryGetIsTodayYear(item as YearItem, out isToday))
            return isToday;
        return false;
    }

    /// <summary>
    /// 判断当前项是否是“活动项”,即包含活动日期的项
    /// </summary>
    public bool GetIsActive(ViewItemBase item)
    {
        // Same dispatch as GetContainsToday; only day items compare the full DateTime, while
        // coarser items test whether their range contains selectedDate.
        bool isActive;
        if (TryGetIsActiveDay(item as DayItem, out isActive))
            return isActive;
        if (TryGetIsActiveDecade(item as DecadeItem, out isActive))
            return isActive;
        if (TryGetIsActiveMonth(item as MonthItem, out isActive))
            return isActive;
        if (TryGetIsActiveYear(item as YearItem, out isActive))
            return isActive;
        return false;
    }

    /// <summary>
    /// 判断当前项是否可用
    /// </summary>
    public bool GetIsEnabled(ViewItemBase item)
    {
        // This chain covers all six item types; an item of any other type is reported disabled.
        bool isEnabled;
        if (TryGetIsEnabledDay(item as DayItem, out isEnabled))
            return isEnabled;
        if (TryGetIsEnabledDayOfWeek(item as DayOfWeekItem, out isEnabled))
            return isEnabled;
        if (TryGetIsEnabledDecade(item as DecadeItem, out isEnabled))
            return isEnabled;
        if (TryGetIsEnabledMonth(item as MonthItem, out isEnabled))
            return isEnabled;
        if (TryGetIsEnabledWeekNumber(item as WeekNumberItem, out isEnabled))
            return isEnabled;
        if (TryGetIsEnabledYear(item as YearItem, out isEnabled))
            return isEnabled;
        return false;
    }

    /// <summary>
    /// 判断当前项是否被选中
    /// </summary>
    public bool GetIsSelected(ViewItemBase item)
    {
        // Selection is read from validDateRanges alone; day-of-week and week-number items fall
        // through to false.
        bool isSelected;
        if (TryGetIsSelectedDay(item as DayItem, out isSelected))
            return isSelected;
        if (TryGetIsSelectedDecade(item as DecadeItem, out isSelected))
            return isSelected;
        if (TryGetIsSelectedMonth(item as MonthItem, out isSelected))
            return isSelected;
        if (TryGetIsSelectedYear(item as YearItem, out isSelected))
            return isSelected;
        return false;
    }

    #region 下面是各种 TryGetXXX 的私有方法,按类型逐个解释

    /// <summary>
    /// 判断 DayItem 是否是今天
    /// </summary>
    private static bool TryGetIsTodayDay(DayItem item, out bool isToday)
    {
        // Every TryGet helper follows this pattern: a null item, which is what the as cast yields
        // for another type, sets the out value to false and returns false so the caller tries the
        // next helper.
        if (item != null)
        {
            // Only the date parts are compared, so a DayItem whose Date carries a time of day
            // still matches; DateTime.Today is the local date.
            isToday = item.Date.Date == DateTime.Today;
            return true;
        }
        isToday = false;
        return false;
    }

    /// <summary>
    /// 判断 DecadeItem 是否包含今天的日期
    /// </summary>
    private static bool TryGetIsTodayDecade(DecadeItem item, out bool isToday)
    {
        if (item != null)
        {
            // Today counts when it falls inside the range DateRange.FromDecade builds from the
            // item's date; months and years below work the same way with their own range builders.
            isToday = DateRange.FromDecade(item.Date).Contains(DateTime.Today);
            return true;
        }
        isToday = false;
        return false;
    }

    /// <summary>
    /// 判断 MonthItem 是否包含今天
    /// </summary>
    private static bool TryGetIsTodayMonth(MonthItem item, out bool isToday)
    {
        if (item != null)
        {
            isToday = DateRange.FromMonth(item.Date).Contains(DateTime.Today);
            return true;
        }
        isToday = false;
        return false;
    }

    /// <summary>
    /// 判断 YearItem 是否包含今天
    /// </summary>
    private static bool TryGetIsTodayYear(YearItem item, out bool isToday)
    {
        if (item != null)
        {
            isToday = DateRange.FromYear(item.Date).Contains(DateTime.Today);
            return true;
        }
        isToday = false;
        return false;
    }

    /// <summary>
    /// 判断当前 DayItem 是否是活动项
    /// </summary>
    private bool TryGetIsActiveDay(DayItem item, out bool isActive)
    {
        if (item != null)
        {
            // Unlike the today check, this compares the full DateTime, so a selectedDate of 10:30
            // does not match a day item whose Date is midnight of that same day.
            isActive = item.Date == selectedDate;
            return true;
        }
        isActive = false;
        return false;
    }

    /// <summary>
    /// 判断当前 DecadeItem 是否是活动项(包含活动日期)
    /// </summary>
    private bool TryGetIsActiveDecade(DecadeItem item, out bool isActive)
    {
        if (item != null)
        {
            // Coarser items are active when the range built from their date contains selectedDate.
            isActive = DateRange.FromDecade(item.Date).Contains(selectedDate);
            return true;
        }
        isActive = false;
        return false;
    }

    /// <summary>
    /// 判断 MonthItem 是否是活动项
    /// </summary>
    private bool TryGetIsActiveMonth(MonthItem item, out bool isActive)
    {
        if (item != null)
        {
            isActive = DateRange.FromMonth(item.Date).Contains(selectedDate);
            return true;
        }
        isActive = false;
        return false;
    }

    /// <summary>
    /// 判断 YearItem 是否是活动项
    /// </summary>
    private bool TryGetIsActiveYear(YearItem item, out bool isActive)
    {
        if (item != null)
        {
            isActive = DateRange.FromYear(item.Date).Contains(selectedDate);
            return true;
        }
        isActive = false;
        return false;
    }

    /// <summary>
    /// 判断 DayItem 是否可用
    /// </summary>
    private bool TryGetIsEnabledDay(DayItem item, out bool isEnabled)
    {
        if (item != null)
        {
            // All three must hold: the date is inside validRange, DateTimeHelper.Contains reports
            // its weekday absent from validDaysOfWeek, and validDayRanges does not contain the
            // date, so that collection acts as an exclusion list here. Example: if validDaysOfWeek
            // holds Sunday, every Sunday inside validRange is disabled.
            isEnabled = validRange.Contains(item.Date)                                              // 在可用日期范围内
                        && !DateTimeHelper.Contains(validDaysOfWeek, item.Date.DayOfWeek)           // 且不是被禁用的星期
                        && !validDayRanges.Contains(item.Date);                                     // 且不属于被禁用的日期范围
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 DayOfWeekItem 是否可用
    /// </summary>
    private bool TryGetIsEnabledDayOfWeek(DayOfWeekItem item, out bool isEnabled)
    {
        if (item != null)
        {
            // Needs both the item's own IsDayOfWeekSelectionEnabled flag and a weekday that
            // validDaysOfWeek does not contain.
            isEnabled = item.IsDayOfWeekSelectionEnabled && !DateTimeHelper.Contains(validDaysOfWeek, item.DayOfWeek);
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 DecadeItem 是否可用
    /// </summary>
    private bool TryGetIsEnabledDecade(DecadeItem item, out bool isEnabled)
    {
        if (item != null)
        {
            var range = DateRange.FromDecade(item.Date);
            // A decade holding selectedDate is enabled without further checks. Otherwise, all
            // three of these must hold: its range overlaps validRange, validDaysOfWeek is not
            // exactly DaysOfWeek.All, and validDayRanges does not contain the range. Example: with
            // validDaysOfWeek equal to All, only the decade holding selectedDate is enabled.
            isEnabled = range.Contains(selectedDate)                                    // 活动日期在这个范围内
                        || (validRange.IntersectsWith(range)                           // 或这个范围与可用范围有交集
                            && (DaysOfWeek.All != validDaysOfWeek)                     // 且并非所有星期都被禁用
                            && !validDayRanges.Contains(range));                       // 且不属于被禁用的范围
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 MonthItem 是否可用
    /// </summary>
    private bool TryGetIsEnabledMonth(MonthItem item, out bool isEnabled)
    {
        if (item != null)
        {
            var range = DateRange.FromMonth(item.Date);
            // Same rule as decades, applied to the month's range: a month holding selectedDate is
            // enabled even when it lies outside validRange.
            isEnabled = range.Contains(selectedDate)
                        || (validRange.IntersectsWith(range)
                            && (DaysOfWeek.All != validDaysOfWeek)
                            && !validDayRanges.Contains(range));
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 WeekNumberItem 是否可用
    /// </summary>
    private static bool TryGetIsEnabledWeekNumber(WeekNumberItem item, out bool isEnabled)
    {
        if (item != null)
        {
            // Depends only on the item's flag; validRange and the exclusion values play no part.
            isEnabled = item.IsWeekNumberSelectionEnabled;
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 YearItem 是否可用
    /// </summary>
    private bool TryGetIsEnabledYear(YearItem item, out bool isEnabled)
    {
        if (item != null)
        {
            var range = DateRange.FromYear(item.Date);
            // Same rule as decades and months, applied to the year's range.
            isEnabled = range.Contains(selectedDate)
                        || (validRange.IntersectsWith(range)
                            && (DaysOfWeek.All != validDaysOfWeek)
                            && !validDayRanges.Contains(range));
            return true;
        }
        isEnabled = false;
        return false;
    }

    /// <summary>
    /// 判断 DayItem 是否被选中
    /// </summary>
    private bool TryGetIsSelectedDay(DayItem item, out bool isSelected)
    {
        if (item != null)
        {
            // validDateRanges serves as the selection here; a day is selected when the collection
            // contains its date.
            isSelected = validDateRanges.Contains(item.Date);
            return true;
        }
        isSelected = false;
        return false;
    }

    /// <summary>
    /// 判断 DecadeItem 是否被选中
    /// </summary>
    private bool TryGetIsSelectedDecade(DecadeItem item, out bool isSelected)
    {
        if (item != null)
        {
            // Passes the whole decade range to the collection's range overload of Contains, so
            // that collection decides whether partial overlap counts.
            isSelected = validDateRanges.Contains(DateRange.FromDecade(item.Date));
            return true;
        }
        isSelected = false;
        return false;
    }

    /// <summary>
    /// 判断 MonthItem 是否被选中
    /// </summary>
    private bool TryGetIsSelectedMonth(MonthItem item, out bool isSelected)
    {
        if (item != null)
        {
            isSelected = validDateRanges.Contains(DateRange.FromMonth(item.Date));
            return true;
        }
        isSelected = false;
        return false;
    }

    /// <summary>
    /// 判断 YearItem 是否被选中
    /// </summary>
    private bool TryGetIsSelectedYear(YearItem item, out bool isSelected)
    {
        if (item != null)
        {
            isSelected = validDateRanges.Contains(DateRange.FromYear(item.Date));
            return true;
        }
        isSelected = false;
        return false;
    }

    #endregion
}
