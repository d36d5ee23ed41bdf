using System;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;

namespace oz.client.util
{
	/// <summary>
	/// The PDF documents a report shows as its pages, one per address, read once and kept for the
	/// document's lifetime. A page is drawn into a device context at the context's scale and
	/// offset, 72 units to the inch as the report's own units.
	/// </summary>
	internal class OZPDFDocManager
	{
		private class PdfDoc
		{
			public byte[] data;
			public string password;
			public int pageCount;
		}

		private JavaMap<string, PdfDoc> m_docs = new JavaMap<string, PdfDoc>();

		/// <summary>The document read for the address, or null when none is.</summary>
		public object GetDoc(string strURL)
		{
			lock (m_docs)
			{
				return m_docs.get(strURL);
			}
		}

		/// <summary>
		/// Reads the document's bytes and keeps it under the address; null when the bytes are no PDF
		/// or the password does not open it.
		/// </summary>
		public object AddDoc(string strModulePath, string strURL, byte[] data, string password)
		{
			PdfDoc doc = new PdfDoc();
			doc.data = data;
			doc.password = password;
			try
			{
				using (IDocReader reader = Open(doc, 1.0))
				{
					doc.pageCount = reader.GetPageCount();
				}
			}
			catch (System.Exception e)
			{
				ViewerException.printStackTrace_Debug(e);
				return null;
			}
			lock (m_docs)
			{
				m_docs.put(strURL, doc);
			}
			return doc;
		}

		public int GetPageCount(object doc)
		{
			PdfDoc pdf = doc as PdfDoc;
			return pdf == null ? 0 : pdf.pageCount;
		}

		/// <summary>
		/// Draws page pageNo (from 0) with its top left corner at (xOffset, yOffset) of the device
		/// context, scale device pixels to a unit; a page for the printer is drawn as for printing.
		/// </summary>
		public void RenderPage(object doc, int pageNo, IntPtr hdc, bool printing, float scale, float xOffset, float yOffset)
		{
			PdfDoc pdf = doc as PdfDoc;
			if (pdf == null || hdc == IntPtr.Zero || pageNo < 0 || pageNo >= pdf.pageCount || scale <= 0)
				return;
			RenderFlags flags = RenderFlags.RenderAnnotations;
			if (printing)
				flags |= RenderFlags.RenderForPrinting;
			using (IDocReader reader = Open(pdf, scale))
			using (IPageReader page = reader.GetPageReader(pageNo))
			{
				int width = page.GetPageWidth();
				int height = page.GetPageHeight();
				byte[] bgra = page.GetImage(flags);
				if (width <= 0 || height <= 0 || bgra == null)
					return;
				BITMAPINFOHEADER bmi = new BITMAPINFOHEADER();
				bmi.biSize = Marshal.SizeOf(typeof(BITMAPINFOHEADER));
				bmi.biWidth = width;
				// A negative height gives the rows top down, as the page reader returns them.
				bmi.biHeight = -height;
				bmi.biPlanes = 1;
				bmi.biBitCount = 32;
				bmi.biCompression = 0;
				SetDIBitsToDevice(hdc, (int)Math.Round(xOffset), (int)Math.Round(yOffset), width, height,
					0, 0, 0, (uint)height, bgra, ref bmi, 0);
			}
		}

		private static IDocReader Open(PdfDoc doc, double scale)
		{
			PageDimensions dims = new PageDimensions(scale);
			if (string.IsNullOrEmpty(doc.password))
				return DocLib.Instance.GetDocReader(doc.data, dims);
			return DocLib.Instance.GetDocReader(doc.data, doc.password, dims);
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct BITMAPINFOHEADER
		{
			public int biSize;
			public int biWidth;
			public int biHeight;
			public short biPlanes;
			public short biBitCount;
			public int biCompression;
			public int biSizeImage;
			public int biXPelsPerMeter;
			public int biYPelsPerMeter;
			public int biClrUsed;
			public int biClrImportant;
		}

		[DllImport("gdi32.dll")]
		private static extern int SetDIBitsToDevice(IntPtr hdc, int xDest, int yDest, int w, int h,
			int xSrc, int ySrc, uint startScan, uint cLines, byte[] bits, ref BITMAPINFOHEADER bmi, uint colorUse);
	}
}
