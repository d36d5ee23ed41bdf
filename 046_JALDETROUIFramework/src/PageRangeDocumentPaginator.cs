/*
 * Shows a chosen page range of another DocumentPaginator as a document of its own. The constructor
 * turns the 1-based PageRange into 0-based indices clamped to the wrapped document, GetPage shifts
 * each requested page number by the start index, and the page size and source are passed through
 * to the wrapped paginator.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 문서의 지정된 Page 범위만 출력하는 Paginator
    /// </summary>
    public class PageRangeDocumentPaginator : DocumentPaginator
    {
        private readonly DocumentPaginator _paginator;
        private readonly int _startIndex;
        private readonly int _endIndex;

        /// <param name="paginator">원본 문서의 Paginator</param>
        /// <param name="pageRange">출력할 Page 범위 (1 Base)</param>
        public PageRangeDocumentPaginator(DocumentPaginator paginator, PageRange pageRange)
        {
            _paginator = paginator;
            // The wrapped paginator's page count is computed here because the end index is clamped
            // against it.
            _paginator.ComputePageCount();
            _startIndex = Math.Max(0, pageRange.PageFrom - 1);
            // With 10 pages and a range of 3 to 15, the indices become 2 and 9, so PageCount is 8
            // and page 0 maps to page 2.
            _endIndex = Math.Min(_paginator.PageCount - 1, pageRange.PageTo - 1);
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            return _paginator.GetPage(_startIndex + pageNumber);
        }

        public override bool IsPageCountValid
        {
            get { return true; }
        }

        public override int PageCount
        {
            // An inverted range, such as 5 to 3, gives 0 pages instead of a negative count.
            get { return _startIndex > _endIndex ? 0 : _endIndex - _startIndex + 1; }
        }

        public override Size PageSize
        {
            get { return _paginator.PageSize; }
            set { _paginator.PageSize = value; }
        }

        public override IDocumentPaginatorSource Source
        {
            get { return _paginator.Source; }
        }
    }
}
