/*
 * Adapts a list of Printable items to the WPF DocumentPaginator contract: each requested page
 * calls print() on the matching item, lays out the returned Canvas at a fixed size and wraps it in
 * a DocumentPage.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;

using oz.viewer.print;

namespace oz.viewer.print {
	class OZPaginator : DocumentPaginator {
		OZList<Printable> pages;
		Size pageSize;
		public OZPaginator(OZList<Printable> _pages) {
			this.pages = _pages;
		}
		public override DocumentPage GetPage(int pageNumber) {
            // Page numbers past the end return DocumentPage.Missing instead of throwing.
            if (pageNumber >= pages.GetCount()) {
                return DocumentPage.Missing;
            }
			Size size = new Size(10, 10);
			Canvas canvas = this.pages.GetAt(pageNumber).print();
			canvas.Measure(size);
			canvas.Arrange(new System.Windows.Rect(new Point(0, 0), size));
			DocumentPage documentPage = new DocumentPage(canvas);
			return documentPage;
		}



		public override bool IsPageCountValid {
			get { return true; }
		}

		public override int PageCount {
			get { return this.pages.GetCount(); }
		}

		public override System.Windows.Size PageSize {
			get {
				return pageSize;
			}
			set {
				pageSize = value;
			}
		}

		public override IDocumentPaginatorSource Source {
			get { return null; }
		}
	}
}
