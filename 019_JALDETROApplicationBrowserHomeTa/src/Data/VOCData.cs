/*
 * Keeps a paged client-side cache of VOC cases fetched from the CURE.CustCounsProcWS web service.
 * From that cache it serves screen pages, status-filtered views, local and server searches, and
 * previous/next navigation. Loads run on two BackgroundWorkers: myWorker fetches one cache block
 * of pageSize * CACHE_PAGE_SIZE items into vocItemList and raises UpdateComplete, while
 * myWorkerSearch runs a server search into vocSearchList and raises SearchComplete. Callers use
 * GetRange to learn whether a screen page lies in the cached block; when it does not, they call
 * UpdateAppointedPage to load the block holding it before reading with GetList. The filter and
 * local-search methods rebuild vocFilterList or vocSearchList from vocItemList and renumber item
 * ids from 1, and the page-count methods refresh totalCount as a side effect, so the order of
 * these calls decides which ids and totals a caller sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Communication;
using Exception = System.Exception;
using JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Builds on HtData, which supplies myWorker, currentStatus, errData, dataInterval and
    /// SetUpdateStatus as used below.
    /// </summary>
    public class VOCData : HtData, ICommonData
    {
        #region ----- Variables -----
        /// <summary>
        /// The cached block holds up to pageSize * CACHE_PAGE_SIZE items for block number
        /// currentPage and is replaced whole on each successful load; GetRange and GetList treat
        /// its ids as absolute item numbers across all blocks.
        /// </summary>
        List<VOCItem> vocItemList;
        /// <summary>
        /// Results of the last search, either from the server through myWorkerSearch or from
        /// filtering vocItemList locally; it is public, is replaced or cleared by several methods,
        /// and its ids are numbered from 1.
        /// </summary>
        public List<VOCItem> vocSearchList;
        /// <summary>
        /// Status-filtered view built by GetList and GetTotalPage with a VocFilterStatus; it holds
        /// the same item objects as vocItemList.
        /// </summary>
        private List<VOCItem> vocFilterList;
        /// <summary>
        /// Number of screen pages per cache block; with pageSize 10 one block is 120 items, so
        /// block 2 covers items 121 to 240.
        /// </summary>
        private const int CACHE_PAGE_SIZE = 12;

        BackgroundWorker myWorkerSearch;
        /// <summary>
        /// Number of the cache block now in vocItemList, starting at 1; it is set only in
        /// myWorker_DoWork.
        /// </summary>
        int currentPage = 1;
        /// <summary>
        /// Rows per screen page, fixed at construction; the server page size is this times
        /// CACHE_PAGE_SIZE, while several methods take a PageSize argument that can differ from it.
        /// </summary>
        int pageSize;
        /// <summary>
        /// Written by the GetItem overloads with the size of the list they searched.
        /// </summary>
        int lastItemId = 0;
        /// <summary>
        /// Item total reported through TotalCount; the filter and page-count methods overwrite it
        /// as a side effect, so it reflects whichever of them ran last.
        /// </summary>
        int totalCount = 0;
        /// <summary>
        /// First absolute item number of the last computed window: GetRange writes the screen
        /// page's start and GetListFromServer the block's start, e.g. (2 - 1) * 120 + 1 = 121 for
        /// block 2 with pageSize 10.
        /// </summary>
        public int startItemNo;
        #endregion

        #region ----- Events & Event Handlers -----
        /// <summary>
        /// Raised from myWorker_RunWorkerCompleted after a block load, unless currentStatus is
        /// Error at that point.
        /// </summary>
        public event EventHandler<EventArgs> UpdateComplete;
        /// <summary>
        /// Raised from myWorkerSearch_RunWorkerCompleted after a server search, unless
        /// currentStatus is Error at that point.
        /// </summary>
        public event EventHandler<EventArgs> SearchComplete;
        #endregion

        #region ----- Constructor & Destructor -----
        /// <summary>
        /// Stores the refresh period in the inherited dataInterval and the screen page size, then
        /// creates and wires both workers; myWorker is created only if it is still null, and no
        /// load starts until an Update or Search method is called.
        /// </summary>
        public VOCData(int updatePeriodMinute, int pageSize)
        {
            HtMessage.DebugLog("= MainDataManager.VOCData.생성");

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

        /// <summary>
        /// Only logs; releasing workers, handlers and lists is done in SetDispose.
        /// </summary>
        ~VOCData()
        {
            HtMessage.DebugLog("VOCData.~VOCData()");
        }

        /// <summary>
        /// Cancels a running search, then releases the search worker, both event handler lists and
        /// the three item lists through HtMemManager; any exception is logged rather than rethrown.
        /// </summary>
        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog("VOCData.SetDispose()");
                if (myWorkerSearch.IsBusy) myWorkerSearch.CancelAsync();
                HtMemManager.FreeAndNil(myWorkerSearch);
                myWorkerSearch.Dispose();

                HtMemManager.FreeAndNil(UpdateComplete);
                HtMemManager.FreeAndNil(SearchComplete);

                HtMemManager.FreeAndNil(vocItemList);
                HtMemManager.FreeAndNil(vocSearchList);
                HtMemManager.FreeAndNil(vocFilterList);
            }
            catch (Exception e)
            {
                HtMessage.DebugMsgException(string.Format("VOCData.SetDispose().Exception:{0}", e.Message));
            }
        }
        #endregion

        #region ----- Public Methods -----
        /// <summary>
        /// Starts a load of the given cache block number, not a screen page; the call is dropped
        /// silently when a load is already running, and UpdateComplete reports completion.
        /// </summary>
        public void UpdateAppointedPage(int page)
        {
            if (!myWorker.IsBusy) myWorker.RunWorkerAsync(page);
        }

        /// <summary>
        /// Reloads the current block when screen page PageNo is already cached; otherwise it works
        /// out which block holds the page's first item and loads that one. Like the one-argument
        /// overload, it does nothing while myWorker is busy.
        /// </summary>
        public void UpdateAppointedPage(int PageNo, int PageSize)
        {
            HtMessage.DebugLog("---UpdateAppointedPage with Page & Size !!! #######################");
            DataRange range = GetRange(PageNo, PageSize);
            int startPage = 0;
            if (range == DataRange.In)
            {
                // Already cached: refresh the same block rather than move to another.
                if (!myWorker.IsBusy) myWorker.RunWorkerAsync(currentPage);
            }
            else
            {
                // Example with field pageSize 10 and PageNo 13, PageSize 10: itemNo is 121. Block
                // 2 starts at 121, which is not greater, and block 3 starts at 241, so the loop
                // stops at 3.
                int itemNo = ((PageNo - 1) * PageSize) + 1;
                for (startPage = 1; startPage < 1000; startPage++)
                {
                    int startNo = ((startPage - 1) * pageSize) * CACHE_PAGE_SIZE + 1;
                    if (startNo > itemNo)
                    {
                        break;
                    }
                }

                // Step back to the last block whose first item is not past itemNo, here 2, which
                // covers items 121 to 240; if no block below 1000 starts past itemNo, this gives
                // 999.
                startPage = startPage - 1;
                if (!myWorker.IsBusy) myWorker.RunWorkerAsync(startPage);
            }
        }

        public void UpdateCurrentPage()
        {
            if (!myWorker.IsBusy)
            {
                myWorker.RunWorkerAsync(currentPage);
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread and raises no event. With isSearchMode true it
        /// reloads the current block, and a fetch failure there leaves vocItemList null; otherwise
        /// it only empties vocSearchList.
        /// </summary>
        public void UpdateCurrentPageAfterVocReplySatisftn(bool isSearchMode)
        {
            HtMessage.DebugLog(string.Format("Data.VOCData.UpdateCurrentPageAfterVocReplySatisftn.[pageNo/pageSize: {0}/{1}]", currentPage, CACHE_PAGE_SIZE * pageSize));
            if (isSearchMode)
            {
                vocItemList.Clear();
                vocItemList = GetListFromServer(currentPage, CACHE_PAGE_SIZE * pageSize);
            }
            else
            {
                vocSearchList.Clear();
            }
        }

        /// <summary>
        /// Empties the search results, creating the list first if none exists, so later search
        /// reads see an empty list instead of null.
        /// </summary>
        public void ClearSearchData()
        {
            try
            {
                HtMessage.DebugLog("VOCData.ClearSearchData");
                if (vocSearchList == null) vocSearchList = new List<VOCItem>();
                vocSearchList.Clear();
            }
            catch (Exception e)
            {
                HtMessage.DebugMsgException("Details.VOCData.ClearSearchData.Exception:\n" + e.Message);
            }
        }

        /// <summary>
        /// Starts a server search with the given condition on myWorkerSearch; the call is ignored
        /// while a search is running, and SearchComplete signals the result in vocSearchList.
        /// </summary>
        public void SearchData(VOCSearchCondition condition)
        {
            HtMessage.DebugLog("VOCData.SearchData.1");
            if (!myWorkerSearch.IsBusy)
            {
                HtMessage.DebugLog("VOCData.SearchData.2(myWorkerSearch.IsBusy == false)");
                myWorkerSearch.RunWorkerAsync(condition);
            }
        } 
        #endregion

        #region ----- Private Methods -----
        private void myWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("---Voc Search Worker DO !!! #######################");
            // A null argument returns before the status is touched, so the completion handler then
            // acts on whatever status the previous operation left.
            if (e.Argument == null) return;

            currentStatus = DataStatus.Processing;

            try
            {
                VOCSearchCondition condition = e.Argument as VOCSearchCondition;

                // SearchVOCListFromServer returns null after passing a service exception to
                // SetUpdateStatus, so vocSearchList is null in that case.
                vocSearchList = SearchVOCListFromServer(e.Argument as VOCSearchCondition);
            }
            catch (Exception ee)
            {
                HtMessage.DebugMsgException("Data.VOCData.myWorkerSearch_DoWork.Exception:\n" + ee.Message);
                SetUpdateStatus(ee);
            }
        }

        /// <summary>
        /// BackgroundWorker runs this on the synchronization context that started the search, so
        /// SearchComplete subscribers on a UI thread can touch controls; an Error status only logs
        /// errData.
        /// </summary>
        private void myWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (currentStatus == DataStatus.Error)
            {
                HtMessage.DebugLog("---Search ERROR !!!!! : " + errData.Message + "//");
                return;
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
        /// Loads one cache block. A null argument resets to block 1 and assigns the fetch result
        /// directly, so a failed fetch there leaves vocItemList null; other arguments go through
        /// the guarded path below.
        /// </summary>
        private void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("VOC Worker DO !!! #######################");
            currentStatus = DataStatus.Processing;

            try
            {
                if (e.Argument == null)
                {
                    currentPage = 1;
                    vocItemList = GetListFromServer(1, CACHE_PAGE_SIZE * pageSize);
                }
                else
                {
                    // The argument is the cache block number, not a screen page. Block 2 fetches
                    // the server's page 2 of pageSize * CACHE_PAGE_SIZE items. A failed fetch
                    // keeps the cached block and its number.
                    List<VOCItem> fetched = GetListFromServer(Convert.ToInt32(e.Argument), CACHE_PAGE_SIZE * pageSize);
                    if (fetched != null) { currentPage = Convert.ToInt32(e.Argument); vocItemList = fetched; }
                }
            }
            catch (Exception ee)
            {
                HtMessage.DebugMsgException("Data.VOCData.myWorker_DoWork.Exception:\n" + ee.Message);
                SetUpdateStatus(ee);
            }
        }

        /// <summary>
        /// Mirrors the search completion: an Error status suppresses UpdateComplete, so subscribers
        /// hear only about loads that ended without one.
        /// </summary>
        private void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (currentStatus == DataStatus.Error)
            {
                HtMessage.DebugLog("---ERROR !!!!! : " + errData.Message + "//");
                return;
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

        #region ----- Implements of ICommonData -----
        /// <summary>
        /// Direct access to the cached block; assigning here replaces the cache without changing
        /// currentPage, so GetRange keeps measuring against the old block number.
        /// </summary>
        public List<VOCItem> VOCItemList
        {
            get { return vocItemList; }
            set { vocItemList = value; }
        }

        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        /// <summary>
        /// Returns the search results whose ids fall in the screen page's window; with PageNo 2 and
        /// PageSize 10 that is ids 11 to 20, matching positions in vocSearchList when ids run from
        /// 1. A null vocSearchList throws here.
        /// </summary>
        public List<VOCItem> GetSearchList(int PageNo, int PageSize)
        {
            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            if (vocSearchList.Where(x => x.id >= start && x.id <= end) != null)
                return vocSearchList.Where(x => x.id >= start && x.id <= end).ToList();
            else return null;
        }

        /// <summary>
        /// Tells whether the first item of screen page PageNo lies inside the cached block. It
        /// returns NaN when nothing is cached, In when the item is inside, and Before for any
        /// position outside the block on either side. Example with pageSize 10 and block 2 holding
        /// 120 items: the block spans 121 to 240, so PageNo 13 (start 121) is In, while PageNo 12
        /// (start 111) and PageNo 25 (start 241) are Before.
        /// </summary>
        public DataRange GetRange(int PageNo, int PageSize)
        {
            HtMessage.DebugLog(string.Format("VOCData.GetRange.0: PageNo/PageSize: {0}/{1}", PageNo, PageSize));
            // Side effect: every call overwrites the public startItemNo with this page's first
            // item number.
            startItemNo = ((PageNo - 1) * PageSize) + 1;

            HtMessage.DebugLog(string.Format("VOCData.GetRange.1:(startItemNo({0}) = (PageNo({1}) - 1) * PageSize({2}) + 1)", startItemNo, PageNo, PageSize));
            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            HtMessage.DebugLog(string.Format("VOCData.GetRange.2: start/end: {0}/{1}", start, end));

            if (vocItemList == null)
            {
                HtMessage.DebugLog("VOCData.GetRange.3(vocItemList == null)");
                return DataRange.NaN;
            }
            else if (vocItemList.Count <= 0)
            {
                HtMessage.DebugLog(string.Format("VOCData.GetRange.4: vocItemList.Count({0}) < 0", vocItemList.Count));
                return DataRange.NaN;
            }
            else if (start < ((currentPage - 1) * pageSize * CACHE_PAGE_SIZE) + 1 || start > ((currentPage - 1) * pageSize * CACHE_PAGE_SIZE) + vocItemList.Count)
            {
                HtMessage.DebugLog(string.Format("VOCData.GetRange.5: start({0}) is outside cache block {1}", start, currentPage));
                return DataRange.Before;
            }
            else
            {
                HtMessage.DebugLog("VOCData.GetRange.8(DataRange.In)");
                return DataRange.In;
            }
        }

        /// <summary>
        /// Returns null unless GetRange reports In, so callers must load the right block first;
        /// otherwise it filters vocItemList by the absolute id window, e.g. PageNo 13 and PageSize
        /// 10 give ids 121 to 130.
        /// </summary>
        public List<VOCItem> GetList(int PageNo, int PageSize)
        {
            var resultAddress = GetRange(PageNo, PageSize);
            if (resultAddress != DataRange.In)
            {
                return null;
            }
            else
            {
                int start = (PageNo - 1) * PageSize + 1;
                int end = start + PageSize - 1;

                if (vocItemList.Where(x => x.id >= start && x.id <= end) != null)
                    return vocItemList.Where(x => x.id >= start && x.id <= end).ToList();
                else return null;
            }
        }

        /// <summary>
        /// Finds the screen page holding the item with this code and returns that page. When the
        /// code is not in the cached block it returns null with curPageNo 0; otherwise it takes the
        /// first page from 1 whose id window contains the item. The result still goes through
        /// GetList, so it is null when that page lies outside the cached block.
        /// </summary>
        public List<VOCItem> GetList(string Code, int PageSize, out int curPageNo)
        {
            var item = GetItem(Code);
            try
            {
                if (item == null)
                {
                    curPageNo = 0;
                    return null;
                }

                // The scan stops at 1000; if no window matches, curPageNo ends as 1000.
                int page = 1;
                while (page < 1000)
                {
                    int ss = ((page - 1) * pageSize) + 1;
                    int ee = ss + PageSize - 1;
                    if (vocItemList.Where(x => x.Code == Code && (x.id >= ss && x.id <= ee)).Count() > 0)
                    {
                        break;
                    }
                    page++;
                }

                curPageNo = page;
                return GetList(page, PageSize);
            }
            finally
            {
                item = null;
                HtMemManager.FreeAndNil(item);
            }
        }

        /// <summary>
        /// Builds vocFilterList from the cached block for the chosen status group, renumbers it
        /// from 1 and returns the slice for PageNo. Processing covers JustStart, Processing and
        /// DoneAndImprovementBefore; Done covers Done and DoneAndImprovementFinish. Every case
        /// except NoStart also stores the group's size in totalCount, and an unknown filter sets it
        /// to 0 and returns an empty list.
        /// </summary>
        public List<VOCItem> GetList(int PageNo, int PageSize, VocFilterStatus filter)
        {
            var result = new List<VOCItem>();

            try
            {
                int start = (PageNo - 1) * PageSize + 1;
                int end = start + PageSize - 1;

                // The Clear below leaves an empty view when the chosen group has no items, since a
                // group's list is assigned only when it has some.
                if (vocFilterList == null) vocFilterList = result;
                vocFilterList.Clear();
                if (vocItemList == null || vocItemList.Count <= 0)
                {
                    return vocFilterList;
                }
                else
                {
                    switch (filter)
                    {
                        case VocFilterStatus.NoStart:
                            if (vocItemList.Where(x => x.Status == VocStatus.NoStart).Count() > 0) vocFilterList = vocItemList.Where(x => x.Status == VocStatus.NoStart).ToList();
                            break;
                        case VocFilterStatus.Processing:
                            totalCount = vocItemList.Where(x => x.Status == VocStatus.JustStart || x.Status == VocStatus.Processing || x.Status == VocStatus.DoneAndImprovementBefore).Count();
                            if (totalCount > 0)
                            {
                                vocFilterList = vocItemList.Where(x => x.Status == VocStatus.JustStart || x.Status == VocStatus.Processing || x.Status == VocStatus.DoneAndImprovementBefore).ToList();
                            }
                            break;
                        case VocFilterStatus.Done:
                            totalCount = vocItemList.Where(x => x.Status == VocStatus.Done || x.Status == VocStatus.DoneAndImprovementFinish).Count();
                            if (totalCount > 0)
                            {
                                vocFilterList = vocItemList.Where(x => x.Status == VocStatus.Done || x.Status == VocStatus.DoneAndImprovementFinish).ToList();
                            }
                            break;
                        case VocFilterStatus.All:
                            totalCount = vocItemList.Count();
                            if (totalCount > 0)
                            {
                                vocFilterList = vocItemList.ToList();
                            }
                            break;
                        default:
                            totalCount = 0;
                            break;
                    }

                    if(vocFilterList.Count > 0)
                    {
                        // VOCItem must be a class for this assignment to compile, so the filtered
                        // items are the same objects as in vocItemList; renumbering here also
                        // changes their ids in the cached block, which GetRange and
                        // GetList(PageNo, PageSize) then read.
                        int newId = 1;
                        foreach (var f in vocFilterList)
                        {
                            f.id = newId++;
                        }
                    }

                    // Example: with 25 matches, PageNo 3 and PageSize 10, this returns ids 21 to
                    // 25.
                    if (vocFilterList.Where(x => x.id >= start && x.id <= end) != null)
                        return vocFilterList.Where(x => x.id >= start && x.id <= end).ToList();
                    else return result;
                }
            }
            finally
            {
                HtMemManager.FreeAndNil(result);
            }
        }

        /// <summary>
        /// Filters the cached block locally, not on the server. Items must have dates between
        /// DateFrom and DateTo, and each non-empty code among CodeBizTpCD, CodeCaCD, CodeDetailCaCD
        /// and CodePstatCD narrows the match on TypeBiz, TypeA, TypeB and Status. Matches replace
        /// vocSearchList in order, numbered from 1, and the PageNo slice of them is returned.
        /// </summary>
        public List<VOCItem> GetList(int PageNo, int PageSize, VOCSearchCondition condition)
        {
            var result = new List<VOCItem>();
            try
            {
                int start = (PageNo - 1) * PageSize + 1;
                int end = start + PageSize - 1;

                if (vocSearchList == null) vocSearchList = result;
                vocSearchList.Clear();

                if (vocItemList == null || vocItemList.Count <= 0) return vocSearchList;

                // The comparison uses iDate.CompareTo, so both bounds are inclusive; the query is
                // lazy and runs in the foreach below.
                IEnumerable<VOCItem> query = vocItemList.Where(x => x.iDate.CompareTo(condition.DateFrom) >= 0).Where(x => x.iDate.CompareTo(condition.DateTo) <= 0);

                if (!string.IsNullOrEmpty(condition.CodeBizTpCD))
                    query = query.Where(x => x.TypeBiz.Code == condition.CodeBizTpCD);

                if (!string.IsNullOrEmpty(condition.CodeCaCD))
                    query = query.Where(x => x.TypeA.Code == condition.CodeCaCD);

                if (!string.IsNullOrEmpty(condition.CodeDetailCaCD))
                    query = query.Where(x => x.TypeB.Code == condition.CodeDetailCaCD);

                // CodePstatCD is mapped to a VocStatus through VOCItem.GetStatusCode for each item
                // tested.
                if (!string.IsNullOrEmpty(condition.CodePstatCD))
                    query = query.Where(x => x.Status == VOCItem.GetStatusCode(condition.CodePstatCD));

                int newId = 1;
                foreach (var voc in query)
                {
                    // As in the filter overload, renumbering changes the ids of the shared items
                    // in vocItemList too.
                    voc.id = newId++;
                    vocSearchList.Add(voc);
                }

                if (vocSearchList.Where(x => x.id >= start && x.id <= end) != null)
                    return vocSearchList.Where(x => x.id >= start && x.id <= end).ToList();
                else return result;
            }
            finally
            {
                HtMemManager.FreeAndNil(result);
            }
        }

        /// <summary>
        /// Returns the first cached item with this code, or null; Where throws when vocItemList is
        /// null.
        /// </summary>
        public VOCItem GetItem(string Code)
        {
            if (vocItemList.Where(x => x.Code == Code) != null)
                return vocItemList.Where(x => x.Code == Code).FirstOrDefault();
            else return null;
        }

        /// <summary>
        /// Looks the code up in the search results when isSearchMode is true, otherwise in the
        /// cached block, and returns the first match or null; the SEARCH constant lets the bool be
        /// used as a switch label.
        /// </summary>
        public VOCItem GetItem(string code, bool isSearchMode)
        {
            const bool SEARCH = true;

            HtMessage.DebugLog("VOCData.GetItem(string,bool).isSearchMode= " + isSearchMode);

            var result = new List<VOCItem>();

            try
            {
                switch (isSearchMode)
                {
                    case SEARCH: result = vocSearchList; break;
                    default: result = vocItemList; break;
                }
                // A null list throws here, before any lookup.
                lastItemId = result.Count;

                if (result.Where(x => x.Code == code) != null)
                    return result.Where(x => x.Code == code).FirstOrDefault();
                else return null;
            }
            finally
            {
                HtMemManager.FreeAndNil(result);
            }
        }

        /// <summary>
        /// Uses the same list choice as the code overload but matches on id, which is how
        /// GetPrevItem and GetNextItem step through a list.
        /// </summary>
        public VOCItem GetItem(int id, bool isSearchMode)
        {
            const bool SEARCH = true;

            var result = new List<VOCItem>();
            
            try
            {
                switch (isSearchMode)
                {
                    case SEARCH: result = vocSearchList; break;
                    default: result = vocItemList; break;
                }
                lastItemId = result.Count;

                if (result.Where(x => x.id == id) != null)
                    return result.Where(x => x.id == id).FirstOrDefault();
                else return null;
            }
            finally
            {
                HtMemManager.FreeAndNil(result);
            }
        }

        /// <summary>
        /// Returns the item with the next lower id in the chosen list. It shows an info message box
        /// and returns null when the code is not found or the item's id is 1 or less. Example: the
        /// item with id 5 leads to a lookup of id 4.
        /// </summary>
        public VOCItem GetPrevItem(string code, bool isSearchMode)
        {
            VOCItem item = GetItem(code, isSearchMode);
            try
            {
                if (item == null)
                {
                    HtMessage.MessageBoxInfo("조회된 데이타가 없습니다.");
                    return null;
                }

                if (item.id <= 1)
                {
                    HtMessage.MessageBoxInfo("첫 번째 글입니다.");
                    return null;
                }

                int id = item.id - 1;
                HtMessage.DebugLog(string.Format("NoticeData.GetPrevItem:id / --id: {0} / {1}", item.id, id));
                return GetItem(id, isSearchMode);
            }
            finally
            {
                HtMemManager.FreeAndNil(item);
            }
        }

        /// <summary>
        /// Returns the item with the next higher id, with the same message box and null result when
        /// the code is missing or no item follows.
        /// </summary>
        public VOCItem GetNextItem(string code, bool isSearchMode)
        {
            VOCItem item = GetItem(code, isSearchMode);
            try
            {
                if (item == null)
                {
                    HtMessage.MessageBoxInfo("조회된 데이타가 없습니다.");
                    return null;
                }

                // Ids are taken to run contiguously, so the last case is the one with no case at
                // the next id in the same list.
                if (GetItem(item.id + 1, isSearchMode) == null)
                {
                    HtMessage.MessageBoxInfo("마지막 글입니다.");
                    return null;
                }

                int id = item.id + 1;
                HtMessage.DebugLog(string.Format("NoticeData.GetNextItem:id / ++id: {0} / {1}", item.id, id));
                return GetItem(id, isSearchMode);
            }
            finally
            {
                HtMemManager.FreeAndNil(item);
            }
        }

        /// <summary>
        /// Counts cached items with exactly this status, giving 0 when nothing is cached.
        /// </summary>
        public int GetCountByStatus(VocStatus stat)
        {
            return vocItemList == null || vocItemList.Count <= 0 ? 0 : vocItemList.Where(x => x.Status == stat).Count();
        }

        /// <summary>
        /// Done counts only Done items and Processing only JustStart and Processing; any other
        /// filter, All included, counts NoStart items.
        /// </summary>
        public int GetCountByFillter(VocFilterStatus stat)
        {
            if (vocItemList == null || vocItemList.Count <= 0)
                return 0;

            if (stat == VocFilterStatus.Done)
                return vocItemList.Where(x => x.Status == VocStatus.Done).Count();
            else if (stat == VocFilterStatus.Processing)
                return vocItemList.Where(x => (x.Status == VocStatus.JustStart || x.Status == VocStatus.Processing)).Count();
            else
                return vocItemList.Where(x => x.Status == VocStatus.NoStart).Count();
        }

        /// <summary>
        /// Computes the page count of vocSearchList by ceiling division, e.g. 25 results with
        /// pageSize 10 give 2 full pages plus a rest of 5, so 3. It returns 0 when there are no
        /// results, and pageSize 0 with results throws DivideByZeroException. The finally block
        /// then sets totalCount to the result count on every path.
        /// </summary>
        public int GetTotalSearchPage(int pageSize)
        {
            try
            {
                if (vocSearchList == null)
                {
                    return 0;
                }

                if (vocSearchList.Count <= 0)
                {
                    return 0;
                }

                int page = vocSearchList.Count / pageSize;
                int rest = vocSearchList.Count % pageSize;
                if (rest == 0)
                    return page;
                else
                    return ++page;
            }
            finally
            {
                // Logs the previous totalCount before it is replaced.
                HtMessage.DebugLog("VOCData.GetTotalSearchPage.4.totalCount: " + totalCount);
                if (vocSearchList != null && vocSearchList.Count > 0) totalCount = vocSearchList.Count;
                else totalCount = 0;
            }
        }

        /// <summary>
        /// Uses the same ceiling division over the cached block, so it counts pages in the current
        /// block, not on the server; totalCount becomes the block size.
        /// </summary>
        public int GetTotalPage(int pageSize)
        {
            try
            {
                if (vocItemList == null)
                {
                    return 0;
                }

                if (vocItemList.Count <= 0)
                {
                    return 0;
                }

                int page = vocItemList.Count / pageSize;
                int rest = vocItemList.Count % pageSize;
                if (rest != 0) page++;

                return page;
            }
            finally
            {
                if (vocItemList != null && vocItemList.Count > 0) totalCount = vocItemList.Count;
                else totalCount = 0;
            }
        }

        /// <summary>
        /// Rebuilds vocFilterList for the status group, using the same groups as the filter GetList
        /// but without renumbering ids, and returns its page count; All delegates to
        /// GetTotalPage(int). The finally block copies the filter list's size into totalCount
        /// whenever that list exists.
        /// </summary>
        public int GetTotalPage(int PageSize, VocFilterStatus filter)
        {
            try
            {
                if (filter == VocFilterStatus.All)
                {
                    return GetTotalPage(PageSize);
                }

                if (vocItemList == null || vocItemList.Count <= 0)
                {
                    return 0;
                }

                // An empty group leaves the cleared list in place, so the page count is 0.
                if (vocFilterList == null) vocFilterList = new List<VOCItem>();

                vocFilterList.Clear();

                switch (filter)
                {
                    case VocFilterStatus.NoStart:
                        if (vocItemList.Where(x => x.Status == VocStatus.NoStart).Count() > 0)
                        {
                            vocFilterList = vocItemList.Where(x => x.Status == VocStatus.NoStart).ToList();
                        }
                        break;
                    case VocFilterStatus.Processing:
                        if (vocItemList.Where(x => x.Status == VocStatus.JustStart || x.Status == VocStatus.Processing || x.Status == VocStatus.DoneAndImprovementBefore).Count() > 0)
                        {
                            vocFilterList = vocItemList.Where(x => x.Status == VocStatus.JustStart || x.Status == VocStatus.Processing || x.Status == VocStatus.DoneAndImprovementBefore).ToList();
                        }
                        break;
                    case VocFilterStatus.Done:
                        if (vocItemList.Where(x => x.Status == VocStatus.Done || x.Status == VocStatus.DoneAndImprovementFinish).Count() > 0)
                        {
                            vocFilterList = vocItemList.Where(x => x.Status == VocStatus.Done || x.Status == VocStatus.DoneAndImprovementFinish).ToList();
                        }
                        break;
                }

                int page = vocFilterList.Count / PageSize;
                int rest = vocFilterList.Count % PageSize;
                if (rest == 0)
                    return page;
                else
                    return ++page;
            }
            finally
            {
                if (vocFilterList != null) totalCount = vocFilterList.Count;
            }
        }

        /// <summary>
        /// Runs the same local filter as GetList(PageNo, PageSize, condition), refilling and
        /// renumbering vocSearchList, and returns its page count, e.g. 3 for 25 matches with
        /// PageSize 10; totalCount becomes the match count.
        /// </summary>
        public int GetTotalPage(int PageSize, VOCSearchCondition condition)
        {
            try
            {
                if (vocItemList == null || vocItemList.Count <= 0) return 0;

                if (vocSearchList == null) vocSearchList = new List<VOCItem>();
                vocSearchList.Clear();

                IEnumerable<VOCItem> query = vocItemList.Where(x => x.iDate.CompareTo(condition.DateFrom) >= 0).Where(x => x.iDate.CompareTo(condition.DateTo) <= 0);

                if (!string.IsNullOrEmpty(condition.CodeBizTpCD))
                    query = query.Where(x => x.TypeBiz.Code == condition.CodeBizTpCD);

                if (!string.IsNullOrEmpty(condition.CodeCaCD))
                    query = query.Where(x => x.TypeA.Code == condition.CodeCaCD);

                if (!string.IsNullOrEmpty(condition.CodeDetailCaCD))
                    query = query.Where(x => x.TypeB.Code == condition.CodeDetailCaCD);

                if (!string.IsNullOrEmpty(condition.CodePstatCD))
                    query = query.Where(x => x.Status == VOCItem.GetStatusCode(condition.CodePstatCD));

                int newId = 1;
                foreach (var voc in query)
                {
                    voc.id = newId++;
                    vocSearchList.Add(voc);
                }

                int page = vocSearchList.Count / PageSize;
                int rest = vocSearchList.Count % PageSize;
                if (rest == 0)
                    return page;
                else
                    return ++page;
            }
            finally
            {
                if (vocSearchList != null) totalCount = vocSearchList.Count;
            }
        }

        /// <summary>
        /// Reports the screen page holding the cached item with this code, using the same 1 to 999
        /// scan as GetList(string, int, out int); itemPage ends as 1000 when no window matches, and
        /// the method returns true after the scan.
        /// </summary>
        public bool ItemExist(string Code, int PageSize, out int itemPage)
        {
            if (vocItemList.Where(x => x.Code == Code) == null)
            {
                itemPage = 0;
                return false;
            }

            int page = 1;
            while (page < 1000)
            {
                int ss = ((page - 1) * pageSize) + 1;
                int ee = ss + PageSize - 1;
                if (vocItemList.Where(x => x.Code == Code && (x.id >= ss && x.id <= ee)).Count() > 0)
                {
                    break;
                }
                page++;
            }

            itemPage = page;
            return true;
        }

        #endregion

        #region ----- Methods for VOC Data -----

        /// <summary>
        /// Fetches the list without paging: inside users are filtered by employee number for the
        /// last 30 days, others by customer number for the last 365 days, with dates formatted as
        /// yyyyMMdd. The response is ordered newest first by vocRegiDt before conversion. A null
        /// response makes the ordering throw, which the catch turns into SetUpdateStatus and a null
        /// result.
        /// </summary>
        private List<VOCItem> GetProcessVOCListFromServer()
        {
            VocListSchCondiVO condition = new VocListSchCondiVO() { FIRST_REGI_DTTM_TO = DateTime.Now.ToString("yyyyMMdd") };
            if (HtSession.IsInSideUser)
            {
                condition.vodProcrEmpNo = HtSession.UserJaldetroEmpNo.ToString();
                condition.FIRST_REGI_DTTM_FROM = DateTime.Now.AddDays(-30).ToString("yyyyMMdd");
            }
            else
            {
                condition.VOC_REGIR_INDI_CUSTNO = HtSession.UserIndiCustNo.ToString();
                condition.FIRST_REGI_DTTM_FROM = DateTime.Now.AddDays(-365).ToString("yyyyMMdd");
            }

            VocVO[] vocVo = null;
            try
            {
                using (var proxy = EndpointFactory.GetProxy<CURECustCounsProcWSPortTypeClient>("CURE.CustCounsProcWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("VOC", "CURE.CustCounsProcWS.retrieveVocList");
                    vocVo = proxy.retrieveVocList(condition);
                    HtMessage.DebugLogWebSvcResponseTtm("VOC", "CURE.CustCounsProcWS.retrieveVocList: " + ((vocVo == null) ? "null" : "Data:" + vocVo.Length.ToString()));

                    return ConverterVOCItem.ConvertVOCItemList(vocVo.OrderByDescending(o => o.vocRegiDt).ToArray());
                }
            }
            catch (Exception e)
            {
                SetUpdateStatus(e);
                return null;
            }
            finally 
            { 
                HtMemManager.FreeAndNil(condition); 
                HtMemManager.FreeAndNil(vocVo);
            }
        }

        /// <summary>
        /// Fetches one server page of pageSize items; callers pass pageSize * CACHE_PAGE_SIZE, so
        /// one server page is one cache block. Inside users are filtered by employee number over
        /// the last month, others by customer number over the last year. On any exception it calls
        /// SetUpdateStatus and returns null, which myWorker_DoWork uses to keep the old block.
        /// </summary>
        private List<VOCItem> GetListFromServer(int pageNo, int pageSize)
        {
            VocListSchCondiVO condition = new VocListSchCondiVO() { page = pageNo, pageSize = pageSize, FIRST_REGI_DTTM_TO = DateTime.Now.ToString("yyyyMMdd") };
            if (HtSession.IsInSideUser)
            {
                condition.vodProcrEmpNo = HtSession.UserJaldetroEmpNo.ToString();
                condition.FIRST_REGI_DTTM_FROM = DateTime.Now.AddMonths(-1).ToString("yyyyMMdd");
            }
            else
            {
                condition.VOC_REGIR_INDI_CUSTNO = HtSession.UserIndiCustNo.ToString();
                condition.FIRST_REGI_DTTM_FROM = DateTime.Now.AddYears(-1).ToString("yyyyMMdd");
            }

            VocVO[] vocVo = null;
            try
            {
                var svcUri = string.Format("http://{0}/webservices/{1}", UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS, "CURE.CustCounsProcWS");
                using (var proxy = EndpointFactory.GetProxy<CURECustCounsProcWSPortTypeClient>("CURE.CustCounsProcWS"))
                {
                    // The block's first absolute item number goes to the converter, e.g. block 3
                    // of 120 items gives (3 - 1) * 120 + 1 = 241; a null response becomes an empty
                    // list, and items are ordered newest first.
                    startItemNo = ((pageNo - 1) * pageSize) + 1;
                    HtMessage.DebugLogWebSvcRequestTtm("VOC", "CURE.CustCounsProcWS.retrieveVocList");
                    vocVo = proxy.retrieveVocList(condition);
                    return ConverterVOCItem.ConvertVOCItemList(startItemNo, (vocVo ?? new VocVO[0]).OrderByDescending(o => o.vocRegiDt).ToArray());
                }
            }
            catch (Exception er)
            {
                SetUpdateStatus(er);
                return null;
            }
            finally 
            { 
                HtMemManager.FreeAndNil(condition); 
                HtMemManager.FreeAndNil(vocVo);
            }
        }

        /// <summary>
        /// Runs the search on the server as one request for page 1 with up to 500 items, passing
        /// the condition's dates and codes. It is limited to the user's employee or customer number
        /// as in GetListFromServer, but without a date window of its own. Results are ordered
        /// newest first and converted starting from 1, where block loads start from the block's
        /// first item number; failures set the error status and return null.
        /// </summary>
        private List<VOCItem> SearchVOCListFromServer(VOCSearchCondition condition)
        {
            var searchVO = new VocListSchCondiVO() { page = 1, pageSize = 500, FIRST_REGI_DTTM_FROM = condition.DateFrom, FIRST_REGI_DTTM_TO = condition.DateTo, VOC_CACD = condition.CodeCaCD, VOC_DTAIL_CACD = condition.CodeDetailCaCD, vocBizTpcd = condition.CodeBizTpCD, VOC_PSTAT_CD = condition.CodePstatCD };
            if (HtSession.IsInSideUser)
            {
                searchVO.vodProcrEmpNo = HtSession.UserJaldetroEmpNo.ToString();
            }
            else
            {
                searchVO.VOC_REGIR_INDI_CUSTNO = HtSession.UserIndiCustNo.ToString();
            }

            HtMessage.DebugLog("---VOCData.SearchVOCListFromServer():\n" +
                                "DateFrom:" + condition.DateFrom + "/" +
                                "DateTo:" + condition.DateTo + "/" +
                                "CodeCaCD:" + condition.CodeCaCD + "/" +
                                "CodeDetailCaCD:" + condition.CodeDetailCaCD + "/" +
                                "CodeBizTpCD:" + condition.CodeBizTpCD + "/" +
                                "CodePstatCD:" + condition.CodePstatCD);

            HtMessage.DebugLog(string.Format("---VOCData.SearchVOCListFromServer().input[page/pageSize/from/to/VOC_REGIR_INDI_CUSTNO/vodProcrEmpNo: {0}/{1}/{2}/{3}/{4}/{5}]",
                searchVO.page, searchVO.pageSize, searchVO.FIRST_REGI_DTTM_FROM, searchVO.FIRST_REGI_DTTM_TO, searchVO.VOC_REGIR_INDI_CUSTNO, searchVO.vodProcrEmpNo));

            VocVO[] vocVo = null;
            try 
            {

                using (var proxy = EndpointFactory.GetProxy<CURECustCounsProcWSPortTypeClient>("CURE.CustCounsProcWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("VOC(Search)", "CURE.CustCounsProcWS.retrieveVocList");
                    vocVo = proxy.retrieveVocList(searchVO);
                    HtMessage.DebugLogWebSvcResponseTtm("VOC(Search)", "CURE.CustCounsProcWS.retrieveVocLists: " + ((vocVo == null) ? "null" : "Data:" + vocVo.Length.ToString()));
                    return ConverterVOCItem.ConvertVOCItemList(1, (vocVo ?? new VocVO[0]).OrderByDescending(o => o.vocRegiDt).ToArray());
                }
            }
            catch (Exception e)
            {
                SetUpdateStatus(e);
                return null;
            }
            finally 
            { 
                HtMemManager.FreeAndNil(searchVO);
                HtMemManager.FreeAndNil(vocVo);
            }
        }
        #endregion
    }
}
