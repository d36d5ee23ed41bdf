using System;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.opt;

namespace oz.viewer.print
{
	using OZCSize = IntSize;

	/// <summary>
	/// The printer side of a print run: the printers of the machine and their papers and trays,
	/// the print device context the pages are drawn on, and the spool job. Pages handed to it are
	/// queued with the state of the device context at that moment; EndDoc sends the queued sheets
	/// to the printer (or to the file named in StartDoc) under the job's print ticket, and a change
	/// of paper (ResetDC) between sheets sends the sheets queued so far first.
	/// </summary>
	class OZCViewerPrintJob : IDisposable
	{
		#region winspool

		/// <summary>PRINTER_DEFAULTS of OpenPrinter.</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PRINTER_DEFAULTS
		{
			public IntPtr pDatatype;
			public IntPtr pDevMode;
			public uint DesiredAccess;
		}

		/// <summary>DEVMODE of a printer driver (its public part).</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct DEVMODE
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
			public short dmOrientation;
			public short dmPaperSize;
			public short dmPaperLength;
			public short dmPaperWidth;
			public short dmScale;
			public short dmCopies;
			public short dmDefaultSource;
			public short dmPrintQuality;
			public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmFormName;
			public short dmLogPixels;
			public int dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod;
			public int dmICMIntent;
			public int dmMediaType;
			public int dmDitherType;
			public int dmReserved1;
			public int dmReserved2;
			public int dmPanningWidth;
			public int dmPanningHeight;
		}

		private const int DM_OUT_BUFFER = 2;

		[DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern int OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);

		[DllImport("winspool.drv", SetLastError = true)]
		public static extern int ClosePrinter(IntPtr hPrinter);

		[DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

		#endregion

		/// <summary>The document printed now, when several documents print one after another.</summary>
		public OZCViewerReportDoc m_pDocCurrentInMulti;

		private readonly OZCMainFrame m_pFrame;
		private OZCViewerOptPrint m_pOpt;

		private LocalPrintServer m_server;
		private OZCPrinterInformation m_printers;
		private string m_strPrinterName = "";
		private string m_strPaperPrinter;
		private OZCPaperInformation m_papers;

		private OZCPageDC m_pDC;
		private PrintTicket m_ticket;
		private string m_strJobName;
		private string m_strFile;
		private bool m_bCollate = true;

		/// <summary>The sheets queued since the last write.</summary>
		private OZList<Printable> m_sheets = new OZList<Printable>();

		/// <summary>The count of pages the worker is to print.</summary>
		private int m_nPageCount;
		private int m_nSheetIndex;
		private int m_nPrintedSheets;
		private bool m_bNewReport;

		public OZCViewerPrintJob(OZCMainFrame pFrame, OZCViewerReportDoc pDoc, CPrintWorker pWorker)
		{
			m_pFrame = pFrame;
			m_pDocCurrentInMulti = pDoc;
		}

		private LocalPrintServer Server()
		{
			if (m_server == null)
			{
				m_server = new LocalPrintServer();
			}
			return m_server;
		}

		/// <summary>
		/// The local and connected printers, with their ports and drivers.
		/// </summary>
		public OZCPrinterInformation GetPrinter()
		{
			if (m_printers == null)
			{
				OZCPrinterInformation printers = new OZCPrinterInformation(GetDefaultPrinter());
				foreach (PrintQueue queue in Server().GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections }))
				{
					string port = "";
					string driver = "";
					try
					{
						queue.Refresh();
						port = queue.QueuePort == null ? "" : queue.QueuePort.Name;
						driver = queue.QueueDriver == null ? "" : queue.QueueDriver.Name;
					}
					catch (PrintSystemException)
					{
					}
					printers.AddPrinters(queue, queue.FullName, port, driver);
				}
				m_printers = printers;
			}
			return m_printers;
		}

		public string GetDefaultPrinter()
		{
			try
			{
				PrintQueue queue = LocalPrintServer.GetDefaultPrintQueue();
				return queue == null ? "" : queue.FullName;
			}
			catch (PrintSystemException)
			{
				return "";
			}
		}

		public string GetPrinterName()
		{
			return m_strPrinterName;
		}

		public void SetPrinterName(string strPrinter)
		{
			m_strPrinterName = strPrinter == null ? "" : strPrinter;
		}

		public void SetObjects(OZCViewerOptPrint pOpt)
		{
			m_pOpt = pOpt;
		}

		/// <summary>
		/// The queue of the printer by name; the default printer for an empty or unknown name.
		/// </summary>
		private PrintQueue FindQueue(string strPrinter)
		{
			PrintQueue queue = null;
			if (!zyuZ.IsEmpty(strPrinter))
			{
				queue = GetPrinter().findPrinter(strPrinter);
			}
			if (queue == null)
			{
				try
				{
					queue = LocalPrintServer.GetDefaultPrintQueue();
				}
				catch (PrintSystemException)
				{
					queue = null;
				}
			}
			return queue;
		}

		/// <summary>
		/// The papers (types are the print system's media size names, sizes in tenths of a
		/// millimetre) and trays of the printer; the table is kept for the last printer asked.
		/// </summary>
		public OZCPaperInformation GetPaperInformation(string strPrinter)
		{
			if (m_papers != null && m_strPaperPrinter == strPrinter)
			{
				return m_papers;
			}
			PrintQueue queue = FindQueue(strPrinter);
			PrintCapabilities caps = null;
			if (queue != null)
			{
				try
				{
					caps = queue.GetPrintCapabilities();
				}
				catch (PrintQueueException)
				{
					caps = null;
				}
			}
			int count = caps == null ? 0 : caps.PageMediaSizeCapability.Count;
			OZCPaperInformation papers = new OZCPaperInformation(count);
			if (caps != null)
			{
				foreach (PageMediaSize media in caps.PageMediaSizeCapability)
				{
					if (media.PageMediaSizeName == null || media.Width == null || media.Height == null)
					{
						continue;
					}
					papers.AddPaperInformation((int)media.PageMediaSizeName.Value, new OZCSize(ToTenthMillimetre(media.Width.Value), ToTenthMillimetre(media.Height.Value)),
						OZMediaMapping.getDisplayName(media.PageMediaSizeName.Value));
				}
				foreach (InputBin bin in caps.InputBinCapability)
				{
					papers.AddTrayInformation((int)bin, bin.ToString());
				}
				papers.AddDefaultPaper(GetDefaultPaper(queue), null);
			}
			m_strPaperPrinter = strPrinter;
			m_papers = papers;
			return papers;
		}

		/// <summary>A length in 1/96 inch as tenths of a millimetre (25.4 mm to the inch).</summary>
		private static int ToTenthMillimetre(double value)
		{
			return (int)zyuZ._round(value * 254.0 / 96.0);
		}

		public int GetDefaultPaper(string strPrinter)
		{
			return GetDefaultPaper(FindQueue(strPrinter));
		}

		private static int GetDefaultPaper(PrintQueue queue)
		{
			if (queue == null || queue.DefaultPrintTicket == null || queue.DefaultPrintTicket.PageMediaSize == null
				|| queue.DefaultPrintTicket.PageMediaSize.PageMediaSizeName == null)
			{
				return 0;
			}
			return (int)queue.DefaultPrintTicket.PageMediaSize.PageMediaSizeName.Value;
		}

		public int getDefaultTray(string strPrinter)
		{
			PrintQueue queue = FindQueue(strPrinter);
			if (queue == null || queue.DefaultPrintTicket == null || queue.DefaultPrintTicket.InputBin == null)
			{
				return 0;
			}
			return (int)queue.DefaultPrintTicket.InputBin.Value;
		}

		public bool isMonoSuppored()
		{
			PrintQueue queue = FindQueue(m_strPrinterName);
			return queue != null && PrinterUtil.is_MONOCHROME_SupportedColorPrinter(queue);
		}

		/// <summary>
		/// The driver's device mode of the printer, in memory the caller releases with FreeDevMode;
		/// IntPtr.Zero when the driver gives none. With bInput, the printer's defaults are read
		/// into it as well.
		/// </summary>
		public IntPtr GetDevMode(IntPtr hPrinter, string strPrinter, bool bInput)
		{
			int size = DocumentProperties(IntPtr.Zero, hPrinter, strPrinter, IntPtr.Zero, IntPtr.Zero, 0);
			if (size <= 0)
			{
				return IntPtr.Zero;
			}
			IntPtr hDevMode = Marshal.AllocHGlobal(size);
			if (DocumentProperties(IntPtr.Zero, hPrinter, strPrinter, hDevMode, bInput ? hDevMode : IntPtr.Zero, DM_OUT_BUFFER) < 0)
			{
				Marshal.FreeHGlobal(hDevMode);
				return IntPtr.Zero;
			}
			return hDevMode;
		}

		public void FreeDevMode(IntPtr hDevMode)
		{
			if (hDevMode != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(hDevMode);
			}
		}

		/// <summary>
		/// This driver draws and sends the sheets itself; no print control keeps the worker.
		/// </summary>
		public bool UsePrintControl()
		{
			return false;
		}

		public bool IsCreatedDC()
		{
			return m_pDC != null;
		}

		public OZCPageDC GetOZCDCPrintDC()
		{
			return m_pDC;
		}

		/// <summary>
		/// Makes the print device context for the printer set by SetPrinterName and the ticket of
		/// its sheets: orientation 1 portrait and 2 landscape, the paper by type or else by size
		/// (points), the duplex mode (1 simplex, 2 long edge, 3 short edge), the tray by name and
		/// gray output. False when there is no printer.
		/// </summary>
		public bool CreateDC(bool bAntialiasing, int orient, int width, int height, int papertype, int duplex, bool bCollate,
			bool bUseDefaultPaper, string strTrayName, bool bGray, bool bFitToMinimumDpi)
		{
			PrintQueue queue = FindQueue(m_strPrinterName);
			if (queue == null)
			{
				return false;
			}
			m_bCollate = bCollate;
			m_ticket = MakeTicket(queue, orient, width, height, papertype, duplex, bUseDefaultPaper, strTrayName, bGray);
			m_pDC = new OZCPageDC(bAntialiasing, bFitToMinimumDpi);
			m_pDC.SetScaleBetweenScreenAndDevice(queue, bFitToMinimumDpi);
			m_pDC.SetChartAreaFiguresAtGrayScale(bGray);
			return true;
		}

		/// <summary>
		/// Changes the paper of the sheets that follow; the sheets queued under the old paper are
		/// sent first.
		/// </summary>
		public void ResetDC(int orient, int width, int height, int papertype, int duplex, bool bUseDefaultPaper, string strTrayName, bool bGray)
		{
			PrintQueue queue = FindQueue(m_strPrinterName);
			if (queue == null)
			{
				return;
			}
			WriteSheets();
			m_ticket = MakeTicket(queue, orient, width, height, papertype, duplex, bUseDefaultPaper, strTrayName, bGray);
			if (m_pDC != null)
			{
				m_pDC.SetChartAreaFiguresAtGrayScale(bGray);
			}
		}

		private static PrintTicket MakeTicket(PrintQueue queue, int orient, int width, int height, int papertype, int duplex,
			bool bUseDefaultPaper, string strTrayName, bool bGray)
		{
			PrintTicket ticket = queue.DefaultPrintTicket == null ? new PrintTicket() : queue.DefaultPrintTicket.Clone();
			ticket.PageOrientation = orient == 2 ? System.Printing.PageOrientation.Landscape : System.Printing.PageOrientation.Portrait;
			if (!bUseDefaultPaper)
			{
				PageMediaSize media = null;
				if (papertype > 0 && Enum.IsDefined(typeof(PageMediaSizeName), papertype))
				{
					foreach (PageMediaSize size in queue.GetPrintCapabilities().PageMediaSizeCapability)
					{
						if (size.PageMediaSizeName == (PageMediaSizeName)papertype)
						{
							media = size;
							break;
						}
					}
				}
				if (media == null && width > 0 && height > 0)
				{
					// Report sizes are in points; the ticket takes 1/96 inch, the shorter side as
					// the width.
					double w = width * 96.0 / 72.0;
					double h = height * 96.0 / 72.0;
					media = new PageMediaSize(Math.Min(w, h), Math.Max(w, h));
				}
				if (media != null)
				{
					ticket.PageMediaSize = media;
				}
			}
			if (duplex == 1)
			{
				ticket.Duplexing = Duplexing.OneSided;
			}
			else if (duplex == 2)
			{
				ticket.Duplexing = Duplexing.TwoSidedLongEdge;
			}
			else if (duplex == 3)
			{
				ticket.Duplexing = Duplexing.TwoSidedShortEdge;
			}
			if (!zyuZ.IsEmpty(strTrayName))
			{
				foreach (InputBin bin in Enum.GetValues(typeof(InputBin)))
				{
					if (string.Equals(bin.ToString(), strTrayName, StringComparison.OrdinalIgnoreCase))
					{
						ticket.InputBin = bin;
						break;
					}
				}
			}
			if (bGray)
			{
				ticket.OutputColor = OutputColor.Grayscale;
			}
			return ticket;
		}

		/// <summary>
		/// Opens the spool job: its name, and the file the sheets go to instead of the printer
		/// when one is given.
		/// </summary>
		public bool StartDoc(string strJobName, string strFile)
		{
			if (m_pDC == null)
			{
				return false;
			}
			m_strJobName = strJobName;
			m_strFile = strFile;
			m_sheets = new OZList<Printable>();
			m_nSheetIndex = 0;
			m_nPrintedSheets = 0;
			return true;
		}

		/// <summary>
		/// Whether copies go out one whole set after the other; set before the job is closed.
		/// </summary>
		public void start(bool bCollate)
		{
			m_bCollate = bCollate;
		}

		/// <summary>
		/// Closes the spool job: the queued sheets are sent. nVol is the count of pages the
		/// worker printed into this job.
		/// </summary>
		public void EndDoc(int nCode, int nVol)
		{
			WriteSheets();
		}

		public void DeleteDC()
		{
			m_pDC = null;
			m_ticket = null;
		}

		public void SetPageCount(int nCount)
		{
			m_nPageCount = nCount;
		}

		/// <summary>
		/// Set while the pages of another report begin.
		/// </summary>
		public void SetNewReport(bool bNewReport)
		{
			m_bNewReport = bNewReport;
		}

		/// <summary>The index of the sheet being drawn, from 0.</summary>
		public int GetPageIndex()
		{
			return m_nSheetIndex;
		}

		/// <summary>
		/// Queues a page as it is: drawn at the device context's present scale and position.
		/// </summary>
		public bool Normalprint(OZCPrintPage pPage)
		{
			if (m_pDC == null)
			{
				return false;
			}
			Queue(pPage);
			return true;
		}

		/// <summary>
		/// Queues a page scaled to the target paper of the scaled options; the scale and position
		/// of the device context are kept for the pages after it.
		/// </summary>
		public bool Scaledprint(OZCPrintPage pPage, OZCPrintScaledOpt pScaledOpt)
		{
			if (m_pDC == null)
			{
				return false;
			}
			float scale = m_pDC.Xiwq();
			double x = m_pDC.Xkwq();
			double y = m_pDC.Xmwq();
			new OZCPrintScaled(pScaledOpt).InitVariables(m_pDC, pPage);
			Queue(pPage);
			m_pDC.SetScale_float(scale);
			m_pDC.SetPrintPos(x, y);
			return true;
		}

		/// <summary>
		/// Queues one hand-out sheet holding the pages of the book, in a sheet of the given size.
		/// </summary>
		public void Handoutprint(OZList<OZCPrintPage> pBook, OZCSize size, bool isNewCopy, bool bLastPage)
		{
			if (m_pDC == null || pBook.GetSize() == 0)
			{
				return;
			}
			OZCHandOutPrintPages sheet = new OZCHandOutPrintPages(m_pFrame, pBook.GetSize(), m_pOpt, size, m_pDC);
			for (int i = 0; i < pBook.GetSize(); i++)
			{
				sheet.addPage(i, pBook.GetAt(i));
			}
			sheet.setPrintJob(this);
			m_sheets.Add(sheet);
		}

		private void Queue(OZCPrintPage pPage)
		{
			pPage.setDC(m_pDC);
			pPage.setPrintJob(this);
			// The page is drawn later, when the printer asks for it; the state of the device
			// context now is restored then.
			pPage.BackUpDC();
			m_sheets.Add(pPage);
		}

		/// <summary>Called by a sheet before it is drawn.</summary>
		public void prePrint(Printable sheet, Canvas clip)
		{
			m_nSheetIndex = m_nPrintedSheets;
		}

		/// <summary>Called by a sheet after it is drawn.</summary>
		public void postPrint(Printable sheet, Canvas clip)
		{
			m_nPrintedSheets++;
		}

		/// <summary>
		/// Sends the queued sheets as one document under the present ticket, to the file of the
		/// job or to the printer, and empties the queue.
		/// </summary>
		private void WriteSheets()
		{
			if (m_sheets.GetSize() == 0 || m_ticket == null)
			{
				return;
			}
			OZList<Printable> sheets = m_sheets;
			m_sheets = new OZList<Printable>();
			PrintTicket ticket = m_ticket.Clone();
			ticket.Collation = m_bCollate ? Collation.Collated : Collation.Uncollated;
			PrintQueue queue = FindQueue(m_strPrinterName);
			ViewerContext.InvokeUI(() =>
			{
				OZPaginator paginator = new OZPaginator(sheets);
				if (!zyuZ.IsEmpty(m_strFile))
				{
					using (XpsDocument xps = new XpsDocument(m_strFile, FileAccess.ReadWrite, CompressionOption.NotCompressed))
					{
						XpsDocument.CreateXpsDocumentWriter(xps).Write(paginator, ticket);
					}
				}
				else if (queue != null)
				{
					queue.CurrentJobSettings.Description = m_strJobName;
					PrintQueue.CreateXpsDocumentWriter(queue).Write(paginator, ticket);
				}
			});
		}

		public void Dispose()
		{
			m_sheets = new OZList<Printable>();
			m_pDC = null;
			if (m_server != null)
			{
				m_server.Dispose();
				m_server = null;
			}
		}
	}
}
