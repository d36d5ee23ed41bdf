/*
 * Checks the paging, filtering, lookup and layout rules of the home tab's data classes on lists
 * assigned by hand, so no service is called. Each test fills an item list, then reads pages,
 * totals or counts back and compares them with numbers worked out from that list. The class
 * belongs to the "Framework settings" collection, so xUnit does not run it in parallel with the
 * other classes in that collection.
 */
using System.Collections.Generic;
using System.Linq;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using JALDETRO.ApplicationBrowser.HomeTab.Entities;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The rules the home tab's lists are paged, filtered and laid out by, on data already loaded.
    /// </summary>
    [Collection("Framework settings")]
    public class HomeTabRulesTests
    {
        /// <summary>
        /// The i-th name (zero-based) becomes a task with id i+1 and ProgramID "P" plus i+1, so ids
        /// and program ids match the argument order.
        /// </summary>
        private static List<TaskItem> Tasks(params string[] services)
        {
            return services.Select((s, i) => new TaskItem { id = i + 1, ServiceName = s, ProgramID = "P" + (i + 1) }).ToList();
        }

        [Fact]
        public void TasksOfOneServiceArePagedByTheirPlaceAmongThatServicesTasks()
        {
            var data = new TodayTaskData(60, 15);
            // The 32 tasks alternate between two services, starting with the first name, so that
            // service holds the odd ids 1, 3, …, 31 and each service has 16 tasks.
            data.TaskItemList = Tasks(Enumerable.Range(0, 32).Select(i => i % 2 == 0 ? "예탁" : "대여").ToArray());

            // With 15 per page, page 2 of the first service's 16 tasks holds only its 16th task,
            // which is id 31. Paging counts a task's place within its service, not in the whole
            // list.
            Assert.Equal(new[] { "P31" }, data.GetList(2, 15, "예탁").Select(x => x.ProgramID));
            // 16 tasks at 15 per page round up to 2 pages.
            Assert.Equal(2, data.GetTotalPage(15, "예탁"));
            // TotalCount still reports the whole list after the filtered calls.
            Assert.Equal(32, data.TotalCount);
            Assert.Equal(16, data.GetTotalCount(15, "대여"));
            // A service with no tasks yields null, not an empty list.
            Assert.Null(data.GetList(1, 15, "없음"));
            // Without a service, page 2 starts at the 16th task overall: (2 − 1) × 15 + 1 = 16.
            Assert.Equal(new[] { 16, 17 }, data.GetList(2, 15).Take(2).Select(x => x.id));
        }

        /// <summary>
        /// Each row names one filter and the codes it keeps. V1 is NoStart. JustStart, Processing
        /// and DoneAndImprovementBefore (V2, V3, V5) count as processing. Done and
        /// DoneAndImprovementFinish (V4, V6) count as done. NaN keeps none.
        /// </summary>
        [Theory]
        [InlineData(VocFilterStatus.All, "V1 V2 V3 V4 V5 V6")]
        [InlineData(VocFilterStatus.Processing, "V2 V3 V5")]
        [InlineData(VocFilterStatus.Done, "V4 V6")]
        [InlineData(VocFilterStatus.NoStart, "V1")]
        [InlineData(VocFilterStatus.NaN, "")]
        public void VocCasesAreGroupedByProcessingState(VocFilterStatus filter, string codes)
        {
            var data = new VOCData(60, 7);
            data.VOCItemList = new[] { VocStatus.NoStart, VocStatus.JustStart, VocStatus.Processing, VocStatus.Done, VocStatus.DoneAndImprovementBefore, VocStatus.DoneAndImprovementFinish }
                .Select((s, i) => new VOCItem { id = i + 1, Code = "V" + (i + 1), Status = s }).ToList();

            // A page size of 100 puts every match on page 1, so the test sees the whole filtered
            // list.
            List<VOCItem> page = data.GetList(1, 100, filter);

            Assert.Equal(codes, string.Join(" ", page.Select(x => x.Code)));
            // The filtered cases are numbered anew from 1.
            Assert.Equal(Enumerable.Range(1, page.Count), page.Select(x => x.id));
        }

        [Fact]
        public void VocSearchInTheLoadedCasesTakesBothDatesAndTheGivenCodesOnly()
        {
            var data = new VOCData(60, 7);
            // Each case other than V1 and V2 differs from the search in one way: V3 lies after the
            // range, V4 has another TypeA code and V5 another status. The B2 case still matches,
            // so TypeBiz is not filtered here.
            data.VOCItemList = new List<VOCItem>
            {
                new VOCItem { Code = "V1", iDate = "20240101", TypeA = new VocType { Code = "A" }, TypeB = new VocType(), TypeBiz = new VocType { Code = "B1" }, Status = VocStatus.Done },
                new VOCItem { Code = "V2", iDate = "20240131", TypeA = new VocType { Code = "A" }, TypeB = new VocType(), TypeBiz = new VocType { Code = "B2" }, Status = VocStatus.Done },
                new VOCItem { Code = "V3", iDate = "20240201", TypeA = new VocType { Code = "A" }, TypeB = new VocType(), TypeBiz = new VocType { Code = "B1" }, Status = VocStatus.Done },
                new VOCItem { Code = "V4", iDate = "20240115", TypeA = new VocType { Code = "C" }, TypeB = new VocType(), TypeBiz = new VocType { Code = "B1" }, Status = VocStatus.Done },
                new VOCItem { Code = "V5", iDate = "20240115", TypeA = new VocType { Code = "A" }, TypeB = new VocType(), TypeBiz = new VocType { Code = "B1" }, Status = VocStatus.NoStart },
            };
            // CodeCaCD is matched against TypeA.Code and CodePstatCD "4" against the status
            // (Done); DateFrom and DateTo are both inclusive, since V1 and V2 sit on the two ends.
            var condition = new VOCSearchCondition { DateFrom = "20240101", DateTo = "20240131", CodeCaCD = "A", CodePstatCD = "4" };

            Assert.Equal(new[] { "V1", "V2" }, data.GetList(1, 10, condition).Select(x => x.Code));
            Assert.Equal(1, data.GetTotalPage(10, condition));
            // TotalCount follows the last search: two matches, which fit on one page of 10.
            Assert.Equal(2, data.TotalCount);
        }

        [Fact]
        public void NoticeIsFoundOnItsPageOfTheCachedList()
        {
            var data = new NoticeData(60, 10);
            data.NoticeItemList = Enumerable.Range(1, 25).Select(i => new NoticeItem { id = i, notientSeq = (900 + i).ToString() }).ToList();

            int page;
            // The notice with seq 913 is id 13; at 10 per page that is page (13 − 1) / 10 + 1 = 2,
            // so the list returned is ids 11 to 20.
            List<NoticeItem> list = data.GetList("913", 10, out page, false);

            Assert.Equal(2, page);
            Assert.Equal(Enumerable.Range(11, 10), list.Select(x => x.id));
            // An unknown seq gives null and sets page to 0.
            Assert.Null(data.GetList("999", 10, out page, false));
            Assert.Equal(0, page);
            // 25 notices at 10 per page round up to 3 pages.
            Assert.Equal(3, data.GetTotalPage(10));
        }

        [Fact]
        public void PagesPastTheCachedBatchAreNotServedFromIt()
        {
            var notices = new NoticeData(60, 10);
            notices.NoticeItemList = Enumerable.Range(1, 25).Select(i => new NoticeItem { id = i, notientSeq = i.ToString() }).ToList();
            var voc = new VOCData(60, 7);
            voc.VOCItemList = Enumerable.Range(1, 6).Select(i => new VOCItem { id = i, Code = "V" + i }).ToList();

            // Page 5 at 10 per page starts at item 41, past the 25 cached, so GetRange reports
            // After and GetList returns null rather than an empty page.
            Assert.Equal(DataRange.After, notices.GetRange(5, 10));
            Assert.Null(notices.GetList(5, 10));
            // Six cases at 5 per page: page 2 holds only the sixth, and page 3 would start at item
            // 11, past the list, so it is null.
            Assert.Equal("V6", Assert.Single(voc.GetList(2, 5)).Code);
            Assert.Null(voc.GetList(3, 5));
        }

        [Fact]
        public void DeadlineCountsTakeTheUnitsAndTheClassesOnlyWhenAsked()
        {
            var deposit = new DeadLineClassA
            {
                Status = DeadLineType.dlCloseExtn,
                SubItems = new List<DeadLineClassB>
                {
                    new DeadLineClassB { Status = DeadLineType.dlCloseExtn, SubItems = new List<DeadLineClassC>
                        { new DeadLineClassC { Status = DeadLineType.dlCloseExtn }, new DeadLineClassC { Status = DeadLineType.dlCloseExtn }, new DeadLineClassC { Status = DeadLineType.dlCloseFinish } } },
                    new DeadLineClassB { Status = DeadLineType.dlCloseFinish, SubItems = new List<DeadLineClassC> { new DeadLineClassC { Status = DeadLineType.dlCloseExtn } } },
                    new DeadLineClassB { Status = DeadLineType.dlCloseExtn, SubItems = new List<DeadLineClassC> { new DeadLineClassC { Status = DeadLineType.dlCloseFinish } } },
                }
            };

            // Without classes, only the units are counted: two delayed units under the first
            // sub-group and one under the second make 3.
            Assert.Equal(3, deposit.StatusCount(DeadLineType.dlCloseExtn, false));
            // The group itself and its first sub-group count; the third sub-group has no delayed unit, so it does not.
            Assert.Equal(5, deposit.StatusCount(DeadLineType.dlCloseExtn, true));
            // A group with the delayed status but no sub-groups counts 0 even with classes on, so
            // a class is counted only through units under it.
            Assert.Equal(0, new DeadLineClassA { Status = DeadLineType.dlCloseExtn }.StatusCount(DeadLineType.dlCloseExtn, true));
            // The group's counters give the same count on every read.
            Assert.Equal(3, deposit.CountAllDelayed);
            Assert.Equal(3, deposit.CountAllDelayed);
        }

        [Theory]
        [InlineData("1", "NOTICE DEADLINE VOC TODO")]
        [InlineData("2", "NOTICE WORK_PROGRESS DEADLINE VOC TODO")]
        public void DefaultLayoutGivesWorkProgressToOutsideUsersOnly(string userTpCd, string tiles)
        {
            // The data object is used only to set the session; the layout read next depends on the
            // user type, as the two rows show, with type "2" adding WORK_PROGRESS after NOTICE.
            new TodayTaskData(60, 15).SetSessionInfo(4711, userTpCd, 0, 0);

            HomeTabConfigEntity config = HtUtil.GetDefaultHomeTabConfig();

            // IsInternal is true only when the user type equals HtConst.USER_TPCD_INSIDE.
            Assert.Equal(userTpCd == HtConst.USER_TPCD_INSIDE, config.IsInternal);
            Assert.Equal(tiles, string.Join(" ", config.ConfigLayoutInfo.LayoutPositions.Select(x => x.ClassName)));
            // Both user types get the same six link icons.
            Assert.Equal(6, config.LInkIcons.Count);
        }

        [Theory]
        [InlineData("20240131", "2024-01-31")]
        [InlineData("2024-01-31", "2024-01-31")]
        [InlineData("2024013", "2024013")]
        [InlineData(null, null)]
        public void DatesGetHyphensOnlyWhenTheyHaveEightDigitsAndNone(string date, string shown)
        {
            // Only a string of eight digits gains hyphens as yyyy-MM-dd. A date that already has
            // hyphens, a seven-digit string and null come back unchanged.
            Assert.Equal(shown, HtUtil.GetDateFormatHypen(date));
        }
    }
}
