/*
 * Runs a report's print and export jobs, picking each one from a bit of the applet mode.
 * DoDirectJob builds the report manager itself and returns whether the jobs went through.
 * DoMultiJob uses the document's existing manager and only starts workers or dialogs. Both check
 * the print bit before the export bit, so printing always comes first. Work is shared through the
 * frame and the document: this class fills the frame's modal-dialog slot and the view's print
 * worker, and dialog callbacks clear the slot again.
 */
using common.io;
using oz.viewer.direct;
using oz.viewer.frame;
using oz.viewer.ui.dlg;
using System;
using System.Reflection;
using StringCompat = zyuZ;
namespace oz.viewer.direct
{
	using JsonObject = JSONObject;
	/// <summary>
	/// Holds the document, its frame and the document's applet options, and reads every job setting
	/// from the document's options at call time.
	/// </summary>
	internal class CDirectJobManager
	{
		private OZCMainFrame m_pFrame;
		public const int STATUS = 0;
		public const int PRINT_START = 1;
		public const int PRINT_END = 2;
		public const int EXPORT_START = 3;
		public const int EXPORT_END = 4;
		public int MODE;
		private oz.viewer.doc.OZCViewerReportDoc m_pDoc;
		private oz.viewer.opt.OZCViewerOptApplet m_pOpt;
		public CDirectJobManager(oz.viewer.doc.OZCViewerReportDoc pDoc, OZCMainFrame pFrame)
		{
			this.m_pFrame = pFrame;
			this.m_pDoc = pDoc;
			// Cached once here; every later applet-mode check reads from this object.
			this.m_pOpt = pDoc.GetOptAll().GetOptApplet();
		}
		public bool DoDirectJob(oz.viewer.opt.OZCViewerOptPrint pPrint, JsonObject pInputValues_JSON_4Rebind)
		{
			bool ok = true;
			// Bit 2 of the applet mode selects printing. For example, mode 6 (binary 110) sets
			// bits 2 and 1, so printing and then export run; mode 4 prints only.
			if ((this.m_pOpt.GetAppletMode() >> 2 & 1) == 1)
			{
				ok = this.DoDirectPrint(pPrint, pInputValues_JSON_4Rebind);
				// A failure is reported to listeners only when a print command is requested,
				// either by the print options or by the applet options.
				if (!ok && (this.m_pOpt.GetOptAll().GetOptPrint().GetCommand() || this.m_pOpt.GetOptAll().GetOptApplet().IsPrintCommand()))
				{
					this.NotifyPrint();
				}
			}
			if ((this.m_pOpt.GetAppletMode() >> 1 & 1) == 1)
			{
				// A failed print ends the job before export starts. When the print bit is clear,
				// ok is still true, so export runs on its own.
				if (!ok)
				{
					bool result = false;
					return result;
				}
				ok = this.DoDirectExport(pInputValues_JSON_4Rebind);
				if (!ok && (this.m_pOpt.GetOptAll().GetOptExport().GetCommand() || this.m_pOpt.GetOptAll().GetOptApplet().IsExportCommand()))
				{
					this.NotifyExport();
				}
			}
			return ok;
		}
		public void DoMultiJob()
		{
			this.DoMultiJob(null);
		}
		public void DoMultiJob(oz.viewer.opt.OZCViewerOptPrint pPrint)
		{
			// Unlike DoDirectJob, no result is passed between the two jobs, so export runs even
			// after a print error.
			if ((this.m_pOpt.GetAppletMode() >> 2 & 1) == 1)
			{
				this.DoMultiPrint(pPrint);
			}
			if ((this.m_pOpt.GetAppletMode() >> 1 & 1) == 1)
			{
				this.DoMultiExport();
			}
		}
		private bool DoDirectExport(JsonObject pInputValues_JSON_4Rebind)
		{
			bool ok;
			try
			{
				// Flags the frame's mi as running a direct job and tells it whether to execute the
				// exported file.
				this.m_pFrame.mi.SetDirect(true);
				this.m_pFrame.mi.SetExcuteFile(this.m_pDoc.GetOptAll().GetOptExport().IsExecuteFile());
				try
				{
					// A false result from CreateManager returns without any message. Exceptions
					// from building the manager or loading memo data are wrapped in CJIOException,
					// which the outer catch turns into an error message and a false result.
					if (!this.m_pDoc.CreateManager(false, true, false, true, null, pInputValues_JSON_4Rebind))
					{
						bool result = false;
						return result;
					}
					// A null m_pModiBytes is passed with length 0.
					this.m_pDoc.GetReportManager().SetMemoData(this.m_pDoc.m_pModiBytes, (this.m_pDoc.m_pModiBytes != null) ? this.m_pDoc.m_pModiBytes.Length : 0, false);
				}
				catch (Exception pException)
				{
					throw new CJIOException(pException);
				}
				string exportFormat = this.m_pDoc.GetOptAll().GetOptExport().GetExportFormat();
				// The export worker runs with no dialog when the export mode is not 1, or when the
				// format string contains entry 18 of TYPE_VALUES. Only mode 1 with other formats
				// can reach a dialog.
				if (this.m_pDoc.GetOptAll().GetOptExport().GetMode() != 1 || exportFormat.IndexOf(oz.viewer.opt.OZCViewerOptExport.TYPE_VALUES.get(18)) != -1)
				{
					oz.viewer.export.CExportWorker iExportWorker = this.m_pFrame.GetExportWorker(true);
					iExportWorker.SetDocument(this.m_pDoc);
					this.m_pDoc.Export(iExportWorker, this.m_pDoc.GetOptAll().GetOptExport().IsEnableOnlyData());
				}
				else
				{
					// A child export that saves to one file, or an OZD save-all, also skips the
					// dialog.
					if (this.m_pDoc.GetOptAll().GetOptExport().IsChild() && (this.m_pDoc.GetOptAll().GetOptExport().IsSaveOneFile() || this.m_pDoc.GetOptAll().GetOptOZD().IsSaveAll()))
					{
						oz.viewer.export.CExportWorker iExportWorker2 = this.m_pFrame.GetExportWorker(true);
						iExportWorker2.SetDocument(this.m_pDoc);
						this.m_pDoc.Export(iExportWorker2, this.m_pDoc.GetOptAll().GetOptExport().IsEnableOnlyData());
					}
					else
					{
						// A format containing entry 13 of TYPE_VALUES opens CHdmOptDlg; any other
						// format opens OZCExport. Both dialogs are built on the UI thread through
						// UIInvoker and stored as the frame's modal dialog.
						if (exportFormat.IndexOf(oz.viewer.opt.OZCViewerOptExport.TYPE_VALUES.get(13)) != -1)
						{
							UIInvoker.InvokeUI(delegate
							{
								CHdmOptDlg cHdmOptDlg = new CHdmOptDlg(this.m_pFrame);
								cHdmOptDlg.SetDocument(this.m_pDoc);
								this.m_pFrame.m_pModalDlg = cHdmOptDlg;
								cHdmOptDlg.setModal(true);
								cHdmOptDlg.DoModal();
							});
						}
						else
						{
							UIInvoker.InvokeUI(delegate
							{
								OZCExport oZCExport = new OZCExport(true, this.m_pFrame);
								oZCExport.SetDocument(this.m_pDoc);
								this.m_pFrame.m_pModalDlg = oZCExport;
								oZCExport.setModal(true);
								// When the dialog closes, this callback clears the frame's
								// modal-dialog slot and disposes the dialog.
								oZCExport.DoModal(delegate(object sender, EventArgs ev)
								{
									this.m_pFrame.m_pModalDlg = null;
									oZCExport.Dispose();
								});
							});
						}
					}
				}
			}
			catch (Exception pException2)
			{
				oz.viewer.error.OZCMessage.Showerrmsg(1020230000, 1020230002, oz.viewer.error.OZCMessage.GetErrorMessage(pException2));
				bool result = false;
				ok = result;
				return ok;
			}
			// True means only that the manager was built and no exception escaped, whichever
			// branch ran.
			ok = true;
			return ok;
		}
		private bool DoDirectPrint(oz.viewer.opt.OZCViewerOptPrint pPrint, JsonObject pInputValues_JSON_4Rebind)
		{
			bool ok;
			try
			{
				this.m_pFrame.mi.SetDirect(true);
				bool result;
				// Same manager setup as DoDirectExport, but an exception here goes straight to
				// this method's own catch without being wrapped.
				if (!this.m_pDoc.CreateManager(false, true, false, true, null, pInputValues_JSON_4Rebind))
				{
					ok = false;
					result = ok;
					return result;
				}
				this.m_pDoc.GetReportManager().SetMemoData(this.m_pDoc.m_pModiBytes, (this.m_pDoc.m_pModiBytes != null) ? this.m_pDoc.m_pModiBytes.Length : 0, false);
				this.CreateInstanceOfScriptToAvoid98Release(this.m_pDoc);
				// Print mode 0 first offers the external module's custom UI. Only a result of 0
				// (no usable module, or "skip") goes on to the standard setup dialog; -1 and 1
				// mean the custom path already handled the job.
				if (this.m_pDoc.GetOptAll().GetOptPrint().GetMode() == 0)
				{
					int num = this.ShowCustomPrintUI();
					if (num == 0)
					{
						OZCPrintSetup o_CPrintSetup = new OZCPrintSetup(true, this.m_pFrame);
						o_CPrintSetup.SetObjects(this.m_pDoc.GetReportManager(), this.m_pDoc.GetOptAll().GetOptPrint());
						this.m_pFrame.m_pModalDlg = o_CPrintSetup;
						o_CPrintSetup.DoModal(delegate(object sender, EventArgs ev)
						{
							this.m_pFrame.m_pModalDlg = null;
						});
					}
				}
				else
				{
					if (pPrint != null)
					{
						// A cancelled print returns true, so DoDirectJob neither sends a failure
						// notification nor blocks the export.
						if (pPrint.IsPrintCanceled())
						{
							ok = true;
							result = ok;
							return result;
						}
						pPrint.Clone(this.m_pDoc.GetOptAll().GetOptPrint());
					}
					// Scaling is on only when margins are not auto-adjusted and the default paper
					// is not used. For example, both false gives true; either one true gives
					// false.
					this.m_pDoc.GetOptAll().GetOptPrint().SetScaled(!this.m_pDoc.GetOptAll().GetOptApplet().IsAutoAdjustMargin() && !this.m_pDoc.GetOptAll().GetOptPrint().GetUseDefaultPaper());
					// The worker's first argument is whether the print mode is 1.
					oz.viewer.print.CPrintWorker cPrintWorker = new oz.viewer.print.CPrintWorker(this.m_pDoc.GetOptAll().GetOptPrint().GetMode() == 1, this.m_pFrame);
					cPrintWorker.SetFilePrint(this.m_pDoc.GetOptAll().GetOptPrint().GetPrintFile());
					cPrintWorker.SetObjects(this.m_pDoc.GetReportManager(), this.m_pDoc.GetOptAll().GetOptPrint());
					this.m_pDoc.Print(cPrintWorker);
				}
			}
			catch (Exception pException)
			{
				// Print errors use detail code 1020230001; export errors use 1020230002 under the
				// same main code.
				oz.viewer.error.OZCMessage.Showerrmsg(1020230000, 1020230001, oz.viewer.error.OZCMessage.GetErrorMessage(pException));
				ok = false;
				return ok;
			}
			ok = true;
			return ok;
		}
		private void DoMultiExport()
		{
			try
			{
				string exportFormat = this.m_pDoc.GetOptAll().GetOptExport().GetExportFormat();
				// Same choice between worker and dialog as DoDirectExport. Here the worker exports
				// by itself instead of through the document's Export method.
				if (this.m_pDoc.GetOptAll().GetOptExport().GetMode() != 1 || exportFormat.IndexOf(oz.viewer.opt.OZCViewerOptExport.TYPE_VALUES.get(18)) != -1)
				{
					oz.viewer.export.CExportWorker iExportWorker = this.m_pFrame.GetExportWorker(true);
					iExportWorker.SetDocument(this.m_pDoc);
					iExportWorker.Export();
				}
				else
				{
					if (this.m_pDoc.GetOptAll().GetOptExport().IsChild() && (this.m_pDoc.GetOptAll().GetOptExport().IsSaveOneFile() || this.m_pDoc.GetOptAll().GetOptOZD().IsSaveAll()))
					{
						oz.viewer.export.CExportWorker iExportWorker2 = this.m_pFrame.GetExportWorker(true);
						iExportWorker2.SetDocument(this.m_pDoc);
						iExportWorker2.Export();
					}
					else
					{
						// The dialog's direct flag comes from the frame's view of this document,
						// where DoDirectExport always passes true.
						bool directJob = this.m_pFrame.IsDirectJob(this.m_pDoc);
						OZCExport oZCExport = new OZCExport(directJob, this.m_pFrame);
						oZCExport.SetDocument(this.m_pDoc);
						this.m_pFrame.m_pModalDlg = oZCExport;
						oZCExport.setModal(true);
						oZCExport.DoModal(delegate(object sender, EventArgs ev)
						{
							this.m_pFrame.m_pModalDlg = null;
							oZCExport.Dispose();
						});
					}
				}
			}
			catch (oz.viewer.error.OZCException exc)
			{
				oz.viewer.error.OZCMessage.Showerrmsg(1020230000, 1020230002, oz.viewer.error.OZCMessage.GetErrorMessage(exc));
			}
		}
		private void DoMultiPrint(oz.viewer.opt.OZCViewerOptPrint pPrint)
		{
			try
			{
				if (this.m_pDoc.GetOptAll().GetOptPrint().GetMode() == 0)
				{
					int num = this.ShowCustomPrintUI();
					if (num == 0)
					{
						// The setup dialog is built on the UI thread with false as its first
						// argument, where DoDirectPrint passes true.
						UIInvoker.InvokeUI(delegate
						{
							OZCPrintSetup o_CPrintSetup = new OZCPrintSetup(false, this.m_pFrame);
							o_CPrintSetup.SetObjects(this.m_pDoc.GetReportManager(), this.m_pDoc.GetOptAll().GetOptPrint());
							this.m_pFrame.m_pModalDlg = o_CPrintSetup;
							o_CPrintSetup.DoModal(delegate(object sender, EventArgs ev)
							{
								this.m_pFrame.m_pModalDlg = null;
							});
						});
						return;
					}
				}
				else
				{
					if (pPrint != null)
					{
						if (pPrint.IsPrintCanceled())
						{
							return;
						}
						pPrint.Clone(this.m_pDoc.GetOptAll().GetOptPrint());
					}
					this.m_pDoc.GetOptAll().GetOptPrint().SetScaled(!this.m_pDoc.GetOptAll().GetOptApplet().IsAutoAdjustMargin() && !this.m_pDoc.GetOptAll().GetOptPrint().GetUseDefaultPaper());
					// This constructor also receives the document, unlike the one in
					// DoDirectPrint.
					oz.viewer.print.CPrintWorker cPrintWorker = new oz.viewer.print.CPrintWorker(this.m_pDoc.GetOptAll().GetOptPrint().GetMode() == 1, this.m_pFrame, this.m_pDoc);
					cPrintWorker.SetFilePrint(this.m_pDoc.GetOptAll().GetOptPrint().GetPrintFile());
					cPrintWorker.SetObjects(this.m_pDoc.GetReportManager(), this.m_pDoc.GetOptAll().GetOptPrint());
					// The print starts directly instead of through the document's Print. The
					// worker is kept on the report view only when its driver uses print control;
					// otherwise it is disposed at once.
					cPrintWorker.BeginPrint();
					if (!cPrintWorker.GetDriver().UsePrintControl())
					{
						cPrintWorker.Dispose();
						cPrintWorker = null;
					}
					else
					{
						this.m_pDoc.GetReportView().m_pPrintWorker = cPrintWorker;
					}
				}
			}
			catch (oz.viewer.error.OZCException exc)
			{
				oz.viewer.error.OZCMessage.Showerrmsg(1020230000, 1020230001, oz.viewer.error.OZCMessage.GetErrorMessage(exc));
			}
		}
		private void CreateInstanceOfScriptToAvoid98Release(oz.viewer.doc.OZCViewerReportDoc pDoc)
		{
		}
		/// <summary>
		/// Sends print-completion details to listeners, but only when OZCMessage has a frame.
		/// </summary>
		private void NotifyPrint()
		{
			string empty = "";
			if (oz.viewer.error.OZCMessage.getFrame() != null)
			{
				// Viewer type 2 writes the event to system output. Every other type sends a
				// ten-item list through the frame's notifier as "OZPrintCommand".
				if (this.m_pFrame.mi.VIEWER_TYPE != 2)
				{
					// The list order is fixed: message text, "1", report name, printer, copies,
					// "0", page string, user ID, an empty item, page range.
					JList<string> iListca = new JList<string>();
					iListca.Add(oz.viewer.error.OZCMessage.GetExceptionMsg(1020020003));
					iListca.Add(oz.viewer.util.Convertor.IntToString(1));
					iListca.Add(this.m_pDoc.GetReportManager().GetReportName());
					iListca.Add(this.m_pDoc.GetOptAll().GetOptPrint().GetPrinterName());
					iListca.Add(oz.viewer.util.Convertor.IntToString(this.m_pDoc.GetOptAll().GetOptPrint().GetCopies()));
					iListca.Add(oz.viewer.util.Convertor.IntToString(0));
					iListca.Add(this.m_pDoc.GetOptAll().GetOptPrint().GetPrintPageString());
					iListca.Add(this.m_pDoc.GetOptAll().GetOptConnection().GetUserID());
					iListca.Add("");
					iListca.Add(this.m_pDoc.GetOptAll().GetOptPrint().GetPrintPagesRange());
					this.m_pFrame.m_pNotifier.OZNotify("OZPrintCommand", iListca);
				}
				else
				{
					empty = oz.viewer.error.OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020020003);
					oz.viewer.notify.CNotifierToSystemOut.PrintWorkEventOut(empty, oz.viewer.util.Convertor.IntToString(1), this.m_pDoc.GetReportManager().GetReportName(), this.m_pDoc.GetOptAll().GetOptPrint().GetPrinterName(), oz.viewer.util.Convertor.IntToString(this.m_pDoc.GetOptAll().GetOptPrint().GetCopies()), oz.viewer.util.Convertor.IntToString(0), this.m_pDoc.GetOptAll().GetOptPrint().GetPrintPageString(), this.m_pDoc.GetOptAll().GetOptConnection().GetUserID(), "", this.m_pDoc.GetOptAll().GetOptPrint().GetPrintPagesRange());
				}
			}
			// For a user-action command that does not print all documents, a JSON result with code
			// false is built from the view's print worker and sent back as a "Print" action.
			if (this.m_pFrame != null && this.m_pFrame.isUserActionCommand() && !this.m_pDoc.GetOptAll().GetOptPrint().GetAllDocument())
			{
				oz.viewer.util.OZCJson oZCJson = new oz.viewer.util.OZCJson();
				oZCJson.setAttribute("code", false, true);
				OZCMainFrame.PrintResult(oZCJson, this.m_pDoc, this.m_pDoc.GetReportView().m_pPrintWorker, this.m_pFrame.GetAcitveView(), "");
				this.m_pFrame.UserActionCommand("Print", oZCJson.GetString());
			}
		}
		private void NotifyExport()
		{
			// Writes a fixed export event to system output: "0" in both numeric fields, plus the
			// export path and file name.
			oz.viewer.notify.CNotifierToSystemOut.ExportWorkEventOut(oz.viewer.util.Convertor.IntToString(0), this.m_pDoc.GetOptAll().GetOptExport().GetPath(), this.m_pDoc.GetOptAll().GetOptExport().GetFileName(), oz.viewer.util.Convertor.IntToString(0), "");
		}
		/// <summary>
		/// Returns 0 when no external module handles the print: no module is named, its type or
		/// OZ_GetUserDefinedOption method cannot be found, or the module answers "skip". Returns -1
		/// when the module cancels, and 1 when the module's options have been applied and printing
		/// has started.
		/// </summary>
		private int ShowCustomPrintUI()
		{
			if (!zyuZ.IsEmpty(this.m_pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()))
			{
				Type barCodePrintHandle = this.m_pFrame.GetBarCodePrintHandle(this.m_pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx());
				MethodInfo methodInfo = null;
				if (barCodePrintHandle != null)
				{
					methodInfo = barCodePrintHandle.GetMethod("OZ_GetUserDefinedOption");
				}
				if (methodInfo != null)
				{
					oz.viewer.report.OZCViewerReportInformation oZCViewerReportInformation = this.m_pDoc.GetTemplate().GetReportInformation();
					string allParamString = this.m_pDoc.GetOptAll().GetOptPrint().GetAllParamString(oZCViewerReportInformation);
					// Invoke gets a null target, so the method must be static. It receives the
					// document's TLS index and all print parameters as one string, and its result
					// is cast to string.
					string text = (string)methodInfo.Invoke(null, new object[]
					{
						this.m_pDoc.dwPrintEx_TlsIndex,
						allParamString
					});
					// An empty answer counts as a cancel: the cancel flag and frame options are
					// updated only when dialog options are used, and a notification is sent either
					// way.
					if (zyuZ.IsEmpty(text))
					{
						if (this.m_pDoc.GetOptAll().GetOptPrint().GetUseDialogOpt())
						{
							this.m_pDoc.GetOptAll().GetOptPrint().SetPrintCanceled(true);
							this.m_pFrame.SetPrintOption(this.m_pDoc.GetOptAll().GetOptPrint());
						}
						this.NotifyPrint();
						return -1;
					}
					if (StringCompat.equals(text, "skip"))
					{
						return 0;
					}
					// The returned string overwrites the print options before the worker is built,
					// so the print below uses the module's settings.
					this.m_pDoc.GetOptAll().GetOptPrint().ParseParamString(text);
					if (this.m_pDoc.GetOptAll().GetOptPrint().GetUseDialogOpt())
					{
						this.m_pFrame.SetPrintOption(this.m_pDoc.GetOptAll().GetOptPrint());
					}
					oz.viewer.print.CPrintWorker cPrintWorker = new oz.viewer.print.CPrintWorker(this.m_pDoc.GetOptAll().GetOptPrint().GetMode() == 1, this.m_pFrame);
					cPrintWorker.SetFilePrint(this.m_pDoc.GetOptAll().GetOptPrint().GetPrintFile());
					cPrintWorker.SetObjects(this.m_pDoc.GetReportManager(), this.m_pDoc.GetOptAll().GetOptPrint());
					cPrintWorker.BeginPrint();
					if (!cPrintWorker.GetDriver().UsePrintControl())
					{
						cPrintWorker.Dispose();
						cPrintWorker = null;
					}
					else
					{
						this.m_pDoc.GetReportView().m_pPrintWorker = cPrintWorker;
					}
					return 1;
				}
			}
			return 0;
		}
	}
}
