/*
 * Drives report binding for one document and keeps its pages in memory or in temporary files. A
 * bind runs through a binder object, on a worker thread or inline, and each finished row of pages
 * comes into addARow. That method places the pages in the page structure (shared by several
 * documents when the frame owns one), numbers them, builds the table-of-contents tree and decides
 * whether each page stays in the in-memory queue or is written to disk. Later page lookups go
 * through ApplyPageQueue, which reads spilled pages or bundles back and evicts the oldest resident
 * ones. SetFinished, SetPostFinished, SetTotalPage and RunEndBInd then finish numbering and run
 * the end-bind work on every page. The page structure, PAGE_QUEE and bundles are shared between
 * the binding and viewing paths and are accessed under m_pPageMutex.
 */
using System;
using oz.viewer.thread;
using oz.api;
using oz.viewer.notify;
using oz.viewer.export;
using oz.viewer.print;
using oz.viewer.opt;
using System.Diagnostics;
using oz.viewer.res;
using oz.viewer.error;
using common.io.file;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using oz.viewer.frame;
using oz.viewer.doc;
using oz.viewer.report;
using common.io;
using java.io;
using System.Threading;
using StaticApi = zyuZ;
using ZPoint = IntPoint;
using ZGraphics = OZCDC;
using PropNode = OZProperty;
using FileBuffer = ByteArrayStream;
using ComponentTypes = InputComponentTypes;
using DebugLog = ViewerException;
using ZButton = UIComponent;
using ReportComponent = OZCBaseComponent;
using SplitUtil = StringUtil;

namespace oz.viewer.report
{
	/// <summary>
	/// Holds the binding state of a single report document: flags polled across threads, TOC
	/// buffers, the page queue and the temporary folder that spilled pages are written to.
	/// </summary>
	class OZCViewerReportManager
	{
		private bool m_bUsePreviewStop;
		/// <summary>
		/// Set to true in the constructor and passed as the compression flag to every writePage and
		/// readPage call.
		/// </summary>
		private bool m_bIsCompressedPage;
		/// <summary>
		/// Becomes true once the first usable row has been added in addARow. BindPreview waits on
		/// it through IsOneRowBined. InitializeMembers and SetTemplate clear it.
		/// </summary>
		private bool m_bPageInit;
		/// <summary>
		/// Set in the finally block of SetPostFinished, so it becomes true even when flushing or
		/// drawing throws.
		/// </summary>
		public bool m_bPostBindFinished;
		/// <summary>
		/// Set by SetFinished. IsOneRowBined polls it through IsBindFinished to stop waiting when a
		/// bind ends without producing a row.
		/// </summary>
		private bool bBindFinished;
		/// <summary>
		/// Reported by IsAvailableTemplate. It is false when there is no template, or when a
		/// preview bind ended before any row was initialised.
		/// </summary>
		private bool m_bAvailable;
		/// <summary>
		/// In direct mode no incremental TOC list is kept and addARow skips the UI refresh for the
		/// first row.
		/// </summary>
		private bool m_bDirect;
		private bool m_bThread;
		public OZCMainFrame m_pFrame;
		public OZCViewerReportDoc m_pDoc;
		private ReportTemplate m_Template;
		public OZCViewerOptConnection m_pConn;
		/// <summary>
		/// TOC items not yet handed to the frame. They are flushed every tenth page and at the end,
		/// and the list is then replaced or nulled. It stays null in direct mode.
		/// </summary>
		private ZArray<CONTENT> m_aryContent;
		/// <summary>
		/// Every TOC item created so far, in order. Its last entry is where the parent search for
		/// the next item starts.
		/// </summary>
		private ZArray<CONTENT> m_aryContentAll;
		private ZArray<ZPoint> m_pSeletedPages;
		/// <summary>
		/// The active page structure. It may be the frame's multi-document structure, with this
		/// document at slot m_pDoc.GetIndex(). SetPageStructure can temporarily replace it with a
		/// child structure.
		/// </summary>
		private IReportStructure m_pRStructures;
		/// <summary>
		/// Count of this document's pages added so far. It drives page indexes, the memory check
		/// every 100 pages and the bundle boundaries.
		/// </summary>
		private int m_pageCount;
		/// <summary>
		/// Running counter stamped on each page as m_nPCount and on each TOC item as pCount.
		/// InitializeMembers resets it to zero.
		/// </summary>
		private int m_PCount;
		/// <summary>
		/// Button that SetFinished enables and shows on the UI thread.
		/// </summary>
		private ZButton m_hBtnWnd;
		/// <summary>
		/// Memo buffer stored by SetMemoData and consumed by LoadMemo.
		/// </summary>
		private byte[] m_pMemoByte;
		private int m_nMemoLen;
		private bool m_bMemoIgnoreRevision;
		private CThreadBinder pPreviewBinder;
		private CThreadExport pExportBinder;
		private CThreadPrint pPrintBinder;
		private CThreadPrintOnly m_thread;
		/// <summary>
		/// Saved structure that RollBackPageStructure restores after SetPageStructure.
		/// </summary>
		private IReportStructure m_pBackUpRStructures;
		/// <summary>
		/// Capacity of the in-memory page queue. 0 turns queueing off. int.MaxValue marks auto
		/// mode, which addARow may lower to a fixed size once memory use crosses m_nUtilization. In
		/// bundle mode the limit counts bundles as QUEE_SIZE / m_nPageBundleCount + 1.
		/// </summary>
		private int QUEE_SIZE;
		/// <summary>
		/// Per-manager temporary folder. Spilled pages and bundle files are written below it.
		/// </summary>
		private string myPath;
		/// <summary>
		/// Pages per bundle file. A value greater than 1 switches queueing from single pages to
		/// whole bundles.
		/// </summary>
		private int m_nPageBundleCount;
		private bool m_bAutoPageQueue;
		/// <summary>
		/// Threshold, in percent, of managed heap to private process memory. Reaching it ends auto
		/// queue mode.
		/// </summary>
		private int m_nUtilization;
		/// <summary>
		/// Bundle currently being filled by addARow. It is null between bundles.
		/// </summary>
		private OZPage_Bundle PAGE_BUNDLE;
		/// <summary>
		/// Maps a component id to its TOC item for GetTocPath. A later item with the same id
		/// replaces the earlier one.
		/// </summary>
		private IntMap<CONTENT> m_mapContent = new IntMap<CONTENT>();
		/// <summary>
		/// FIFO of resident pages, or of bundles in bundle mode. The head is the oldest entry and
		/// is the first to be written out when room is needed.
		/// </summary>
		private ZArray<object> PAGE_QUEE = new ZArray<object>();
		/// <summary>
		/// Every completed bundle. pushPageQueue searches it to find the bundle that holds a page
		/// that has to be reloaded.
		/// </summary>
		private ZArray<OZPage_Bundle> bundles = new ZArray<OZPage_Bundle>();

		/// <summary>
		/// Lock shared by page lookup, row insertion and queue changes. C# lock is re-entrant, so
		/// nested calls such as GetPageComponent into ApplyPageQueue do not deadlock.
		/// </summary>
		public object m_pPageMutex = new object();

		/// <summary>
		/// Convenience constructor: the manager is not direct, takes the document's frame and does
		/// not use preview stop.
		/// </summary>
		public OZCViewerReportManager(OZCViewerReportDoc pDoc, ReportTemplate rTemplate, OZCViewerOptConnection pConn)
			: this(pDoc, rTemplate, pConn, false, pDoc.m_pFrame, false)
		{
		}

		/// <summary>
		/// Creates the temporary page folder, loads the queue settings and attaches the page
		/// structure through InitializeMembers, then resets the bind flags through SetTemplate. The
		/// TOC list is allocated only when the manager is not direct.
		/// </summary>
		public OZCViewerReportManager(OZCViewerReportDoc pDoc, ReportTemplate rTemplate, OZCViewerOptConnection pConn, bool bDirect, OZCMainFrame pFrame, bool bUsePreviewStop)
		{
			this.m_bUsePreviewStop = bUsePreviewStop;
			this.m_bIsCompressedPage = true;
			this.m_pFrame = pFrame;
			this.m_Template = rTemplate;
			this.m_pConn = pConn;
			this.m_pDoc = pDoc;
			this.m_bDirect = bDirect;
			this.m_pSeletedPages = null;
			this.m_pRStructures = null;
			this.m_bPageInit = false;
			this.pPreviewBinder = null;
			this.pExportBinder = null;
			this.pPrintBinder = null;
			this.m_nPageBundleCount = 0;
			this.m_nUtilization = 90;
			this.m_bAutoPageQueue = false;
			this.QUEE_SIZE = 0;
			this.m_nPageBundleCount = 0;
			this.m_nUtilization = 90;
			// Example: working folder "C:\w" with m_nTempFolderNo 3 gives "C:/w/ozpages3".
			// Backslashes are normalised to forward slashes, and the global counter is advanced so
			// the next manager uses a different folder.
			this.myPath = m_pFrame.mi.GetWorkingFolder() + "/";
			this.myPath += "ozpages" + ViewerGlobal.GetInstance().m_nTempFolderNo;
			this.myPath = this.myPath.Replace('\\', '/');
			ViewerGlobal.GetInstance().m_nTempFolderNo++;
			// A folder that cannot be created is only logged. Binding carries on, and later page
			// writes report their own errors.
			if (!OZCFile.CreateFullPath(this.myPath))
			{
				StaticApi.println_debug("error in temporary saving of page file");
			}
			ViewerGlobal.GetInstance().m_nTempFolderNo++;
			InitializeMembers();
			SetTemplate();

			this.m_pMemoByte = null;
			this.m_nMemoLen = 0;
			this.m_hBtnWnd = null;
			m_pageCount = 0;
			this.m_aryContent = null;
			if (!this.m_bDirect)
			{
				this.m_aryContent = new ZArray<CONTENT>();
			}
			this.m_aryContentAll = new ZArray<CONTENT>();
			this.m_bPostBindFinished = false;
		}

		public void InitializeMembers()
		{
			InitializeMembers(false);
		}

		/// <summary>
		/// Resets the bind flags and reloads the queue settings from the connection. It then either
		/// attaches this document to the page structure or refreshes its slot in the existing
		/// structure.
		/// </summary>
		public void InitializeMembers(bool bForceRefresh)
		{
			this.m_bAvailable = true;
			this.bBindFinished = false;
			this.m_bPostBindFinished = false;
			m_bPageInit = false;
			if (this.m_pConn != null)
			{
				this.QUEE_SIZE = this.m_pConn.GetPageQueue();
				this.m_nPageBundleCount = this.m_pConn.GetPageQueueBundle();
				this.m_bAutoPageQueue = this.m_pConn.IsAutoPageQueue();
				this.m_nUtilization = this.m_pConn.GetMemoryPercent();
				// Auto queue starts with no limit. addARow may later cap it from its memory
				// measurement.
				if (this.m_bAutoPageQueue)
				{
					this.QUEE_SIZE = int.MaxValue;
				}
			}

			// A negative setting is taken by magnitude, so -50 becomes 50.
			if (this.QUEE_SIZE < 0)
			{
				this.QUEE_SIZE *= -1;
			}
			// Under the server API queueing is always off, so every page stays in memory.
			if (OZReportAPI.isServerAPI() == true)
			{
				this.QUEE_SIZE = 0;
			}

			if (this.m_pRStructures == null)
			{
				// The frame owns a shared structure, so a child structure is created for this
				// document and registered at its index. The child inherits page display and concat
				// settings from the parent.
				if (this.m_pFrame.GetReportStructures() != null)
				{
					this.m_pRStructures = this.m_pFrame.GetReportStructures();
					IReportStructure pStr = new OZCViewerReportStructure(null);
					((OZCViewerReportStructure)pStr).SetHidden(this.m_pDoc.IsHidden());
					// While the shared structure has no children yet, it takes its display mode
					// from this document's applet options, and the first child inherits that mode.
					if (this.m_pRStructures.GetPageStructureCount() == 0)
					{
						this.m_pRStructures.SetPageDisplay(this.m_pDoc.GetOptAll().GetOptApplet().GetPageDisplay(), this.m_pDoc.GetOptAll().GetOptApplet().GetShowPageMargin(), null);
					}
					pStr.SetPageDisplay(this.m_pRStructures.GetPageDisplay(), this.m_pRStructures.GetShowPageMargin(), null);
					pStr.SetOffsetTotalPage(this.m_pDoc.GetOptAll().GetOptApplet().GetOffsetTotalPage());
					pStr.SetOffsetStartPage(this.m_pDoc.GetOptAll().GetOptApplet().GetOffsetStartPage());
					//Apply Concat Setting
					pStr.SetConcatPage(this.m_pRStructures.IsConcatPage());
					pStr.SetConcatPreview(this.m_pRStructures.IsConcatPreview());
					this.m_pRStructures.AddReportStructure(pStr, this.m_pDoc.GetIndex());
				}
				else
				{
					// No shared structure exists, so this document gets a standalone structure set
					// up from its own applet options.
					this.m_pRStructures = new OZCViewerReportStructure(null);
					this.m_pRStructures.SetPageDisplay(this.m_pDoc.GetOptAll().GetOptApplet().GetPageDisplay(), this.m_pDoc.GetOptAll().GetOptApplet().GetShowPageMargin(), null);
					this.m_pRStructures.SetOffsetTotalPage(this.m_pDoc.GetOptAll().GetOptApplet().GetOffsetTotalPage());
					this.m_pRStructures.SetOffsetStartPage(this.m_pDoc.GetOptAll().GetOptApplet().GetOffsetStartPage());
				}
			}
			else
			{
				// Rebinding: an existing page slot is refreshed first, then CreatePages prepares
				// the slot for the new rows.
				if (this.m_pRStructures.GetPagesPtr(this.m_pDoc.GetIndex()) != null)
				{
					this.m_pRStructures.UpdatePageStructure(null, this.m_pDoc.GetIndex(), bForceRefresh);
				}
				this.m_pRStructures.CreatePages(this.m_pDoc.GetIndex());
			}
			this.m_PCount = 0;
		}

		/// <summary>
		/// Swaps in a new template and restarts page numbering from zero, so the next row's first
		/// page gets index 0 again.
		/// </summary>
		public void SetTemplate(ReportTemplate rTemplate)
		{
			this.m_Template = rTemplate;
			SetTemplate();
			m_pageCount = 0;
		}

		/// <summary>
		/// Clears the bind flags. A null template marks the manager unavailable and returns before
		/// the page queue is cleared. Otherwise the queue is emptied for the new bind.
		/// </summary>
		private void SetTemplate()
		{
			bBindFinished = false;
			m_bPageInit = false;
			this.m_bPostBindFinished = false;
			if (this.m_Template == null)
			{
				this.m_bAvailable = false;
				return;
			}
			this.PAGE_QUEE.RemoveAll();
		}

		/// <summary>
		/// Keeps a reference to the caller's array rather than a copy, together with the length and
		/// revision flag, for LoadMemo.
		/// </summary>
		public void SetMemoData(byte[] pByte, int len, bool bIgnoreRevision)
		{
			this.m_pMemoByte = pByte;
			this.m_nMemoLen = len;
			this.m_bMemoIgnoreRevision = bIgnoreRevision;
		}

		public void BindPreview()
		{
			BindPreview(true);
		}

		/// <summary>
		/// Starts a preview bind. On a thread it returns after the first row unless preview stop is
		/// on, in which case it returns at once. Inline it returns after the whole bind. Either
		/// way, a bind that ends without an initialised row leaves the manager unavailable.
		/// </summary>
		public void BindPreview(bool busethread)
		{
			m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61032"));
			m_pFrame.SENDMESSAGE(30, "true");
			Notify(4, 1);
			m_bThread = true;
			pPreviewBinder = new CThreadBinder(this, m_Template, busethread);
			if (busethread)
			{
				pPreviewBinder.start();
				// Without preview stop the caller blocks here until a row is ready or the bind
				// ends, so the first page exists when this method returns.
				if (!m_bUsePreviewStop && !IsOneRowBined())
				{
					m_bAvailable = false;
					return;
				}
			}
			else
			{
				// The inline run finishes before the check below, so bBindFinished is already
				// final at that point.
				pPreviewBinder.run();
				if (bBindFinished && !m_bPageInit)
				{
					m_bAvailable = false;					
				}
			}
		}
		
		/// <summary>
		/// Export binding runs on the calling thread through run(), not start(), so this method
		/// returns only when the export bind is done.
		/// </summary>
		public void BindExport(CExportWorker pWorker, bool bOnlydata)
		{
			m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61032"));
			m_pFrame.SENDMESSAGE(30, "true");
			m_bThread = true;
			pExportBinder = new CThreadExport(this, m_Template, pWorker, bOnlydata);
			pExportBinder.run();
		}
		
		/// <summary>
		/// Print binding also runs synchronously, and the report's tree display name is passed to
		/// the print binder.
		/// </summary>
		public void BindPrint(CPrintWorker pWorker)
		{
			m_pFrame.SENDMESSAGE(27, CStringResource.GetStringResource("61032"));
			m_pFrame.SENDMESSAGE(30, "true");
			m_bThread = true;
			pPrintBinder = new CThreadPrint(this, m_Template, pWorker, m_pConn.GetDisplayNameForTree());
			pPrintBinder.run();
		}
		
		/// <summary>
		/// Polls every 200 ms. It returns true as soon as m_bPageInit is set, and false once the
		/// bind finishes without it. For example, a bind that ends after about one second with no
		/// rows returns false after roughly five polls.
		/// </summary>
		public bool IsOneRowBined()
		{
			do
			{
				System.Threading.Thread.Sleep(200);
				if (m_bPageInit)
				{
					return true;
				}
			}
			while (!IsBindFinished() || m_bPageInit == true);
			return false;
		}
		
		/// <summary>
		/// Runs makeBook into a BookTarget. Every exception path still calls finish on the target
		/// so completion logic runs. A stop request clears the template's xKVbQ flag. Report errors
		/// and other errors mark the target as failed and show an error message with their own
		/// codes.
		/// </summary>
		private void CreateThread()
		{
			IBookTarget pTarget = new BookTarget(this, m_Template);
			try
			{
				m_Template.makeBook(pTarget);
			}
			catch (OZBindStoppedException)
			{
				m_Template.xKVbQ = false;
				pTarget.finish();
			}
			catch (OZReportException ex)
			{
				((BookTarget)pTarget).SetBindError(true);
				pTarget.finish();
				OZCMessage.Showerrmsg(1020050000, 1020070003, oz.viewer.error.OZCMessage.GetErrorMessage(ex));
			}
			catch (Exception e)
			{
				((BookTarget)pTarget).SetBindError(true);
				pTarget.finish();
				OZCMessage.Showerrmsg(1020050000, 1020220002, oz.viewer.error.OZCMessage.GetErrorMessage(e));
			}
		}
		
		/// <summary>
		/// Counts the rows of this document's page slot in the chosen structure. It returns 0 when
		/// the slot does not exist.
		/// </summary>
		public int getBookSize(bool isPreview)
		{
			OZList<OZList<ReportPage>> book = GetPageStructure(isPreview).GetPagesPtr(m_pDoc.GetIndex());
			if (book != null)
			{
				return book.size();
			}
			return 0;
		}

		/// <summary>
		/// Maps a 1-based sequential page number to (v, h) inside this document's own structure by
		/// adding up row widths. Example: rows with 3, 2 and 4 pages and nPage 5. After row 0 the
		/// total is 3; after row 1 it reaches 5, which is at least 5, so h = 2 - (5 - 5) - 1 = 1
		/// and the result is page (1, 1). Numbers below 1 or past the end return null.
		/// </summary>
		public ReportPage GetPageComponentInMyDOc(int nPage, bool isPreview)
		{
			if (nPage < 1)
				return null;

			lock (this.m_pPageMutex)
			{
				IReportStructure rs = GetPageStructure(isPreview);
				if (rs.IsPageStructures())
				{
					rs = rs.GetPageStructure(m_pDoc.GetIndex());
				}

				int nTotalCount = 0;
				int vpageCount = rs.GetTotalVPage();
				for (int vp = 0; vp < vpageCount; vp++)
				{
					int hpageCount = rs.GetTotalHPageAt(vp);
					nTotalCount += hpageCount;
					if (nTotalCount >= nPage)
					{
						return rs.GetPageComponent(vp, (hpageCount - (nTotalCount - nPage)) - 1);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Same row-width walk as GetPageComponentInMyDOc, but over the whole structure without
		/// narrowing to this document. Example: rows of 3 and 2 pages with nPage 3 give (0, 2).
		/// </summary>
		public ReportPage GetPageComponentInAllDOc(int nPage, bool isPreview)
		{
			if (nPage < 1)
				return null;

			lock (this.m_pPageMutex)
			{
				IReportStructure rs = GetPageStructure(isPreview);

				int nTotalCount = 0;

				int vpageCount = rs.GetTotalVPage();
				for (int vp = 0; vp < vpageCount; vp++)
				{
					int hpageCount = rs.GetTotalHPageAt(vp);
					nTotalCount += hpageCount;
					if (nTotalCount >= nPage)
					{
						return rs.GetPageComponent(vp, (hpageCount - (nTotalCount - nPage)) - 1);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Checks that (v, h) exists, then ensures the page content is resident through
		/// ApplyPageQueue before returning it. The returned page object may have been read back
		/// from disk during this call.
		/// </summary>
		public ReportPage GetPageComponent(int nVPage, int nHPage, bool isPreview)
		{
			lock (this.m_pPageMutex)
			{
				if (AvailablePage(nVPage, nHPage, isPreview) == false)
				{
					return null;
				}
				ReportPage pPage = GetPageStructure(isPreview).GetPageComponent(nVPage, nHPage);
				ApplyPageQueue(pPage);
				return pPage;
			}
		}

		/// <summary>
		/// Like GetPageComponent, but the indices are resolved inside this document's child
		/// structure when the structure holds several documents.
		/// </summary>
		public ReportPage GetPageComponentAtDoc(int nVPage, int nHPage, bool isPreview)
		{
			lock (this.m_pPageMutex)
			{
				IReportStructure pStructure = GetPageStructure(isPreview);
				if (pStructure.IsPageStructures())
				{
					pStructure = pStructure.GetPageStructure(m_pDoc.GetIndex());
				}

				if (pStructure.IsCorrectPage(nVPage, nHPage) == false)
				{
					return null;
				}
				ReportPage pPage = pStructure.GetPageComponent(nVPage, nHPage);
				ApplyPageQueue(pPage);
				return pPage;
			}
		}

		/// <summary>
		/// Makes a looked-up page resident. The page is handed to the manager of the document that
		/// owns its template, because only that manager knows the folder and bundles the page was
		/// written to. Nothing happens unless queueing is on or the template has a page writer.
		/// </summary>
		public void ApplyPageQueue(ReportPage page)
		{
			if (page == null)
			{
				return;
			}
			OZCViewerReportManager pManager = page.m_pTemplate.GetReportDoc().GetReportManager();
			if (pManager != this)
			{
				pManager.ApplyPageQueue(page);
				return;
			}
			if (this.QUEE_SIZE > 0 || this.m_Template.m_pPageWriter != null)
			{
				lock (this.m_pPageMutex)
				{
					pushPageQueue(page);
					// A page reloaded after the bind ended may still have end-bind work pending.
					// It is run here with the final total so its page-number labels match the
					// pages that stayed in memory.
					if (GetPageStructure(false).IsBindEnd() && page.IsEndBindPending())
					{
						page.RunEndBind_InPage(GetTotalPage_(page));
					}
				}
			}
		}

		public bool AvailablePage(int nVPage, int nHPage, bool isPreview)
		{
			return GetPageStructure(isPreview).IsCorrectPage(nVPage, nHPage);
		}

		/// <summary>
		/// Writes the partly filled bundle to disk when the queue is already at its bundle limit.
		/// Example: QUEE_SIZE 100 and 10 pages per bundle give a limit of 100 / 10 + 1 = 11
		/// bundles.
		/// </summary>
		public void CheckPageBundle()
		{
			if (this.PAGE_BUNDLE == null)
			{
				return;
			}
			if (this.QUEE_SIZE > 0 && this.m_nPageBundleCount > 1 && this.PAGE_QUEE.GetCount() >= this.QUEE_SIZE / this.m_nPageBundleCount + 1)
			{
				writePageEx(this.PAGE_BUNDLE);
				bundles.Add(this.PAGE_BUNDLE);
				this.PAGE_BUNDLE = null;
			}
		}
		
		/// <summary>
		/// Takes one finished row of pages and, under the page lock, inserts it into this
		/// document's slot. It lays out page positions, numbers the pages, builds TOC items,
		/// decides each page's queue or disk fate and updates the structure totals and the UI.
		/// </summary>
		public void addARow(OZList<ReportPage> aRow, ZGraphics pDC)
		{
			// The first row of a bind reloads settings and attaches the structure, so rows always
			// land in an initialised slot.
			if (!m_bPageInit)
			{
				InitializeMembers();
			}
			
			lock (this.m_pPageMutex)
			{
				// Number of rows already in the slot before this one. It becomes this row's
				// vertical index in SetPageIndex.
				int nPageStructureCount = m_pRStructures.GetPagesPtr(m_pDoc.GetIndex()).size();
				int nVPage = aRow.size();
				int paperKind = (m_pRStructures.GetPageDisplay());
				// Display 16 is treated as 17 when no row is wider than one page and this row has
				// at most one page. GetPageDisplay applies the same rule.
				if (paperKind == 16 && m_pRStructures.GetMaxHPage()<=1 && nVPage <=1)
				{
					paperKind = 17;
				}
				IReportStructure rStr = m_pRStructures;
				if (rStr.IsPageStructures())
				{
					rStr = rStr.GetPageStructure(m_pDoc.GetIndex());
				}
				
				bool bShowPageMargin = m_pRStructures.GetShowPageMargin();
				int tpage = rStr._GetTotalPage();
				
				ReportPage prevPage = null;
				double prevHeight = 0, margeHeight = 0;
				// In display mode 18 an odd page total means the previous last page is still
				// waiting for its partner. Its scaled height is recovered so pairing continues
				// correctly across rows.
				if (paperKind == 18)
				{
					if (tpage % 2 != 0)
					{
						prevPage = rStr.GetLastPage();
						OZCViewerReportInformation info = null;
						info = prevPage.GetReportInformation();
						prevHeight = info.GetReportSizeX(bShowPageMargin).Height * info.GetRatio();
					}
					margeHeight = rStr.GetTotalWidth2();
				}
				m_pRStructures.GetPagesPtr(m_pDoc.GetIndex()).add(aRow);
				int nAddOffset = 0;
				// Unless each concatenated document numbers its own pages, displayed numbers
				// continue after the pages of all earlier documents.
				if (!this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage()) 
				{
					nAddOffset = m_pRStructures.GetTotalAccPage(m_pDoc.GetIndex() - 1);
				}
				int nOffsetStartPage = m_pRStructures.GetAccOffsetStartPage(m_pDoc.GetIndex());
				bool bPaging = m_pDoc.GetTemplate().m_bPaging;
				
				double nTop = rStr.GetTotalHeight();
				double nLeft = rStr.GetTotalWidth();
				double nRowWidth = 0;
				
				OZCViewerReportInformation pRInfo = null;
				// All pages in the row are laid out with the size and ratio of the row's first
				// page.
				if (nVPage > 0)
				{
					ReportPage pPage = aRow.get(0);
					pRInfo = pPage.GetReportInformation();
					pRInfo.SetBinded(true);
				}
				bool bQueued = false;
				// Pages are flagged as queued only in bundle mode and when no external print
				// module is set.
				if (StaticApi.IsEmpty(m_pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()) && this.QUEE_SIZE > 0 && this.m_nPageBundleCount > 1)
				{
					bQueued = true;
				}
				
				for (int h = 0; h < nVPage; h++)
				{
					ReportPage pPage = aRow.get(h);
					// Example: m_pageCount 10, h 1, nAddOffset 20 and start offset 0 give page
					// index 11 and displayed number 10 + 1 + 1 + 20 + 0 = 32.
					pPage.SetPageIndex(myPath, m_pDoc.GetDocIndex(), m_pDoc.GetIndex(), nPageStructureCount, h, m_pageCount + h, m_pageCount + h + 1 + nAddOffset + nOffsetStartPage, bQueued);
					if (bPaging || (paperKind & 16) != 0)
					{
						//여러 페이지 표시하기
						if ((paperKind & 2) != 0)
						{
							double pageHeight = pRInfo.GetReportSizeX(bShowPageMargin).Height * pRInfo.GetRatio();
							double pageWidth = pRInfo.GetReportSizeX(bShowPageMargin).Width * pRInfo.GetRatio();
							if (tpage % 2 == 0)
							{
								pPage.SetTopInADoc(nTop);
								pPage.SetLeftInADoc(0);
								prevHeight = pageHeight;
								prevPage = pPage;
								pPage.SetDoublePageHeight(pageHeight);
								nTop += pageHeight;
								nLeft = StaticApi.__max(pageWidth, nLeft);
							}
							else
							{
								double dTemp = StaticApi.__max(prevHeight, pageHeight);
								prevPage.SetDoublePageHeight(dTemp);
								pPage.SetDoublePageHeight(dTemp);
								nTop -= prevHeight;
								pPage.SetTopInADoc(nTop);
								pPage.SetLeftInADoc(0);
								nTop += dTemp;
								margeHeight = StaticApi.__max(pageWidth, margeHeight);
							}
							tpage++;
						}
						//세로 방향으로 연속 페이지
						else if (bPaging || (paperKind & 1) != 0)
						{
							pPage.SetTopInADoc(nTop);
							pPage.SetLeftInADoc(0);
							nTop += (pRInfo.GetReportSizeX(bShowPageMargin).Height * pRInfo.GetRatio());
							nRowWidth = StaticApi.__max(nRowWidth, (pRInfo.GetReportSizeX(bShowPageMargin).Width * pRInfo.GetRatio()));
						}
						else
						{
							pPage.SetTopInADoc(nTop);
							pPage.SetLeftInADoc(nRowWidth);
							nRowWidth += (pRInfo.GetReportSizeX(bShowPageMargin).Width * pRInfo.GetRatio());
						}
					}
					pPage.MergeLabelProcess(pDC);
					pPage.CompleteRowAdd();
				}
				// Totals are written back only when the row had pages, because pRInfo is null for
				// an empty row.
				if (nVPage > 0)
					if (bPaging || (paperKind & 16) != 0)
					{
						if ((paperKind & 2) != 0)
						{
							rStr.SetTotalHeight(nTop);
							rStr.SetTotalWidth(nLeft);
							rStr.SetTotalWidth2(margeHeight);
						}
						else if (bPaging || (paperKind & 1) != 0)
						{
							rStr.SetTotalHeight(nTop);
							rStr.SetTotalWidth(StaticApi.__max(nRowWidth, nLeft));
						}
						else
						{
							// The side-by-side layout adds one page height, because the loop never
							// moved nTop down for this row.
							rStr.SetTotalHeight(nTop + (pRInfo.GetReportSizeX(bShowPageMargin).Height * pRInfo.GetRatio()));
							rStr.SetTotalWidth(StaticApi.__max(nRowWidth, nLeft));
						}
					}
				
				//첫번째 맴버가 Label 속성 Find
				int size = 0;
				// When the template needs its first label, the row only counts as initialised if
				// its first page has components. Until then BindPreview keeps waiting.
				if (m_pDoc.GetTemplate().IsFirstLabelRequired() && aRow.size() > 0)
				{
					ReportPage pPage1 = aRow.get(0);
					OZList<ReportComponent> vClds = pPage1.X5Zq();
					size = vClds.size();
				}
				
				if (!m_bPageInit)
				{
					if (!m_pDoc.GetTemplate().IsFirstLabelRequired() || size > 0)
					{
						m_bPageInit = true;
					}
					// With preview stop, BindPreview returned without waiting, so the view is
					// refreshed and resized here when the first row arrives.
					if (m_bUsePreviewStop && !m_bDirect)
					{
						if (m_pFrame.GetAcitveView() != null)
						{
							m_pFrame.GetAcitveView().Invalidate();
						}
						if ((this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null)
						{
							m_pFrame.GetAcitveView().UpdateSize_Post();
						}
						else
							m_pDoc.GetReportView().UpdateSize_Post();
					}
				}
				
				m_pRStructures.SetFirstRowAdded(true);

				int curTocLevel = 0;
				// SetPostFinished and AddContent null the list after flushing it, so it is
				// recreated before new TOC items are collected.
				if (this.m_aryContent == null && !this.m_bDirect)
				{
					this.m_aryContent = new ZArray<CONTENT>();
				}
				int prevTocLevel = -1;
				CONTENT prevContent = null;
				string reportName = "";
				for (int i1 = 0; i1 < aRow.size(); i1++)
				{
					ReportPage pPage = aRow.get(i1);
					m_PCount++;
					pPage.m_nPCount = m_PCount;
					OZList<ReportComponent> vClds = pPage.X5Zq();
					for (int i2 = 0; i2 < vClds.size(); i2++)
					{
						ReportComponent dld = vClds.get(i2);
						int nCompID = dld.GetCompID();
						// Only components of the one-type with a TOC level above -1 and a
						// non-empty TOC string produce TOC items.
						if (ComponentTypes.isOneType(dld.getType()))
						{
							LabelComponent one = (LabelComponent)dld;
							curTocLevel = one.XCcbq();
							if (curTocLevel > -1)
							{
								String tocString = one.getTocString(pDC);
								if (!StaticApi.IsEmpty(tocString))
								{
									CONTENT item = new CONTENT();
									item.id = ViewerGlobal.GetInstance().m_nTocItemNo++;
									item.caption = tocString;
									item.comp_id = nCompID;
									item.toc_level = curTocLevel;
									item.pCount = m_PCount;
									item.yOffset = (int)dld.getTop();
									//아래는 목차 구조를 형성(모든 레이블에 대하여 각각의 레벨별로)
									int size2 = this.m_aryContentAll.GetCount();
									if (size2 > 0)
									{
										CONTENT prevItem = this.m_aryContentAll.GetAt(size2 - 1);
										prevTocLevel = prevItem.toc_level;
										prevContent = prevItem;
										while (prevTocLevel >= curTocLevel)
										{
											prevContent = (CONTENT)prevContent.pParent;
											if (prevContent == null)
											{
												break;
											}
											prevTocLevel = prevContent.toc_level;
										}
									}
									item.pParent = prevContent;
									prevTocLevel = curTocLevel;
									prevContent = item;
									// The report name is fetched once per call, when the first TOC
									// item of this row batch is created.
									if (JavaStringMethods.length(reportName) == 0)
									{
										reportName = this.m_pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
									}
									item.reportName = reportName;
									if (!this.m_bDirect)
									{
										this.m_aryContent.Add(item);
									}
									this.m_aryContentAll.Add(item);
									this.m_mapContent.put(nCompID, item);
									// A label with exactly this name also marks its page through
									// setHasTocLevel.
									if (zyuZ.equals(one.getName(), "landerio_bmt"))
									{
										pPage.setHasTocLevel(true);
									}
								}
							}
						}
						else if (34 == dld.getType())
						{
							dld.setParent(null);
						}
					}
					
					// Every tenth page the views are resized and pending TOC items are posted to
					// the frame in a batch. A fresh list then collects the next ones.
					if (m_PCount % 10 == 0)
					{
						if (bPaging || paperKind != 1)
						{
							if ((this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null)
							{
								m_pFrame.GetAcitveView().UpdateSize_Post();
							}
							else
								m_pDoc.GetReportView().UpdateSize_Post();
						}
						if (this.m_bDirect == false && this.m_aryContent.GetCount() > 0)
						{
							this.m_pFrame.PostMessage_Flash(1131, this.m_aryContent, this.m_pDoc.GetIndex());
							this.m_aryContent = new ZArray<CONTENT>();
						}
					}
				}
				for (int page = 0; page < nVPage; page++)
				{
					ReportPage pPage = aRow.get(page);
					m_pageCount++;

					// In auto queue mode the check runs every 100 pages and compares managed heap
					// to private memory. Example: 920,000 KB of heap against 1,000,000 KB private
					// gives 92, which is at least 90, so at page 300 the queue is fixed at 299 and
					// auto mode ends.
					if (m_pageCount % 100 == 0 && QUEE_SIZE == int.MaxValue)
					{
						Process vmemory = Process.GetCurrentProcess();
						double vMemory = vmemory.PrivateMemorySize64 / 1024;
						double HMemory = System.GC.GetTotalMemory(false) / 1024;
						double util = HMemory / vMemory;
						if (((int)(util * 100)) >= this.m_nUtilization)
						{
							QUEE_SIZE = m_pageCount - 1;
						}
					}

					// With a page writer only the first page stays in the queue; every later page
					// is written out immediately. A fixed page that is still empty is bound first,
					// so it is written with content.
					if (m_Template.m_pPageWriter != null)
					{
						if (PAGE_QUEE.GetCount() >= 1)
						{
							pPage.writePage(m_bIsCompressedPage, (m_nPageBundleCount > 0));
						}
						else
						{
							if (pPage.IsFixPage() && pPage.IsEmpty())
							{
								try
								{
									pPage.m_pTemplate.Bind_Fix_A_Page(pPage);
								}
								catch (System.Exception ex)
								{
									DebugLog.printStackTrace_Debug(ex);
								}
								pPage.setEmpty(false);
								pPage.setNeedWritePage(true);
								pPage.setSystemLabel(1);
							}
							PAGE_QUEE.AddTail(pPage);
						}
					}
					else
						if (QUEE_SIZE > 0)
						{
							// Bundle mode: pages are collected into a bundle whose index is the
							// page count of its first page. A folder is created every
							// m_nPageBundleCount * 200 pages. With 10 pages per bundle, the
							// folders are page1 and page2001, and writePageEx derives the same
							// folders.
							if (m_nPageBundleCount > 1)
							{
								if (PAGE_BUNDLE == null)
								{
									PAGE_BUNDLE = new OZPage_Bundle();
									PAGE_BUNDLE.index = this.m_pageCount;
								}
								if ((m_pageCount - 1) % (m_nPageBundleCount * 200) == 0)
								{
									string path = myPath + "/page" + PAGE_BUNDLE.index + "/";
									if (!OZCFile.CreateFullPath(path))
									{
										StaticApi.println_debug("error in temporary saving of page file");
									}
								}
								PAGE_BUNDLE.bundle.Add(pPage);
								// A bundle closes after every m_nPageBundleCount pages. If the
								// queue is already at its limit, the new bundle goes straight to
								// disk; otherwise it is queued. It is always recorded in bundles
								// so it can be found later.
								if (m_pageCount % m_nPageBundleCount == 0)
								{
									if (PAGE_QUEE.GetCount() >= QUEE_SIZE / m_nPageBundleCount + 1)
									{
										writePageEx(PAGE_BUNDLE);
									}
									else
										PAGE_QUEE.AddTail(PAGE_BUNDLE);
									bundles.Add(PAGE_BUNDLE);
									PAGE_BUNDLE = null;
								}
							}
							else
							{
								// Single-page mode: once the queue is full, the new page is
								// written out and the older resident pages stay in memory.
								if (PAGE_QUEE.GetCount() >= QUEE_SIZE)
								{
									pPage.writePage(m_bIsCompressedPage, (m_nPageBundleCount > 0));
								}
								else
								{
									PAGE_QUEE.AddTail(pPage);
								}
							}
						}
				}
				// Adds this row's page count to the structure and refreshes the UI controls with
				// the new total.
				UpdatePageStructure(aRow.size());
			}
		}
		
		/// <summary>
		/// Builds "report/ancestor/.../item" by walking the TOC parents. Ancestors with empty
		/// captions are skipped. Example: item "Summary" under "Chapter 1" in report "R" gives
		/// "R/Chapter 1/Summary". An unknown id returns an empty string.
		/// </summary>
		public string GetTocPath(int nCompID)
		{
			string path = "";
			if (this.m_mapContent.containsKey(nCompID) == true)
			{
				CONTENT item = this.m_mapContent.get(nCompID);
				CONTENT parent = item;
				while (parent != null)
				{
					if (JavaStringMethods.length(path) == 0)
					{
						path = parent.caption;
					}
					else
						if (JavaStringMethods.length(parent.caption) != 0)
					{
						path = parent.caption + "/" + path;
					}
					parent = (CONTENT)parent.pParent;
				}
				if (JavaStringMethods.length(item.reportName) != 0)
				{
					path = item.reportName + "/" + path;
				}
			}
			return path;
		}

		/// <summary>
		/// Removes the last row from this document's slot and returns it, after resetting the
		/// structure's last-row state. It returns null when the slot is empty.
		/// </summary>
		public OZList<ReportPage> getCurrentRow()
		{
			OZList<OZList<ReportPage>> rows = m_pRStructures.GetPagesPtr(m_pDoc.GetIndex());
			int last = rows.size() - 1;
			if (last == -1)
				return null;
			OZList<ReportPage> arow = rows.get(last);
			rows.removeAt(last);
			m_pRStructures.ResetLastRow(m_pDoc.GetIndex());
			return arow;
		}

		/// <summary>
		/// Total page count used for end-bind labels. Under concat with per-document numbering it
		/// is the page's own document total plus that document's offset; a negative document index
		/// falls back to the overall total. Otherwise it is the total of the non-preview structure
		/// plus all offsets.
		/// </summary>
		public int GetTotalPage_(ReportPage page)
		{
			int tpage = 0;
			if (m_pRStructures.IsConcatPage() && this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage())
			{
				OZCViewerReportDoc doc1 = page.m_pTemplate.GetReportDoc();
				int pageCount = doc1.GetIndex();
				if (pageCount >= 0)
				{
					tpage = GetPageStructure(true).GetTotalPageAtIndex(pageCount) + GetPageStructure(true).GetOffsetTotalPage(pageCount);
				}
				else
				{
					tpage = GetTotalPages(true) + GetPageStructure(true).GetAllOffsetTotalPage();
				}
			}
			else
			{
				tpage = GetTotalPages(false) + GetPageStructure(false).GetAllOffsetTotalPage();
			}
			return tpage;
		}

		/// <summary>
		/// Reloads a page that was spilled to disk and evicts an older one to make room. Pages that
		/// are not empty are already resident and are left alone.
		/// </summary>
		private void pushPageQueue(ReportPage page)
		{
			// Page writer or single-page mode. With a page writer the queue keeps one page: the
			// resident page is written out and the requested one takes its place.
			if (m_Template.m_pPageWriter != null || m_nPageBundleCount < 2)
			{
				if (m_Template.m_pPageWriter != null)
				{
					int gtotalpage = this.GetTotalPage_(page);
					if (page.IsFixPage() && page.IsEmpty())
					{
						try
						{
							page.m_pTemplate.Bind_Fix_A_Page(page);
						}
						catch (System.Exception ex)
						{
							DebugLog.printStackTrace_Debug(ex);
						}
						page.setEmpty(false);
						page.setNeedWritePage(true);
						page.setSystemLabel(gtotalpage);
					}
					if (page.IsEmpty())
					{
						if (this.PAGE_QUEE.GetCount() >= 1)
						{
							ReportPage olderpage = (ReportPage)PAGE_QUEE.first();
							this.PAGE_QUEE.removeAt(0);
							olderpage.writePage(m_bIsCompressedPage, (m_nPageBundleCount > 0));
							this.PAGE_QUEE.AddTail(page);
						}
						else
						{
							this.PAGE_QUEE.AddTail(page);
						}
					}
				}
				else
					if (page.IsEmpty())
					{
						int gtotalpage = GetTotalPage_(page);
						page.readPage(gtotalpage, m_bIsCompressedPage);
						if (this.PAGE_QUEE.GetCount() >= QUEE_SIZE)
						{
							ReportPage olderpage = (ReportPage)PAGE_QUEE.first();
							this.PAGE_QUEE.removeAt(0);
							olderpage.writePage(m_bIsCompressedPage, (m_nPageBundleCount > 0));
							this.PAGE_QUEE.AddTail(page);
						}
						else
						{
							this.PAGE_QUEE.AddTail(page);
						}
					}
			}
			else
				if (page.IsEmpty())
			{
				OZPage_Bundle best = null;
				int idx = 0;
				for (; idx < this.bundles.GetCount(); idx++)
				{
					best = this.bundles.GetAt(idx);
					if (best.find(page))
						break;
					best = null;
				}
				
				if (best == null)
					return;
				int gtotalpage = GetTotalPage_(page);
				
				//일단 페이지 전부를 읽는다.
				readPageEx(best, gtotalpage);
				// The bundle limit is QUEE_SIZE / m_nPageBundleCount + 1. When it is reached, the
				// oldest queued bundle is written out before the reloaded one is queued.
				if (this.PAGE_QUEE.GetCount() >= QUEE_SIZE / m_nPageBundleCount + 1)
				{
					OZPage_Bundle old = (OZPage_Bundle)PAGE_QUEE.first();
					this.PAGE_QUEE.removeAt(0);
					writePageEx(old);
					this.PAGE_QUEE.AddTail(best);
				}
				else
				{
					this.PAGE_QUEE.AddTail(best);
				}
			}
		}

		public ReportTemplate GetReportTemplate()
		{
			return m_Template;
		}
		
		/// <summary>
		/// Sends progress [step, state, report name] only when progress or user-action commands are
		/// enabled. Viewer type 2 writes the event to system output. Other types notify the frame,
		/// and the frame notifier also receives the event when the progress command is set.
		/// </summary>
		public void Notify(int step, int state)
		{
			ZArray<string> ary = new ZArray<string>();
			if (this.m_pFrame.mi.VIEWER_TYPE != 2)
			{
				bool bProgressCommand = this.m_pConn.GetOptAll().GetOptApplet().GetProgressCommand();
				if (bProgressCommand || this.m_pConn.GetOptAll().GetOptApplet().IsUserActionCommand())
				{
					ary.Add(oz.viewer.util.Convertor.IntToString(step));
					ary.Add(oz.viewer.util.Convertor.IntToString(state));
					ary.Add(this.m_pConn.GetDisplayNameForTree());
					if (bProgressCommand)
					{
						this.m_pFrame.m_pNotifier.OZNotify("OZProgressCommand", ary);
					}
					this.m_pFrame.OZProgressNotify(this.m_pDoc, "OZProgressCommand", ary);
				}
			}
			else
			{
				if (this.m_pConn.GetOptAll().GetOptApplet().GetProgressCommand() || this.m_pConn.GetOptAll().GetOptApplet().IsUserActionCommand())
				{
					CNotifierToSystemOut.ProgressWorkEventOut(oz.viewer.util.Convertor.IntToString(step), oz.viewer.util.Convertor.IntToString(state), this.m_pConn.GetDisplayNameForTree());
				}
			}
		}

		public void SetButtonHandle(ZButton hWnd)
		{
			this.m_hBtnWnd = hWnd;
		}

		/// <summary>
		/// Renumbers the pages of this document and of every later document in the multi-document
		/// preview structure. Each page gets its row shifted by the rows of earlier documents and a
		/// global index shifted by their page count. Example: with 3 earlier pages, the first page
		/// of this document gets global index 0 + 3. The method then marks the bind ended and runs
		/// end-bind for export.
		/// </summary>
		public void SetTotalPageConcatPreview(bool bInExportMaker)
		{
			OZCViewerReportStructures storages = (OZCViewerReportStructures)GetPageStructure(true);
			if (storages.IsPageStructures())
			{
				for (int i = 0; i < storages.GetPageStructureCount(); i++)
				{
					if (i >= m_pDoc.GetIndex())
					{
						IReportStructure storage = this.m_pRStructures.GetPageStructure(i);
						int tpage = storage.GetTotalPage();
						int CurPage = tpage;
						int vCount = storage.GetTotalVPage();
						int offset1 = storage.GetAllOffsetTotalPage();
						int offset = 0;
						int counter = 0;
						CurPage += offset1;
						bool bConcatPage = storage.IsConcatPage();
						bool bConcatPreview = storage.IsConcatPreview();
						bool bEachPage = this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage();
						int vPageCnt = 0;
						int hPageCnt = 0;
						int docIndex = m_pDoc.GetIndex();
						vPageCnt = this.m_pRStructures.GetPreviousVPage(i);
						hPageCnt = this.m_pRStructures.GetTotalAccPage(i - 1);
						for (int v = 0; v < vCount; v ++)
						{
							OZList<ReportPage> pRow = storage.GetPageV(v);
							if (pRow != null)
							{
								int hCount = storage.GetTotalHPageAt(v);
								for (int h = 0; h < hCount; h ++)
								{
									ReportPage page = pRow.get(h);
									if (page != null)
									{
										counter++;
										OZCViewerReportDoc doc1 = (OZCViewerReportDoc)page.m_pTemplate.GetReportDoc();
										int docIdx = doc1.GetIndex();
										offset = (int)storage.GetOffsetStartPage(docIdx);
										page.SetCurPage(v + vPageCnt, h, counter + offset, counter - 1 + hPageCnt, hCount, vCount, tpage);
										// The system label gets the structure's total plus all
										// offsets, so total-page fields show the same value on
										// every page.
										page.setSystemLabel(CurPage);
									}
								}
							}
						}
					}
				}
			}
			// The bind is marked ended on this document's child structure and on the parent.
			// RunEndBInd checks this flag before it does anything.
			IReportStructure s = this.m_pRStructures;
			if (s.IsPageStructures())
			{
				s = s.GetPageStructure(m_pDoc.GetIndex());
				s.SetEndBInd();
			}
			this.m_pRStructures.SetEndBInd();
			if (bInExportMaker)
			{
				RunEndBInd();
			}
		}

		/// <summary>
		/// Numbers the pages of the non-preview structure, marks the bind ended and, for export,
		/// runs end-bind at once.
		/// </summary>
		public void SetTotalPage(bool bInExportMaker)
		{
			IReportStructure storage = GetPageStructure(false);
			int tpage = storage.GetTotalPage();
			int CurPage = tpage;
			int vCount = storage.GetTotalVPage();
			int offset1 = storage.GetAllOffsetTotalPage();
			int offset = 0;
			int counter = 0;
			CurPage += offset1;
			bool bConcatPage = storage.IsConcatPage();
			bool bConcatPreview = storage.IsConcatPreview();
			bool bEachPage = this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage();
			if (bConcatPreview)
			{
				this.m_pRStructures.GetPreviousVPage(m_pDoc.GetIndex());
				this.m_pRStructures.GetTotalAccPage(m_pDoc.GetIndex() - 1);
			}
			for (int v = 0; v < vCount; v ++)
			{
				OZList<ReportPage> pRow = storage.GetPageV(v);
				if (pRow != null)
				{
					int hCount = storage.GetTotalHPageAt(v);
					for (int h = 0; h < hCount; h ++)
					{
						ReportPage page = pRow.get(h);
						if (page != null)
						{
							counter++;
							OZCViewerReportDoc doc1 = (OZCViewerReportDoc)page.m_pTemplate.GetReportDoc();
							int docIdx = doc1.GetIndex();
							// Concat with continuous numbering: the displayed number is the
							// counter plus the accumulated start offsets of earlier documents.
							if (bConcatPage && bEachPage == false)
							{
								offset = (int)storage.GetAccOffsetStartPage(docIdx);
								page.SetCurPage(v, h, counter + offset, counter - 1, hCount, vCount, tpage);
							}
							else if (bConcatPage && bEachPage != false)
							{
								int ioffset = (int)storage.GetOffsetTotalPage(docIdx);
								CurPage = storage.GetTotalPageAtIndex(docIdx) + ioffset;
								offset = (int)storage.GetOffsetStartPage(docIdx);
								page.SetCurPage(v, h, counter + offset - storage.GetTotalAccPage(docIdx - 1), counter - 1, hCount, vCount, tpage);
							}
							else
							{
								offset = (int)storage.GetOffsetStartPage(docIdx);
								page.SetCurPage(v, h, counter + offset, counter - 1, hCount, vCount, tpage);
							}
							page.setSystemLabel(CurPage);
						}
					}
				}
			}
			
			IReportStructure s = this.m_pRStructures;
			if (s.IsPageStructures())
			{
				s = s.GetPageStructure(m_pDoc.GetIndex());
				s.SetEndBInd();
			}
			this.m_pRStructures.SetEndBInd();
			if (bInExportMaker)
			{
				RunEndBInd();
			}
		}

		/// <summary>
		/// Does nothing without memo data. If the loader matched any page, the document is wrapped
		/// again so the restored content is laid out.
		/// </summary>
		public void LoadMemo() 
		{
			if (this.m_pMemoByte == null || this.m_pMemoByte.Length == 0)
			{
				return;
			}
			OZCViewerReportMemoLoader pLoader = new OZCViewerReportMemoLoader();
			pLoader.LoadMemo(this, this.m_pMemoByte, this.m_nMemoLen, this.m_bMemoIgnoreRevision);
			if (pLoader.IsFoundPage())
			{
				m_pDoc.WrapAgain();
			}
			pLoader = null;
		}

		public bool IsThreadRunning()
		{
			return this.m_bThread;
		}

		public void SetThreadRunning(bool bThread)
		{
			this.m_bThread = bThread;
		}
		
		/// <summary>
		/// Ends the bind. Setting the flag first releases IsOneRowBined. The method then shows the
		/// button, runs the load functions, resizes the views and adjusts margins.
		/// </summary>
		public void SetFinished()
		{
			bBindFinished = true;
			if (m_hBtnWnd != null)
			{
				// The button changes go through ViewerGlobal.InvokeUI instead of being applied on
				// the calling thread.
				ViewerGlobal.InvokeUIDelegate d = () =>
				{
					m_hBtnWnd.setEnabled(true);
					m_hBtnWnd.setVisible(true);
				};

				ViewerGlobal.InvokeUI(d);
			}

			if (m_pDoc.m_inputLoadData != null)
			{
				ZArray<LoadFunction> funclist = m_pDoc.GetTemplate().GetLoadFunctions();
				for (int i = 0; i < funclist.size(); i++)
				{
					LoadFunction func = funclist.get(i);
					// Each load function's exception is swallowed so the remaining functions still
					// run.
					try
					{
						func.loadMe(m_pDoc.m_inputLoadData, m_pDoc.m_inputLoadData.m_version);
					}
					catch (Exception)
					{
					}
				}
			}
			
			int paperKind = (m_pRStructures.GetPageDisplay());
			bool bPaging = m_pDoc.GetTemplate().m_bPaging;
			if ((bPaging || paperKind != 1))
			{
				if (this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
				{
					// In concat modes every document's view is resized, because each view depends
					// on the combined page layout.
					for (int i = 0; i < this.m_pFrame.GetDocCount(); i++)
					{
						this.m_pFrame.GetDocAt(i).GetReportView().UpdateSize_Post();
					}
				}
				else
					m_pDoc.GetReportView().UpdateSize_Post();
			}

			if (m_pFrame != null)
			{
				m_pDoc.DoAutoAdjustMargin();
			}

		}

		/// <summary>
		/// A negative count rebuilds this document's slot from its page list with a forced refresh.
		/// Otherwise the count is added incrementally. The UI then gets the new total.
		/// </summary>
		public void UpdatePageStructure(int nPageCount)
		{
			if (nPageCount < 0)
			{
				m_pRStructures.UpdatePageStructure(m_pRStructures.GetPagesPtr(m_pDoc.GetIndex()), m_pDoc.GetIndex(), true);
			}
			else
			{
				m_pRStructures.AddedPage(nPageCount, m_pDoc.GetIndex());
			}
			m_pDoc.RefreshUIControl(true, m_pRStructures.GetTotalPage(), nPageCount);
		}
		
		public bool IsAvailableTemplate()
		{
			return this.m_bAvailable;
		}
		
		public int GetCurrentPage()
		{
			return GetPageStructure(true).GetCurPage();
		}
		
		public int GetCurrentVPage()
		{
			return GetPageStructure(true).GetCurVPage();
		}
		
		public int GetCurrentHPage()
		{
			return GetPageStructure(true).GetCurHPage();
		}
		
		public int GetTotalPages(bool isPreview)
		{
			return GetPageStructure(isPreview).GetTotalPage();
		}
		
		public int GetTotalVPages(bool isPreview)
		{
			return GetPageStructure(isPreview).GetTotalVPage();
		}
		
		public int GetTotalHPageAt(int i, bool isPreview)
		{
			return GetPageStructure(isPreview).GetTotalHPageAt(i);
		}
		
		public int GetTotalHPages(bool isPreview)
		{
			return GetPageStructure(isPreview).GetTotalHPage();
		}
		
		public string GetReportName()
		{
			return this.m_pConn.GetDisplayNameForTree();
		}
		
		/// <summary>
		/// The current position comes from the preview structure. Under concat preview its row
		/// index covers all documents, so it is converted to the document-local row before the
		/// non-preview lookup.
		/// </summary>
		public OZCPrintPage GetCurrentPrintPage()
		{
			int nVPage = GetCurrentVPage();
			int nHPage = GetCurrentHPage();
			ReportPage pStore = GetPageStructure(true).GetPageComponent(nVPage, nHPage);
			//레일로드 방식의 미리보기면 실제 묶음 vPage 값을 사용한다.
			if (pStore != null && this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{
				nVPage = pStore.GetVPageInDoc();
			}
			return GetPrintPage(nVPage, nHPage);
		}
		
		/// <summary>
		/// Builds the print page with the page's own owning document, which can differ from m_pDoc
		/// in a multi-document structure.
		/// </summary>
		public OZCPrintPage GetPrintPage(int nVPage, int nHPage)
		{
			if (AvailablePage(nVPage, nHPage, false) == false)
			{
				return null;
			}
			ReportPage pStore = GetPageStructure(false).GetPageComponent(nVPage, nHPage);
			if (pStore == null)
			{
				return null;
			}
			OZCViewerReportDoc doc;
			doc = m_pDoc;
			doc = (OZCViewerReportDoc)pStore.m_pTemplate.GetReportDoc();
			return new OZCPrintPage(this, pStore, nVPage, nHPage, m_pFrame, pStore.GetFileName(), doc);
		}

		public OZCPrintPage GetPrintPage(ReportPage pPage)
		{
			return new OZCPrintPage(null, pPage, 0, 0, m_pFrame, pPage.GetFileName(), m_pDoc);
		}

		/// <summary>
		/// Preview callers always get the active structure. Non-preview callers get this document's
		/// child structure only when concat preview is on and the structure holds several
		/// documents.
		/// </summary>
		public IReportStructure GetPageStructure(bool isPreview)
		{
			if (!isPreview && this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview() && this.m_pRStructures.IsPageStructures())
			{
				return this.m_pRStructures.GetPageStructure(m_pDoc.GetIndex());
			}
			return this.m_pRStructures;
		}

		public bool IsBindFinished()
		{
			return this.bBindFinished;
		}
		
		/// <summary>
		/// Hands the remaining TOC items to the frame synchronously, draws the page and always sets
		/// m_bPostBindFinished even if that fails. It then runs end-bind processing.
		/// </summary>
		public void SetPostFinished()
		{
			try
			{
				if (this.m_bDirect == false && this.m_aryContent.GetCount() > 0)
				{
					this.m_pFrame.SendMessage(1131, this.m_aryContent, this.m_pDoc.GetIndex());
					this.m_aryContent.clear();
					this.m_aryContent = null;
				}
				Draw();
			}
			catch (Exception)
			{
			}
			finally
			{
				this.m_bPostBindFinished = true;
			}
			RunEndBInd();
		}
		
		private void Draw()
		{
			m_pDoc.DrawPage();
		}
		
		/// <summary>
		/// Runs end-bind on every page once the bind has ended and the structure is valid. The
		/// total passed is the structure-wide total plus offsets, or each document's own total
		/// under concat with per-document numbering. The method then fires the OnPostEndBindShim
		/// script event.
		/// </summary>
		private void RunEndBInd()
		{
			if (m_pRStructures.IsConcatPage())
			{
				((OZCViewerReportStructures)m_pRStructures).SetErrorReportCount(m_pFrame.GetErrorReportCount());
			}
			IReportStructure pStructure = GetPageStructure(false);

			if (!pStructure.IsBindEnd())
				return;
			
			if (pStructure.IsValid() == false)
			{
				return;
			}
			
			int nTotalPage = pStructure.GetTotalPage() + pStructure.GetAllOffsetTotalPage();//整个Structure的总页数
			int vpageCount = pStructure.GetTotalVPage();
			bool bConcatPage = pStructure.IsConcatPage();
			bool bConcatPreview = pStructure.IsConcatPreview();
			bool bEachPage = this.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage();
			for (int vp = 0; vp < vpageCount; vp ++)
			{
				OZList<ReportPage> pRow = pStructure.GetPageV(vp);
				if (pRow != null)
				{
					int nTotalHPage = pStructure.GetTotalHPageAt(vp);//这个是H Page的总数
					for (int hp = 0; hp < nTotalHPage; hp ++)
					{
						ReportPage page = pRow.get(hp);
						if (page != null)
						{
							if (bConcatPage && bEachPage == false)
							{
							}
							else if (bConcatPage && bEachPage != false)
							{
								OZCViewerReportDoc doc = (OZCViewerReportDoc)page.m_pTemplate.GetReportDoc();
								int docIndex = doc.GetIndex();
								nTotalPage = pStructure.GetTotalPageAtIndex(docIndex) + pStructure.GetOffsetTotalPage(docIndex);
							}
							page.RunEndBind_InPage(nTotalPage);
						}
					}
				}
			}
			
			//表示是连续预览
			if (pStructure.IsConcatPage())
			{
				// In concat mode the event is raised through the template of the last page of each
				// document, as long as that document's shim option is set.
				int size = pStructure.GetPageStructureCount();
				for (int i = 0; i < size; i++)
				{
					IReportStructure structure = pStructure.GetPageStructure(i);
					ReportPage page = structure.GetLastPage();
					if (page != null)
					{
						string strShim = page.m_pTemplate.GetReportDoc().GetOptAll().GetOptApplet().GetPostEndBindShim();
						if (!StaticApi.IsEmpty(strShim))
						{
							String strFuncName = "OZScript." + page.m_pTemplate.GetName() + ".OnPostEndBindShim";
							string strFunc = ReportTemplate.__ToSafeJSFunctionName(strFuncName);
							page.m_pTemplate._InvokeEvent(strFunc, 2229764);
						}
					}
				}
			}
			else
			{
				string strShim = m_pDoc.GetOptAll().GetOptApplet().GetPostEndBindShim();
				if (!StaticApi.IsEmpty(strShim))
				{
					// Example: template "Main" gives "OZScript.Main.OnPostEndBindShim", which is
					// then converted by __ToSafeJSFunctionName before the call.
					String strFuncName = "OZScript." + m_Template.GetName() + ".OnPostEndBindShim";
					string strFunc = ReportTemplate.__ToSafeJSFunctionName(strFuncName);
					m_Template._InvokeEvent(strFunc, 2229764);
				}
			}

			if (pStructure.IsConcatPage() || pStructure.IsConcatPreview())
			{
				// Double-page display in concat modes is applied again after end-bind, so the
				// pairing covers all documents' final pages.
				if (pStructure.GetPageDisplay() == 18)
				{
					SetPageDisplay(pStructure.GetPageDisplay(), pStructure.GetShowPageMargin());
				}
			}
		}

		public void SetSelectedPages(ZArray<ZPoint> pPoint)
		{
			DeleteSelectedPages();
			this.m_pSeletedPages = pPoint;
		}

		public ZArray<ZPoint> GetSelectedPages()
		{
			return this.m_pSeletedPages;
		}

		public void DeleteSelectedPages()
		{
			this.m_pSeletedPages = null;
		}

		/// <summary>
		/// Replaces the active structure with the child for nDocIndex. When the structure holds a
		/// single document, the active structure becomes null until RollBackPageStructure. Calls
		/// must be paired; a second call overwrites the saved backup.
		/// </summary>
		public void SetPageStructure(int nDocIndex)
		{
			IReportStructure pStructure = this.m_pRStructures;
			if (pStructure.IsPageStructures())
			{
				pStructure = pStructure.GetPageStructure(nDocIndex);
			}
			else
			{
				pStructure = null;
			}
			this.m_pBackUpRStructures = this.m_pRStructures;
			this.m_pRStructures = pStructure;
		}

		public void RollBackPageStructure()
		{
			this.m_pRStructures = this.m_pBackUpRStructures;
		}
		

		/// <summary>
		/// A negative capacity is taken by magnitude, for example -20 becomes 20.
		/// </summary>
		public void SetPageQueue(int nValue)
		{
			this.QUEE_SIZE = nValue;
			if (this.QUEE_SIZE < 0)
			{
				this.QUEE_SIZE *= -1;
			}
		}

		public void SetPageQueueBundle(int nValue)
		{
			this.m_nPageBundleCount = nValue;
		}

		/// <summary>
		/// Writes a bundle to "page{F}/ozpage_{index}.opz" below myPath. F rounds the index down to
		/// a multiple of m_nPageBundleCount * 200 and adds 1. Example: 10 pages per bundle and
		/// index 2011 give page2001. When no page was modified and the file exists, the pages are
		/// only released and nothing is rewritten.
		/// </summary>
		private void writePageEx(OZPage_Bundle pages)
		{
			java.io.RandomAccessFile file = null;
			
			string filename = myPath + "/page" + StaticApi._toString((pages.index / (m_nPageBundleCount * 200)) * (m_nPageBundleCount * 200) + 1) + "/ozpage_" + pages.index + ".opz";
			bool rewrite = false;
			int n = pages.bundle.GetCount();
			for (int i = 0; i < n; i ++)
			{
				ReportPage page = pages.bundle.GetAt(i);
				if (page != null && page.IsModified())
				{
					rewrite = true;
					break;
				}
			}
			if (rewrite == false && new OZFile(filename).exists())
			{
				for (int i = 0; i < n; i ++)
				{
					ReportPage page = pages.bundle.GetAt(i);
					if (page != null)
						page.ReleasePage();
				}
				return;
			}
			try
			{
				new OZFile(filename).createNewFile();
				file = new OZRandomAccessFile(filename, "rw");
				//헤더쓰기
				string header = "OPZ";
				FileHeader JCHeader = new FileHeader(header);
				FileVersion ver = new FileVersion();
				ver.Major = 7;
				ver.Minor = 0;
				ver.Step = 8;
				ver.Build = 5;
				JCHeader.SetVersion(ver);
				JCHeader.WriteHeader(file); //同时也就写了一个file format version
				// The version passed to the page writers is 7 * 1000 + 0 * 100 + 8 * 10 + 5 =
				// 7085. readPageEx rebuilds the same number from the header.
				int version = ver.Major * 1000 + ver.Minor * 100 + ver.Step * 10 + ver.Build;
				java.io.OutputStream dataoutputstream = new java.io.BufferedOutputStream(new OZDataOutputStream(file));
				MemoryOutputStream _memout = new MemoryOutputStream(4096);
				CJDataOutputStream _datamout = new CJDataOutputStream(_memout);
				// Pages are first serialised into a memory buffer while their shared properties
				// are collected. This lets the property table be written ahead of the page data in
				// the compressed payload.
				IntMap<PropNode> props = new IntMap<PropNode>();
				for (int i = 0; i < n; i ++)
				{
					ReportPage page = pages.bundle.GetAt(i);
					if (page != null)
						page.writePageEx(_datamout, version, props, false, -1);
				}
				//编码
				MemoryOutputStream uncompout = new MemoryOutputStream(4096);
				CJDataOutputStream uncompode = new CJDataOutputStream(uncompout);
				// Payload order: bundle index, page count, property count, properties, page data.
				// readPageEx reads them back in the same order.
				uncompode.writeInt(pages.index);
				uncompode.writeInt(n);
				uncompode.writeInt(props.size());
				foreach (PropNode prop in props.Values)
				{
					ReportComponent.s_writeProp(prop, uncompode, version);
				}
				uncompode.write(_memout.getBuffer(), 0, _memout.size());
				uncompode.flush();
				//zip压缩
				byte[] compressed = global::common.io.Zip.GZip.compress(uncompout.getBuffer(), 0, uncompout.size());

				//写结束
				dataoutputstream.write(compressed, 0, compressed.Length);
				dataoutputstream.close();
				_datamout = null;
				dataoutputstream = null;
				compressed = null;
				try
				{
					if (file != null)
						file.close();
				}
				catch (System.Exception)
				{
				}
			}
			catch (Exception ioexception)
			{
				string msg = "ozpage_";
				msg += StaticApi._toString(pages.index);
				msg += " write error!!";
				StaticApi.SEND_ERROR(msg);
				StaticApi.SEND_ERROR(JavaStringMethods.getMessage(ioexception));
				try
				{
					if (file != null)
						file.close();
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Reads a bundle file back into its pages. It checks the header, inflates the payload and
		/// verifies the index and page count with assertions. It then rebuilds the shared
		/// properties before each page reads its own data. Any failure is reported and returns,
		/// leaving the pages as they were.
		/// </summary>
		private void readPageEx(OZPage_Bundle pages, int total)
		{
			string filename = myPath + "/page" + StaticApi._toString((pages.index / (m_nPageBundleCount * 200)) * (m_nPageBundleCount * 200) + 1) + "/ozpage_" + pages.index + ".opz";
			FileBuffer b = null;
			CJDataInputStream uncompin = null;
			try
			{
				try
				{
					b = StaticApi.ReadFile(filename);
				}
				catch (System.Exception)
				{
					StaticApi.Assert(false);
					string msg = "ozpage_";
					msg += StaticApi._toString(pages.index);
					msg += " read error!!";
					StaticApi.SEND_ERROR(msg);
					b = null;
					return;
				}
				
				//读取头
				String header = "OPZ";
				FileHeader JCHeader = new FileHeader(header);
				if (JCHeader.ParseHeader(b) == 0)
				{
					StaticApi.Assert(false);
					string msg = "ozpage_";
					msg += StaticApi._toString(pages.index);
					msg += " read error!!";
					StaticApi.SEND_ERROR(msg);
					b = null;
					return;
				}
				int version = JCHeader.GetVersion().Major * 1000 + JCHeader.GetVersion().Minor * 100 + JCHeader.GetVersion().Step * 10 + JCHeader.GetVersion().Build;
				//这个是整体版本
				uncompin = new CJDataInputStream(new java.io.BufferedInputStream(new WrapInputStream(new InflateInputStream(new OZByteArrayInputStream(b)))));
				IntMap<PropNode> props = new IntMap<PropNode>();
				IntIntMap parents = new IntIntMap();
				int pageno = uncompin.readInt();
				StaticApi.Assert(pages.index == pageno);
				int pagecnt = uncompin.readInt();
				StaticApi.Assert(pages.bundle.GetCount() == pagecnt);
				int propcnt = uncompin.readInt();
				int idx = 0;
				int pos = 0;
				// The position value from each property read is stored against its key. Parents
				// are linked in a second pass, so a parent that appears later in the table is
				// still found. A stored -1 means no parent.
				for (int i = 0; i < propcnt; i ++)
				{
					pos = idx;
					PropNode node = ReportComponent.s_readProp(uncompin, version, ref pos, false);
					idx = pos;
					props.put(node.X9xq(), node);
					parents.put(node.X9xq(), idx);
				}
				foreach (PropNode node in props.Values)
				{
					PropNode iter = node;
					idx = parents.get(iter.X9xq());
					PropNode parent = null;
					if (idx != -1)
					{
						parent = props.get(idx);
					}
					if (parent != null)
					{
						iter.SetParent(parent);
					}
				}
				for (int i = 0; i < pages.bundle.GetCount(); i ++)
				{
					ReportPage page = pages.bundle.GetAt(i);
					if (page != null)
						page.readPageEx(total, uncompin, version, props);
				}
			}
			catch (Exception e)
			{
				DebugLog.printStackTrace_Debug(e);
				StaticApi.Assert(false);
				string msg = "ozpage_";
				msg += StaticApi._toString(pages.index);
				msg += " read error!!";
				StaticApi.SEND_ERROR(msg);
				StaticApi.SEND_ERROR(JavaStringMethods.getMessage(e));
				b = null;
				return;
			}
			finally
			{
				// The stream and the buffer are released on every path, including the early
				// returns.
				try
				{
					if (uncompin != null)
						uncompin.close();
					if (b != null)
						b.XKgq();
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Flattens the non-preview structure row by row. Example: rows of 2 and 1 pages give
		/// (0,0), (0,1), (1,0).
		/// </summary>
		public ZArray<ZPoint> changeTo1DBook()
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			for (int i = 0; i < GetPageStructure(false).GetTotalVPage(); i++)
			{
				for (int j = 0; j < GetPageStructure(false).GetTotalHPageAt(i); j++)
				{
					ZPoint pt = new ZPoint(i, j);
					rt.Add(pt);
				}
			}
			return rt;
		}

		/// <summary>
		/// Also appends one "_v_h" name per page with 1-based numbers, so page (1,0) becomes
		/// "_2_1".
		/// </summary>
		public ZArray<ZPoint> changeTo1DBook_page(OZList<string> pages)
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			for (int i = 0; i < GetPageStructure(false).GetTotalVPage(); i++)
			{
				for (int j = 0; j < GetPageStructure(false).GetTotalHPageAt(i); j++)
				{
					ZPoint pt = new ZPoint(i, j);
					rt.Add(pt);
					pages.Add("_" + (i + 1) + "_" + (j + 1));
				}
			}
			return rt;
		}

		/// <summary>
		/// Selects the 1-based inclusive range start..end from the flattened list. Example: 2..3
		/// gives flattened entries 1 and 2.
		/// </summary>
		public ZArray<ZPoint> changeTo1DBook(int start, int end)
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			ZArray<ZPoint> tmpBook = changeTo1DBook();
			for (int i = start - 1; i < end; i ++)
			{
				rt.Add(tmpBook.GetAt(i));
			}
			if (tmpBook != null)
			{
				tmpBook.RemoveAll();
				tmpBook = null;
			}
			return rt;
		}

		/// <summary>
		/// Names the selected pages "_1_1", "_2_1" and so on in selection order, not by their real
		/// positions.
		/// </summary>
		public ZArray<ZPoint> changeTo1DBook_page(int start, int end, OZList<string> pages)
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			ZArray<ZPoint> tmpBook = changeTo1DBook();
			for (int i = start - 1; i < end; i ++)
			{
				rt.Add(tmpBook.GetAt(i));
				pages.Add("_" + (i - start + 2) + "_" + 1);
			}
			if (tmpBook != null)
			{
				tmpBook.RemoveAll();
				tmpBook = null;
			}
			return rt;
		}

		/// <summary>
		/// Parses a comma list of page numbers and ranges. Example: "1-3,5" gives pages 1, 2, 3 and
		/// 5. When the split yields no items, the whole string is parsed as a single item.
		/// </summary>
		public ZArray<ZPoint> changeTo1DBook(string str)
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			ZArray<ZPoint> tmpBook = changeTo1DBook();
			string[] items = SplitUtil.split(",", str);
			bool bFlag = true;
			for (int i = 0; i < items.Length; i ++)
			{
				GetRangedSubPages(items[i], rt, tmpBook);
				bFlag = false;
			}
			if (bFlag)
			{
				GetRangedSubPages(str, rt, tmpBook);
			}
			if (tmpBook != null)
			{
				tmpBook.RemoveAll();
				tmpBook = null;
			}
			return rt;
		}

		public ZArray<ZPoint> changeTo1DBook_page(string str, OZList<string> pages)
		{
			ZArray<ZPoint> rt = new ZArray<ZPoint>();
			ZArray<ZPoint> tmpBook = changeTo1DBook();
			string[] items = SplitUtil.split(",", str);
			bool bFlag = true;
			for (int i = 0; i < items.Length; i ++)
			{
				GetRangedSubPages(items[i], rt, tmpBook);
				bFlag = false;
			}
			if (bFlag)
			{
				GetRangedSubPages(str, rt, tmpBook);
			}
			if (tmpBook != null)
			{
				tmpBook.RemoveAll();
				tmpBook = null;
			}
			// The names are numbered by position in the result, "_1_1" upward.
			int cnt = rt.GetCount();
			for (int i = 0; i < cnt; i ++)
			{
				pages.add("_" + (i + 1) + "_1");
			}
			return rt;
		}

		/// <summary>
		/// Parses "a-b" or "a", 1-based, and appends the matching flattened pages. A range with a
		/// &gt; b runs backwards, so "5-2" gives indices 4, 3, 2, 1. Ends outside the book are
		/// clamped; with 4 pages, "2-9" gives indices 1 to 3. An item that is not a number is
		/// skipped.
		/// </summary>
		private void GetRangedSubPages(string str, ZArray<ZPoint> rt, ZArray<ZPoint> tmpBook)
		{
			int index = str.IndexOf("-");
			int startidx = 0;
			int endidx = 0;
			try
			{
				if (index > 0)
				{
					startidx = oz.viewer.util.Convertor.strToInt(StaticApi.substr(str, 0, index)) - 1;
					endidx = oz.viewer.util.Convertor.strToInt(StaticApi.substr(str, index + 1)) - 1;
				}
				else
				{
					startidx = oz.viewer.util.Convertor.strToInt(str) - 1;
					endidx = startidx;
				}
			}
			catch (Exception)
			{
				return;
			}
			if (startidx > endidx)//역방향
			{
				if (endidx < 0)
				{
					endidx = 0;
				}
				if (startidx >= tmpBook.GetCount())
				{
					startidx = tmpBook.GetCount() - 1;
				}
				for (int i = startidx; i >= endidx; i --)
				{
					rt.Add(tmpBook.GetAt(i));
				}
				return;
			}
			//順方向
			if (startidx < 0)
			{
				startidx = 0;
			}
			if (endidx >= tmpBook.GetCount())
			{
				endidx = tmpBook.GetCount() - 1;
			}
			for (int i = startidx; i <= endidx; i ++)
			{
				rt.Add(tmpBook.GetAt(i));
			}
		}

		public ReportPage GetCurrentPageComponent()
		{
			return GetPageComponent(GetCurrentVPage(), GetCurrentHPage(), true);
		}

		public ReportPage GetPageComponent(ZPoint p, bool isPreview)
		{
			return GetPageComponent(p.xT3Q, p.xU3Q, isPreview);
		}

		/// <summary>
		/// Attaches a modal progress dialog to the worker and starts the print thread. The caller
		/// then blocks in DoModal until the dialog closes, after which the dialog is detached.
		/// </summary>
		public void PrintByThread(CPrintWorker pWorker)
		{
			m_bThread = true;
			OZProgressDlg dlg = new OZProgressDlg(m_pFrame, true, true);
			pWorker.m_progress = dlg;
			m_thread = new CThreadPrintOnly(m_Template, pWorker);
			m_thread.start();
			dlg.DoModal();
			dlg = null;
			pWorker.m_progress = null;
		}

		public ZArray<CONTENT> GetTocContentAll()
		{
			return this.m_aryContentAll;
		}

		/// <summary>
		/// Only raises the queue capacity to at least cnt and never lowers it. It does nothing
		/// while queueing is off.
		/// </summary>
		public void InsurePageCount(int cnt)
		{
			if (QUEE_SIZE <= 0)
			{
				return;
			}
			lock (this.m_pPageMutex)
			{
				if (cnt <= QUEE_SIZE)
				{
					return;
				}
				QUEE_SIZE = cnt;
			}
		}

		public void SetPageDisplay(int n, bool b)
		{
			lock (this.m_pPageMutex)
			{
				m_pRStructures.SetPageDisplay(n, b, m_pDoc);
			}
		}

		/// <summary>
		/// Same 16 to 17 rule as addARow, but based on the widest row only.
		/// </summary>
		public int GetPageDisplay()
		{
			int pageDisplay = (m_pRStructures.GetPageDisplay());
			if (pageDisplay == 16 && m_pRStructures.GetMaxHPage() <= 1)
			{
				pageDisplay = 17;
			}
			return pageDisplay;
		}

		public bool GetShowPageMargin()
		{
			return m_pRStructures.GetShowPageMargin();
		}

		/// <summary>
		/// The previous position is h - 1 in the same row, or h 0 of the previous row when h is
		/// already 0. It returns null at (0, 0).
		/// </summary>
		public ReportPage GetBeforePageComponent(int nVPage, int nHPage, bool isPreview)
		{
			int npage_left = -1;
			int npage_right = -1;
			if (nHPage - 1 >= 0)
			{
				npage_left = nVPage;
				npage_right = nHPage - 1;
			}
			else
				if (nVPage - 1 >= 0)
			{
				npage_left = nVPage - 1;
				npage_right = 0;
			}
			if (npage_left < 0 || npage_right < 0)
			{
				return null;
			}
			ReportPage png = GetPageComponent(npage_left, npage_right, isPreview);
			string no = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetExtraParam();
			string checkp = "-1";
			bool recursive = false;
			// Reads a "tiff_check_recursive=value" entry from the extra parameters. Example:
			// "a=1,tiff_check_recursive=true,b=2" gives "true". When it is true, the method keeps
			// stepping back until no earlier position exists and falls back to a nearer page
			// whenever a lookup returns null.
			int start_idx = no.IndexOf("tiff_check_recursive");
			if (start_idx >= 0)
			{
				int end_idx = no.IndexOf(",", start_idx);
				if (end_idx == -1)
				{
					end_idx = JavaStringMethods.length(no);
				}
				string tmp = JavaStringMethods.substring(no, start_idx, end_idx);
				int idx = tmp.IndexOf("=");
				checkp = StaticApi.right(tmp, JavaStringMethods.length(tmp) - idx - 1);
				recursive = oz.viewer.util.Convertor.ToBool(checkp, false);
			}
			if (recursive)
			{
				ReportPage prev = GetBeforePageComponent(npage_left, npage_right, isPreview);
				return prev != null ? prev : png;
			}
			return png;
		}

		/// <summary>
		/// The next position is h + 1 in the same row, or h 0 of the next row. It returns null
		/// after the last page. The recursive flag makes it step forward until there is no next
		/// position.
		/// </summary>
		public ReportPage GetNextPageComponent(int nVPage, int nHPage, bool isPreview)
		{
			int npage_left = -1;
			int npage_right = -1;
			if (nHPage + 1 < GetTotalHPageAt(nVPage, isPreview))
			{
				npage_left = nVPage;
				npage_right = nHPage + 1;
			}
			else
				if (nVPage + 1 < GetTotalVPages(isPreview))
			{
				npage_left = nVPage + 1;
				npage_right = 0;
			}
			
			if (npage_left < 0 || npage_right < 0)
			{
				return null;
			}
			ReportPage png = GetPageComponent(npage_left, npage_right, isPreview);
			
			string no = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetExtraParam();
			string checkp = "-1";
			bool recursive = false;
			int start_idx = no.IndexOf("tiff_check_recursive");
			if (start_idx >= 0)
			{
				int end_idx = no.IndexOf(",", start_idx);
				if (end_idx == -1)
				{
					end_idx = JavaStringMethods.length(no);
				}
				string tmp = JavaStringMethods.substring(no, start_idx, end_idx);
				int idx = tmp.IndexOf("=");
				checkp = StaticApi.right(tmp, JavaStringMethods.length(tmp) - idx - 1);
				recursive = oz.viewer.util.Convertor.ToBool(checkp, false);
			}
			if (recursive)
			{
				ReportPage next = GetNextPageComponent(npage_left, npage_right, isPreview);
				return next != null ? next : png;
			}
			return png;
		}

		/// <summary>
		/// Even indices are left pages: index 4 is left and index 5 is right. The global index is
		/// used once a multi-document bind has ended, and the in-document index otherwise.
		/// </summary>
		public bool isLeftPageAtDoublePage(ReportPage pPage)
		{
			IReportStructure rstructure = this.m_pRStructures;
			bool bEndBind = rstructure.IsPageStructures() && rstructure.IsBindEnd();
			return ((bEndBind ? pPage.GetPageIndex() : pPage.GetPageIndexInDoc()) % 2 == 0);
		}

		/// <summary>
		/// A left page pairs with the next page in its row, or with the first page of the next row.
		/// A right page pairs with the previous page in its row, or with h 0 of the previous row.
		/// Before a multi-document bind ends, the search runs in the page's own document structure.
		/// </summary>
		public ReportPage getPairPageAtDoublePage(ReportPage pPage)
		{
			IReportStructure rstructure = this.m_pRStructures;
			bool bEndBind = rstructure.IsPageStructures() && rstructure.IsBindEnd();
			bool bLeft;
			int nv;
			if (bEndBind)
			{
				bLeft =(pPage.GetPageIndex() % 2 == 0);
				nv = pPage.GetVPage();
			}
			else
			{
				bLeft =(pPage.GetPageIndexInDoc() % 2 == 0);
				nv = pPage.GetVPageInDoc();
				if (rstructure.IsPageStructures())
				{
					rstructure = rstructure.GetPageStructure(pPage.GetDocIndex());
				}
			}
			if (bLeft)
			{
				if (rstructure.IsCorrectPage(nv, pPage.GetHPage() + 1))
				{
					return rstructure.GetPageComponent(nv, pPage.GetHPage() + 1);
				}
				if (rstructure.IsCorrectPage(nv + 1, 0))
				{
					return rstructure.GetPageComponent(nv + 1, 0);
				}
			}
			else
			{
				if (rstructure.IsCorrectPage(nv, pPage.GetHPage() - 1))
				{
					return rstructure.GetPageComponent(nv, pPage.GetHPage() - 1);
				}
				if (rstructure.IsCorrectPage(nv - 1, 0))
				{
					return rstructure.GetPageComponent(nv - 1, 0);
				}
			}
			return null;
		}

		/// <summary>
		/// Hands pending TOC items to the frame synchronously and nulls the list. addARow creates a
		/// new list when more items arrive.
		/// </summary>
		public void AddContent()
		{
			if (this.m_bDirect == false && this.m_aryContent.GetCount() > 0)
			{
				this.m_pFrame.SendMessage(1131, this.m_aryContent, this.m_pDoc.GetIndex());
				this.m_aryContent.clear();
				this.m_aryContent = null;
			}
		}
	}
}
