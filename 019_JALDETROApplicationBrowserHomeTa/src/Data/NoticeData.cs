/*
 * Keeps a paged cache of notices fetched from the notice web service, plus a separate list of
 * search results, and serves display pages and single notices from them. Cache loads run on the
 * inherited myWorker and searches on myWorkerSearch. Each DoWork replaces its list, and each
 * completion handler raises UpdateComplete or SearchComplete unless currentStatus is Error. A
 * cache batch spans pageSize * CACHE_PAGE_SIZE positions, and currentPage records which batch is
 * held. GetRange compares a requested display page with that batch to tell whether GetList can
 * answer or a new batch must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using NotientMngtWS = JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// myWorker, dataInterval, currentStatus, errData and SetUpdateStatus are not declared in this
    /// class and come from the HtData base.
    /// </summary>
    public class NoticeData : HtData, ICommonData
    {
        /// <summary>
        /// One fetch asks the server for pageSize * CACHE_PAGE_SIZE rows; with pageSize 10 that is
        /// 120 rows per batch.
        /// </summary>
        private const int CACHE_PAGE_SIZE = 12;         // 메모리에 저장하여 사용할 페이지 수 (Page Size * 12)
        private int pageSize;                           // 화면에 보여지는 페이지 사이즈

        /// <summary>
        /// Holds a single batch at a time and is replaced wholesale by myWorker_DoWork, never
        /// merged.
        /// </summary>
        private List<NoticeItem> noticeItemList;        // 메모리에 Caching할 자료 리스트
        public List<NoticeItem> noticeSearchList;       // 검색 자료 리스트
        private BackgroundWorker myWorkerSearch;        // 검색을 위한 Worker
        public event EventHandler<EventArgs> UpdateComplete;
        public event EventHandler<EventArgs> SearchComplete;

        /// <summary>
        /// This is a 1-based batch index, not a display page; with pageSize 10, batch 2 covers
        /// positions 121 to 240.
        /// </summary>
        private int currentPage = 1;                    // 현재 Cache상의 페이지
        /// <summary>
        /// Written by both GetItem overloads that take isSearchMode, and read by GetNextItem to
        /// detect the last notice.
        /// </summary>
        private int lastItemId = 0;

        /// <summary>
        /// First item position of the most recent request; both GetRange and GetListFromServer
        /// overwrite it, the latter on the worker thread.
        /// </summary>
        public int startItemNo = 0;

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }
        private int totalCount;

        public List<NoticeItem> NoticeItemList
        {
            get { return noticeItemList; }
            set { noticeItemList = value; }
        }

        #region METHOD
        /// <summary>
        /// updatePeriodMinute goes to the inherited dataInterval, and pageSize fixes the batch
        /// length used by every fetch. Both workers are wired here, so every other method can
        /// assume they exist.
        /// </summary>
        public NoticeData(int updatePeriodMinute, int pageSize)
        {
            HtMessage.DebugLog("= MainDataManager.NoticeData.생성");
            dataInterval = updatePeriodMinute;
            this.pageSize = pageSize;

            if (myWorker == null)
            {
                myWorker = new BackgroundWorker();
                myWorker.DoWork += new DoWorkEventHandler(myWorker_DoWork);
                myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            }
            if (myWorkerSearch == null)
            {
                myWorkerSearch = new BackgroundWorker();
                myWorkerSearch.DoWork += new DoWorkEventHandler(myWorkerSearch_DoWork);
                myWorkerSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorkerSearch_RunWorkerCompleted);
            }
        }
        ~NoticeData()   // 소멸자 - Dispose 함수를 이용하도록 한다.
        {
            HtMessage.DebugLog("NoticeData.~NoticeData()");
        }
        /// <summary>
        /// Only the search worker is asked to stop; CancelAsync merely flags a request and does not
        /// wait for DoWork to end.
        /// </summary>
        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog("NoticeData.SetDispose()");
                if(myWorkerSearch.IsBusy)   myWorkerSearch.CancelAsync();

                HtMemManager.FreeAndNil(myWorkerSearch); myWorkerSearch.Dispose();

                HtMemManager.FreeAndNil(UpdateComplete);
                HtMemManager.FreeAndNil(SearchComplete);

                HtMemManager.FreeAndNil(noticeItemList);
                HtMemManager.FreeAndNil(noticeSearchList);
            }
            catch (Exception e)
            {
                HtMessage.DebugMsgException(string.Format("NoticeData.SetDispose().Exception:{0}", e.Message));
            }
        }
        /// <summary>
        /// page is a batch index handed to myWorker_DoWork; a request arriving while the worker is
        /// busy is dropped, not queued.
        /// </summary>
        public void UpdateAppointedPage(int page)
        {
            if (!myWorker.IsBusy) myWorker.RunWorkerAsync(page);
        }
        /// <summary>
        /// Reloads the batch already held, for example on a periodic refresh.
        /// </summary>
        public void UpdateCurrentPage()
        {
            if (!myWorker.IsBusy) myWorker.RunWorkerAsync(currentPage);
        }
        /// <summary>
        /// Leaves noticeSearchList empty; when it is still null, the Dummy list is assigned first
        /// so that Clear has a target.
        /// </summary>
        public void ClearSearchData()
        {
            HtMessage.DebugLog("NoticeData.ClearSearchData");
            List<NoticeItem> Dummy = new List<NoticeItem>();
            try
            {
                if (noticeSearchList == null) noticeSearchList = Dummy;
                noticeSearchList.Clear();
            }
            catch (Exception E)
            {
                HtMessage.DebugMsgException("Details.NoticeData.ClearSearchData.Exception:\n" + E.Message);
            }
            finally
            {
                HtMemManager.FreeAndNil(Dummy);
            }

        }
        /// <summary>
        /// A search requested while another is running is ignored, so the caller keeps waiting for
        /// the first SearchComplete.
        /// </summary>
        public void SearchData(NoticeSearchCondition condition)
        {
            try
            {
                HtMessage.DebugLog("NoticeData.SearchData.1");
                if (!myWorkerSearch.IsBusy)
                {
                    HtMessage.DebugLog("NoticeData.SearchData.2(myWorkerSearch.IsBusy == false)");
                    myWorkerSearch.RunWorkerAsync(condition);
                }
            }
            catch(Exception e)
            {
                HtMessage.DebugMsgException("Details.NoticeData.SearchData.Exception:\n" + e.Message);
            }
        }

        private void myWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("---NoticdData myWorkerSearch DO !!! #######################");
            // A null condition returns before currentStatus is set to Processing, so the
            // completion handler sees the earlier status.
            if (e.Argument == null) return;
            currentStatus = DataStatus.Processing;
            NoticeSearchCondition condi = e.Argument as NoticeSearchCondition;
            try
            {
                HtMessage.DebugLog("Data.NoticeData.myWorkerSearch_DoWork3:\n" +
                                    "DateFrom:" + condi.DateFrom + "\n" +
                                    "DateTo:" + condi.DateTo + "\n" +
                                    "CodeBizTpCD:" + condi.CodeBizTpCD + "\n" +
                                    "NotientDetailClsfContent:" + condi.NotientDetailClsfContent + "\n" +
                                    "CodeSrchTpCD:" + condi.CodeSrchTpCD + "\n" +
                                    "SearchString:" + condi.SearchString);
                // SearchNoticeListFromServer catches its own exceptions and returns null, so a
                // failed call still leaves an empty list here, after SetUpdateStatus has been
                // called with the error.
                noticeSearchList = SearchNoticeListFromServer(e.Argument as NoticeSearchCondition) ?? new List<NoticeItem>();
            }
            catch (Exception E)
            {
                HtMessage.DebugMsgException("Data.NoticeData.myWorkerSearch_DoWork.Exception:\n" + E.Message);
                SetUpdateStatus(E);
            }
            finally
            {
                HtMemManager.FreeAndNil(condi);
            }

        }
        /// <summary>
        /// BackgroundWorker raises this on the synchronization context captured by RunWorkerAsync,
        /// so SearchComplete handlers normally run on the UI thread.
        /// </summary>
        private void myWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (currentStatus == DataStatus.Error)
            {
                HtMessage.DebugLog("---Search ERROR !!!!! : " + errData.Message + "//");
            }
            else
            {
                SetUpdateStatus();
                if (SearchComplete != null)
                {
                    SearchComplete(this, new EventArgs()); 
                }
            }
        }
        /// <summary>
        /// Translates a display page into the cache batch that holds it. When the page is already
        /// cached, the current batch is simply reloaded.
        /// </summary>
        public void UpdateAppointedPage(int PageNo, int PageSize)
        {
            HtMessage.DebugLog("---UpdateAppointedPage with Page & Size !!! #######################");
            DataRange range = GetRange(PageNo, PageSize);
            if (range == DataRange.In)
            {
                if (!myWorker.IsBusy) myWorker.RunWorkerAsync(currentPage);
            }
            else
            {
                // Position of the page's first item; PageNo 15 with PageSize 10 gives 141.
                int start = (PageNo - 1) * PageSize + 1;
                int SlicePage = 1;

                // Steps through batch start positions (1, 121, 241 with pageSize 10) until one
                // lies beyond start. The loop is capped at 999 batches.
                for (SlicePage = 1; SlicePage < 1000; SlicePage++)
                {
                    int ss = (SlicePage - 1) * pageSize * CACHE_PAGE_SIZE + 1;
                    if (ss > start)
                    {
                        break;
                    }
                }
                // The loop stops at the first batch that begins after start, so the batch before
                // it holds start. For start 141 the loop breaks at 3 and the fetch uses batch 2
                // (121 to 240); for start 121 it also ends at 2.
                SlicePage--;        // 하나 줄인다.

                if (!myWorker.IsBusy) myWorker.RunWorkerAsync(SlicePage);
            }
        }

        // 작업자가 서버에서 Page수 * Size * 12 만큼 읽어온다.
        // Page는 보고자 하는 Page
        #region UPDATE_METHOD
        private void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("Notice Worker DO !!! #######################");

            // Set before the fetch so that a later SetUpdateStatus(E) from the catch, or from
            // GetListFromServer, is what the completion handler inspects.
            currentStatus = DataStatus.Processing;
            try
            {
                // With no argument the first batch is loaded. Otherwise the argument is the batch
                // index, and currentPage is set to match it once the fetch returns a list.
                if (e.Argument == null)
                {
                    currentPage = 1;
                    noticeItemList = GetListFromServer(1, CACHE_PAGE_SIZE * pageSize);
                }
                else
                {
                    // GetListFromServer returns null on failure, in which case the old batch and
                    // currentPage are kept. The null-argument branch above assigns the result
                    // directly, so a failed first load leaves the cache null and GetRange reports
                    // NaN.
                    List<NoticeItem> fetched = GetListFromServer(Convert.ToInt32(e.Argument), CACHE_PAGE_SIZE * pageSize);
                    if (fetched != null) { currentPage = Convert.ToInt32(e.Argument); noticeItemList = fetched; }
                }
            }
            catch (Exception E)
            {
                HtMessage.DebugMsgException("Data.NoticeData.myWorker_DoWork.Exception:\n" + E.Message);
                SetUpdateStatus(E);
            }
        }
            /// <summary>
            /// Raised through the worker's captured context. An Error status only logs errData and
            /// skips UpdateComplete, so listeners hear nothing about a failed load.
            /// </summary>
            private void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                if (currentStatus == DataStatus.Error)
                {
                    HtMessage.DebugLog("---ERROR !!!!! : " + errData.Message + "//");
                }
                else
                {
                    SetUpdateStatus();
                    if (UpdateComplete != null)
                    {
                        UpdateComplete(this, new EventArgs());
                    }
                }
            }
        #endregion

        /// <summary>
        /// Search ids count from 1 across the whole result set, so page 3 of size 10 selects ids 21
        /// to 30. A page past the end yields an empty list.
        /// </summary>
        public List<NoticeItem> GetSearchList(int PageNo, int PageSize) 
        {
            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            if (noticeSearchList.Where(x => x.id >= start && x.id <= end) != null)
                return noticeSearchList.Where(x => x.id >= start && x.id <= end)
                                        .ToList<NoticeItem>();
            else
                return null;
        }
        /// <summary>
        /// Also stores the page's first position in startItemNo as a side effect. Example with
        /// pageSize 10, currentPage 2 and 120 cached items: cacheStart is 121 and the cache covers
        /// 121 to 240. Page 13 of size 10 (121 to 130) is In, page 12 (111 to 120) is Before, and
        /// page 25 (241 to 250) is After.
        /// </summary>
        public DataRange GetRange(int PageNo, int PageSize)
        {
            startItemNo = (PageNo - 1) * PageSize + 1;

            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;
            int cacheStart = (currentPage - 1) * pageSize * CACHE_PAGE_SIZE + 1;

            if (noticeItemList == null)                                         // 데이타가 하나도 없음
            {
                return DataRange.NaN;
            }
            else if (noticeItemList.Count <= 0)
            {
                return DataRange.NaN;
            }
            else if (cacheStart > start)                                        // 데이타가 Start 다음에 있다.
            {
                return DataRange.Before;
            }
            else if (cacheStart + noticeItemList.Count - 1 < end)           // 데이타가 End 뒤에 있다.
            {
                // A first page holding fewer items than PageSize counts as In, so a short list
                // still displays instead of triggering another fetch.
                if (PageNo == 1 && noticeItemList.Count < PageSize)
                    return DataRange.In;
                else
                    return DataRange.After;
            }
            else
                return DataRange.In;                                            // 데이타가 범위내에 있다.
        }   // DataRange GetRange(PageNo, PageSize)
        /// <summary>
        /// A null result means the batch is not loaded. UpdateAppointedPage(PageNo, PageSize)
        /// fetches it, and UpdateComplete marks when to ask again.
        /// </summary>
        public List<NoticeItem> GetList(int PageNo, int PageSize)
        {
            DataRange result = GetRange(PageNo, PageSize);      // GetList와 GetRange가 항상 함께 사용하면 이를 분리가 어렵다.
            if (result != DataRange.In) return null;

            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            if (noticeItemList.Where(x => x.id >= start && x.id <= end) != null)
                return noticeItemList.Where(x => x.id >= start && x.id <= end)
                                        .ToList<NoticeItem>();
            else
                return null;
        }
        /// <summary>
        /// Finds the display page holding the notice by scanning pages of PageSize until one
        /// contains its id. For example, id 23 with PageSize 10 stops at page 3, and that page is
        /// then returned from the chosen list. An unknown notientSeq yields page 0 and null.
        /// Calling GetItem here also refreshes lastItemId.
        /// </summary>
        public List<NoticeItem> GetList(string notientSeq, int PageSize, out int curPageNo, bool isSearchMode)
        {
            NoticeItem item = GetItem(notientSeq, isSearchMode);

            try
            {
                if (item == null)
                {
                    curPageNo = 0;
                    return null;
                }

                List<NoticeItem> searchedList = null;

                if (isSearchMode == true)   searchedList = noticeSearchList;
                else                        searchedList = noticeItemList;
                
                int SlicePage = 1;
                for (SlicePage = 1; SlicePage < 1000; SlicePage++)
                {
                    int ss = (SlicePage - 1) * PageSize + 1;
                    int ee = ss + PageSize - 1;
                    if (searchedList.Where(x => x.notientSeq == notientSeq && x.id >= ss && x.id <= ee).Count() > 0)
                        break;
                }

                // If no page matched within the loop cap, SlicePage ends at 1000.
                curPageNo = SlicePage;

                if (isSearchMode == true) return GetSearchList(SlicePage, PageSize);
                else                      return GetList(SlicePage, PageSize);
            }
            finally 
            {
                HtMemManager.FreeAndNil(item);
            }
            
        }
        /// <summary>
        /// Works on the cache only and uses the GetItem overload that leaves lastItemId untouched.
        /// The page is found with the same loop as above.
        /// </summary>
        public List<NoticeItem> GetList(string notientSeq, int PageSize, out int curPageNo)
        {
            NoticeItem item = GetItem(notientSeq);
            if (item == null)
            {
                curPageNo = 0;
                return null;
            }

            int SlicePage = 1;
            for (SlicePage = 1; SlicePage < 1000; SlicePage++)
            {
                int ss = (SlicePage - 1) * pageSize + 1;
                int ee = ss + PageSize - 1;
                if (noticeItemList.Where(x => x.notientSeq == notientSeq && x.id >= ss && x.id <= ee).Count() > 0)
                    break;
            }
            curPageNo = SlicePage;

            return GetList(SlicePage, PageSize);
        }

        /// <summary>
        /// Returns the first cached notice with this sequence, or null when none matches.
        /// </summary>
        public NoticeItem GetItem(string notientSeq)
        {
            if (noticeItemList.Where(x => x.notientSeq == notientSeq) != null)
                return noticeItemList.Where(x => x.notientSeq == notientSeq).FirstOrDefault();
            else
                return null;
        }    // GetItem(string notientSeq)
        /// <summary>
        /// notientSeq is matched against the search list or the cache according to isSearchMode,
        /// and the first match is returned.
        /// </summary>
        public NoticeItem GetItem(string notientSeq, bool isSearchMode)
        {
            List<NoticeItem> itemList = null;
            try
            {
                if (isSearchMode == true)   itemList = noticeSearchList;
                else                        itemList = noticeItemList;

                // lastItemId is set here to the highest id in the chosen list. GetNextItem relies on
                // this, because its first step calls this overload before comparing against
                // lastItemId.
                lastItemId = itemList.Count > 0 ? itemList.Max(x => x.id) : 0;

                if (itemList.Where(x => x.notientSeq == notientSeq) != null)
                    return itemList.Where(x => x.notientSeq == notientSeq).FirstOrDefault();
            }
            finally 
            {
                HtMemManager.FreeAndNil(itemList);
            }
            return null;
        }    // GetItem(string notientSeq, bool isSearchMode)
        /// <summary>
        /// Looks a notice up by its position id in the chosen list; GetPrevItem and GetNextItem use
        /// it to step one position at a time.
        /// </summary>
        public NoticeItem GetItem(int id, bool isSearchMode)
        {
            List<NoticeItem> itemList = null;
            try
            {
                if (isSearchMode == true)   itemList = noticeSearchList;
                else                        itemList = noticeItemList;

                lastItemId = itemList.Count;

                if (itemList.Where(x => x.id == id) != null)
                    return itemList.Where(x => x.id == id).FirstOrDefault();
            }
            finally 
            {
                HtMemManager.FreeAndNil(itemList);
            }
            return null;
        }    // GetItem(int id, bool isSearchMode)

        /// <summary>
        /// From id 5 this returns the item with id 4. Id 1 or lower shows an information box and
        /// returns null. If the previous id lies outside the loaded batch, for example id 121 when
        /// the cache starts at 121, the result is null with no message.
        /// </summary>
        public NoticeItem GetPrevItem(string notientSeq, bool isSearchMode)
        {
            NoticeItem CurrentItem = GetItem(notientSeq, isSearchMode);
            int Prev = 0;

            try
            {
                if (CurrentItem != null)
                {
                    if (CurrentItem.id <= 1)
                    {
                        HtMessage.MessageBoxInfo("현재 첫 번째 글입니다.");
                        return null;
                    }
                    else
                    {
                        Prev = CurrentItem.id - 1;
                        HtMessage.DebugLog(string.Format("NoticeData.GetPrevItem:id / --id: {0} / {1}", CurrentItem.id, Prev));
                        return GetItem(Prev, isSearchMode);
                    }
                }
                else
                {
                    HtMessage.MessageBoxInfo("조회된 데이타가 없습니다.");
                    return null;
                }
            }
            finally
            {
                HtMemManager.FreeAndNil(CurrentItem);
            }
        }    // GetPrevItem(string notientSeq, bool isSearchMode)
        /// <summary>
        /// For example, with lastItemId 120, id 119 moves to 120, while id 120 shows the
        /// last-notice box and returns null.
        /// </summary>
        public NoticeItem GetNextItem(string notientSeq, bool isSearchMode)
        {
            NoticeItem CurrentItem = GetItem(notientSeq, isSearchMode);
            int nNext = 0;

            try
            {
                if (CurrentItem != null)
                {
                    // Ids are consecutive within the list, so an id at or beyond lastItemId is
                    // treated as the last notice. An information box is shown and null is
                    // returned.
                    if (CurrentItem.id >= lastItemId)
                    {
                        HtMessage.MessageBoxInfo("현재 마지막 글입니다.");
                        return null;
                    }
                    else
                    {
                        nNext = CurrentItem.id + 1;
                        HtMessage.DebugLog(string.Format("NoticeData.GetNextItem:id / ++id: {0} / {1}", CurrentItem.id, nNext));
                        return GetItem(nNext, isSearchMode);
                    }
                }
                else
                {
                    HtMessage.MessageBoxInfo("조회된 데이타가 없습니다.");
                    return null;
                }
            }
            finally
            {
                HtMemManager.FreeAndNil(CurrentItem);
            }
        }    // GetNextItem(string notientSeq, bool isSearchMode)

        /// <summary>
        /// Ceiling division of the search result count. For 25 results and pageSize 10: division 2,
        /// remainder 5, so 3 pages are returned. The parameter hides the pageSize field.
        /// </summary>
        public int GetTotalSearchPage(int pageSize)
        {
            try
            {
                HtMessage.DebugLog("NoticeData.GetTotalSearchPage.1");
                if (noticeSearchList == null)
                    return 0;
                if (noticeSearchList.Count <= 0)
                    return 0;

                // 게시물 나머지 연산이 0이면 몫 페이지를 반환
                // 게시물 나머지 연산이 1이상이면 몫 + 1 페이지를 반환
                int division = noticeSearchList.Count / pageSize;
                int moderator = noticeSearchList.Count % pageSize;
                if (moderator == 0)
                { 
                }
                else
                { 
                    division++;
                }

                return division;
            }
            finally
            {
                // This runs on the early returns too, so TotalCount always mirrors the search
                // list's size after a call, or 0 when there is none.
                if (noticeSearchList == null || noticeSearchList.Count <= 0)
                    totalCount = 0;
                else
                    totalCount = noticeSearchList.Count;
            }
        }
        /// <summary>
        /// Counts only the cached batch, so 120 cached items at size 10 give 12 pages, whatever the
        /// server holds beyond them. The finally block sets totalCount the same way as in
        /// GetTotalSearchPage.
        /// </summary>
        public int GetTotalPage(int pageSize)
        {
            try
            {
                if (noticeItemList == null) 
                    return 0;
                if (noticeItemList.Count <= 0)
                    return 0;

                // 게시물 나머지 연산이 0이면 몫 페이지를 반환
                // 게시물 나머지 연산이 1이상이면 몫 + 1 페이지를 반환
                int division = noticeItemList.Count / pageSize;
                int moderator = noticeItemList.Count % pageSize;
                if (moderator == 0)
                { }
                else
                { division++; }
                return division;
            }
            finally
            {
                if (noticeItemList == null || noticeItemList.Count <= 0)
                    totalCount = 0;
                else
                    totalCount = noticeItemList.Count;
            }
        }
        /// <summary>
        /// Reports whether the cache holds the notice and on which display page, using the same
        /// page scan as GetList; itemPage is 0 when it is absent.
        /// </summary>
        public bool ItemExist(string notientSeq, int PageSize, out int itemPage)
        {
            if (noticeItemList.Where(x => x.notientSeq == notientSeq).Count() == 0)
            {
                itemPage = 0;
                return false;
            }

            int SlicePage = 1;
            for (SlicePage = 1; SlicePage < 1000; SlicePage++)
            {
                int ss = (SlicePage - 1) * pageSize + 1;
                int ee = ss + PageSize - 1;
                if (noticeItemList.Where(x => x.notientSeq == notientSeq && x.id >= ss && x.id <= ee).Count() > 0)
                    break;
            }
            itemPage = SlicePage;
            return true;
        }
        #endregion
        #region MAIN_WORKING_METHOD

        // pageNo       검색할 시작 페이지 번호
        // pageSize     검색할 페이지 사이즈
        private List<NoticeItem> GetListFromServer(int pageNo, int pageSize)
        {
            // Here pageNo is the batch index and pageSize the batch length (pageSize *
            // CACHE_PAGE_SIZE from the worker), so the server returns one whole batch.
            NotientMngtWS.NotiClauseMngtSchCondiVO COND = new NotientMngtWS.NotiClauseMngtSchCondiVO();
            NotientMngtWS.NotiClauseMngtSchDetailsVO[] RESULT = null;
            
            try
            {
                using (NotientMngtWS.SYVOTONotientMngtWSPortTypeClient CLIENT = EndpointFactory.GetProxy<NotientMngtWS.SYVOTONotientMngtWSPortTypeClient>("SYVOTO.NotientMngtWS"))
                {
                    // The same fixed codes are sent by the search request below.
                    COND.notibodKacd = "1";
                    COND.pgIndex = pageNo;
                    COND.pgSize = pageSize;
                    COND.notientDelYn = "2";

                    // For batch 2 of 120 rows this gives 121. The value is passed to the converter
                    // so item ids continue the global position count that GetRange and GetList
                    // filter on.
                    startItemNo = (pageNo - 1) * pageSize + 1;

                    JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcRequestTtm("NoticeData", "SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetails");
                    RESULT = CLIENT.retrieveNotiClauseMngtDetails(COND);
                    JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcResponseTtm("NoticeData", 
                                "SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetails: " + (RESULT == null ? "null" : "Data:" + RESULT.Length.ToString()));

                    // Returning inside using disposes the proxy after conversion. Any exception is
                    // logged, recorded through SetUpdateStatus, and turned into a null result.
                    return ConverterNoticeItem.ConvertNoticeItemList(startItemNo, RESULT);
                }
            }
            catch (Exception E)
            {
                HtMessage.DebugMsgException(string.Format("NoticeData.GetListFromServer(a,b).Exception:\n{0}", E.Message));
                SetUpdateStatus(E);
            }
            finally 
            {
                HtMemManager.FreeAndNil(COND);
                HtMemManager.FreeAndNil(RESULT);
            }
            return null;
        }    // GetListFromServer
        // 특정 페이지의 원하는 Size의 자료를 Server에서 가져온다.
        private List<NoticeItem> SearchNoticeListFromServer(NoticeSearchCondition condition)
        {
            // A search is one request for the first 500 rows matching the condition; the UI then
            // pages through those locally.
            NotientMngtWS.NotiClauseMngtSchCondiVO COND = new NotientMngtWS.NotiClauseMngtSchCondiVO();
            NotientMngtWS.NotiClauseMngtSchDetailsVO[] RESULT = null;
            try
            {
                using (NotientMngtWS.SYVOTONotientMngtWSPortTypeClient CLIENT = EndpointFactory.GetProxy<NotientMngtWS.SYVOTONotientMngtWSPortTypeClient>("SYVOTO.NotientMngtWS"))
                {
                    COND.notibodKacd = "1";
                    COND.pgIndex = 1;
                    COND.pgSize = 500;                          // 검색대상인 최대 페이지 사이즈를 지정해 준다.(1페이지 당 500개의 레코드를 검색한다.예: 검색 10Page,  11Page
                    COND.aprvDtFrom = condition.DateFrom;       // 승인일자From  : 시작일부터 종료일까지 시작일 : 종료일
                    COND.aprvDtTo = condition.DateTo;           // 승인일자To    : 시작일부터 종료일까지 시작일 : 종료일
                    COND.notientDetailClsfContent = condition.NotientDetailClsfContent; // 게시물상세분류내용                  : 미지정시 '시스템 코드' 값
                    COND.notientBizTpcd = condition.CodeBizTpCD;    // 게시물사업구분코드
                    COND.condiSrchCd = condition.CodeSrchTpCD;      // 조건검색코드 : CodeEnumCondiSrchCondi.Enum
                    COND.schwd = condition.SearchString;            // 검색어
                    COND.notientDelYn = "2";

                    JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcRequestTtm("NoticeData.Notice(Search)", "SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetails");
                    RESULT = CLIENT.retrieveNotiClauseMngtDetails(COND);
                    JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcResponseTtm("NoticeData.Notice(Search)",
                                "SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetails: " + (RESULT == null ? "null" : "Data:" + RESULT.Length.ToString()));
                    // Numbering starts at 1, so search ids are positions within the result set,
                    // which GetSearchList and GetTotalSearchPage depend on.
                    return ConverterNoticeItem.ConvertNoticeItemList(1, RESULT);
                }
            }
            catch (Exception E)
            {
                SetUpdateStatus(E);
            }
            finally 
            {
                HtMemManager.FreeAndNil(COND);
                HtMemManager.FreeAndNil(RESULT);
            }
            return null;
        }
        // '시스템 코드' 값을 조회해 온다.
        public System.Collections.Generic.IList<UIFramework.CommonCodeT> GetCategoryList(bool IsIncludeAll)
        {
            // In the designer no service is called and null is returned.
            if (HtUtil.IsDesignMode()) return null;

            NotientMngtWS.NotiClauseMngtSchCondiVO COND = new NotientMngtWS.NotiClauseMngtSchCondiVO();
            NotientMngtWS.NotiClauseMngtSchDetailsVO[] RESULT = null;
            try
            {
                // The list returned by GetCode("") is emptied and refilled, so the result contains
                // only the classification entries built below.
                UIFramework.UI.ICommonCodeProvider provider = HtDataManager.xServiceLocator.GetInstance<UIFramework.UI.ICommonCodeProvider>();
                System.Collections.Generic.IList<UIFramework.CommonCodeT> codeList = provider.GetCode("");
                codeList.Clear();

                try
                {
                    COND.notibodKacd = 1.ToString();

                    using (NotientMngtWS.SYVOTONotientMngtWSPortTypeClient CLIENT = EndpointFactory.GetProxy<NotientMngtWS.SYVOTONotientMngtWSPortTypeClient>("SYVOTO.NotientMngtWS"))
                    {
                        JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcRequestTtm("Notice", "SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentList");
                        RESULT = CLIENT.retrieveNotiDetailClsfContentList(COND);
                        JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLogWebSvcResponseTtm("Notice",
                                    "SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentList: " + (RESULT == null ? "null" : "Data:" + RESULT.Length.ToString()));
                        // One entry per returned classification, with the classification text used
                        // as both value and description.
                        if (RESULT != null)
                        {
                            foreach (NotientMngtWS.NotiClauseMngtSchDetailsVO i in RESULT)
                            {
                                UIFramework.CommonCodeT common = new UIFramework.CommonCodeT();

                                common.CodeID = "NOTIENT_DETAIL_CLSF_CONTENT";          // 시스템 코드 값
                                common.CodeName = "게시물상세분류내용";
                                common.CodeValue = i.notientDetailClsfContent;
                                common.CodeValueDescription = i.notientDetailClsfContent;

                                codeList.Add(common);
                            }
                        }
                    }

                    // The "all" entry has a null CodeValue and is inserted at index 0, so it
                    // appears first in the list.
                    if (IsIncludeAll)
                    {
                        UIFramework.CommonCodeT all = new UIFramework.CommonCodeT();
                        all.CodeID = "NOTIENT_DETAIL_CLSF_CONTENT";
                        all.CodeName = "게시물상세분류내용";
                        all.CodeValue = null;
                        all.CodeValueDescription = "모두";

                        codeList.Insert(0, all);
                    }
                }
                catch (System.Exception e)
                {
                    // A service failure is only logged; whatever entries were already added are
                    // still returned, without the "all" entry if the failure came before it was
                    // inserted.
                    JALDETRO.ApplicationBrowser.HomeTab.Common.HtMessage.DebugLog("---GetCategoryList ERROR : 'NOTIENT_DETAIL_CLSF_CONTENT' ### : " + e.Message + " ###");
                }
                return codeList;
            }
            finally
            {
                HtMemManager.FreeAndNil(COND);
                HtMemManager.FreeAndNil(RESULT);
            }
        }
        #endregion
    }
}
