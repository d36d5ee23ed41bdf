/*
 * Checks how a DateRangeCollection of 2024 days merges, splits and caps ranges, toggles them,
 * batches and cancels its change events, filters what it takes in, and how the DateRange and
 * DateRangeCollection factories find months, weeks, weekdays and decades. Each test builds its own
 * collection and reads the result back through Days, DayCount, IndexOf or the ranges themselves.
 * The only state the tests share is CultureInfo.CurrentCulture, which one test changes and
 * restores in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using QuaneniaSoftware.Windows.Controls.Editors;
using Xunit;

namespace Enterprise.Tests
{
    // The month calendar of 001 keeps its selected and disabled dates in DateRangeCollections: ordered ranges of days
    // that are merged when they touch, split when a day inside is removed, changed in updates that can be cancelled,
    // and filtered (the calendar drops disabled days from the selection).
    public class DateRangeCollectionTests
    {
        /// <summary>
        /// The year is fixed at 2024, a leap year, so February has 29 days; the culture test relies
        /// on that leap day.
        /// </summary>
        static DateTime D(int month, int day) { return new DateTime(2024, month, day); }

        /// <summary>
        /// Renders the ranges in enumeration order as "MMdd-MMdd" pairs joined by commas, so one
        /// string assertion checks both where each range starts and ends and how many ranges there
        /// are.
        /// </summary>
        static string Days(DateRangeCollection dates)
        {
            // Formatting with the invariant culture keeps the output independent of the current
            // culture's calendar.
            return string.Join(",", dates.Select(r => r.FirstDate.ToString("MMdd", CultureInfo.InvariantCulture) + "-" + r.LastDate.ToString("MMdd", CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void SelectingAdjacentDaysKeepsOneRange()
        {
            var dates = new DateRangeCollection();

            // 10–12 March, then the 13th, which touches the range and extends it to 10–13.
            dates.Add(DateRange.FromRange(D(3, 10), D(3, 12)));
            dates.Add(D(3, 13));
            // This range is normalised to 5–9 March, which touches the 10th, so everything merges
            // into one range of 5–13 March, nine days in all.
            dates.Add(DateRange.FromRange(D(3, 9), D(3, 5)));   // given in reverse order

            Assert.Equal("0305-0313", Days(dates));
            Assert.Equal(9, dates.DayCount);
            Assert.Equal(D(3, 5), dates[0].FirstDate);
        }

        [Fact]
        public void RemovingADayInsideARangeSplitsIt()
        {
            var dates = new DateRangeCollection();
            dates.Add(DateRange.FromRange(D(3, 1), D(3, 10)));

            // The first removal finds the day and splits 1–10 March into 1–4 and 6–10; the second
            // finds nothing and returns false.
            Assert.True(dates.Remove(D(3, 5)));
            Assert.False(dates.Remove(D(3, 5)));

            Assert.Equal("0301-0304,0306-0310", Days(dates));
            // IndexOf gives the index of the range holding the day: the 8th lies in the second
            // range (index 1), and the removed 5th lies in none (-1).
            Assert.Equal(1, dates.IndexOf(D(3, 8)));
            Assert.Equal(-1, dates.IndexOf(D(3, 5)));
        }

        [Fact]
        public void RemovingAMonthRemovesItsDaysFromEveryRange()
        {
            var dates = new DateRangeCollection();
            dates.Add(DateRange.FromRange(D(1, 28), D(2, 3)));
            dates.Add(DateRange.FromRange(D(2, 20), D(3, 2)));

            // FromMonth(14 Feb) covers 1–29 February, so the first range keeps 28–31 January and
            // the second keeps 1–2 March; Remove returns true because days were taken out.
            Assert.True(dates.Remove(DateRange.FromMonth(D(2, 14))));

            Assert.Equal("0128-0131,0301-0302", Days(dates));
        }

        /// <summary>
        /// Of the ten days 1–10 April, a maximum of 3 lets three days in, -1 lets all ten in, and 0
        /// lets none in.
        /// </summary>
        [Theory]
        [InlineData(3, 3)]
        [InlineData(-1, 10)]
        [InlineData(0, 0)]
        public void AddingWithAMaximumCountAddsNoMoreDays(int maxCount, int expectedDays)
        {
            var dates = new DateRangeCollection();

            dates.Add(DateRange.FromRange(D(4, 1), D(4, 10)), maxCount);

            Assert.Equal(expectedDays, dates.DayCount);
        }

        [Fact]
        public void ToggleRemovesRangesThatAreAllSelectedAndOtherwiseSelectsThemWhole()
        {
            var dates = new DateRangeCollection();
            dates.Add(DateRange.FromRange(D(5, 1), D(5, 3)));

            // 2–5 May is only partly selected (the 4th and 5th are missing), so the whole range is
            // selected and merges with 1–3 May into 1–5 May.
            dates.AddRangeCore(new[] { DateRange.FromRange(D(5, 2), D(5, 5)) }, -1);
            Assert.Equal("0501-0505", Days(dates));

            // Now all of 2–5 May is selected, so the same call removes those days, leaving only 1
            // May.
            dates.AddRangeCore(new[] { DateRange.FromRange(D(5, 2), D(5, 5)) }, -1);
            Assert.Equal("0501-0501", Days(dates));
        }

        [Fact]
        public void ChangesInsideAnUpdateAreReportedOnceAtTheEnd()
        {
            var dates = new DateRangeCollection();
            int collectionChanged = 0, changed = 0;
            dates.CollectionChanged += (s, e) => collectionChanged++;
            dates.InternalCollectionChanged += (s, e) => changed++;

            // Between BeginUpdate and EndUpdate the three edits raise no events; EndUpdate returns
            // true when the change is accepted and then raises each event once for the net result,
            // which is 3 June alone.
            dates.BeginUpdate();
            dates.Add(D(6, 1));
            dates.Add(D(6, 3));
            dates.Remove(D(6, 1));
            Assert.Equal(0, collectionChanged);
            Assert.True(dates.EndUpdate());

            Assert.Equal(1, collectionChanged);
            Assert.Equal(1, changed);
            Assert.Equal("0603-0603", Days(dates));
        }

        [Fact]
        public void ACancelledChangeIsRolledBack()
        {
            var dates = new DateRangeCollection();
            dates.Add(D(7, 1));
            IDateRangeCollection proposed = null;
            // The handler keeps the proposed new ranges and cancels the change.
            dates.InternalCollectionChanging += (s, e) => { proposed = e.NewDateRanges; e.Cancel = true; };

            dates.BeginUpdate();
            dates.Clear();
            dates.Add(D(7, 9));
            // EndUpdate returns false, the Clear and the Add are both undone, and the collection
            // is back to 1 July, while the proposal the handler saw did hold 9 July.
            Assert.False(dates.EndUpdate());

            Assert.Equal("0701-0701", Days(dates));
            Assert.True(proposed.Contains(D(7, 9)));
        }

        [Fact]
        public void TheChangedEventHandsOnReadOnlyCollections()
        {
            var dates = new DateRangeCollection();
            IDateRangeCollection oldRanges = null, newRanges = null;
            dates.InternalCollectionChanged += (s, e) => { oldRanges = e.OldDateRanges; newRanges = e.NewDateRanges; };

            // A single Add outside an update raises the changed event at once; the old ranges are
            // empty, the new ones hold 4 July, and both are read-only, so Add on them throws
            // NotSupportedException.
            dates.Add(D(7, 4));

            Assert.True(oldRanges.IsReadOnly);
            Assert.Empty(oldRanges);
            Assert.True(newRanges.Contains(D(7, 4)));
            Assert.Throws<NotSupportedException>(() => newRanges.Add(D(7, 5)));
        }

        [Fact]
        public void TheFilterDropsDaysItRefuses()
        {
            var dates = new DateRangeCollection();
            // The callback gets the proposed ranges and removes every Saturday and Sunday from
            // them before they are stored.
            dates.FilterDateRangesCallback = ranges => ranges.RemoveRange(ranges.Days.Where(d => d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday).ToList());

            // In March 2024 the weekends are 2–3 and 9–10, so the range breaks into 1, 4–8 and 11
            // March.
            dates.Add(DateRange.FromRange(D(3, 1), D(3, 11)));   // Friday 1st to Monday 11th

            Assert.Equal("0301-0301,0304-0308,0311-0311", Days(dates));
        }

        [Fact]
        public void TheDaysOfAWeekdayOrAWeekOfAMonthAreFound()
        {
            // Each Monday of April 2024 comes back as its own range: the 1st, 8th, 15th, 22nd and
            // 29th.
            IDateRangeCollection mondays = DateRangeCollection.FromMonthAndDayOfWeek(D(4, 15), DayOfWeek.Monday);
            // With 1 January 2024 a Monday and the FirstDay rule, week 1 is 1–7 January and week
            // 16 begins 105 days later, on 15 April, so it runs 15–21 April.
            IDateRangeCollection week = DateRangeCollection.FromMonthAndWeek(D(4, 15), 16, CalendarWeekRule.FirstDay, DayOfWeek.Monday);

            Assert.Equal(new[] { 1, 8, 15, 22, 29 }, mondays.Select(r => r.FirstDate.Day));
            Assert.Equal(new[] { D(4, 15), D(4, 21) }, new[] { week.First().FirstDate, week.Last().LastDate });
        }

        [Fact]
        public void TheDaysOfAMonthAreFoundWholeUnderACultureWithAnotherCalendar()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");   // its default calendar is the Thai Buddhist one
            try
            {
                IDateRangeCollection thursdays = DateRangeCollection.FromMonthAndDayOfWeek(D(2, 1), DayOfWeek.Thursday);
                // Week 9 begins on 26 February but is cut at the month's end, so it ends on the
                // 29th.
                IDateRangeCollection week = DateRangeCollection.FromMonthAndWeek(D(2, 1), 9, CalendarWeekRule.FirstDay, DayOfWeek.Monday);

                // Under the Thai Buddhist calendar the factories still reach the Gregorian leap
                // day, 29 February 2024, which is a Thursday.
                Assert.Equal(D(2, 29), thursdays.Last().LastDate);
                Assert.Equal(D(2, 29), week.Last().LastDate);
            }
            finally
            {
                // Restores the saved culture so other tests do not run under th-TH.
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void ADecadeRunsFromTheFirstToTheLastDayOfItsTenYears()
        {
            // 15 February 2024 lies in the decade 2020–2029, which runs from 1 January of its
            // first year to 31 December of its last.
            DateRange decade = DateRange.FromDecade(new DateTime(2024, 2, 15));

            Assert.Equal(new DateTime(2020, 1, 1), decade.FirstDate);
            Assert.Equal(new DateTime(2029, 12, 31), decade.LastDate);
        }

        [Fact]
        public void RangesIntersectWhenTheyShareADay()
        {
            DateRange march = DateRange.FromMonth(D(3, 5));

            // March and 31 March–2 April share the 31st, so they intersect; a range starting on 1
            // April shares no day with March.
            Assert.True(march.IntersectsWith(DateRange.FromRange(D(3, 31), D(4, 2))));
            Assert.False(march.IntersectsWith(DateRange.FromRange(D(4, 1), D(4, 2))));
            Assert.True(march.Contains(DateRange.FromRange(D(3, 2), D(3, 9))));
            // Count is the number of days in the range: 31 for March.
            Assert.Equal(31, march.Count);
        }
    }
}
