/*
 * Prints a FlowDocument by copying its content through a XAML round trip into a new document. Page
 * size, padding and column width are then set on the copy, so the caller's document keeps its
 * layout.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.IO;
using System.Windows.Xps;
using System.Printing;

namespace Cylerel.Controls.FlowDocuments
{
    public static class PrintHelper
    {

        /// <summary>
        /// FlowDocument가 지원하는 FlowDocument를 인쇄합니다.
        /// </summary>
        public static void Print(this FlowDocument document)
        {
            MemoryStream memoryStream = new MemoryStream();
            TextRange source = new TextRange(document.ContentStart, document.ContentEnd);
            source.Save(memoryStream, DataFormats.Xaml);
            // Rewind so Load reads the saved XAML from the start, not from where Save left the
            // position.
            memoryStream.Seek(0, SeekOrigin.Begin);
            FlowDocument document1 = new FlowDocument();
            TextRange dest = new TextRange(document1.ContentStart, document1.ContentEnd);
            dest.Load(memoryStream, DataFormats.Xaml);


            PrintDocumentImageableArea ia = null;
            // Shows the print dialog; if the user cancels, the writer is null and the guarded
            // block is skipped.
            XpsDocumentWriter docWriter = PrintQueue.CreateXpsDocumentWriter(ref ia);
            try
            {
                if (docWriter != null && ia != null)
                {
                    DocumentPaginator paginator = ((IDocumentPaginatorSource)document1).DocumentPaginator;
                    paginator.PageSize = new Size(ia.MediaSizeWidth, ia.MediaSizeHeight);
                    Thickness t = new Thickness(72);
                    // Each side uses the larger of 72 and the printer's unprintable edge. For an
                    // 816-wide page with OriginWidth 20 and ExtentWidth 776, left and right both
                    // come out at 72.
                    document1.PagePadding = new Thickness(
                                     Math.Max(ia.OriginWidth, t.Left),
                                       Math.Max(ia.OriginHeight, t.Top),
                                       Math.Max(ia.MediaSizeWidth -
                                       (ia.OriginWidth + ia.ExtentWidth), t.Right),
                                       Math.Max(ia.MediaSizeHeight -
                                       (ia.OriginHeight + ia.ExtentHeight), t.Bottom));

                    document1.ColumnWidth = double.PositiveInfinity;
                    //Changing the ColumnWidth can affect the number of pages.
                    docWriter.Write(paginator);
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
