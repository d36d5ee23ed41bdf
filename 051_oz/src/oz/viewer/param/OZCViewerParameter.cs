/*
 * Reads viewer settings from a parameter reader and copies each recognised value into the matching
 * section of an OZCViewerOptAll. getTotalOpt installs the reader, reconfig chooses or creates the
 * option set, and LoadParameters runs one GetParam method per section in a fixed order inside a
 * single try block. After that, the reader's whole string is handed to SetParameter. Every
 * GetParam method follows one pattern: it asks the reader for a key, sometimes with second or
 * third names, and calls the setter only when the returned size is nonzero, so keys that are
 * absent leave earlier values untouched. The connection section is read before GetParamODI because
 * that method copies connection values from m_pOptAll as defaults. Some overloads take
 * isSetByOZDParam and then skip any field whose bit is set in the option's GetParamSetFlag.
 */
using oz.viewer.ui;
using oz.viewer.util;
using oz.viewer.view;
using System;
using System.Windows;

namespace oz.viewer.param
{
	/// <summary>
	/// OZParam를 대신해서 OZViewer에서 사용하는 파라미터를 관리하는 클래스.
	/// 이 클래스는 파라미터 값과 초기값으로 OZParam 클래스의 값을 사용한다.
	/// 즉, 파라미터값을 잘못 입력하면 기본값으로 초기화되고 초기값이 설정되지
	/// 않았다면 OZParam에 설정된 값을 사용한다.
	/// 또한 OZViewer.ocx의 환경설정(고급설정, 기본설정)에서 설정된 이전 값도 초기값의
	/// 하나로 사용하된 있다.
	/// </summary>
	/// <seealso cref="OZParam" />
	
	class OZCViewerParameter
	{
		/// <summary>
		/// 현재 버젼에서는 사용되지 않습니다.
		/// </summary>
		protected OZCViewerParameterConst cc = new OZCViewerParameterConst();

		/// <summary>
		/// Marks an argument value as encrypted. grabParameters looks for this text only at
		/// position 0 of the part after '=', removes it by its length and decrypts what remains.
		/// Changing the text changes which argument values are decrypted, and values that do not
		/// start with it are kept as plain text.
		/// </summary>
		private const string ENCRYPT4VIEWER = "[encryptedforviewer].";

		/// <summary> 하나의 OZViewer 프레임에 대한 옵션 </summary>
		protected opt.OZCViewerOptAll m_pOptAll;

		/// <summary>
		/// Parameter를 읽어 들이는 Reader
		/// </summary>
		protected param.reader.CIReader reader;

		/// <summary>
		/// 생성자 - Viewer에서 사용합니다.
		/// </summary>
		public OZCViewerParameter() : this(null)
		{
		}

		/// <summary>
		/// 생성자 - 통합솔루션 모니터에서 
		/// 다중으로 사용되는 OZViewer이 파라미터를 초기화하기 위해
		/// OZCViewerParameter을 사용합니다.
		/// </summary>
		public OZCViewerParameter(oz.viewer.param.reader.CIReader reader)
		{
			// The option set starts empty; reconfig or LoadParameters assigns it later. A null
			// reader, which the parameterless constructor passes, makes LoadParameters skip all
			// reading until getTotalOpt supplies a reader.
			this.m_pOptAll = null;
			// Every GetParam method reads through this.reader with no null check of its own, and
			// only LoadParameters guards against null. Calling a GetParam method directly
			// therefore requires a reader to be set first, through this constructor or
			// getTotalOpt.
			this.reader = reader;
	    }

		/// <summary>
		/// 해당 프레임의 모든 환경설정 값을 리턴한다.
		/// </summary>
		/// <param name="pReader">파라미터를 읽어들이는 OZViewer의 파라미터 리더(CIReader 인스턴스)</param>
		/// <returns> PARAM으로 결정된 설정값. OZCViewerOptAll 의 인스턴스 </returns>
		/// <seealso cref="OZViewer.GetParameter" />
		public oz.viewer.opt.OZCViewerOptAll getTotalOpt(oz.viewer.param.reader.CIReader pReader)
		{
			// Passes no option set, so reconfig builds a fresh OZCViewerOptAll and the caller
			// receives that new instance rather than an existing one.
			return getTotalOpt(pReader, null);
		}

		/// <summary>
		/// 해당 프레임의 모든 환경설정 값을 설정하고 리턴한다.
		/// </summary>
		/// <param name="pReader">파라미터를 읽어들이는 OZViewer의 파라미터 리더(CIReader 인스턴스)</param>
		/// <param name="pOptAll">환경설정 값들을 가진 OZCViewerOptAll 인스턴스</param>
		/// <returns>PARAM으로 결정된 설정값, OZCViewerOptAll 의 인스턴스</returns>
		/// <seealso cref="OZViewer.GetParameter" />
		public opt.OZCViewerOptAll getTotalOpt(oz.viewer.param.reader.CIReader pReader, opt.OZCViewerOptAll pOptAll)
		{
			// Any reader set by the constructor or by an earlier call is dropped and replaced by
			// pReader. pReader must not be null: the reading below would be skipped, but the
			// getString call after loading would still dereference it.
			if (this.reader != null) 
			{
				this.reader = null;
			}

			this.reader = pReader;
			// reconfig chooses the option set and also fills it through LoadParameters, so
			// m_pOptAll is fully loaded before SetParameter is called on it.
			this.reconfig(pOptAll);

            // After the per-key loading, the reader's whole string form is also passed to the
            // option set. The returned object is m_pOptAll, which is the caller's own pOptAll when
            // one was given and a new instance otherwise.
            m_pOptAll.SetParameter(this.reader.getString());
			return this.m_pOptAll;
		}

		/// <summary>
		/// 값을 다시 설정한다
		/// </summary>
		/// <param name="pOptAll">환경설정 값들을 가진 OZCViewerOptAll 인스턴스</param>
		public void reconfig(opt.OZCViewerOptAll pOptAll)
		{
			// A null argument yields a new default option set. Otherwise the caller's object is
			// reused and overwritten key by key, so settings that the reader does not contain keep
			// whatever value the caller already had.
			if (pOptAll == null) 
			{
				m_pOptAll = new oz.viewer.opt.OZCViewerOptAll();
			} 
			else 
			{
				this.m_pOptAll = pOptAll;
			}
			// LoadParameters assigns m_pOptAll again to the same object and then reads every
			// section from the current reader.
			this.LoadParameters(this.m_pOptAll);
		}

		/// <summary>
		/// OZViewer의 파라미터 리더(CIReader 인스턴스)로 부터 얻은 파라미터 값을 고급설정과 비교하여
		/// 설정한다.
		/// </summary>
		/// <param name="pOptAll">환경설정 옵션 값들을 가지고 있는 OZCViewerOptAll 인스턴스</param>
		public void LoadParameters(opt.OZCViewerOptAll pOptAll)
		{
			// m_pOptAll is assigned before any reading because GetParamODI consults it, partway
			// through the sequence below, for its fallback values from the connection section.
			this.m_pOptAll = pOptAll;
			// With no reader the option set is stored but nothing in it changes.
			if (reader != null) 
			{
				// All sections share one try block. An exception in any GetParam call stops the
				// sections after it and is reported by the catch below, so the option set can be
				// left partly loaded, with earlier sections updated and later ones untouched.
				try
				{
					// The connection section goes first. GetParamODI, further down this list,
					// copies the connection's bind modes, fetch mode, scheduled data, arguments,
					// framework URL and server details into each ODI entry whose own keys are
					// absent.
					GetParamConnection(m_pOptAll.GetOptConnection());
					// Each call receives the section object held by m_pOptAll, so the setters
					// modify the option set in place and nothing is returned.
					GetParamPrint(m_pOptAll.GetOptPrint());
					GetParamExcel(m_pOptAll.GetOptExcel());
					GetParamXlsx(m_pOptAll.GetOptXlsx());
					// Export keys are skipped entirely while the export option reports
					// large-bundle export. The check uses the state the option object holds at
					// this moment, which comes from the caller's object or from a new default set.
					if(!pOptAll.GetOptExport().GetLargeBundleExport())
						GetParamExport(m_pOptAll.GetOptExport());
					GetParamInformation(m_pOptAll.GetOptInformation());
					GetParamGlobal(m_pOptAll.GetOptGlobal());
					GetParamApplet(m_pOptAll.GetOptApplet());
					GetParamToolbar(m_pOptAll.GetOptToolbar());
					GetParamEtcMenu(m_pOptAll.GetOptEtcMenu());
					GetParamText(m_pOptAll.GetOptText());
					GetParamCsv(m_pOptAll.GetOptCsv());
					GetParamPDF(m_pOptAll.GetOptPDF());
					GetParamHtml(m_pOptAll.GetOptHtml());
					GetParamTiff(m_pOptAll.GetOptTiff());
					// Runs after GetParamConnection so that its fallbacks see connection values
					// read from this same reader, not only the defaults.
					GetParamODI(m_pOptAll.GetOptODI());
					GetParamHdm(m_pOptAll.GetOptHdm());
					GetParamOZD(m_pOptAll.GetOptOZD());
					GetParamLabel(m_pOptAll.GetOptLabel());
					GetParamWord(m_pOptAll.GetOptWord());
					GetParamPpt(m_pOptAll.GetOptPpt());
					GetParamJpg(m_pOptAll.GetOptJpeg());
					GetParamPng(m_pOptAll.GetOptPng());
					GetParamGif(m_pOptAll.GetOptGif());
					GetParamSvg(m_pOptAll.GetOptSvg());
					GetParamHwp(m_pOptAll.GetOptHwp());
					GetParamHwp97(m_pOptAll.GetOptHwp97());
					GetParamMail(m_pOptAll.GetOptMail());
					// Besides filling the font option, GetParamWebFont can call zdjZ.LoadWebFont,
					// so this step has an effect outside the option set.
					GetParamWebFont(m_pOptAll.GetOptFont());
					GetParamMht(m_pOptAll.GetOptMht());
					GetParamBankbook(m_pOptAll.GetOptBankbook());
					GetParamComment(m_pOptAll.GetOptComment());
					GetParamEForm(m_pOptAll.GetOptEForm());
					GetParamFind(m_pOptAll.GetOptFind());
					GetParamUserComponent(m_pOptAll.GetOptUserComponent());
					GetParamLine(m_pOptAll.GetOptLine());
					GetParamArrow(m_pOptAll.GetOptArrow());
					GetParamRectangle(m_pOptAll.GetOptRectangle());
					GetParamCircle(m_pOptAll.GetOptCircle());
					GetParamStatusBar(m_pOptAll.GetOptStatusBar());
					// The section methods from here to the end follow the same pattern.
					// GetParamMultiScreen reads no keys, but it stays in the sequence.
					GetParamEForm_Xml(m_pOptAll.GetOptEForm_Xml());
					GetParamMultiScreen(m_pOptAll.GetOptMultiScreen());
					GetParamOpz(m_pOptAll.GetOptOpz());
					GetParamSystem(m_pOptAll.GetOptSystem());

					GetParamHTML5SVGViewer(m_pOptAll.GetOptHTML5SVGViewer());
					GetParamComponent_Info_Xml(m_pOptAll.GetOptComponent_Info_Xml());
				}
				catch(Exception e)
				{
					// Only the exception message is passed on. The exception is not rethrown, so
					// getTotalOpt still returns the partly filled option set.
					zyuZ.SEND_ERROR(JavaStringMethods.getMessage(e));
				}
			}
		}

		/// <summary>
		/// Print() 명령에 지정된 Parameter 값으로 Print 옵션을 설정한다.
		/// </summary>
		/// <param name="pPrint"> 인쇄 옵션 인스턴스 </param>
		public void GetParamPrint(opt.OZCViewerOptPrint pPrint)
		{
			// Copies print.* keys into pPrint. The shared size variable acts as a found flag: each
			// reader.get call writes it through ref, and the setter runs only when it is nonzero,
			// so the code relies on every get writing it. Plain strings go to the setters
			// unparsed, and flags pass through Convertor.ToBool with a second argument that
			// differs per key. Order matters in two places: print.useselectedreport is read before
			// print.pagerange and print.reports, which both depend on it.
			int size = 0;
			// The second and third arguments carry further names for the same lookup, and empty
			// strings fill the unused slots. The style is passed as the raw string.
			String tmp = this.reader.get("print.style", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintStyle(tmp);
			}
			// Spool pages are stored as text, so SetSpoolPages does any parsing.
			tmp = this.reader.get("print.spoolpages", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetSpoolPages(tmp);
			}
			// Passes usedefaultpaper as the second name, so both the dotted and the bare form are
			// offered to the reader.
			tmp = this.reader.get("print.usedefaultpaper", "usedefaultpaper", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseDefaultPaper(Convertor.ToBool(tmp, false));
			}
			// Adjust and collate use true as the second ToBool argument, unlike most print flags,
			// which use false.
			tmp = this.reader.get("print.adjust", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetAdjust(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("print.alldocument", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetAllDocument(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.collate", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetCollates(Convertor.ToBool(tmp, true));
			}
			// The copy count stays a string here, with numberofcopies as the second name, and
			// SetCopies handles conversion.
			tmp = this.reader.get("print.copies", "numberofcopies", "", ref size);
			if (size != 0) 
			{
				pPrint.SetCopies(tmp);
			}
			tmp = this.reader.get("print.ignoreerror", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetIgnoreError(Convertor.ToBool(tmp, false));
			}
			// The inversepaper value feeds SetInverseOrient, with the bare inversepaper name
			// offered as well.
			tmp = this.reader.get("print.inversepaper", "inversepaper", "", ref size);
			if (size != 0) 
			{
				pPrint.SetInverseOrient(Convertor.ToBool(tmp, false));
			}
			// Locking print options uses the key print.lockopt or the older name lockprint.
			tmp = this.reader.get("print.lockopt", "lockprint", "", ref size);
			if (size != 0) 
			{
				pPrint.SetLockOpt(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.pageorder", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPageOrder(tmp);
			}
			// print.pageorient feeds SetHandoutOrient, while print.orientation further down feeds
			// SetPageOrient; the two keys are separate settings.
			tmp = this.reader.get("print.pageorient", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetHandoutOrient(tmp);
			}
			// The page selection is looked up as print.pages, with print.selection as the second
			// name.
			tmp = this.reader.get("print.pages", "print.selection", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPageSelection(tmp);
			}
			tmp = this.reader.get("print.pagesinone", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPagesInOne(tmp);
			}
			tmp = this.reader.get("print.size", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPageSize(tmp);
			}
			tmp = this.reader.get("print.printbypage", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintByPage(Convertor.ToBool(tmp, false));
			}
			// The printer name is passed unchanged, with the bare printername as the second name.
			tmp = this.reader.get("print.printername", "printername", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrinterName(tmp);
			}
			// This key is read before print.pagerange and print.reports. Both consult
			// IsUseSelectedReport, so moving this lookup after them would change how those two
			// keys are handled.
			tmp = this.reader.get("print.useselectedreport", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseSelectedReport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.useprintercopies", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUsePrinterCopies(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.printcomment", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetSaveComment(tmp);
			}
			tmp = this.reader.get("print.pagerange", "", "", ref size);
			if (size != 0) 
			{
				// A page range of "selectedreport" is kept only when the selected-report flag is
				// on; any other value is applied as given. Example: with
				// print.pagerange=SelectedReport, no print.useselectedreport key and the flag
				// false, CompareNoCase returns 0 and the flag check fails, so SetPrintPage is not
				// called and the earlier range stays.
				if (zyuZ.CompareNoCase(tmp, "selectedreport") != 0 || pPrint.IsUseSelectedReport())
				{
					pPrint.SetPrintPage(tmp);
				}
			}
			tmp = this.reader.get("print.once", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetOncePrint(Convertor.ToBool(tmp, false));
			}
			// Three names are offered for the print mode: print.mode, printonly and print.only.
			// The value is stored as a string.
			tmp = this.reader.get("print.mode", "printonly", "print.only", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintOnlyMode(tmp);
			}
			tmp = this.reader.get("print.close", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetClose(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.command", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.usedialogopt", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseDialogOpt(Convertor.ToBool(tmp, false));
			}
			// This key has no "print." prefix, unlike the rest of the section, and it feeds
			// SetProtectedPrint.
			tmp = this.reader.get("printProtection", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetProtectedPrint(Convertor.ToBool(tmp, false));
			}
			// Feeds SetPageOrient. It is independent of print.pageorient above, which sets the
			// handout orientation.
			tmp = this.reader.get("print.orientation", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPageOrient(tmp);
			}
			// Two external module keys exist: print.externalmodule here and print.externalmoduleEx
			// below, and each has its own setter.
			tmp = this.reader.get("print.externalmodule", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetExternalModule(tmp);
			}
			// Controls page-by-page printing for large bundles; the value is stored as a flag.
			tmp = this.reader.get("print.per_page_in_largebundle", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetCheckLargeBundlePrintByPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.jobname", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetJobName(tmp);
			}
			tmp = this.reader.get("print.gray", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintGray(Convertor.ToBool(tmp, false));
			}
			// Scaling and duplex are passed as strings, so the option class decides what values
			// they accept.
			tmp = this.reader.get("print.scaling", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetScale(tmp);
			}
			tmp = this.reader.get("print.duplex", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetDuplex(tmp);
			}
			tmp = this.reader.get("print.externalmoduleEx", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetExternalModuleEx(tmp);
			}
			tmp = this.reader.get("print.onprinterror", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetOnPrintError(tmp);
			}
			tmp = this.reader.get("print.usespoolpercollate", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseSPLPerCollate(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.trayname", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintTrayName(tmp);
			}
			tmp = this.reader.get("print.useprintstop", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUsePrintStop(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.shownoprinter", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetShowNoPrinter(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.noprintermessage", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetNoPrinterMessage(tmp);
			}
			tmp = this.reader.get("print.lockfileprint", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetLockFilePrint(tmp);
			}
			// The progress bar setting is passed as a string, not converted to a flag as most
			// switches in this section are.
			tmp = this.reader.get("print.useprogressbar", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseProgressBar(tmp);
			}
			tmp = this.reader.get("print.imagecache", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetImageCache(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.dividepage", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetDividePage(Convertor.ToBool(tmp, false));
			}
			// The DPI for background alpha stays text here; SetBackgroundAlphaDPI receives the raw
			// value.
			tmp = this.reader.get("print.backgroundalphadpi", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetBackgroundAlphaDPI(tmp);
			}
			tmp = this.reader.get("print.useonespool", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUseOneSpool(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.properties", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetProperties(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.chart_areafigures_at_grayscale", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetChartAreaFiguresAtGrayScale(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.imagedisposable", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetImageDisposable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.printfile", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetPrintFile(tmp);
			}
			tmp = this.reader.get("print.fittominimumdpi", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetFitToMinimumDpi(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.useprinterpaper", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetUsePrinterPaper(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.skip", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetSkip(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("print.duplexprintbyreport_at_concatpage", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetDuplexPrintByReport_At_ConcatPage(Convertor.ToBool(tmp, false));
			}
			// print.reports is looked up only while the selected-report flag is on, whether that
			// flag came from this reader or was already set on pPrint. SetReports receives false
			// as its second argument.
			if (pPrint.IsUseSelectedReport()) 
			{
				tmp = this.reader.get("print.reports", "", "", ref size);
				if (size != 0) 
				{
					pPrint.SetReports(tmp, false);
				}
			}
			// The final two keys are read whatever the selected-report state, after the
			// conditional block.
			tmp = this.reader.get("print.mediatypename", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetMediaTypeName(tmp);
			}
			tmp = this.reader.get("print.showskipdialog", "", "", ref size);
			if (size != 0) 
			{
				pPrint.SetShowSkipDialog(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Excel 저장 명령에 지정된 Parameter 값으로 Excel 옵션을 설정한다.
		/// </summary>
		/// <param name="pExcel">Excel 저장 옵션 인스턴스</param>
		public void GetParamExcel(opt.OZCViewerOptExcel pExcel)
		{
			// Copies excel.* keys into pExcel. Many keys also offer an older x-prefixed name, such
			// as xarrangestyle, as the second lookup name. Autofit and the minimum cell sizes are
			// the only keys that combine several lookups or filter values. Both freeze-pane keys
			// swallow any exception, so a bad value leaves the option unchanged.
			int size = 0;
			String tmp;

			// The arrangement style is passed as a string, with xarrangestyle as the second name.
			tmp = this.reader.get("excel.arrangestyle", "xarrangestyle", "", ref size);
			if (size != 0) 
			{
				pExcel.SetArrangeStyle(tmp);
			}
			tmp = this.reader.get("excel.exceptfirstpage", "xexceptfirstpage", "", ref size);
			if (size != 0) 
			{
				pExcel.SetExceptFirstPage(tmp);
			}
			tmp = this.reader.get("excel.savetointeger", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveToInteger(tmp);
			}
			// Lock state goes to SetLockControls_String, so the option class parses the text.
			tmp = this.reader.get("excel.lockopt", "lockexcelopt", "", ref size);
			if (size != 0) 
			{
				pExcel.SetLockControls_String(tmp);
			}
			// Match mode and sub-mode are passed as strings, with xmatchmode and xmatchsubmode as
			// second names.
			tmp = this.reader.get("excel.matchmode", "xmatchmode", "", ref size);
			if (size != 0) 
			{
				pExcel.SetMatchMode_String(tmp);
			}
			tmp = this.reader.get("excel.matchsubmode", "xmatchsubmode", "", ref size);
			if (size != 0) 
			{
				pExcel.SetMatchSubMode_String(tmp);
			}
			tmp = this.reader.get("excel.removerange", "xremoverange", "", ref size);
			if (size != 0) 
			{
				pExcel.SetRemoveRange(tmp);
			}
			// SetSaveFont and SetFormat receive true as their second argument, beside the raw
			// string.
			tmp = this.reader.get("excel.savefont", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveFont(tmp, true);
			}
			tmp = this.reader.get("excel.savefontsize", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveFontSize(tmp);
			}
			tmp = this.reader.get("excel.numberformat", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetFormat(tmp, true);
			}
			tmp = this.reader.get("excel.removeoption", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetRemoveOption(tmp);
			}
			tmp = this.reader.get("excel.removeblank", "", "", ref size);
			if (size != 0) 
			{
				pExcel.setRemoveBlank_String(tmp);
			}
			// The output folder can come from three names: excel.path, excel.outdir and xoutdir.
			tmp = this.reader.get("excel.path", "excel.outdir", "xoutdir", ref size);
			if (size != 0) 
			{
				pExcel.SetPath(tmp);
			}
			tmp = this.reader.get("excel.filename", "xfilename", "", ref size);
			if (size != 0) 
			{
				pExcel.SetFileName(tmp);
			}
			tmp = this.reader.get("excel.savemode", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveMode_String(tmp);
			}
			tmp = this.reader.get("excel.savenumbertype", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveNumberFormat(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.removeranges", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetRemoveRanges(tmp);
			}
			// Autofit is applied only when excel.autofit converts to true. A false value makes no
			// call, so an autofit setting already in pExcel stays. width and height are declared
			// here because the minimum-size checks below reuse them.
			tmp = this.reader.get("excel.autofit", "", "", ref size);
			int width = 0, height = 0;
			if (size != 0)
			{
				if (Convertor.ToBool(tmp, false)) 
				{
					// Both dimensions start at 1 and are replaced by excel.autofitwidth and
					// excel.autofitheight when present. Example: autofit=true with autofitwidth=0
					// and no autofitheight gives SetAutoFit(0, 1, true).
					width = 1; height = 1;
					string Twidth = this.reader.get("excel.autofitwidth", "", "", ref size);
					if (size != 0)
					{
						width = Convertor.strToInt(Twidth);
					}
					string TheightStr = this.reader.get("excel.autofitheight", "", "", ref size);
					if (size != 0)
					{
						height = Convertor.strToInt(TheightStr);
					}
					pExcel.SetAutoFit(width, height, true);
				}
			}
			// Resets the locals so the autofit values cannot leak into the minimum cell size
			// checks that follow.
			width = 0; height = 0;
			tmp = this.reader.get("excel.minimum_cellwidth", "", "", ref size);
			if (size != 0) 
			{
				width = Convertor.strToInt(tmp);
				// Only positive minimums are applied; a result of 0 or below from strToInt leaves
				// the current minimum in place.
				if (width > 0)
				{
					pExcel.SetCellMinWidth(width);
				}
			}
			tmp = this.reader.get("excel.minimum_cellheight", "", "", ref size);
			if (size != 0) 
			{
				height = Convertor.strToInt(tmp);
				// The same rule as the width: only a height above zero reaches SetCellMinHeight.
				if (height > 0)
				{
					pExcel.SetCellMinHeight(height);
				}
			}
			tmp = this.reader.get("excel.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				// Link URL saving uses true as the second ToBool argument, as do the margin,
				// palette and grid-line keys below.
				pExcel.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("excel.savebyhtml", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveByHtml(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.savetogeneral", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetSaveToGeneral(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				// The DPI is converted here with strToInt, and the setter receives whatever
				// integer results.
				pExcel.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("excel.use_excel_margin", "", "", ref size);
			if (size != 0)
			{
				pExcel.SetUseExcelMargin(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("excel.use_default_color_palette", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetUseDefaultColorPalette(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("excel.showgridlines", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetShowGridLines(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("excel.shrinktofit", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetShrinkToFit(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.save_numberformatstring_to_empty", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetNumberFormatStringToEmpty(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.insert_horizontal_pagebreaks", "", "", ref size);
			if (size != 0) 
			{
				pExcel.SetInsertHorizontalPagebreaks(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.largebundle", "", "", ref size);
			if (size != 0) 
			{
				// Sets a large-bundle export switch on the Excel option itself, separate from the
				// export section's switch.
				pExcel.SetCheckLargeBundleExport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("excel.zoom", "", "", ref size);
			if (size != 0) 
			{
				// Zoom is passed as text for the option class to interpret.
				pExcel.SetZoom(tmp);
			}
			tmp = this.reader.get("excel.freezepanes_row", "", "", ref size);
			if (size != 0) 
			{
				int rowfreezepanes = 0;
				// Conversion and setter both sit inside the try, and any exception is discarded,
				// so the freeze row keeps its previous value. The second argument is false here
				// and true in the Xlsx section.
				try 
				{
					rowfreezepanes = Convertor.strToInt(tmp);
					pExcel.SetFreezePanesRow(rowfreezepanes, false);
				} 
				catch (Exception) { }
			}
			tmp = this.reader.get("excel.freezepanes_column", "", "", ref size);
			if (size != 0) 
			{
				// The column is passed as text. Exceptions from the setter are discarded in the
				// same way as for the row.
				try 
				{
					pExcel.SetFreezePanesColumn(tmp, false);
				} 
				catch (Exception) { }
			}
		}
		/// <summary>
		/// OOXML Excel 저장 명령에 지정된 Parameter 값으로 Excel 옵션을 설정한다.
		/// </summary>
		/// <param name="pXlsx">Xlsx 저장 옵션 인스턴스</param>
		public void GetParamXlsx(opt.OZCViewerOptXlsx pXlsx)
		{
			// Mirrors GetParamExcel key for key under the xlsx. prefix and passes the same
			// x-prefixed second names. The differences are that it has no savebyhtml key, it adds
			// open and modify passwords, a user name for the modify password and a background
			// image path, and it passes true instead of false as the second argument of both
			// freeze-pane setters.
			int size = 0;
			String tmp;

			// The same second name, xarrangestyle, is offered here as in the Excel section.
			tmp = this.reader.get("xlsx.arrangestyle", "xarrangestyle", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetArrangeStyle(tmp);
			}
			tmp = this.reader.get("xlsx.exceptfirstpage", "xexceptfirstpage", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetExceptFirstPage(tmp);
			}
			tmp = this.reader.get("xlsx.savetointeger", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveToInteger(tmp);
			}
			tmp = this.reader.get("xlsx.lockopt", "lockexcelopt", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetLockControls_String(tmp);
			}
			tmp = this.reader.get("xlsx.matchmode", "xmatchmode", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetMatchMode_String(tmp);
			}
			tmp = this.reader.get("xlsx.matchsubmode", "xmatchsubmode", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetMatchSubMode_String(tmp);
			}
			tmp = this.reader.get("xlsx.removerange", "xremoverange", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetRemoveRange(tmp);
			}
			tmp = this.reader.get("xlsx.savefont", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveFont(tmp, true);
			}
			tmp = this.reader.get("xlsx.savefontsize", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveFontSize(tmp);
			}
			tmp = this.reader.get("xlsx.numberformat", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetFormat(tmp, true);
			}
			tmp = this.reader.get("xlsx.removeoption", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetRemoveOption(tmp);
			}
			tmp = this.reader.get("xlsx.removeblank", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.setRemoveBlank_String(tmp);
			}
			// The output folder may come from xlsx.path, xlsx.outdir or xoutdir.
			tmp = this.reader.get("xlsx.path", "xlsx.outdir", "xoutdir", ref size);
			if (size != 0) 
			{
				pXlsx.SetPath(tmp);
			}
			tmp = this.reader.get("xlsx.filename", "xfilename", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetFileName(tmp);
			}
			tmp = this.reader.get("xlsx.savemode", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveMode_String(tmp);
			}
			tmp = this.reader.get("xlsx.savenumbertype", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveNumberFormat(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("xlsx.removeranges", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetRemoveRanges(tmp);
			}
			// The autofit rule is the same as in the Excel section: when autofit converts to true,
			// both sizes start at 1 and are overridden by xlsx.autofitwidth and
			// xlsx.autofitheight.
			tmp = this.reader.get("xlsx.autofit", "", "", ref size);
			int width = 0, height = 0;
			if (size != 0)
			{
				if (Convertor.ToBool(tmp, false)) 
				{
					// Example: autofit=true with only autofitheight=3 gives SetAutoFit(1, 3,
					// true).
					width = 1; height = 1;
					string Twidth = this.reader.get("xlsx.autofitwidth", "", "", ref size);

					if (size != 0)
					{
						width = Convertor.strToInt(Twidth);
					}
					string TheightStr = this.reader.get("xlsx.autofitheight", "", "", ref size);
					if (size != 0)
					{
						height = Convertor.strToInt(TheightStr);
					}
					pXlsx.SetAutoFit(width, height, true);
				}
			}
			// Resets the locals before the minimum cell size checks, which apply only values above
			// zero.
			width = 0; height = 0;
			tmp = this.reader.get("xlsx.minimum_cellwidth", "", "", ref size);
			if (size != 0) 
			{
				width = Convertor.strToInt(tmp);
				if (width > 0)
				{
					pXlsx.SetCellMinWidth(width);
				}
			}
			tmp = this.reader.get("xlsx.minimum_cellheight", "", "", ref size);
			if (size != 0) 
			{
				height = Convertor.strToInt(tmp);
				if (height > 0)
				{
					pXlsx.SetCellMinHeight(height);
				}
			}
			tmp = this.reader.get("xlsx.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("xlsx.savetogeneral", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetSaveToGeneral(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("xlsx.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("xlsx.use_excel_margin", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetUseExcelMargin(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("xlsx.use_default_color_palette", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetUseDefaultColorPalette(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("xlsx.showgridlines", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetShowGridLines(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("xlsx.shrinktofit", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetShrinkToFit(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("xlsx.save_numberformatstring_to_empty", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetNumberFormatStringToEmpty(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("xlsx.insert_horizontal_pagebreaks", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetInsertHorizontalPagebreaks(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("xlsx.largebundle", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetCheckLargeBundleExport(Convertor.ToBool(tmp, false));
			}
			// Password keys are stored as read, with no prefix check or decryption like the one
			// grabParameters applies to argument values.
			tmp = this.reader.get("xlsx.openpassword", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetOpenPassword(tmp);
			}
			tmp = this.reader.get("xlsx.modifypassword", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetModifyPassword(tmp);
			}
			tmp = this.reader.get("xlsx.modifypassword_username", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetModifyPasswordUserName(tmp);
			}
			tmp = this.reader.get("xlsx.zoom", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetZoom(tmp);
			}
			tmp = this.reader.get("xlsx.freezepanes_row", "", "", ref size);
			if (size != 0) 
			{
				int rowfreezepanes = 0;
				// Any exception from the conversion or from SetFreezePanesRow is discarded. true
				// is passed as the second argument here, where the Excel section passes false.
				try 
				{
					rowfreezepanes = Convertor.strToInt(tmp);
					pXlsx.SetFreezePanesRow(rowfreezepanes, true);
				} 
				catch (Exception) { }
			}
			tmp = this.reader.get("xlsx.freezepanes_column", "", "", ref size);
			if (size != 0) 
			{
				try 
				{
					pXlsx.SetFreezePanesColumn(tmp, true);
				} 
				catch (Exception) { }
			}
			// The background image path is specific to the Xlsx section.
			tmp = this.reader.get("xlsx.bgimage_path", "", "", ref size);
			if (size != 0) 
			{
				pXlsx.SetBackgroundImage_Path(tmp);
			}
		}

		/// <summary>
		/// Export 명령에 지정된 Parameter 값으로 Export 옵션을 설정한다.
		/// </summary>
		/// <param name="pExport">Export 옵션 인스턴스</param>
		public void GetParamExport(opt.OZCViewerOptExport pExport)
		{
			// Copies export.* keys into pExport. LoadParameters calls this only when the export
			// option does not already report large-bundle mode. Two keys offer a legacy second
			// name, exportformat and lockexport. The save flags for elements such as labels,
			// images, barcodes, charts and shapes use true as the second ToBool argument, while
			// most behavioural switches use false.
			int size = 0;
			String tmp;

			// The format is passed as a string, with exportformat as the second name.
			tmp = this.reader.get("export.format", "exportformat", "", ref size);
			if (size != 0) 
			{
				pExport.SetExportFormat(tmp);
			}
			// Lock state goes to SetLockControls_String for the option class to parse.
			tmp = this.reader.get("export.lockcontrols", "lockexport", "", ref size);
			if (size != 0) 
			{
				pExport.SetLockControls_String(tmp);
			}
			tmp = this.reader.get("export.path", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetPath(tmp);
			}
			tmp = this.reader.get("export.filename", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetFileName(tmp);
			}
			tmp = this.reader.get("export.mode", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExportMode(tmp);
			}
			// Confirm-save uses true as the second ToBool argument, unlike the neighbouring
			// switches.
			tmp = this.reader.get("export.confirmsave", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetConfirmSave(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.onlydata", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetOnlyData(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.command", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.applyformat", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetApplyFormat(tmp);
			}
			tmp = this.reader.get("export.largebundle", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetCheckLargeBundleExport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.exportbypage", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetCheckExportByPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.executefile", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExecuteFile(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.saveonefile", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveOneFile(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.usedialogopt", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetUseDialogOpt(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.displaynames", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetDisplayNames(tmp);
			}
			// export.pagerange goes to SetPageRange and export.pages goes to SetExportRanges; the
			// two are separate keys.
			tmp = this.reader.get("export.pagerange", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetPageRange(tmp);
			}
			tmp = this.reader.get("export.pages", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExportRanges(tmp);
			}
			// The target is parsed by SetExportTarget_String, and the display targets are stored
			// as text.
			tmp = this.reader.get("export.target", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExportTarget_String(tmp);
			}
			tmp = this.reader.get("export.displaytargets", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExportDisplayTargets(tmp);
			}
			tmp = this.reader.get("export.externalmodule", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetExternalModule(tmp);
			}
			tmp = this.reader.get("export.savemultidoc", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveMultiDoc(Convertor.ToBool(tmp, false));
			}
			// The DPI is converted here with strToInt.
			tmp = this.reader.get("export.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("export.silentexecute", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSilentExecute(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.useprogressbar", "", "", ref size);
			// The progress bar setting is stored as a string.
			if (size != 0) 
			{
				pExport.SetUseProgressBar(tmp);
			}

			// From here to the rectangle flag, each key controls whether one element type is
			// saved, and all use true as the second ToBool argument.
			tmp = this.reader.get("export.savelabel", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveLabel(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.saveimage", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveImage(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savebarcode", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveBarcode(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savepdf417", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSavePdf417(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.saveqrbarcode", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveQRBarcode(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savedatamatrixbarcode", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveDMBarcode(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savehtml", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveHTML(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savechart", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveChart(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.saveline", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveLine(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savearrow", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveArrow(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.savecircle", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveCircle(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.saverect", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetSaveRect(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("export.uac", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetUAC(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.showoverwritemessage", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetShowOverwriteMessage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.enablegul_ignorelocale", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetEnableGul_IgnoreLocale(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.enablehwp_ignorelocale", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetEnableHwp_IgnoreLocale(Convertor.ToBool(tmp, false));
			}
			// The zip keys are independent: a password, path or file name is stored even when
			// export.zip is absent.
			tmp = this.reader.get("export.zip", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZip(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("export.zippassword", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZipPassword(tmp);
			}
			tmp = this.reader.get("export.zippath", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZipPath(tmp);
			}
			tmp = this.reader.get("export.zipfilename", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZipFilename(tmp);
			}
			tmp = this.reader.get("export.zipfilename_prefix", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZipFilename_Prefix(tmp);
			}
			tmp = this.reader.get("export.zipfilename_postfix", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetZipFilename_Postfix(tmp);
			}
			// The per-page file naming rule is stored as text.
			tmp = this.reader.get("export.page_export_filename_rule", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetPageExportFilenameRule(tmp);
			}
			// Hidden controls are parsed by SetHideControls_String.
			tmp = this.reader.get("export.hidecontrols", "", "", ref size);
			if (size != 0) 
			{
				pExport.SetHideControls_String(tmp);
			}
		}
		/// <summary>
		/// Word 저장 명령에 지정된 Parameter 값으로 Word 옵션을 설정한다.
		/// </summary>
		/// <param name="pWord">Word 저장 옵션 인스턴스</param>
		public void GetParamWord(opt.OZCViewerOptWord pWord)
		{
			// Copies word.* keys into pWord. Paths and names go through unchanged, the DPI is
			// converted with strToInt, wrapping style, row height and header/footer options stay
			// strings, and the remaining switches go through ToBool.
			int size = 0;
			String tmp;

			tmp = this.reader.get("word.path", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetPath(tmp);
			}
			tmp = this.reader.get("word.filename", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetFileName(tmp);
			}
			tmp = this.reader.get("word.saveasxml", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetSaveAsXml(Convertor.ToBool(tmp, false));
			}
			// Save-as-table, link URL and link TOC use true as the second ToBool argument; the
			// other switches use false.
			tmp = this.reader.get("word.saveastable", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetSaveAsTable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("word.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("word.savelinktoc", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetSaveLinkToc(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("word.savetoheaderfooter", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetSavetoHeaderFooter(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("word.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("word.text_wrapping_style", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetTextWrappingStyle(tmp);
			}
			tmp = this.reader.get("word.movewithtext", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetMoveWithText(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("word.tablerowheight", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetTableRowHeight(tmp);
			}
			tmp = this.reader.get("word.headerfooter_options", "", "", ref size);
			if (size != 0) 
			{
				pWord.SetHeaderFooterOption(tmp);
			}
		}

		/// <summary>
		/// Powerpoint 저장 명령에 지정된 Parameter 값으로 Powerpoint 옵션을 설정한다.
		/// </summary>
		/// <param name="pPpt">Powerpoint 저장 옵션 인스턴스</param>
		public void GetParamPpt(opt.OZCViewerOptPpt pPpt)
		{
			// Copies ppt.* keys into pPpt, using the same pattern as the Word section with fewer
			// keys.
			int size = 0;
			String tmp;

			tmp = this.reader.get("ppt.path", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetPath(tmp);
			}
			tmp = this.reader.get("ppt.filename", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetFileName(tmp);
			}
			tmp = this.reader.get("ppt.savebyhtml", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetSaveByHtml(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ppt.saveastable", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetSaveAsTable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("ppt.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("ppt.adjustimage", "", "", ref size);
			if (size != 0) 
			{
				pPpt.SetAdjustImage(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Jpeg 저장 명령에 지정된 Parameter 값으로 Jpeg 옵션을 설정한다.
		/// </summary>
		/// <param name="pJpg">Jpeg 저장 옵션 인스턴스</param>
		/// <seealso cref="OZJpgDialog::setOpt" />
		public void GetParamJpg(opt.OZCViewerOptJpeg pJpg)
		{
			// Copies jpg.* keys into pJpg. Zoom and quality go to the _String setters as text, so
			// parsing and range checks happen in the option class.
			int size = 0;
			String tmp;

			tmp = this.reader.get("jpg.path", "", "", ref size);
			if (size != 0) 
			{
				pJpg.SetPath(tmp);
			}
			tmp = this.reader.get("jpg.filename", "", "", ref size);
			if (size != 0) 
			{
				pJpg.SetFileName(tmp);
			}
			tmp = this.reader.get("jpg.zoom", "", "", ref size);
			if (size != 0) 
			{
				pJpg.SetZoom_String(tmp);
			}
			tmp = this.reader.get("jpg.quality", "", "", ref size);
			if (size != 0) 
			{
				pJpg.SetQuality_String(tmp);
			}
			tmp = this.reader.get("jpg.savecomment", "", "", ref size);
			if (size != 0) 
			{
				pJpg.SetSaveComment(tmp);
			}
		}

        /// <summary>
        /// PNG 저장 명령에 지정된 Parameter 값으로 PNG 옵션을 설정한다.
        /// </summary>
        /// <param name="pPng">PNG 저장 옵션 인스턴스</param>
        /// <seealso cref="OZPngDialog::setOpt" />
        public void GetParamPng(opt.OZCViewerOptPng pPng)
        {
            // Same pattern as the JPEG section under the png. prefix, without a quality key.
            int size = 0;
            String tmp;

            tmp = this.reader.get("png.path", "", "", ref size);
            if (size != 0)
            {
                pPng.SetPath(tmp);
            }
            tmp = this.reader.get("png.filename", "", "", ref size);
            if (size != 0)
            {
                pPng.SetFileName(tmp);
            }
            tmp = this.reader.get("png.zoom", "", "", ref size);
            if (size != 0)
            {
                pPng.SetZoom_String(tmp);
            }
            tmp = this.reader.get("png.savecomment", "", "", ref size);
            if (size != 0)
            {
                pPng.SetSaveComment(tmp);
            }
        }

        /// <summary>
        /// GIF 저장 명령에 지정된 Parameter 값으로 Gif 옵션을 설정한다.
        /// </summary>
        /// <param name="pGif">GIF 저장 옵션 인스턴스</param>
        /// <seealso cref="OZGifDialog::setOpt" />
        public void GetParamGif(opt.OZCViewerOptGif pGif)
		{
			// The same four keys as the PNG section, under the gif. prefix.
			int size = 0;
			String tmp;

			tmp = this.reader.get("gif.path", "", "", ref size);
			if (size != 0) 
			{
				pGif.SetPath(tmp);
			}
			tmp = this.reader.get("gif.filename", "", "", ref size);
			if (size != 0) 
			{
				pGif.SetFileName(tmp);
			}
			tmp = this.reader.get("gif.zoom", "", "", ref size);
			if (size != 0) 
			{
				pGif.SetZoom_String(tmp);
			}
			tmp = this.reader.get("gif.savecomment", "", "", ref size);
			if (size != 0) 
			{
				pGif.SetSaveComment(tmp);
			}
		}

		/// <summary>
		/// Svg 저장 명령에 지정된 Parameter 값으로 Svg 옵션을 설정한다.
		/// </summary>
		/// <param name="pSvg">Svg 저장 옵션 인스턴스</param>
		public void GetParamSvg(opt.OZCViewerOptSvg pSvg)
		{
			// Copies svg.* keys into pSvg. Page gaps are passed as strings and the DPI is
			// converted with strToInt.
			int size = 0;
			String tmp;

			tmp = this.reader.get("svg.path", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetPath(tmp);
			}
			tmp = this.reader.get("svg.filename", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetFileName(tmp);
			}
			tmp = this.reader.get("svg.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("svg.savecomment", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetSaveComment(tmp);
			}
			tmp = this.reader.get("svg.savemultipage", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetSaveMultiPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("svg.horizontalpagegap", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetHorizontalPageGap(tmp);
			}
			tmp = this.reader.get("svg.verticalpagegap", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetVerticalPageGap(tmp);
			}
			// Link URL and frame-by-link use true as the second ToBool argument; the multi-page
			// and alternative-text switches use false.
			tmp = this.reader.get("svg.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("svg.savealternativetext", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetSaveAlternativeText(Convertor.ToBool(tmp, false));
			}

			tmp = this.reader.get("svg.framebylink", "", "", ref size);
			if (size != 0) 
			{
				pSvg.SetFrameByLink(Convertor.ToBool(tmp, true));
			}
		}

		/// <summary>
		/// Copies information.* keys into pInfo, covering debug output, dynamic switch-off, BMT,
		/// log file use and retention, console lock and parameter value matching. debug and
		/// turnoffdynamic also offer a second name without the prefix.
		/// </summary>
		public void GetParamInformation(opt.OZCViewerOptInformation pInfo)
		{
			int size = 0;
			String tmp;

			// The debug value is stored as a string rather than converted to a flag.
			tmp = this.reader.get("information.debug", "debug", "", ref size);
			if (size != 0) 
			{
				pInfo.SetDebug(tmp);
			}
			tmp = this.reader.get("information.turnoffdynamic", "turnoffdynamic", "", ref size);
			if (size != 0) 
			{
				pInfo.SetTurnOffDynamic(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("information.bmt", "", "", ref size);
			if (size != 0) 
			{
				pInfo.SetBMT(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("information.writelogfile", "", "", ref size);
			if (size != 0) 
			{
				pInfo.SetUseLogFile(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("information.logfilekeepdays", "", "", ref size);
			if (size != 0) 
			{
				// Retention days are converted with Convertor.strToInt, and the option receives
				// whatever integer that gives.
				pInfo.SetKeepdays(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("information.lockconsole", "", "", ref size);
			if (size != 0) 
			{
				pInfo.SetLockConsole(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("information.matchparamvalue", "", "", ref size);
			if (size != 0) 
			{
				pInfo.SetMatchParamValue(Convertor.ToBool(tmp, false));
			}
		}
		/// <summary>
		/// PDF 저장 명령에 지정된 Parameter 값으로 PDF 옵션을 설정한다.
		/// </summary>
		/// <param name="pPDF">PDF 저장 옵션 인스턴스</param>
		public void GetParamPDF(opt.OZCViewerOptPDF pPDF)
		{
			// Copies pdf.* keys into pPDF. Only pdf.saverange offers a second name, pdfsaverange.
			// Fonts, encodings, document info, passwords and signing details are passed as
			// strings. DPI, TSA token size and minimum font DPI are converted with strToInt, and
			// page display and navigation panes stay strings for the option class.
			int size = 0;
			String tmp;

			tmp = this.reader.get("pdf.saverange", "pdfsaverange", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveRange(tmp);
			}
			// The one-byte and two-byte font names and encodings go to four separate setters.
			tmp = this.reader.get("pdf.onebytefont", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFont1(tmp);
			}
			tmp = this.reader.get("pdf.twobytefont", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFont2(tmp);
			}
			tmp = this.reader.get("pdf.onebyteenocde", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFontEncode1(tmp);
			}
			tmp = this.reader.get("pdf.twobyteencode", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFontEncode2(tmp);
			}
			tmp = this.reader.get("pdf.title", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetTitle(tmp);
			}
			tmp = this.reader.get("pdf.subject", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSubject(tmp);
			}
			tmp = this.reader.get("pdf.creator", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetCreator(tmp);
			}
			tmp = this.reader.get("pdf.author", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetAuthor(tmp);
			}
			tmp = this.reader.get("pdf.keyword", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetKeyWord(tmp);
			}
			// User and master passwords are stored as read.
			tmp = this.reader.get("pdf.userpassword", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetUserPassword(tmp);
			}
			tmp = this.reader.get("pdf.masterpassword", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetMasterPassword(tmp);
			}
			tmp = this.reader.get("pdf.printable", "", "", ref size);
			if (size != 0) 
			{
				// Printable and contents-copy use true as the second ToBool argument.
				pPDF.SetPrintable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("pdf.path", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetPath(tmp);
			}
			tmp = this.reader.get("pdf.filename", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFileName(tmp);
			}
			tmp = this.reader.get("pdf.savebypage", "", "", ref size);
			if (size != 0) 
			{
				// pdf.savebypage feeds SetMultiFileSave_String, so the option class decides how
				// the text maps to a mode.
				pPDF.SetMultiFileSave_String(tmp);
			}
			tmp = this.reader.get("pdf.numberingformat", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetNumberingFormat(tmp);
			}
			tmp = this.reader.get("pdf.filenamelabel", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFileNameLabel(tmp);
			}
			tmp = this.reader.get("pdf.savecharttoimage", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetChartToImage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.fontembedding", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFontEmbed(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("pdf.savelinktoc", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveLinkToc(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.contentscopy", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetContentsCopy(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("pdf.saveform", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveForm(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				// The DPI is converted here; the TSA token size and minimum font DPI below are
				// converted the same way.
				pPDF.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("pdf.pdfa", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetPDFA(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.savetsatoken", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveTSAToken(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.tsatokensize", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetTSATokenSize(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("pdf.savecomment", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveComment(tmp);
			}
			tmp = this.reader.get("pdf.minfontdpi", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetMinFontDPI(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("pdf.changeable", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetChangeable(tmp);
			}
			tmp = this.reader.get("pdf.draw_with_pen_at_thinframe", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetDrawWithPenAtThinFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.converted_jpg_quality", "", "", ref size);
			if (size != 0) 
			{
				// JPEG quality for converted images stays a string.
				pPDF.SetJpgQuality(tmp);
			}
			tmp = this.reader.get("pdf.pagedisplay", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetPageDisplay(tmp);
			}
			tmp = this.reader.get("pdf.navigationpanes", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetNavigationPanes(tmp);
			}
			tmp = this.reader.get("pdf.fontembedding_prefix", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFontEmbed_Prefix(tmp);
			}
			tmp = this.reader.get("pdf.tsamodule", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetTSAModule(tmp);
			}
			tmp = this.reader.get("pdf.save_tree_as_bookmark", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSaveTreeAsBookmark(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.fontembedding_subset", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetFontEmbedSubset(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("pdf.tsa_name", "", "", ref size);
			if (size != 0) 
			{
				// The four pdf.tsa_* detail keys feed the signature setters for name, location,
				// reason and contact info.
				pPDF.SetSignName(tmp);
			}
			tmp = this.reader.get("pdf.tsa_location", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSignLocation(tmp);
			}
			tmp = this.reader.get("pdf.tsa_reason", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSignReason(tmp);
			}
			tmp = this.reader.get("pdf.tsa_contactinfo", "", "", ref size);
			if (size != 0) 
			{
				pPDF.SetSignContactInfo(tmp);
			}
			tmp = this.reader.get("pdf.add_blankpage_at_saveonefile", "", "", ref size);
			if (size != 0)
			{
				pPDF.SetAddBlankPageAtSaveOneFile(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// 전역 설정 값을 정한다.
		/// </summary>
		/// <param name="pGlobal">전역 설정 값을 가진 OZCGlobalOpt 객체</param>
		/// <seealso cref="OZCGlobalOpt" />
		public void GetParamGlobal(opt.OZCViewerOptGlobal pGlobal)
		{
			// Copies global.* keys into pGlobal. global.language also offers the bare name
			// language. One key here has no prefix, and the time zone is sent elsewhere rather
			// than stored in pGlobal.
			int size = 0;
			String tmp;

			tmp = this.reader.get("global.language", "language", "", ref size);
			if (size != 0) 
			{
				pGlobal.SetLang(tmp);
			}
			tmp = this.reader.get("global.concatpage", "", "", ref size);
			if (size != 0) 
			{
				pGlobal.SetConcatPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.eachpagenumberatconcatpage", "", "", ref size);
			if (size != 0) 
			{
				pGlobal.SetEachPageNumberAtConcatPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.stopchildwhenerror", "", "", ref size);
			if (size != 0) 
			{
				pGlobal.SetStopChildWhenError(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.showerroronce", "", "", ref size);
			if (size != 0) 
			{
				pGlobal.SetShowErrAtOnce(Convertor.ToBool(tmp, false));
			}
			// This key has no global. prefix, and it is converted to an integer before storing.
			tmp = this.reader.get("force_to_use_given_bsa", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetForceToUseGivenBSA(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("global.timezone", "", "", ref size);
			if (size != 0)
			{
				// The time zone is handed to the static TimeZoneUtil.setDefault instead of being
				// stored in pGlobal, so this option set keeps no record of it.
				oz.client.util.TimeZoneUtil.setDefault(tmp);
			}
			tmp = this.reader.get("global.pagesetup_unit", "", "", ref size);
			if (size != 0)
			{
				// The page setup unit is parsed by SetUnit_String.
				pGlobal.SetUnit_String(tmp);
			}
			tmp = this.reader.get("global.inheritparameter", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetInheritParameter(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.concatthumbnail", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetConcatThumbnail(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.continuouspagenumber_at_concatthumbnail", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetContinuousPageNumberAtConcatThumbnail(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.about_productname", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetAboutProductName(tmp);
			}
			tmp = this.reader.get("global.about_producticon", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetAboutProductIcon(tmp);
			}
			tmp = this.reader.get("global.use_preview_progressbar", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetUsePreviewProgressbar(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.resourcefile", "", "", ref size);
			if (size != 0)
			{
				// The global resource file is separate from applet.resourcefile in the applet
				// section, and each has its own setter.
				pGlobal.SetResourceFile(tmp);
			}
			tmp = this.reader.get("global.useeachprintopt_at_concatpage", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetUseEachPrintOptAtConcatPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("global.reusedatamoduletype", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetReUseDatamoduleType(tmp);
			}
			tmp = this.reader.get("global.address_updatetype", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetAddressUpdateType(tmp);
			}
			tmp = this.reader.get("global.eformdatafile", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetEformDataFile(tmp);
			}
			tmp = this.reader.get("global.processorid", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetProcessorID(tmp);
			}
			tmp = this.reader.get("global.concatpreview", "", "", ref size);
			if (size != 0)
			{
				pGlobal.SetConcatPreview(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// 연결 설정값을 설정한다. 
		/// </summary>
		/// <param name="pConn">연결 설정 값을 가진 COptConn 객체</param>
		/// <seealso cref="COptConn" />
		public void GetParamConnection(opt.OZCViewerOptConnection pConn)
		{
			// A plain reader load passes false, so every flag-guarded field in the overload is
			// applied.
			GetParamConnection(pConn, false);
		}
		/// <summary>
		/// Copies connection keys into pConn. Many keys offer a bare name and a
		/// connection.-prefixed name, and server details also offer repository_agent.ozserver.*
		/// names. When isSetByOZDParam is true, five fields are applied only if their bit in
		/// GetParamSetFlag is clear: 1 header, 2 footer, 4 page queue, 8 page queue bundle and 16
		/// alternative report name. Example: a flag of 5 keeps the stored header name and page
		/// queue and applies the other three.
		/// </summary>
		public void GetParamConnection(opt.OZCViewerOptConnection pConn, bool isSetByOZDParam)
		{
			int size = 0;
			String tmp;

			// The viewer namespace is read in this section, not in the applet section.
			tmp = this.reader.get("viewer.namespace", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetNameSapce(tmp);
			}
			tmp = this.reader.get("connection.verifyclientformcache", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetVerifyClientFormCacheVersion(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.clientformcacheversion", "", "", ref size);
			if (size != 0) 
			{
				// Integer values in this section go through zyuZ._ttoi, while the other sections
				// use Convertor.strToInt.
				pConn.SetClientFormCacheVersion(zyuZ._ttoi(tmp));
			}
			tmp = this.reader.get("connection.enableclientformcache", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetClientFormCacheEnalbed(Convertor.ToBool(tmp, false));
			}
			// For these keys the bare name comes first and the connection.-prefixed name second.
			tmp = this.reader.get("presavedata", "connection.presavedata", "", ref size);
			if (size != 0) 
			{
				pConn.SetPreSaveData(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("displayname", "connection.displayname", "", ref size);
			if (size != 0) 
			{
				pConn.SetDisplayName(tmp);
			}
			// The protocol text is held in its own variable and converted with zyuZ._ttoi.
			String tmp2 = this.reader.get("protocol", "connection.protocol", "", ref size);
			if (size != 0) 
			{
				pConn.SetCompatibleProtocol(zyuZ._ttoi(tmp2));
			}
			tmp = this.reader.get("dataFromServer", "connection.dataFromServer", "", ref size);
			if (size != 0) 
			{
				// Data and form from server use true as the second ToBool argument.
				pConn.SetDataFromServer(Convertor.ToBool(tmp, true));
			}

			tmp = this.reader.get("formFromServer", "connection.formFromServer", "", ref size);
			if (size != 0) 
			{
				pConn.SetFormFromServer(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("compressedform", "connection.compressedform", "", ref size);
			if (size != 0) 
			{
				pConn.SetCompressedForm(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("refreshcache", "connection.refreshcache", "", ref size);
			if (size != 0) 
			{
				pConn.SetRefreshCache(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("refreshperiod", "connection.refreshperiod", "", ref size);
			if (size != 0) 
			{
				pConn.SetRefreshPeriod(tmp);
			}
			tmp = this.reader.get("openfile", "connection.openfile", "", ref size);
			if (size != 0) 
			{
				pConn.SetOpenFile(tmp);
			}
			// Here the prefixed name comes first and the bare name second.
			tmp = this.reader.get("connection.usescheduleddata", "usescheduleddata", "", ref size);
			if (size != 0) 
			{
				pConn.SetUseScheduledData(tmp);
			}
			// The port may come from any of three names and is converted with zyuZ._ttoi.
			tmp = this.reader.get("repository_agent.ozserver.port", "port", "connection.port", ref size);
			if (size != 0) 
			{
				pConn.SetServerPort(zyuZ._ttoi(tmp));
			}
			tmp = this.reader.get("repository_agent.ozserver.servlet", "servlet", "connection.servlet", ref size);
			// When none of the servlet names gives a value, the url names are tried with the same
			// first key. The address is applied only if that second lookup finds something.
			if (size == 0) 
			{
				tmp = this.reader.get("repository_agent.ozserver.servlet", "url", "connection.url", ref size);
			}
			if (size != 0) 
			{
				pConn.SetServletAddress(tmp);
			}
			tmp = this.reader.get("repository_agent.ozserver.server", "server", "connection.server", ref size);
			if (size != 0) 
			{
				pConn.SetServerAddress(tmp);
			}
			// The compressed-data-module and bare-server keys also offer odi.* second names.
			// GetParamODI later copies these values into ODI entries that lack their own.
			tmp = this.reader.get("connection.compresseddatamodule", "odi.compresseddatamodule", "", ref size);
			if (size != 0) 
			{
				pConn.SetCompressedDataModule(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.usebareserver", "odi.usebareserver", "", ref size);
			if (size != 0) 
			{
				pConn.SetUseBareServer(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.usesecurity", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetUseSecurity(Convertor.ToBool(tmp, false));
			}
			// The password is offered as repository_agent.pass or connection.password, and the
			// user as repository_agent.user or connection.id.
			tmp = this.reader.get("repository_agent.pass", "connection.password", "", ref size);
			if (size != 0) 
			{
				pConn.SetUserPassword(tmp);
			}
			tmp = this.reader.get("repository_agent.user", "connection.id", "", ref size);
			if (size != 0) 
			{
				pConn.SetUserID(tmp);
			}

			// The report name is read first. The encrypted check that follows runs whether or not
			// it was found.
			String name = this.reader.get("reportname", "connection.reportname", "", ref size);
			// When the reader reports a positive GetEncrypted value, that value is passed to
			// SetDecodedReportName before the name itself is set.
			if (this.reader.GetEncrypted() > 0)
			{
				pConn.SetDecodedReportName(this.reader.GetEncrypted());
			}
			// When no report name was found, the Index keys supply it instead.
			if (size == 0) 
			{
				name = this.reader.get("Index", "connection.Index", "", ref size);
			}
			if (size != 0) 
			{
				pConn.SetReportName(name);
			}

			// connection.pcount gives the argument count, and only a positive count reads
			// arguments. connection.args_noname then chooses between a plain ordered list and a
			// key=value ParameterList.
			tmp = this.reader.get("connection.pcount", "pcount", "", ref size);
			if (size != 0) 
			{
				int paramNo = zyuZ._ttoi(tmp);
				if (paramNo > 0) 
				{
					tmp = this.reader.get("connection.args_noname", "", "", ref size);
					bool bNoName = false;
					if (size != 0) 
					{
						bNoName = Convertor.ToBool(tmp, false);
					}
					if (bNoName) 
					{
						// Positional mode: args1..argsN, or connection.args1..N, become list
						// entries in order, without splitting on '='.
						OZList<string> list = grabParameters_NoName("args", "connection.args", paramNo, false);
						pConn.SetParameter_NoName(list);
					} 
					else 
					{
						// Named mode: each argument is split at its first '=', and the first
						// occurrence of a key wins. Example: pcount=2 with args1=id=7 and
						// args2=id=9 gives one entry, id=7.
						ParameterList param = grabParameters("args", "connection.args", paramNo, false);
						pConn.SetParameter(param);
					}
				}
			}
			// Fetch type and the two bind modes below also offer odi.* second names, and they
			// serve as defaults for ODI entries.
			tmp = this.reader.get("connection.fetchtype", "odi.fetchtype", "", ref size);
			if (size != 0) 
			{
				pConn.SetFetchMode(tmp);
			}
			tmp = this.reader.get("connection.pageque", "", "", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam) 
				{
					// Bit 4 of the OZD flag keeps the stored page queue from being overwritten.
					if ((pConn.GetParamSetFlag() & 4) == 0) 
					{
						pConn.SetPageQueue_String(tmp);
					}
				} 
				else 
				{
					pConn.SetPageQueue_String(tmp);
				}
			}
			tmp = this.reader.get("connection.pagequebundle", "", "", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam) 
				{
					// Bit 8 does the same for the page queue bundle.
					if ((pConn.GetParamSetFlag() & 8) == 0) 
					{
						pConn.SetPageQueueBundle_String(tmp);
					}
				} 
				else 
				{
					pConn.SetPageQueueBundle_String(tmp);
				}
			}
			tmp = this.reader.get("connection.clientdmtype", "odi.clientdmtype", "", ref size);
			if (size != 0) 
			{
				pConn.SetClientDMBindMode(tmp);
			}
			tmp = this.reader.get("connection.serverdmtype", "odi.serverdmtype", "", ref size);
			if (size != 0) 
			{
				pConn.SetServerBindMode(tmp);
			}
			tmp = this.reader.get("connection.timezone", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetTimeZone(tmp);
			}
			tmp = this.reader.get("repository_agent.try_usl_check", "connection.usingusl", "", ref size);
			if (size != 0) 
			{
				// The USL switch is offered as repository_agent.try_usl_check or
				// connection.usingusl.
				pConn.SetUSL(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("repository_agent.type", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetRAType(tmp);
			}
			tmp = this.reader.get("repository_agent.local.root_path", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetRALocalRootPath(tmp);
			}
			tmp = this.reader.get("repository_agent.webserver.root_path", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetRAWebserverRootPath(tmp);
			}
			tmp = this.reader.get("repository_agent.ozp.file_path", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetRAOZPFilePath(tmp);
			}
			// Repository agent fetch arguments use their own count and the names
			// repository_agent.item_fetch_src.args1..N, always in named mode.
			tmp = this.reader.get("repository_agent.item_fetch_src.pcount", "", "", ref size);
			if (size != 0) 
			{
				int paramNo = zyuZ._ttoi(tmp);
				if (paramNo > 0) 
				{
					ParameterList param = grabParameters("repository_agent.item_fetch_src.args", "", paramNo, false);
					pConn.SetRAParameter(param);
				}
			}
			tmp = this.reader.get("repository_agent.user_encrypted", "", "", ref size);
			if (size != 0) 
			{
				// The encrypted user and password are stored as read; no decryption happens here.
				pConn.SetRAUserEncrypted(tmp);
			}
			tmp = this.reader.get("repository_agent.pass_encrypted", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetRAPassEncrypted(tmp);
			}
			tmp = this.reader.get("connection.openpagefile", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetOpenPageFile(tmp);
			}
			tmp = this.reader.get("repository_agent.clientcachetype", "connection.clientcachetype", "", ref size);
			if (size != 0)
			{
				pConn.SetClientCacheType(tmp);
			}
			tmp = this.reader.get("connection.useWinHttp", "", "", ref size);
			if (size != 0)
			{
				pConn.SetUseWinHttp(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.extraparam", "", "", ref size);
			if (size != 0)
			{
				pConn.SetExtraParam(tmp);
			}
			// USL arguments accept either the underscore or the dotted form, for the count and for
			// the argument names alike.
			tmp = this.reader.get("repository_agent.usl_param_pcount", "repository_agent.usl_param.pcount", "", ref size);
			if (size != 0) 
			{
				int paramNo = zyuZ._ttoi(tmp);
				if (paramNo > 0) 
				{
					ParameterList param = grabParameters("repository_agent.usl_param_args", "repository_agent.usl_param.args", paramNo, false);
					pConn.SetRAUSLParameter(param);
				}
			}
			// The framework URL is also the default that GetParamODI copies into ODI entries.
			tmp = this.reader.get("odi.frameworkurl", "connection.frameworkurl", "", ref size);
			if (size != 0) 
			{
				pConn.SetFrameworkUrl(tmp);
			}
			tmp = this.reader.get("connection.openpagefiles", "", "", ref size);
			if (size != 0) 
			{
				pConn.SetOpenPageFiles(tmp);
			}
			tmp = this.reader.get("connection.2dbarcodeurl", "", "", ref size);
			if (size != 0) 
			{
				pConn.Set2DBarcodeURL(tmp);
			}
			//OZServer
			tmp = this.reader.get("odi.ozserver.servlet", "", "", ref size);
			if (size != 0)
			{
				// These three odi.ozserver.* keys supply the defaults that GetParamODI copies for
				// each ODI's server URL, IP and port.
				pConn.SetOZServerUrl(tmp);
			}
			tmp = this.reader.get("odi.ozserver.server", "", "", ref size);
			if (size != 0)
			{
				pConn.SetOZServerIP(tmp);
			}
			tmp = this.reader.get("odi.ozserver.port", "", "", ref size);
			if (size != 0)
			{
				pConn.SetOZServerPort(zyuZ._ttoi(tmp));
			}
			tmp = this.reader.get("repository_agent.try_license_check", "", "", ref size);
			if (size != 0)
			{
				pConn.SetCheckLicense(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("repository_agent.try_license_count_check", "", "", ref size);
			if (size != 0)
			{
				pConn.SetCheckCountLicense(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.headerreportname", "", "", ref size);
			if (size != 0)
			{
				if (isSetByOZDParam)
				{
					// Bit 1 guards the header report name when the call comes from OZD parameters.
					if ((pConn.GetParamSetFlag() & 1) == 0)
					{
						pConn.SetHeaderReportName(tmp);
					}
				}
				else
				{
					pConn.SetHeaderReportName(tmp);
				}
			}
			tmp = this.reader.get("connection.footerreportname", "", "", ref size);
			if (size != 0)
			{
				if (isSetByOZDParam)
				{
					// Bit 2 guards the footer report name.
					if ((pConn.GetParamSetFlag() & 2) == 0)
					{
						pConn.SetFooterReportName(tmp);
					}
				}
				else
				{
					pConn.SetFooterReportName(tmp);
				}
			}
			tmp = this.reader.get("connection.alternativereportname", "", "", ref size);
			if (size != 0)
			{
				if (isSetByOZDParam)
				{
					// Bit 16 guards the alternative report name.
					if ((pConn.GetParamSetFlag() & 16) == 0)
					{
						pConn.SetAlternativeReportName(tmp);
					}
				}
				else
				{
					pConn.SetAlternativeReportName(tmp);
				}
			}
			tmp = this.reader.get("connection.autopageque", "", "", ref size);
			if (size != 0)
			{
				pConn.SetAutoPageQueue(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.memorypercent", "", "", ref size);
			if (size != 0)
			{
				// The memory percentage is converted with zyuZ._ttoi.
				pConn.SetMemoryPercent(zyuZ._ttoi(tmp));
			}
			tmp = this.reader.get("odi.disconnectcache", "", "", ref size);
			if (size != 0)
			{
				pConn.SetDisConnectcache(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.argskey_ignorecase", "", "", ref size);
			if (size != 0)
			{
				// Case-insensitive argument names are stored as a flag, separate from how
				// grabParameters compared keys while building the list above.
				pConn.SetParamNameIgnoreCase(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("repository_agent.server_baseline_datetime", "", "", ref size);
			if (size != 0)
			{
				pConn.SetRABaselineDatetime(tmp);
			}
			tmp = this.reader.get("connection.memodata", "", "", ref size);
			if (size != 0)
			{
				pConn.SetMemoData(tmp);
			}
			tmp = this.reader.get("connection.eformdata", "", "", ref size);
			if (size != 0)
			{
				pConn.SetEFormData(tmp);
			}
			tmp = this.reader.get("connection.eformdatafile", "", "", ref size);
			if (size != 0)
			{
				pConn.SetEFormDataFilePath(tmp);
			}
			tmp = this.reader.get("connection.verify_ssl_certificate", "", "", ref size);
			if (size != 0)
			{
				// SSL certificate verification uses false as the second ToBool argument.
				pConn.SetVerifySSLCertificate(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("connection.inputjson", "", "", ref size);
			if (size != 0)
			{
				pConn.SetInputJSON(tmp);
			}
			tmp = this.reader.get("connection.openmultipagefiles", "", "", ref size);
			if (size != 0)
			{
				pConn.SetOpenMultiPageFile(tmp);
			}
		}

		/// <summary>
		/// 애플릿(뷰어) 설정 값을 설정한다.
		/// </summary>
		/// <param name="pApplet">애플릿에서 얻은 값을 가진 OZCApplet 객체</param>
		/// <seealso cref="OZCApplet" />
		public void GetParamApplet(opt.OZCViewerOptApplet pApplet)
		{
			// Passes false, so every flag-guarded applet field is applied.
			GetParamApplet(pApplet, false);
		}

		/// <summary>
		/// Copies viewer and applet keys into pApplet. Many keys offer applet.X, a bare name and
		/// viewer.X, while newer keys exist only as viewer.X. When isSetByOZDParam is true, layout
		/// fields are skipped if their bit in GetParamSetFlag is set: 1 left, 2 top, 4 right and 8
		/// bottom margin; 16, 32, 64 and 128 the added left, top, right and bottom margins; 256
		/// large bundle; 512 auto-adjust margin; 1024 paper orientation.
		/// </summary>
		public void GetParamApplet(opt.OZCViewerOptApplet pApplet, bool isSetByOZDParam)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("applet.isframe", "isframe", "viewer.isframe", ref size);
			if (size != 0) 
			{
				// isframe maps to a mode number: "inprocess" gives 3, "false" gives 1, and any
				// other value, including "true", gives 2. Each call passes true as the second
				// argument.
				if (zyuZ.CompareNoCase(tmp, "inprocess") == 0)
				{
					pApplet.SetIsFrame(3, true);
				}
				else if (zyuZ.CompareNoCase(tmp, "false") == 0)
				{
					pApplet.SetIsFrame(1, true);
				}
				else
				{
					pApplet.SetIsFrame(2, true);
				}
			}
			// codebase is looked up only under its bare name.
			tmp = this.reader.get("codebase", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetCodebase(tmp);
			}
			tmp = this.reader.get("applet.childcount", "", "viewer.childcount", ref size);
			if (size != 0) 
			{
				// Child count, mode, colours and frame geometry go to setters as text for the
				// option class to parse.
				pApplet.SetChildCount_String(tmp);
			}
			tmp = this.reader.get("applet.mode", "", "viewer.mode", ref size);
			if (size != 0) 
			{
				pApplet.SetAppletMode(tmp);
			}
			tmp = this.reader.get("applet.usestatusbar", "", "viewer.usestatusbar", ref size);
			if (size != 0) 
			{
				pApplet.SetUseStatusBar(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("applet.useprogressbar", "", "viewer.useprogressbar", ref size);
			if (size != 0) 
			{
				pApplet.SetUseProgressBar(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("applet.bgcolor", "bgcolor", "viewer.bgcolor", ref size);
			if (size != 0) 
			{
				pApplet.SetBGColor_String(tmp);
			}
			tmp = this.reader.get("applet.bgimage", "bgimage", "viewer.bgimage", ref size);
			if (size != 0) 
			{
				pApplet.SetBGImage(tmp);
			}
			tmp = this.reader.get("applet.justinstall", "justInstall", "viewer.justinstall", ref size);
			if (size != 0) 
			{
				pApplet.SetJustIntsall(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.showtree", "showtree", "viewer.showtree", ref size);
			if (size != 0) 
			{
				pApplet.SetShowTree(Convertor.ToBool(tmp, false));
			}
			// The zoom bounds are viewer-only keys and are stored as strings, like applet.zoom.
			tmp = this.reader.get("viewer.minzoom", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetZoomMin_String(tmp);
			}
			tmp = this.reader.get("viewer.maxzoom", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetZoomMax_String(tmp);
			}
			tmp = this.reader.get("applet.zoom", "", "viewer.zoom", ref size);
			if (size != 0) 
			{
				pApplet.SetZoom_String(tmp);
			}
			// Large bundle is guarded by bit 256 when the call comes from OZD parameters.
			tmp = this.reader.get("applet.largebundle", "largebundle", "viewer.largebundle", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 256) == 0)
					{
						pApplet.SetLargeBundle(Convertor.ToBool(tmp, false));
					}
				}
				else 
				{
					pApplet.SetLargeBundle(Convertor.ToBool(tmp, false));
				}
			}

			tmp = this.reader.get("applet.ismultidocassub", "", "viewer.ismultidocassub", ref size);
			if (size != 0) 
			{
				// The presence of this key also switches multi-document mode on, whatever its
				// value.
				pApplet.SetIsMultidocAsSub(Convertor.ToBool(tmp, false));
				pApplet.SetMultiDocument(true);
			}
			tmp = this.reader.get("applet.frameheight", "frameheight", "viewer.frameheight", ref size);
			if (size != 0) 
			{
				// Frame height, width, x and y also offer bare names and are parsed by the _String
				// setters.
				pApplet.SetFrameHeight_String(tmp);
			}
			tmp = this.reader.get("applet.framewidth", "framewidth", "viewer.framewidth", ref size);
			if (size != 0) 
			{
				pApplet.SetFrameWidth_String(tmp);
			}
			tmp = this.reader.get("applet.framex", "framex", "viewer.framex", ref size);
			if (size != 0) 
			{
				pApplet.SetFrameX_String(tmp);
			}
			tmp = this.reader.get("applet.framey", "framey", "viewer.framey", ref size);
			if (size != 0) 
			{
				pApplet.SetFrameY_String(tmp);
			}
			tmp = this.reader.get("applet.postcommand", "postcommand", "viewer.postcommand", ref size);
			if (size != 0) 
			{
				pApplet.SetPostCommand(tmp);
			}
			tmp = this.reader.get("applet.marginleft", "", "viewer.marginleft", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					// Bit 1 guards the left margin. The margin blocks that follow use the same
					// pattern with their own bits.
					if ((pApplet.GetParamSetFlag() & 1) == 0)
					{
						pApplet.SetMarginLeft(tmp);
					}
				}
				else 
				{
					pApplet.SetMarginLeft(tmp);
				}
			}
			tmp = this.reader.get("applet.marginright", "", "viewer.marginright", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					// The right margin uses bit 4 and the top margin bit 2, so the bit order does
					// not follow the key order.
					if ((pApplet.GetParamSetFlag() & 4) == 0)
					{
						pApplet.SetMarginRight(tmp);
					}
				}
				else 
				{
					pApplet.SetMarginRight(tmp);
				}
			}
			tmp = this.reader.get("applet.margintop", "", "viewer.margintop", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 2) == 0)
					{
						pApplet.SetMarginTop(tmp);
					}
				} 
				else 
				{
					pApplet.SetMarginTop(tmp);
				}
			}
			tmp = this.reader.get("applet.marginbottom", "", "viewer.marginbottom", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 8) == 0)
					{
						pApplet.SetMarginBottom(tmp);
					}
				} 
				else 
				{
					pApplet.SetMarginBottom(tmp);
				}
			}
			tmp = this.reader.get("applet.addmarginleft", "", "viewer.addmarginleft", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					// The added margins use bits 16 to 128, with left on 16, top on 32, right on
					// 64 and bottom on 128.
					if ((pApplet.GetParamSetFlag() & 16) == 0)
					{
						pApplet.SetAddMarginLeft(tmp);
					}
				}
				else 
				{
					pApplet.SetAddMarginLeft(tmp);
				}
			}
			tmp = this.reader.get("applet.addmarginright", "", "viewer.addmarginright", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 64) == 0)
					{
						pApplet.SetAddMarginRight(tmp);
					}
				}
				else 
				{
					pApplet.SetAddMarginRight(tmp);
				}
			}
			tmp = this.reader.get("applet.addmargintop", "", "viewer.addmargintop", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 32) == 0)
					{
						pApplet.SetAddMarginTop(tmp);
					}
				} 
				else 
				{
					pApplet.SetAddMarginTop(tmp);
				}
			}
			tmp = this.reader.get("applet.addmarginbottom", "", "viewer.addmarginbottom", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					if ((pApplet.GetParamSetFlag() & 128) == 0)
					{
						pApplet.SetAddMarginBottom(tmp);
					}
				}
				else 
				{
					pApplet.SetAddMarginBottom(tmp);
				}
			}
			tmp = this.reader.get("applet.useeditmode", "", "viewer.useeditmode", ref size);
			if (size != 0) 
			{
				pApplet.SetUseEditMode(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.editmodecolor", "", "viewer.editmodecolor", ref size);
			if (size != 0) 
			{
				pApplet.SetEditModeColor(tmp);
			}
			// The smart frame size, config mode and config file keys also offer bare names.
			tmp = this.reader.get("applet.smartframesize", "smartframesize", "viewer.smartframesize", ref size);
			if (size != 0) 
			{
				pApplet.SetSamrtFrameSize(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.configmode", "configmode", "viewer.configmode", ref size);
			if (size != 0) 
			{
				pApplet.SetConfigMode(tmp);
			}
			tmp = this.reader.get("applet.configfromfile", "configfromfile", "viewer.configfromfile", ref size);
			if (size != 0) 
			{
				pApplet.SetConfigFromFile(tmp);
			}
			tmp = this.reader.get("applet.progresscommand", "", "viewer.progresscommand", ref size);
			if (size != 0) 
			{
				pApplet.SetProgressCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.allowmultiframe", "allowmultiframe", "viewer.allowmultiframe", ref size);
			if (size != 0) 
			{
				pApplet.SetAllowMultiFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.useinborder", "", "viewer.useoutborder", ref size);
			if (size != 0) 
			{
				pApplet.SetUseOutBorder(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("applet.useoutborder", "", "viewer.useinborder", ref size);
			if (size != 0) 
			{
				pApplet.SetUseInBorder(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("applet.showtab", "", "viewer.showtab", ref size);
			if (size != 0) 
			{
				pApplet.SetShowTab(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.showerrormessage", "", "viewer.showerrormessage", ref size);
			if (size != 0) 
			{
				pApplet.SetShowErrorMessage(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("applet.printcommand", "", "viewer.printcommand", ref size);
			if (size != 0) 
			{
				pApplet.SetPrintCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.exportcommand", "", "viewer.exportcommand", ref size);
			if (size != 0) 
			{
				pApplet.SetExportCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.launch", "", "viewer.launch", ref size);
			if (size != 0) 
			{
				// Any launch value other than "designer" sets the flag to false, so the key always
				// overwrites an earlier setting.
				if (zyuZ.CompareNoCase(tmp, "designer") == 0)
				{
					pApplet.SetLaunchFromDesigner(true);
				}
				else 
				{
					pApplet.SetLaunchFromDesigner(false);
				}
			}
			tmp = this.reader.get("applet.killprocess", "viewer.killprocess", "", ref size);
			if (size != 0) 
			{
				// Kill-process uses true as the second ToBool argument and offers
				// viewer.killprocess as its second name.
				pApplet.SetKillProcess(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.external_replacescript_path", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetReplaceScriptPath(tmp);
			}
			tmp = this.reader.get("viewer.usecurrentreport", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUseCurrentReport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.getinformation", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetGetInformation(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.emptyframe", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetEmptyFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.extendhangul", "", "viewer.extendhangul", ref size);
			if (size != 0) 
			{
				pApplet.SetUseExtendHangul(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.movepage", "", "viewer.movepage", ref size);
			if (size != 0) 
			{
				pApplet.SetMovePage(tmp);
			}
			// The three script-silence switches and the string-to-number switch each offer applet.
			// and viewer. names.
			tmp = this.reader.get("applet.ozscript_stropr_silent", "", "viewer.ozscript_stropr_silent", ref size);
			if (size != 0) 
			{
				pApplet.SetScriptStrOprSilent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.ozscript_dateopr_silent", "", "viewer.ozscript_dateopr_silent", ref size);
			if (size != 0) 
			{
				pApplet.SetScriptDateOprSilent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.ozscript_nodatasetopr_silent", "", "viewer.ozscript_nodatasetopr_silent", ref size);
			if (size != 0) 
			{
				pApplet.SetScriptNoDataSetOprSilent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.ozcal_add_string_to_number", "", "viewer.ozcal_add_string_to_number", ref size);
			if (size != 0) 
			{
				pApplet.SetCalAddStringToNumber(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.compatibility", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetCompatibility(tmp);
			}
			tmp = this.reader.get("viewer.ozscript_number_to_string_trim", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetScriptNumToStrTrim(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("applet.resourcefile", "", "viewer.resourcefile", ref size);
			if (size != 0) 
			{
				pApplet.SetResourceFile(tmp);
			}
			tmp = this.reader.get("viewer.id", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetID(tmp);
			}
			tmp = this.reader.get("viewer.parentid", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetParentID(tmp);
			}
			tmp = this.reader.get("viewer.focus_doc_index", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetMultiDocFocus(tmp);
			}
			tmp = this.reader.get("viewer.errorcommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetErrorCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.exitcommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetExitCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.totalparamseparator", "", "", ref size);
			// The total-parameter string is read only when a separator was given, and the
			// separator is set on pApplet before the string.
			if (size != 0) 
			{
				pApplet.SetAllSeparator(tmp);
				tmp = this.reader.get("viewer.totalparam", "", "", ref size);
				if (size != 0) 
				{
					pApplet.SetAll(tmp);
				}
			}
			tmp = this.reader.get("viewer.viewmode", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetViewMode_String(tmp);
			}
			tmp = this.reader.get("viewer.offsetstartpage", "", "", ref size);
			if (size != 0) 
			{
				// Offsets for start page and total page are converted with strToInt.
				pApplet.SetOffsetStartPage(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("viewer.offsettotalpage", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetOffsetTotalPage(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("viewer.mailcommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetMailCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.linkcommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetLinkCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.usermessage", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUserMessage(tmp);
			}
			tmp = this.reader.get("viewer.usermessagelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUserLinkURL(tmp);
			}
			tmp = this.reader.get("viewer.usermessagelinktarget", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUserLinkTarget(tmp);
			}
			tmp = this.reader.get("viewer.useractioncommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUserActionCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.previewstop", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPreviewStop(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.treeviewtitle", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetTreeViewTitle(tmp);
			}
			tmp = this.reader.get("viewer.treeviewsize", "", "", ref size);
			if (size != 0) 
			{
				// The tree view size is converted with strToInt.
				pApplet.SetTreeViewSize(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("viewer.thumbnailviewsize", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetTreeViewSize(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("viewer.thumbnailsection_makerule", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetThumbnailSectionMakeRule(tmp);
			}
			tmp = this.reader.get("viewer.frametitle", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetFrameTitle(tmp);
			}
			tmp = this.reader.get("viewer.frametitleconcat", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetFrameTitleConcat(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.killimeprocess", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetKillImeProcess(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.setime_restarttime", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetImeRestartTime(tmp);
			}
			tmp = this.reader.get("viewer.paper_orientation", "", "", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					// Bit 1024 guards paper orientation.
					if ((pApplet.GetParamSetFlag() & 1024) == 0)
					{
						pApplet.SetPaperOrientation(tmp);
					}
				} 
				else 
				{
					pApplet.SetPaperOrientation(tmp);
				}
			}
			// Scroll navigation accepts the underscore spelling and the run-together spelling of
			// the key.
			tmp = this.reader.get("viewer.pagenavigate_by_scroll", "", "viewer.pagenavigatebyscroll", ref size);
			if (size != 0) 
			{
				pApplet.SetAutoScroll(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.autoadjustmargin", "", "", ref size);
			if (size != 0) 
			{
				if (isSetByOZDParam)
				{
					// Bit 512 guards auto-adjust margin.
					if ((pApplet.GetParamSetFlag() & 512) == 0)
					{
						pApplet.SetAutoAdjustMargin(Convertor.ToBool(tmp, false));
					}
				} 
				else 
				{
					pApplet.SetAutoAdjustMargin(Convertor.ToBool(tmp, false));
				}
			}
			tmp = this.reader.get("viewer.bankbookprintcommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetBankBookPrintCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.displaydpi", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetDisplayDPI(tmp);
			}
			tmp = this.reader.get("viewer.externalmodule", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetExternalModule(tmp);
			}
			tmp = this.reader.get("viewer.extraparam", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetExtraParam(tmp);
			}
			tmp = this.reader.get("viewer.pointuptoclabel", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPointUpTOCLabel(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.usemenubar", "", "", ref size);
			if (size != 0) 
			{
				// The menu bar and popup menu use true as the second ToBool argument.
				pApplet.SetUseMenuBar(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.usepopupmenu", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetUsePopupMenu(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.screentool", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetScreenTool(tmp);
			}
			tmp = this.reader.get("viewer.plainfontspacing", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPlainFontSpacing(tmp);
			}
			tmp = this.reader.get("viewer.antialiasing", "", "", ref size);
			if (size != 0) 
			{
				// Antialiasing has three states: "true" stores 1, "false" stores -1, and any other
				// value makes no call, so the stored setting stays.
				if (zyuZ.CompareNoCase(tmp, "true") == 0)
				{
					pApplet.SetAntialiasing(1);
				}
				else if (zyuZ.CompareNoCase(tmp, "false") == 0)
				{
					pApplet.SetAntialiasing(-1);
				}
			}
			tmp = this.reader.get("viewer.fontdpi", "", "", ref size);
			if (size != 0) 
			{
				// Font DPI, page display and alignment values are passed as text.
				pApplet.SetFontDPI(tmp);
			}
			tmp = this.reader.get("viewer.pagedisplay", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPageDisplay(tmp);
			}
			tmp = this.reader.get("viewer.showpagemargin", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetShowPageMargin(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.pagehorizontalalignment", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPageHAlign(tmp);
			}
			tmp = this.reader.get("viewer.showcontinuouspagegap", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetShowContinuousPageGap(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.ignorebackgroundband", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetIgnoreBackBand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.ignoreforegroundband", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetIgnoreForeBand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.ignorebackgroundalpha", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetIgnoreAlpha(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.foregroundimageurl", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetForeImgURL(tmp);
			}
			tmp = this.reader.get("viewer.foregroundimagealign", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetForeImgAlign(tmp);
			}
			tmp = this.reader.get("viewer.foregroundimageexportoption", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetForeImgExport(tmp);
			}
			tmp = this.reader.get("viewer.128floatingpoint", "", "", ref size);
			if (size != 0) 
			{
				pApplet.Set128FloatingPoint(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.pagechangecommand", "", "", ref size);
			if (size != 0) 
			{
				pApplet.SetPageChangeCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.pagebindcommandinterval", "", "", ref size);
			if (size != 0)
			{
				// The bind command interval is converted with strToInt.
				pApplet.SetPageBindCommandInterval(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("viewer.zoombymouse", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetZoomByMouse(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.hidehorizontalscroll", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetHideHScroll(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.label_dataopr_silent", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetLabelDataOprSilent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.frameicon", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetFrameIcon(tmp);
			}
			tmp = this.reader.get("viewer.zoombydoubletap", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetZoomByDoubleTap(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.use_fixmaster_at_horizontal_binding", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseFixMasterAtHorzBinding(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.reportchangecommand", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetReportChangeCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.closetree_at_autohide", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetCloseTreeAtAutoHide(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.preview_disturb_value", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetPreviewDisturbValue(tmp);
			}
			tmp = this.reader.get("viewer.useimageprogressbar", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseImageProgressBar(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.imageprogressbar_imagepath", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetImageProgressBarPath(tmp);
			}
			tmp = this.reader.get("viewer.scrolltotop_at_pagemoved", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetScrollToTopAtPageMoved(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.usesaveasimagemenu", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseSaveAsImageMenu(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.showthumbnail", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetShowThumbnail(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.ignore_disable_color_inputcomponent", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetIgnoreDisableColorInputcomponent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.zoombydoubletap_printsize", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetZoomByDoubleTapPrintsize(tmp);
			}
			tmp = this.reader.get("viewer.restore_previouszoom_doubletap", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetRestorePreviousZoom(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.usetextselectmenu", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseTextSelectMenu(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.autohidethumbnail", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetAutoHideThumbnail(Convertor.ToBool(tmp, true));
			}
			// External function names and their path are stored as two separate strings.
			tmp = this.reader.get("viewer.external_functions", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetExternalFunctions(tmp);
			}
			tmp = this.reader.get("viewer.external_functions_path", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetExternalFunctionsPath(tmp);
			}
			tmp = this.reader.get("viewer.frameshowmode", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetShowFrameMode(tmp);
			}
			tmp = this.reader.get("viewer.accessible_pagecontents", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetAccessible_PageContents(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.stylejson", "", "", ref size);
			if (size != 0)
			{
				// The style JSON is passed as the raw string without parsing here.
				pApplet.SetStyleJSON(tmp);
			}
			tmp = this.reader.get("viewer.ozresource_language", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetOZResourceLang(tmp);
			}
			tmp = this.reader.get("viewer.use_preview_thread", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUsePreviewThread(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("viewer.pageverticalalignment", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetPageVAlign(tmp);
			}
			tmp = this.reader.get("viewer.closeframe", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetCloseFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.usesavetableaspngmenu", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseSaveTableAsPNGMenu(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.usesavetableashtmlmenu", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetUseSaveTableAsHTMLMenu(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("viewer.externaleventshim", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetExternalEventShim(tmp);
			}
			tmp = this.reader.get("viewer.postendbindshim", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetPostEndBindShim(tmp);
			}
			tmp = this.reader.get("viewer.pagenavigate_by_prev_next", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetPageNavigateByPrevNext(Convertor.ToBool(tmp, false));
			}
			// The four thumbnail section font keys are stored as strings.
			tmp = this.reader.get("viewer.thumbnailsection_fontname", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetThumbnailSection_FontName(tmp);
			}
			tmp = this.reader.get("viewer.thumbnailsection_fontsize", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetThumbnailSection_FontSize(tmp);
			}
			tmp = this.reader.get("viewer.thumbnailsection_fontstyle", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetThumbnailSection_FontStyle(tmp);
			}
			tmp = this.reader.get("viewer.thumbnailsection_fontcolor", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetThumbnailSection_FontColor(tmp);
			}
			tmp = this.reader.get("viewer.hidethumbnail", "", "", ref size);
			if (size != 0)
			{
				pApplet.SetHideThumbnail(Convertor.ToBool(tmp, true));
			}
		}

		/// <summary>
		/// 툴바 설정 값을 설정한다.
		/// </summary>
		/// <param name="pTool">툴바 설정 값을 가진 OZCViewerOptToolbar 객체</param>
		/// <seealso cref="OZCViewerOptToolbar" />
		public void GetParamToolbar(opt.OZCViewerOptToolbar pTool)
		{
			// Copies toolbar.* keys into pTool. Most button keys are passed as strings, so the
			// option class interprets their values, while totalpage and pagedisplaysize are
			// converted here. The whole-toolbar value comes from viewer.usetoolbar or toolbar.all.
			int size = 0;
			String tmp;

			tmp = this.reader.get("viewer.usetoolbar", "toolbar.all", "", ref size);
			if (size != 0) 
			{
				pTool.SetAll(tmp);
			}
			// Position feeds SetDocking, and page and page selection are stored as text.
			tmp = this.reader.get("toolbar.position", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetDocking(tmp);
			}
			tmp = this.reader.get("toolbar.page", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPage(tmp);
			}
			tmp = this.reader.get("toolbar.pageselection", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPageSel(tmp);
			}

			tmp = this.reader.get("toolbar.iconposition", "", "", ref size);
			if (size != 0) 
			{
				// The icon position is parsed by SetIconPos_String.
				pTool.SetIconPos_String(tmp);
			}

			// Width and height use separate size variables, so the icon size is set when either
			// one is present. The other argument is then whatever the reader returned for its
			// missing key.
			int size1 = 0, size2 = 0;
			String lwidth = this.reader.get("toolbar.iconwidth", "", "", ref size1);
			String lheight = this.reader.get("toolbar.iconheight", "", "", ref size2);
			if (size1 != 0 || size2 != 0)
			{
				pTool.SetIconSize_2(lwidth, lheight);
			}
			tmp = this.reader.get("toolbar.bgcolor", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetBGColor(tmp);
			}
			tmp = this.reader.get("toolbar.iconalignment", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetIconAlign(tmp);
			}
			tmp = this.reader.get("toolbar.useseparator", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetUseSeparator(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("toolbar.file", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetFile(tmp);
			}
			tmp = this.reader.get("toolbar.open", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetOpen(tmp);
			}
			tmp = this.reader.get("toolbar.print", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPrint(tmp);
			}
			// Data saving offers toolbar.save or toolbar.savedata.
			tmp = this.reader.get("toolbar.save", "toolbar.savedata", "", ref size);
			if (size != 0) 
			{
				pTool.SetSaveData(tmp);
			}
			tmp = this.reader.get("toolbar.option", "", "", ref size);
			if (size != 0)
			{
				pTool.SetOption(tmp);
			}
			tmp = this.reader.get("toolbar.showtree", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetShowTree(tmp);
			}
			tmp = this.reader.get("toolbar.refresh", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetRefresh(tmp);
			}
			tmp = this.reader.get("toolbar.inputparameter", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetInputParam(tmp);
			}
			tmp = this.reader.get("toolbar.addmemo", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetAddMemo(tmp);
			}
			tmp = this.reader.get("toolbar.pagenavigator", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPageNavigator(tmp);
			}
			tmp = this.reader.get("toolbar.top", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetTop(tmp);
			}
			tmp = this.reader.get("toolbar.up", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetUp(tmp);
			}
			tmp = this.reader.get("toolbar.bottom", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetBottom(tmp);
			}
			tmp = this.reader.get("toolbar.down", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetDown(tmp);
			}
			tmp = this.reader.get("toolbar.leftmost", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetLeftMost(tmp);
			}
			tmp = this.reader.get("toolbar.left", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetLeft(tmp);
			}
			tmp = this.reader.get("toolbar.rightmost", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetRightMost(tmp);
			}
			tmp = this.reader.get("toolbar.right", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetRight(tmp);
			}
			tmp = this.reader.get("toolbar.zoom", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoom(tmp);
			}
			tmp = this.reader.get("toolbar.zoomout", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoomOut(tmp);
			}
			tmp = this.reader.get("toolbar.zoomin", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoomIn(tmp);
			}
			tmp = this.reader.get("toolbar.zoomreset", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoomReset(tmp);
			}
			tmp = this.reader.get("toolbar.zoomtype", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoomType(tmp);
			}
			tmp = this.reader.get("toolbar.zoomlist", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetZoomList(tmp);
			}
			tmp = this.reader.get("toolbar.help", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetHelp(tmp);
			}
			tmp = this.reader.get("toolbar.about", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetAbout(tmp);
			}
			tmp = this.reader.get("toolbar.close", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetClose(tmp);
			}
			tmp = this.reader.get("toolbar.closeall", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetCloseAll(tmp);
			}
			// The data-module button offers toolbar.savedm or toolbar.hcdata and feeds SetHCData.
			tmp = this.reader.get("toolbar.savedm", "toolbar.hcdata", "", ref size);
			if (size != 0) 
			{
				pTool.SetHCData(tmp);
			}
			tmp = this.reader.get("toolbar.finds", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetFinds(tmp);
			}
			// toolbar.find feeds SetSearch, and toolbar.finds feeds SetFinds; the two are separate
			// keys.
			tmp = this.reader.get("toolbar.find", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetSearch(tmp);
			}
			tmp = this.reader.get("toolbar.previous", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPrevious(tmp);
			}
			tmp = this.reader.get("toolbar.currentpage", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetCurrentPage(tmp);
			}
			tmp = this.reader.get("toolbar.totalpage", "", "", ref size);
			if (size != 0) 
			{
				// The total page display is converted to a flag, with true as the second argument.
				pTool.SetTotalPage(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("toolbar.next", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetNext(tmp);
			}
			tmp = this.reader.get("toolbar.pagedisplaysize", "", "", ref size);
			if (size != 0) 
			{
				// The same text feeds two setters: a flag through ToBool and a numeric size
				// through zyuZ._ttoi.
				pTool.SetPageDisplaySize(Convertor.ToBool(tmp, true));
				pTool.SetUIPageDisplaySize(zyuZ._ttoi(tmp));
			}

			// From here the format buttons each have their own key. toolbar.han97 feeds
			// SetExpHML97.
			tmp = this.reader.get("toolbar.ozd", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpOZD(tmp);
			}
			tmp = this.reader.get("toolbar.pdf", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpPDF(tmp);
			}
			tmp = this.reader.get("toolbar.xls", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpXLS(tmp);
			}
			tmp = this.reader.get("toolbar.xlsx", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpXLSX(tmp);
			}
			tmp = this.reader.get("toolbar.doc", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpDOC(tmp);
			}
			tmp = this.reader.get("toolbar.ppt", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpPPT(tmp);
			}
			tmp = this.reader.get("toolbar.html", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpHTML(tmp);
			}
			tmp = this.reader.get("toolbar.csv", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpCSV(tmp);
			}
			tmp = this.reader.get("toolbar.txt", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpTXT(tmp);
			}
			tmp = this.reader.get("toolbar.jpg", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpJPG(tmp);
			}
			tmp = this.reader.get("toolbar.png", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpPNG(tmp);
			}
			tmp = this.reader.get("toolbar.gif", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpGIF(tmp);
			}
			tmp = this.reader.get("toolbar.tiff", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpTIF(tmp);
			}
			tmp = this.reader.get("toolbar.svg", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpSVG(tmp);
			}
			tmp = this.reader.get("toolbar.hml", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpHML(tmp);
			}
			tmp = this.reader.get("toolbar.han97", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpHML97(tmp);
			}
			tmp = this.reader.get("toolbar.viewmode", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetViewMode(tmp);
			}
			tmp = this.reader.get("toolbar.mail", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetSendMail(tmp);
			}
			tmp = this.reader.get("toolbar.parameter", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetParameter(tmp);
			}
			tmp = this.reader.get("toolbar.pagecontrol", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPageControl(tmp);
			}
			tmp = this.reader.get("toolbar.inversepaper", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetInversePaper(tmp);
			}
			tmp = this.reader.get("toolbar.pagesetup", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetPageSetup(tmp);
			}
			tmp = this.reader.get("toolbar.bankbookprint", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetBankBookPrint(tmp);
			}
			tmp = this.reader.get("toolbar.mht", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpMHT(tmp);
			}
			tmp = this.reader.get("toolbar.handtool", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetHandTool(tmp);
			}
			tmp = this.reader.get("toolbar.edittool", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetEditTool(tmp);
			}
			tmp = this.reader.get("toolbar.textselecttool", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetTextSelectTool(tmp);
			}
			tmp = this.reader.get("toolbar.singlepage_fittoframe", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetSinglePage_FitToFrame(tmp);
			}
			tmp = this.reader.get("toolbar.singlepagecontinuous_fittowidth", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetSinglePageContinuous_FitToWidth(tmp);
			}
			tmp = this.reader.get("toolbar.etc", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetETC(tmp);
			}
			tmp = this.reader.get("toolbar.nxl", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExpNXL(tmp);
			}
			// The drawing buttons use addline, addarrow, addrectangle and addcircle keys.
			tmp = this.reader.get("toolbar.addline", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetLine(tmp);
			}
			tmp = this.reader.get("toolbar.addarrow", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetArrow(tmp);
			}
			tmp = this.reader.get("toolbar.addrectangle", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetRectangle(tmp);
			}
			tmp = this.reader.get("toolbar.addcircle", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetCircle(tmp);
			}
			tmp = this.reader.get("toolbar.showthumbnail", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetShowThumbnail(tmp);
			}
			tmp = this.reader.get("toolbar.exit", "", "", ref size);
			if (size != 0) 
			{
				pTool.SetExit(tmp);
			}
		}

		/// <summary>
		/// 기타메뉴 설정 값을 설정한다.
		/// </summary>
		/// <param name="pEtcMenu">기타메뉴 설정 값을 가진 OZCViewerOptEtcMenu 객체</param>
		/// <seealso cref="OZCViewerOptEtcMenu" />
		public void GetParamEtcMenu(opt.OZCViewerOptEtcMenu pEtcMenu)
		{
			// Copies etcmenu.* flags into pEtcMenu. Every value goes through ToBool, with true as
			// the second argument for open, close, tools, navigation, setup, tree, refresh, help,
			// about, thumbnail and OZD history, and false for the other items.
			int size = 0;
			String tmp;

			tmp = this.reader.get("etcmenu.open", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetOpen(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.close", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetClose(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.closeall", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetCloseAll(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.handtool", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetHandTool(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.edittool", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetEditTool(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.textselecttool", "", "", ref size);
			if (size != 0) 
			{
				// Text select uses false as the second argument, unlike the hand and edit tools
				// above it.
				pEtcMenu.SetTextSelectTool(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.pagenavigator", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetPageNavigator(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.pagesetup", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetPageSetup(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.showtree", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetShowTree(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.refresh", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetRefresh(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.help", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetHelp(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.about", "", "", ref size);
			if (size != 0)
			{
				pEtcMenu.SetAbout(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.save", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetSave(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.print", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetPrint(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.addmemo", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetAddMemo(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.savedm", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetSaveDm(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.inversepaper", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetInversePaper(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.singlepagecontinuous_fittowidth", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetSinglePageContinuous_FitToWidth(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.singlepage_fittoframe", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetSinglePage_FitToFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.find", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetFind(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.addline", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetAddLine(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.addarrow", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetAddArrow(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.addrectangle", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetAddRectangle(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.addcircle", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetAddCircle(Convertor.ToBool(tmp, false));
			}

			tmp = this.reader.get("etcmenu.showthumbnail", "", "", ref size);
			if (size != 0) 
			{
				// The thumbnail menu flag uses true as the second argument.
				pEtcMenu.SetShowTumbnail(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("etcmenu.copyinputdata_json", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetCopyInputDataJSon(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.copyinputdata_xml", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetCopyInputDataXml(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("etcmenu.ozdhistory", "", "", ref size);
			if (size != 0) 
			{
				pEtcMenu.SetOZDHistory(Convertor.ToBool(tmp, true));
			}			
		}

		/// <summary>
		/// 텍스트 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pTxt">텍스트 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptTxt" />
		/// <seealso cref="OZTextDialog" />
		public void GetParamText(opt.OZCViewerOptTxt pTxt)
		{
			// Copies text.* keys into pTxt. Separator, titles, style, line interval, remove range,
			// first-page handling and charset go in as strings, and the remaining switches go
			// through ToBool.
			int size = 0;
			String tmp;

			tmp = this.reader.get("text.separator", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetSeparator(tmp);
			}
			tmp = this.reader.get("text.pagetitle", "", "", ref size);
			if (size != 0) 
			{
				// text.pagetitle feeds SetPageLetter and text.pagestyle feeds SetPageFormat.
				pTxt.SetPageLetter(tmp);
			}
			tmp = this.reader.get("text.pagestyle", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetPageFormat(tmp);
			}
			tmp = this.reader.get("text.pageline", "", "", ref size);
			if (size != 0) 
			{
				// The page line interval is parsed by SetIntervalOfLine_String.
				pTxt.SetIntervalOfLine_String(tmp);
			}
			tmp = this.reader.get("text.removerange", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetRemoveRange(tmp);
			}
			tmp = this.reader.get("text.exceptfirstpage", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetExceptFirstPage(tmp);
			}
			tmp = this.reader.get("text.savetointeger", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetSaveToInteger(tmp);
			}
			tmp = this.reader.get("text.path", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetPath(tmp);
			}
			tmp = this.reader.get("text.filename", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetFileName(tmp);
			}
			tmp = this.reader.get("text.addseparator", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetSaveToInteger(tmp);
			}
			tmp = this.reader.get("text.removeseparator", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetRemoveSeparator(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("text.saveastable", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetSaveAsTable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("text.charset", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetCharset(tmp);
			}
			tmp = this.reader.get("text.splitmergedcell_at_saveastable", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetSplitMergedCell(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("text.keepform", "", "", ref size);
			if (size != 0) 
			{
				pTxt.SetKeepForm(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// CSV 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pCsv">CSV 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptTxt" />
		/// <seealso cref="OZCsvDialog" />
		public void GetParamCsv(opt.OZCViewerOptTxt pCsv)
		{
			// Fills the CSV option object, which has the same type as the text option, from csv.*
			// keys, and adds a per-file row limit. LoadParameters passes the object from GetOptCsv
			// here, so the text and CSV settings stay separate.
			int size = 0;
			String tmp;

			tmp = this.reader.get("csv.separator", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetSeparator(tmp);
			}
			tmp = this.reader.get("csv.pagetitle", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetPageLetter(tmp);
			}
			tmp = this.reader.get("csv.pagestyle", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetPageFormat(tmp);
			}
			tmp = this.reader.get("csv.pageline", "", "", ref size);
			if (size != 0)
			{
				pCsv.SetIntervalOfLine_String(tmp);
			}
			tmp = this.reader.get("csv.removerange", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetRemoveRange(tmp);
			}
			tmp = this.reader.get("csv.exceptfirstpage", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetExceptFirstPage(tmp);
			}
			tmp = this.reader.get("csv.savetointeger", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetSaveToInteger(tmp);
			}
			tmp = this.reader.get("csv.path", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetPath(tmp);
			}
			tmp = this.reader.get("csv.filename", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetFileName(tmp);
			}
			tmp = this.reader.get("csv.addseparator", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetSaveToInteger(tmp);
			}
			tmp = this.reader.get("csv.removeseparator", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetRemoveSeparator(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("csv.saveastable", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetSaveAsTable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("csv.charset", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetCharset(tmp);
			}
			tmp = this.reader.get("csv.maxrowinafile", "", "", ref size);
			if (size != 0) 
			{
				// The row limit is passed as text to SetFileRowLimit_String.
				pCsv.SetFileRowLimit_String(tmp);
			}
			tmp = this.reader.get("csv.splitmergedcell_at_saveastable", "", "", ref size);
			if (size != 0) 
			{
				pCsv.SetSplitMergedCell(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Hidm 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pHdm">HDM 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptHdm" />
		/// <seealso cref="OZHdmDialog" />
		public void GetParamHdm(opt.OZCViewerOptHdm pHdm)
		{
			// Copies hdm.* keys into pHdm. Indent uses true as the second ToBool argument, the
			// description-as-title switch uses false, and the extension, charset and row limit
			// stay strings.
			int size = 0;
			String tmp;

			tmp = this.reader.get("hdm.separator", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetSeparator(tmp);
			}
			tmp = this.reader.get("hdm.indent", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetIndent(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("hdm.path", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetPath(tmp);
			}
			tmp = this.reader.get("hdm.filename", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetFileName(tmp);
			}
			tmp = this.reader.get("hdm.extension", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetExtension(tmp);
			}
			tmp = this.reader.get("hdm.charset", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetCharset(tmp);
			}
			tmp = this.reader.get("hdm.maxrowinafile", "", "", ref size);
			if (size != 0) 
			{
				pHdm.SetFileRowLimit_String(tmp);
			}
			tmp = this.reader.get("hdm.save_description_as_title", "", "", ref size);
			if (size != 0)
			{
				pHdm.SetSaveDescriptionAsTitle(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// HTML 저장, 출력을 설정한다.
		/// </summary>
		/// <param name="pHtml">HTML SAF 저장, 출력 인스턴스</param>
		/// <seealso cref="OZCViewerOptHtml" />
		/// <seealso cref="OZHTMLDialog" />
		public void GetParamHtml(opt.OZCViewerOptHtml pHtml)
		{
			// Copies html.* keys into pHtml. Offsets and spacing go as strings to the _String
			// setters, while the DPI and font size are converted with strToInt.
			int size = 0;
			String tmp;

			tmp = this.reader.get("html.offsetx", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetStartX_String(tmp);
			}
			tmp = this.reader.get("html.offsety", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetStartY_String(tmp);
			}
			tmp = this.reader.get("html.imagepath", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetImagePath(tmp);
			}
			tmp = this.reader.get("html.savebypage", "", "", ref size);
			if (size != 0) 
			{
				// Save-by-page and large-bundle use false as the second ToBool argument; link URL
				// and link TOC use true.
				pHtml.SetIsSaveByPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("html.horizontal", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetSpaceHorizontal_String(tmp);
			}
			tmp = this.reader.get("html.vertical", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetSpaceVertical_String(tmp);
			}
			tmp = this.reader.get("html.path", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetPath(tmp);
			}
			tmp = this.reader.get("html.filename", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetFileName(tmp);
			}
			tmp = this.reader.get("html.charset", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetCharset(tmp);
			}
			tmp = this.reader.get("html.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("html.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("html.savelinktoc", "", "", ref size);
			if (size != 0)
			{
				pHtml.SetSaveLinkToc(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("html.pagetitle", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetPageTitle(tmp);
			}
			tmp = this.reader.get("html.version", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetVersion(tmp);
			}
			tmp = this.reader.get("html.imagesrcpath", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetImageSrcPath(tmp);
			}
			tmp = this.reader.get("html.pagebreaktag", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetPageBreakTag(tmp);
			}
			tmp = this.reader.get("html.largebundle", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetCheckLargeBundleExport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("html.fontsize", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetFontSize(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("html.password", "", "", ref size);
			if (size != 0) 
			{
				// The HTML password is stored as read.
				pHtml.SetPassword(tmp);
			}
			tmp = this.reader.get("html.templatepath", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetTemplatePath(tmp);
			}
			tmp = this.reader.get("html.savealt", "", "", ref size);
			if (size != 0) 
			{
				pHtml.SetSaveALT(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Tiff 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pTiff">Tiff 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptTiff" />
		/// <seealso cref="OZTiffDialog" />
		public void GetParamTiff(opt.OZCViewerOptTiff pTiff)
		{
			// Copies tiff.* keys into pTiff. Encode mode and zoom stay strings, size mode and
			// dither method are stored as text, and width, height, DPI, JPEG quality and both
			// resolutions are converted with strToInt.
			int size = 0;
			String tmp;

			tmp = this.reader.get("tiff.encode", "", "", ref size);
			if (size != 0)
            {
				pTiff.SetEncodeMode_String(tmp);
			}
			tmp = this.reader.get("tiff.path", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetPath(tmp);
			}
			tmp = this.reader.get("tiff.filename", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetFileName(tmp);
			}
			tmp = this.reader.get("tiff.savemultipage", "", "", ref size);
			if (size != 0) 
			{
				// The multi-page, single-strip and thin-frame switches use false as the second
				// ToBool argument.
				pTiff.SetSaveMutiPage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("tiff.zoom", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetZoom_String(tmp);
			}
			tmp = this.reader.get("tiff.sizemode", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetSizeMode(tmp);
			}
			tmp = this.reader.get("tiff.width", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetWidth(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("tiff.height", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetHeight(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("tiff.dpi", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("tiff.singlestrip", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetSingleStrip(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("tiff.savecomment", "", "", ref size);
			if (size != 0) 
			{
				pTiff.SetSaveComment(tmp);
			}
			tmp = this.reader.get("tiff.dithermethod", "", "", ref size);
			if (size != 0)
			{
				pTiff.SetDitherMethod(tmp);
			}
			tmp = this.reader.get("tiff.black_at_thinframe", "", "", ref size);
			if (size != 0)
			{
				pTiff.SetBlackAtThinFrame(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("tiff.jpg_quality", "", "", ref size);
			if (size != 0)
			{
				pTiff.SetJpgQuality(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("tiff.xresolution", "", "", ref size);
			if (size != 0)
			{
				pTiff.SetXResolution(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("tiff.yresolution", "", "", ref size);
			if (size != 0)
			{
				pTiff.SetYResolution(Convertor.strToInt(tmp));
			}
		}

		/// <summary>
		/// Builds one CODIParams for each name listed in odi.odinames, or odi.odikeys. Each setting
		/// is looked up as odi.&lt;name&gt;.&lt;setting&gt;. When it is absent and m_pOptAll is
		/// set, the value is copied from the connection option, so GetParamConnection must run
		/// first if those defaults are to come from this reader. Without a name list the method
		/// returns and pODI is left unchanged.
		/// </summary>
		public void GetParamODI(opt.CODIOpt pODI)
		{
			int size = 0;
			String str = this.reader.get("odi.odinames", "odi.odikeys", "", ref size);
			if (size != 0) 
			{
				pODI.SetODINames(str);
			} 
			else 
			{
				// A missing name list ends the method before any ODI entry is built.
				return;
			}
			// The list is read back from pODI after SetODINames, so the loop uses the names as
			// pODI stored them.
			OZList<string> names = pODI.GetODINames();
			String tmp;
			for (int i = 0; i < names.length(); i++)
			{
				odi.CODIParams param = new odi.CODIParams();
				string key = names.GetAt(i);
				param.SetODIName(key);
				// Example: for the name sales the lookup key is odi.sales.clientdmtype, and the
				// fallback is the connection's client bind mode.
				tmp = this.reader.get("odi." + key + ".clientdmtype", "", "", ref size);
				if (size != 0) 
				{
					param.SetClientDMBindMode_String(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					// A fallback is used only when m_pOptAll is set. Without it, the entry keeps
					// the CODIParams defaults.
					param.SetClientDMBindMode_int(m_pOptAll.GetOptConnection().GetClientDMBindMode());
				}
				tmp = this.reader.get("odi." + key + ".fetchtype", "", "", ref size);
				if (size != 0) 
				{
					param.SetFetchMode_String(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					param.SetFetchMode_int(m_pOptAll.GetOptConnection().GetFetchMode());
				}
				tmp = this.reader.get("odi." + key + ".serverdmtype", "", "", ref size);
				if (size != 0) 
				{
					param.SetServerBindMode_String(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					param.SetServerBindMode_int(m_pOptAll.GetOptConnection().GetServerBindMode());
				}
				tmp = this.reader.get("odi." + key + ".usescheduleddata", "", "", ref size);
				if (size != 0) 
				{
					param.SetUseScheduledData(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					// The scheduled-data fallback uses the connection's full path rather than the
					// raw key value.
					param.SetUseScheduledData(m_pOptAll.GetOptConnection().GetUseScheduledDataFullpath());
				}
				tmp = this.reader.get("odi." + key + ".compresseddatamodule", "", "", ref size);
				if (size != 0) 
				{
					param.SetCompressedDataModule(Convertor.ToBool(tmp, false));
				} 
				else if (m_pOptAll != null) 
				{
					param.SetCompressedDataModule(m_pOptAll.GetOptConnection().GetCompressedDataModule());
				}
				tmp = this.reader.get("odi." + key + ".usebareserver", "", "", ref size);
				if (size != 0) 
				{
					param.SetUseBareServer(Convertor.ToBool(tmp, false));
				} 
				else if (m_pOptAll != null) 
				{
					param.SetUseBareServer(m_pOptAll.GetOptConnection().GetUseBareServer());
				}
				int nArgc = 0;
				// An explicit pcount replaces the connection arguments. A count of zero or less
				// gives this ODI no arguments and no fallback.
				tmp = this.reader.get("odi." + key + ".pcount", "", "", ref size);
				if (size != 0) 
				{
					nArgc = zyuZ._ttoi(tmp);
					if (nArgc > 0) 
					{
						// Positional mode is decided by the shared connection.args_noname key, not
						// by a per-ODI key.
						tmp = this.reader.get("connection.args_noname", "", "", ref size);
						bool bNoName = false;
						if (size != 0) 
						{
							bNoName = Convertor.ToBool(tmp, false);
						}
						if (bNoName) 
						{
							// Positional arguments are read as odi.<name>.args1..N.
							OZList<string> list = grabParameters_NoName("odi." + key + ".args", "", nArgc, false);
							param.SetParameter_NoName(list);
						} 
						else 
						{
							ParameterList paramArgs = grabParameters("odi." + key + ".args", "", nArgc, false);
							param.SetParameter(paramArgs);
						}
					}
				} 
				else if (m_pOptAll != null) 
				{
					ParameterList paramArgs = m_pOptAll.GetOptConnection().GetParameter();
					if (paramArgs != null) 
					{
						// A new ParameterList is built from the connection's list, and the new
						// list is stored, not the connection's own instance.
						ParameterList paramCopy = new ParameterList(paramArgs);
						param.SetParameter(paramCopy);
					}
				}
				// The entry is added here, and the settings that follow are applied to the same
				// param object after it has been passed to AddODIParam.
				pODI.AddODIParam(param);
				tmp = this.reader.get("odi." + key + ".disconnectcache", "", "", ref size);
				if (size != 0) 
				{
					// disconnectcache has no fallback from the connection option.
					param.SetDisConnectcache(Convertor.ToBool(tmp, false));
				}
				tmp = this.reader.get("odi." + key + ".frameworkurl", "", "", ref size);
				if (size != 0) 
				{
					param.SetFrameworkUrl(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					param.SetFrameworkUrl(m_pOptAll.GetOptConnection().GetFrameworkUrl());
				}
				tmp = this.reader.get("odi." + key + ".ozserver.servlet", "", "", ref size);
				if (size != 0)
				{
					param.SetOZServerUrl(tmp);
				}
				else if (m_pOptAll != null)
				{
					param.SetOZServerUrl(m_pOptAll.GetOptConnection().GetOZServerUrl());
				}
				tmp = this.reader.get("odi." + key + ".ozserver.server", "", "", ref size);
				if (size != 0)
				{
					param.SetOZServerIP(tmp);
				}
				else if (m_pOptAll != null)
				{
					param.SetOZServerIP(m_pOptAll.GetOptConnection().GetOZServerIP());
				}
				tmp = this.reader.get("odi." + key + ".ozserver.port", "", "", ref size);
				if (size != 0) 
				{
					param.SetOZServerPort(zyuZ._ttoi(tmp));
				} 
				else if (m_pOptAll != null) 
				{
					// The port is converted with zyuZ._ttoi, and the fallback is the connection's
					// odi.ozserver port.
					param.SetOZServerPort(m_pOptAll.GetOptConnection().GetOZServerPort());
				}
				tmp = this.reader.get("odi." + key + ".ozserver.user", "", "", ref size);
				if (size != 0) 
				{
					param.SetOZServerUser(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					// User and password fall back to the connection's user ID and password.
					param.SetOZServerUser(m_pOptAll.GetOptConnection().GetUserID());
				}
				tmp = this.reader.get("odi." + key + ".ozserver.pass", "", "", ref size);
				if (size != 0) 
				{
					param.SetOZServerPass(tmp);
				} 
				else if (m_pOptAll != null) 
				{
					param.SetOZServerPass(m_pOptAll.GetOptConnection().GetUserPassword());
				}
			}
		}
		/// <summary>
		/// no name
		/// </summary>
		private OZList<string> grabParameters_NoName(String str_old_args, String str_new_args, int nParameter, bool debug) 
		{
			// Returns exactly nParameter entries. Each slot is read under str_old_args or
			// str_new_args plus its 1-based index, trimmed on the left and added even when the key
			// was not found, so list positions match the argument numbers.
			OZList<string> list = new OZList<string>();
			int index = 0;
			for (int i = 0; i < nParameter; i++) 
			{
				string tmp = this.reader.get(str_old_args + (i + 1), str_new_args + (i + 1), "", ref index);
				tmp = zyuZ.TrimLeft(tmp);
				// Nothing is skipped, so an absent argument still takes its place in the list.
				list.Add(tmp);
			}
			return list;
		}

		/// <summary>
		/// Builds a ParameterList from numbered arguments: str_old_args1..N, with str_new_args1..N
		/// as second names. Blank or missing slots are skipped, and each value is trimmed on the
		/// left and split at its first '='. A value that begins with ENCRYPT4VIEWER is decrypted. A
		/// key already in the list is not replaced, so the lowest-numbered argument wins.
		/// </summary>
		public ParameterList grabParameters(String str_old_args, String str_new_args, int nParameter, bool debug) 
		{
			ParameterList param = new ParameterList();
			String value = "";
			String info = "";
			String key = "";
			int index = 0;
			int index_2 = 0;
			String tmp;
			// 아규먼트 숫자만큼 루프
			for (int i = 0; i < nParameter; i++) 
			{
				// The index variable receives the found flag for this slot.
				tmp = this.reader.get(str_old_args + (i + 1), str_new_args + (i + 1), "", ref index);
				// Skips slots that were not found or are empty, so gaps in the numbering are
				// allowed.
				if (index == 0 || JavaStringMethods.length(tmp) == 0) continue;
				tmp = zyuZ.TrimLeft(tmp);
				// = 로 구별할 키, 벨류 얻기
				index_2 = tmp.IndexOf("=");
				if (index_2 >= 0) 
				{
					// The key is everything before the first '=' and the value everything after,
					// so a value can contain further '=' signs. Example: "filter=a=b" gives key
					// filter and value a=b.
					key = zyuZ.substr(tmp, 0, index_2);
					value = zyuZ.substr(tmp, index_2 + 1, JavaStringMethods.length(tmp));
					index_2 = value.IndexOf(ENCRYPT4VIEWER, 0);
					// Only a prefix at position 0 counts. It is removed by its length, and the
					// rest is decrypted by CPC1Decode128InputStream.Decrypt using the literal key
					// name passed here.
					if (index_2 == 0) 
					{
						tmp = JavaStringMethods.substring(value, JavaStringMethods.length(ENCRYPT4VIEWER), JavaStringMethods.length(value));
						value = global::common.io.CPC1Decode128InputStream.Decrypt("PARAMKEY", tmp);
					}
				}
                // When Lookup reports that the key is already present, the new value is dropped.
                if (!param.Lookup(key, ref info))
                {
					param.Add(key, value);
				}
			}
			return param;
		}

		/// <summary>
		/// OZD 저장을 설정한다.
		/// </summary>
		/// <param name="pOZD">저장 설정 OZD 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptCompOZD" />
		/// <seealso cref="OZOZDDialog" />
		public void GetParamOZD(opt.COptOZZ pOZD)
		{
			// Copies ozd.* keys into pOZD. The last two keys exclude each other: when
			// ozd.open_milestone is present, the method returns right after setting it, so
			// ozd.open_revision is not read.
			int size = 0;
			String tmp;

			tmp = this.reader.get("ozd.password", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetPassword(tmp);
			}
			tmp = this.reader.get("ozd.includeedits", "", "", ref size);
			if (size != 0) 
			{
				// Include-edits, memo-allowed and increment-milestone use true as the second
				// ToBool argument.
				pOZD.SetIncludeEdits(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("ozd.includeinputmeta", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetIncludeEFormCompInfo(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.memoallowed", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetMemoAllowed(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("ozd.saveall", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetSaveAll(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.includeimage", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetIncludeImage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.path", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetPath(tmp);
			}
			tmp = this.reader.get("ozd.filename", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetFileName(tmp);
			}
			tmp = this.reader.get("ozd.allowreplaceformparam", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetAllowReplaceFormParam(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.eformdata", "", "", ref size);
			if (size != 0) 
			{
				// E-form data and its file path are stored as text, separately from the connection
				// section's keys with the same suffix.
				pOZD.SetEFormData(tmp);
			}
			tmp = this.reader.get("ozd.eformdatafile", "", "", ref size);
			if (size != 0) 
			{
				pOZD.SetEFormDataFilePath(tmp);
			}
			tmp = this.reader.get("ozd.ignoreencrypt", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetDoNotEncrypt(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.includeedithistory", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetIncludeEditHistory(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("ozd.revision_formparam", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetHistoryParams(tmp);
			}
			tmp = this.reader.get("ozd.revision_increment_milestone", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetIncrementMilestone(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("ozd.protectedits", "", "", ref size);
			if (size != 0)
			{
				// The protect-edits, ignore and revision-type values are stored as strings.
				pOZD.SetProtectEdits(tmp);
			}
			tmp = this.reader.get("ozd.ignore_protectedits", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetIgnoreProtectEdits(tmp);
			}
			tmp = this.reader.get("ozd.revision_protectedits", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetProtectEditsRevisionType(tmp);
			}
			tmp = this.reader.get("ozd.open_milestone", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetMaxMilestone(Convertor.strToInt(tmp));
				// This early return means that any key added after this block is skipped whenever
				// open_milestone is given.
				return;
			}
			tmp = this.reader.get("ozd.open_revision", "", "", ref size);
			if (size != 0)
			{
				pOZD.SetMaxRevision(Convertor.strToInt(tmp));
			}
		}

		/// <summary>
		/// 메모 라벨 설정값을 설정한다.
		/// </summary>
		/// <param name="pLabel">메모 라벨 옵션 인스턴스</param>
		public void GetParamLabel(opt.COptLabel pLabel)
		{
			// Copies memo.* keys into the memo label option. Almost all values are passed as
			// strings, including colours, lines, dashes, radii and alignment. Wordwrap, clip,
			// movable, editable, changeable, gradient and transparent go through ToBool. The
			// internal margin keys are spelled with a capital I, for example
			// memo.leftInternalmargin.
			int size = 0;
			String tmp;
			tmp = this.reader.get("memo.fontname", "", "", ref size);
			if (size != 0) 
			{
				pLabel.SetFontName(tmp);
			}
			tmp = this.reader.get("memo.fontsize", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetFontSize(tmp);
			}
			tmp = this.reader.get("memo.fontstyle", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetFontStyle(tmp);
			}
			tmp = this.reader.get("memo.fontstyleex", "", "", ref size);
			if (size != 0)
            {
				pLabel.SetFontStyleEx(tmp);
			}
			tmp = this.reader.get("memo.fontcolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetFontColor(tmp);
			}
			tmp = this.reader.get("memo.bordercolor", "", "", ref size);
			if (size != 0)
            {
				pLabel.SetBorderColor(tmp);
			}
			tmp = this.reader.get("memo.fillcolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetFillColor(tmp);
			}
			// Border line widths, dash patterns and dash offsets each have one key per side.
			tmp = this.reader.get("memo.leftline", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetLeftLine(tmp);
			}
			tmp = this.reader.get("memo.rightline", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetRightLine(tmp);
			}
			tmp = this.reader.get("memo.topline", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTopLine(tmp);
			}
			tmp = this.reader.get("memo.bottomline", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBottomLine(tmp);
			}
			tmp = this.reader.get("memo.leftlinedash", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetLeftLineDash(tmp);
			}
			tmp = this.reader.get("memo.rightlinedash", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetRightLineDash(tmp);
			}
			tmp = this.reader.get("memo.toplinedash", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTopLineDash(tmp);
			}
			tmp = this.reader.get("memo.bottomlinedash", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBottomLineDash(tmp);
			}
			tmp = this.reader.get("memo.leftlinedashoffset", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetLeftLineDashOffset(tmp);
			}
			tmp = this.reader.get("memo.rightlinedashoffset", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetRightLineDashOffset(tmp);
			}
			tmp = this.reader.get("memo.toplinedashoffset", "", "", ref size);
			if (size != 0)
            {
				pLabel.SetTopLineDashOffset(tmp);
			}
			tmp = this.reader.get("memo.bottomlinedashoffset", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBottomLineDashOffset(tmp);
			}
			tmp = this.reader.get("memo.leftbordercolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetLeftBorderColor(tmp);
			}
			tmp = this.reader.get("memo.topbordercolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTopBorderColor(tmp);
			}
			tmp = this.reader.get("memo.rightbordercolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetRightBorderColor(tmp);
			}
			tmp = this.reader.get("memo.bottombordercolor", "", "", ref size);
			if (size != 0)
            {
				pLabel.SetBottomBorderColor(tmp);
			}
			tmp = this.reader.get("memo.caption", "", "", ref size);
			if (size != 0)
            {
				pLabel.SetCaption(tmp);
			}
			tmp = this.reader.get("memo.wordwrap", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetWordWrap(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.wordwraptype", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetWordWrapType(tmp);
			}
			tmp = this.reader.get("memo.clip", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetClip(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.spacing", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetSpacing(tmp);
			}
			tmp = this.reader.get("memo.wrapspace", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetWrapSpace(tmp);
			}
			tmp = this.reader.get("memo.effect", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetEffect(tmp);
			}
			tmp = this.reader.get("memo.stretch", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetStretch(tmp);
			}
			tmp = this.reader.get("memo.halign", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetHAlign(tmp);
			}
			tmp = this.reader.get("memo.valign", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetVAlign(tmp);
			}
			tmp = this.reader.get("memo.textindent", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTextIndent(tmp);
			}
			tmp = this.reader.get("memo.movable", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetMovable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.editable", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetEditable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.changeable", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetChangeable(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.usegradient", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetUseGradient(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.gradientcolor", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetGradientColor(tmp);
			}
			tmp = this.reader.get("memo.gradienttype", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetGradientType(tmp);
			}
			tmp = this.reader.get("memo.transparent", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTransparent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.backgroundalpha", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBackGroundAlpha(tmp);
			}
			tmp = this.reader.get("memo.leftInternalmargin", "", "", ref size);
			if (size != 0)
			{
				// The internal margins feed SetMarginLeft, SetMarginTop, SetMarginRight and
				// SetMarginBottom.
				pLabel.SetMarginLeft(tmp);
			}
			tmp = this.reader.get("memo.topInternalmargin", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetMarginTop(tmp);
			}
			tmp = this.reader.get("memo.rightInternalmargin", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetMarginRight(tmp);
			}
			tmp = this.reader.get("memo.bottomInternalmargin", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetMarginBottom(tmp);
			}
			tmp = this.reader.get("memo.fontstretch", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetFontStretch(tmp);
			}
			tmp = this.reader.get("memo.topleft_border_radius", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTopLeftRadius(tmp);
			}
			tmp = this.reader.get("memo.topright_border_radius", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTopRightRadius(tmp);
			}
			tmp = this.reader.get("memo.bottomright_border_radius", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBottomRightRadius(tmp);
			}
			tmp = this.reader.get("memo.bottomleft_border_radius", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetBottomLeftRadius(tmp);
			}
			tmp = this.reader.get("memo.text_rotation", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetTextRotation(tmp);
			}
			tmp = this.reader.get("memo.multiscreen_visible_type", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetMultiscreenVisibility(tmp);
			}
			tmp = this.reader.get("memo.printable", "", "", ref size);
			if (size != 0)
			{
				// printable is inverted into NoPrint, so "true" stores false and "false" stores
				// true. The line, arrow, rectangle and circle sections use the same inversion.
				pLabel.SetNoPrint(!Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("memo.exportoption", "", "", ref size);
			if (size != 0)
			{
				pLabel.SetExportOption(tmp);
			}
		}

		/// <summary>
		/// 한글 저장을 위한 Parameter 값을 설정.
		/// </summary>
		/// <param name="pHwp">Hwp 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptHwp" />
		/// <seealso cref="OZHwpDialog" />
		public void GetParamHwp(opt.OZCViewerOptHwp pHwp)
		{
			// Copies hml.* keys into pHwp. hml.keeplabelsize feeds SetSavemode, and paper size and
			// orientation stay strings.
			int size = 0;
			String tmp;

			tmp = this.reader.get("hml.keeplabelsize", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetSavemode(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.saveastable", "", "", ref size);
			if (size != 0) 
			{
				// Save-as-table, link URL, link TOC and save-as-XML use true as the second ToBool
				// argument.
				pHwp.SetSaveAsTable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("hml.path", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetPath(tmp);
			}
			tmp = this.reader.get("hml.filename", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetFileName(tmp);
			}
			tmp = this.reader.get("hml.verttoparagraph", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetVertRelToPara(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.savetobackground", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetSavetoBackground(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.savetoheaderfooter", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetSavetoHeaderFooter(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("hml.savelinktoc", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetSaveLinkToc(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("hml.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("hml.treataschar", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetTreatAsChar(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.usedumpimage", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetUseDumpImage(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("hml.papersize", "", "", ref size);
			if (size != 0) 
			{
				pHwp.SetPaperSize(tmp);
			}
			tmp = this.reader.get("hml.orientation", "", "", ref size);
			if (size != 0)
			{
				pHwp.SetOrientation(tmp);
			}
			tmp = this.reader.get("hml.saveasxml", "", "", ref size);
			if (size != 0)
			{
				pHwp.SetSaveAsXML(Convertor.ToBool(tmp, true));
			}
		}
		/// <summary>
		/// 한글 97 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pHwp97">Hwp97 옵션 인스턴스</param>
		/// <seealso cref="OZCViewerOptHwp97" />
		/// <seealso cref="OZHwp97Dialog" />
		public void GetParamHwp97(opt.OZCViewerOptHwp97 pHwp97)
		{
			// Copies han97.* keys into pHwp97, a subset of the HML keys without the layout
			// switches.
			int size = 0;
			String tmp;

			tmp = this.reader.get("han97.saveastable", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetSaveAsTable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("han97.path", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetPath(tmp);
			}
			tmp = this.reader.get("han97.filename", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetFileName(tmp);
			}
			tmp = this.reader.get("han97.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("han97.savelinktoc", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetSaveLinkToc(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("han97.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pHwp97.SetImageDpi(Convertor.strToInt(tmp));
			}
		}

		/// <summary>
		/// mail Parameter 값을 설정. 
		/// </summary>
		/// <param name="pMail">Mail 옵션 인스턴스</param>
		/// <seealso cref="COptMail" />
		/// <seealso cref="OZMailDialog" />
		public void GetParamMail(opt.OZCViewerOptMail pMail)
		{
			// Copies mail.* keys into pMail. The port is converted with strToInt, auth and the
			// body editor switch go through ToBool, and everything else, the password included, is
			// stored as text.
			int size = 0;
			String tmp;

			tmp = this.reader.get("mail.server", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetServerIP(tmp);
			}
			tmp = this.reader.get("mail.port", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetServerPort(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("mail.from", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetMailFrom(tmp);
			}
			tmp = this.reader.get("mail.to", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetMailTo(tmp);
			}
			tmp = this.reader.get("mail.cc", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetCc(tmp);
			}
			tmp = this.reader.get("mail.bcc", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetBcc(tmp);
			}
			tmp = this.reader.get("mail.subject", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetSubject(tmp);
			}
			tmp = this.reader.get("mail.body", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetBody(tmp);
			}
			tmp = this.reader.get("mail.auth", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetAuth(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("mail.id", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetID(tmp);
			}
			tmp = this.reader.get("mail.password", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetPass(tmp);
			}
			tmp = this.reader.get("mail.mode", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetMailMode(tmp);
			}
			tmp = this.reader.get("mail.bodytype", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetBodyType(tmp);
			}
			tmp = this.reader.get("mail.showbodyeditor", "", "", ref size);
			if (size != 0) 
			{
				// The body editor switch uses true as the second ToBool argument.
				pMail.SetShowBodyEditor(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("mail.target", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetTarget(tmp);
			}
			tmp = this.reader.get("mail.attachname", "", "", ref size);
			if (size != 0) 
			{
				pMail.SetAttachName(tmp);
			}
			tmp = this.reader.get("mail.encrypted_connection_type", "", "", ref size);
			if (size != 0)
			{
				pMail.SetEncryptedConnectionType(tmp);
			}
		}

		/// <summary>
		/// Reads font.fontnames, lowercases it, splits it on commas and reads font.&lt;token&gt;.*
		/// for each token. Every token with a name writes the basic, alternative and replace fonts
		/// on pOptFont, storing missing alternative or replace fonts as empty strings, so after the
		/// loop the option holds the values of the last named token. When a token also has a url,
		/// the font is loaded through zdjZ.LoadWebFont.
		/// </summary>
		public void GetParamWebFont(opt.OZCViewerOptFont pOptFont)
		{
			int size = 0;
			String tmp;
			tmp = this.reader.get("font.fontnames", "", "", ref size);
			// Without a font list nothing is set and no font is loaded.
			if (size == 0) return;
			// Lowercasing comes before splitting, so the tokens and the keys built from them are
			// lowercase. Example: "NanumGothic,Arial" leads to lookups of font.nanumgothic.name
			// and font.arial.name.
			tmp = tmp.ToLower();

			OZList<string> tokens = new OZList<string>(StringUtil.split(",", tmp));
			for (int i = 0; i < tokens.GetSize(); i++)
			{
				string token = tokens.GetAt(i);
				string value = this.reader.get("font." + token + ".name", "", "", ref size);
				
				// A token without a name key is skipped entirely, including any url it has.
				if (size != 0) 
				{
					pOptFont.SetBasicFont(value);
					string value2 = this.reader.get("font." + token + ".alternativefont", "", "", ref size);
					if (size == 0)
					{
						// An absent alternative font is stored as an empty string, which clears a
						// value left by an earlier token.
						pOptFont.SetAlternativeFont("");
					}
					else
					{
						pOptFont.SetAlternativeFont(value2);
					}
					string value3 = this.reader.get("font." + token + ".replacefont", "", "", ref size);
					if (size == 0)
					{
						pOptFont.SetReplaceFont("");
					}
					else
					{
						pOptFont.SetReplaceFont(value3);
					}
					string value4 = this.reader.get("font." + token + ".url", "", "", ref size);
					if (size != 0)
					{
						string value5 = this.reader.get("font." + token + ".allowedurl", "", "", ref size);
						// The replace font name is used when it is not empty, and the basic name
						// otherwise. value5 is passed whether or not the allowedurl key was found.
						zdjZ.LoadWebFont(zyuZ.IsEmpty(value3) ? value : value3, value4, value5);
					}
				}
			}
		}
		/// <summary>
		/// MHT 저장을 위한 Parameter 값을 설정한다.
		/// </summary>
		/// <param name="pMht">Mht 옵션 인스턴스</param>
		/// <seealso cref="COptMht" />
		/// <seealso cref="OZMhtDialog" />
		public void GetParamMht(opt.OZCViewerOptMht pMht)
		{
			// Copies mht.* keys into pMht. SetSaveFont receives true as its second argument, the
			// DPI is converted with strToInt, and the password and template path are stored as
			// text.
			int size = 0;
			String tmp;

			tmp = this.reader.get("mht.savefont", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetSaveFont(tmp, true);
			}
			tmp = this.reader.get("mht.savefontsize", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetSaveFontSize(tmp);
			}
			tmp = this.reader.get("mht.path", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetPath(tmp);
			}
			tmp = this.reader.get("mht.filename", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetFileName(tmp);
			}
			tmp = this.reader.get("mht.convertedimagedpi", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetImageDpi(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("mht.savelinkurl", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetSaveLinkURL(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("mht.largebundle", "", "", ref size);
			if (size != 0)
			{
				pMht.SetCheckLargeBundleExport(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("mht.password", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetPassword(tmp);
			}
			tmp = this.reader.get("mht.templatepath", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetTemplatePath(tmp);
			}
		}

		/// <summary>
		/// Bankbook Print를 위한 Parameter값을 설정합니다.
		/// </summary>
		/// <param name="pMht"> 은행업_설정 인스턴스</param>
		public void GetParamBankbook(opt.OZCViewerOptBankbook pMht)
		{
			// Reads the two bankbook line thicknesses and converts them with zyuZ._ttof into
			// fractional values; other sections use integer conversion.
			int size = 0;
			String tmp;

			tmp = this.reader.get("bankbook.linethick1", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetLineThick1(zyuZ._ttof(tmp));
			}
			tmp = this.reader.get("bankbook.linethick2", "", "", ref size);
			if (size != 0) 
			{
				pMht.SetLineThick2(zyuZ._ttof(tmp));
			}
		}

		/// <summary>
		/// 코멘트을 설정한다.
		/// </summary>
		/// <param name="pComment">코멘트 옵션 인스턴스</param>
		public void GetParamComment(opt.OZCViewerOptComment pComment)
		{
			// Copies comment.* keys into pComment. Tool switches go through ToBool, thicknesses,
			// transparencies and the trigger interval are converted with strToInt, and colours,
			// colour lists, mode and the selected pen stay strings.
			int size = 0;
			String tmp;

			tmp = this.reader.get("comment.all", "", "", ref size);
			if (size != 0) 
			{
				// comment.all uses false as the second ToBool argument, while clear, pen,
				// highlight pen and eraser use true.
				pComment.SetAll(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("comment.clear", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetClear(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.pen", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetPen(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.highlightpen", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetHighlightPen(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.eraser", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetEraser(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.selectedpen", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetSelectedPen(tmp);
			}
			tmp = this.reader.get("comment.pen_thick", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetPenThick(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("comment.highlightpen_thick", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetHighlightPenThick(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("comment.pen_color", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetPenColor(tmp);
			}
			tmp = this.reader.get("comment.highlightpen_color", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetHighlightPenColor(tmp);
			}
			tmp = this.reader.get("comment.highlightpen_transparency", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetHighlightPenTransparency(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("comment.hideatinputmode", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetHideAtInputMode(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("comment.mode", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetMode(tmp);
			}
			tmp = this.reader.get("comment.autohide", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetAutoHide(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.bgcolor", "", "", ref size);
			if (size != 0) 
			{
				pComment.SetBGColor(tmp);
			}
			tmp = this.reader.get("comment.bgtransparency", "", "", ref size);
			if (size != 0)
			{
				pComment.SetBGTransparency(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("comment.confirmclear", "", "", ref size);
			if (size != 0)
			{
				pComment.SetConfirmClear(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("comment.sizebuttons", "", "", ref size);
			if (size != 0)
			{
				pComment.SetPenSizeButtons(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.colorbuttons", "", "", ref size);
			if (size != 0)
			{
				pComment.SetPenColorButtons(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("comment.triggercommandinterval", "", "", ref size);
			if (size != 0)
			{
				pComment.SetTriggerCommandInterval(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("comment.pen_colors", "", "", ref size);
			if (size != 0)
			{
				pComment.SetPenColors(tmp);
			}
			tmp = this.reader.get("comment.highlightpen_colors", "", "", ref size);
			if (size != 0)
			{
				pComment.SetHighlightPenColors(tmp);
			}
		}

		/// <summary>
		/// eForm을 위한 프로퍼티 값 설정
		/// </summary>
		/// <param name="pEForm">eForm 옵션 인스턴스</param>
		public void GetParamEForm(opt.OZCViewerOptEForm pEForm)
		{
			// Copies eform.* keys into pEForm. One key also offers multiscreen.highlightpen_guide
			// as a second name. Numeric entries such as zoom, JPEG quality, DPI, intervals,
			// timeouts and pen thickness are converted with strToInt, while types, positions,
			// rules and custom UI stay strings.
			int size = 0;
			String tmp;

			tmp = this.reader.get("eform.signpad_type", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetSignPadType(tmp);
			}
			tmp = this.reader.get("eform.signpad_highlightcolor", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetSignPadHighLightColor(tmp);
			}
			tmp = this.reader.get("eform.signpad_zoom", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetSignPadZoom(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.signpad_iconposition", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetSignPadIconPos(tmp);
			}
			tmp = this.reader.get("eform.signpad_externalmodule", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetExternalModule(tmp);
			}
			tmp = this.reader.get("eform.signpad_extraparam", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetExtraParam(tmp);
			}
			tmp = this.reader.get("eform.show_prev_next_input", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetShow_Prev_Next_Input(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.signpad_prev_next_iconposition", "", "", ref size);
			if (size != 0) 
			{
				pEForm.SetSignPad_Prev_Next_IconPos(tmp);
			}
			tmp = this.reader.get("eform.hidecontrols", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetHideControls(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.imagepicker_camera_jpg_quality", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetCameraJPGQuality(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.imagepicker_camera_zoom", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerZoom(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.imagepicker_camera_dpi", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerCameraDPI(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.imagepicker_camera_iconposition", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerIconPos(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_camera_prev_next_iconposition", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Prev_Next_IconPos(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_camera_show_toolbar", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Show_Toolbar(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.imagepicker_camera_toolbar_flash", "", "", ref size);
			if (size != 0)
			{
				// The camera toolbar flash switch uses true as the second ToBool argument.
				pEForm.SetImagePicker_Camera_Toolbar_Flash(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("eform.imagepicker_camera_flashmode", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Flashmode(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_camera_toolbar_facing", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Toolbar_Facing(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.imagepicker_camera_facingmode", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Facingmode(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_id_info", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Id_Info(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_camera_show_choose_button", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePicker_Camera_Show_Choose_Button(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.usemultiscreen", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetUseMultiScreen(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.functionbutton_previewonly", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetFunctionButton_PreviewOnly(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.functionbutton_display_type", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetFunctionButton_DisplayType(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_pickmode", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerPickMode(tmp);
			}
			tmp = this.reader.get("eform.textbox_use_highlight", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetTextBox_Use_Highlight(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.radiobutton_type", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetRadioButton_Type(tmp);
			}
			tmp = this.reader.get("eform.checkbox_type", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetCheckBox_Type(tmp);
			}
			// The highlight pen guide offers an eform. name and a multiscreen. name.
			tmp = this.reader.get("eform.highlightpen_guide", "multiscreen.highlightpen_guide", "", ref size);
			if (size != 0)
			{
				pEForm.SetHighlightpen_GuideMode(tmp);
			}
			tmp = this.reader.get("eform.inputeventcommand", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetInputEventCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.inputchangeeventcommand", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetInputChangeEventCommand(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.signpad_triggereventinterval", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetSignPadTriggerEventInterval(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.inputcomponent_title_alignment", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetInputComponentTitleAlignment(tmp);
			}
			tmp = this.reader.get("eform.textbox_iconalignment", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetTextBoxIconAlignment(tmp);
			}
			tmp = this.reader.get("eform.signpad_iconalignment", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetSignPadIconAlignment(tmp);
			}
			tmp = this.reader.get("eform.imagepicker_camera_allowzoom", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerCameraAllowZoom(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.imagepicker_max_dpi", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetImagePickerMaxDPI(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.resourceparam", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetResourceParam(tmp);
			}
			tmp = this.reader.get("eform.textbox_passwordchar", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetTextBox_PasswordChar(tmp);
			}
			tmp = this.reader.get("eform.dialog_autoclose_at_itemclick", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetDialogAutoCloseAtItemClick(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.togglebutton_type", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetToggleButton_Type(tmp);
			}
			tmp = this.reader.get("eform.signpad_viewtype", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetSignPadViewType(tmp);
			}
			tmp = this.reader.get("eform.voicerecorder_recording_timeout", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetVoiceRecorderTimeout(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.highlight_duration", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetHighlightDuration(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.textbox_opaque_onfocus", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetTextBoxOpaqueOnFocus(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.prev_next_navigation_rule", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetPrevNextNavigationRule(tmp);
			}
			tmp = this.reader.get("eform.custom_ui", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetCustomUI(tmp);
			}
			tmp = this.reader.get("eform.signpad_show_draw_erase_button", "", "", ref size);
			if (size != 0)
			{
				// The draw/erase button switch, keep-background-colour and show-revert-history use
				// true as the second ToBool argument.
				pEForm.SetShowDrawEraseButton(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("eform.prev_next_constraint_rule", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetPrevNextConstraintRule(tmp);
			}
			tmp = this.reader.get("eform.prev_next_required_rule", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetPrevNextNavigationRule(tmp);
			}
			tmp = this.reader.get("eform.onvaluechanged_callrule", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetOnValueChangedCallRule(tmp);
			}
			tmp = this.reader.get("eform.signpad_pen_thickness", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetSignPadPenThickness(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("eform.dbclick_at_guidemode", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetDBClickAtGuideMode(tmp);
			}
			tmp = this.reader.get("eform.dbclick_at_commentmode", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetDBClickAtCommentMode(tmp);
			}
			tmp = this.reader.get("eform.signpad_keepbackgroundcolor", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetSignPadKeepBackgroundColor(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("eform.input_guide_rule", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetInputGuideRule(tmp);
			}
			tmp = this.reader.get("eform.checkbox_use_highlight", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetCheckBoxUseHighlight(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.radiobutton_use_highlight", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetRadioButtonUseHighlight(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("eform.showreverthistory", "", "", ref size);
			if (size != 0)
			{
				pEForm.SetShowRevertHistory(Convertor.ToBool(tmp, true));
			}
		}

		/// <summary>
		/// Find 박스를 위한 정보 설정
		/// </summary>
		/// <param name="pFind">찾기 옵션 인스턴스</param>
		public void GetParamFind(opt.OZCViewerOptFind pFind)
		{
			// Copies the four find.* keys into pFind. The search text and direction stay strings,
			// and the match switches use false as the second ToBool argument.
			int size = 0;
			String tmp;

			tmp = this.reader.get("find.what", "", "", ref size);
			if (size != 0) 
			{
				pFind.SetWhat(tmp);
			}
			tmp = this.reader.get("find.direction", "", "", ref size);
			if (size != 0) 
			{
				pFind.SetDirection(tmp);
			}
			tmp = this.reader.get("find.matchwholeword", "", "", ref size);
			if (size != 0) 
			{
				pFind.SetMatchWholeWord(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("find.matchcase", "", "", ref size);
			if (size != 0) 
			{
				pFind.SetMatchCase(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Stores usercomponent.extraparam as the raw string.
		/// </summary>
		public void GetParamUserComponent(opt.OZCViewerOptUserComponent pUserComp)
		{
			int size = 0;
			String tmp;
			tmp = this.reader.get("usercomponent.extraparam", "", "", ref size);
			if (size != 0)
			{
				pUserComp.SetExtraParam(tmp);
			}
		}

		/// <summary>
		/// Copies line.* keys into pLine. Movable and changeable use true as the second ToBool
		/// argument, and printable is inverted into NoPrint.
		/// </summary>
		public void GetParamLine(opt.OZCViewerOptLine pLine)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("line.linedash", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetLineDash(tmp);
			}
			tmp = this.reader.get("line.movable", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetMovable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("line.linethickness", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetLineThickness(tmp);
			}
			tmp = this.reader.get("line.linetype", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetLineType(tmp);
			}
			tmp = this.reader.get("line.linecolor", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetLineColor(tmp);
			}
			tmp = this.reader.get("line.changeable", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetChangeable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("line.tooltiptext", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetToolTipText(tmp);
			}
			tmp = this.reader.get("line.dashtype", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetLineDashType(tmp);
			}
			tmp = this.reader.get("line.multiscreen_visible_type", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetMultiscreenVisibility(tmp);
			}
			tmp = this.reader.get("line.printable", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetNoPrint(!Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("line.exportoption", "", "", ref size);
			if (size != 0) 
			{
				pLine.SetExportOption(tmp);
			}
		}

		/// <summary>
		/// Copies arrow.* keys into pArrow, following the line section's pattern plus arrow type,
		/// shape and a size converted with strToInt.
		/// </summary>
		public void GetParamArrow(opt.OZCViewerOptArrow pArrow)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("arrow.linedash", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetLineDash(tmp);
			}
			tmp = this.reader.get("arrow.movable", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetMovable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("arrow.linethickness", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetLineThickness(tmp);
			}
			tmp = this.reader.get("arrow.linetype", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetLineType(tmp);
			}
			tmp = this.reader.get("arrow.linecolor", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetLineColor(tmp);
			}
			tmp = this.reader.get("arrow.changeable", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetChangeable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("arrow.tooltiptext", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetToolTipText(tmp);
			}
			tmp = this.reader.get("arrow.arrowtype", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetArrowType(tmp);
			}
			tmp = this.reader.get("arrow.arrowsize", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetArrowSize(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("arrow.arrowshape", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetArrowShape(tmp);
			}
			tmp = this.reader.get("arrow.multiscreen_visible_type", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetMultiscreenVisibility(tmp);
			}
			tmp = this.reader.get("arrow.printable", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetNoPrint(!Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("arrow.exportoption", "", "", ref size);
			if (size != 0) 
			{
				pArrow.SetExportOption(tmp);
			}
		}

		#region GetParamRectangle
		/// <summary>
		/// Copies rectangle.* keys into pRectangle. Colours, thickness and rounding stay strings,
		/// movable and changeable use true, and printable is inverted into NoPrint.
		/// </summary>
		public void GetParamRectangle(opt.OZCViewerOptRectangle pRectangle)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("rectangle.fillcolor", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetFillColor(tmp);
			}
			tmp = this.reader.get("rectangle.transparent", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetTransparent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("rectangle.bordercolor", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetBorderColor(tmp);
			}
			tmp = this.reader.get("rectangle.borderthickness", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetBorderThickness(tmp);
			}
			tmp = this.reader.get("rectangle.roundingvalue", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetRoundingValue(tmp);
			}
			tmp = this.reader.get("rectangle.movable", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetMovable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("rectangle.changeable", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetChangeable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("rectangle.tooltiptext", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetToolTipText(tmp);
			}
			tmp = this.reader.get("rectangle.multiscreen_visible_type", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetMultiscreenVisibility(tmp);
			}
			tmp = this.reader.get("rectangle.printable", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetNoPrint(!Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("rectangle.exportoption", "", "", ref size);
			if (size != 0) 
			{
				pRectangle.SetExportOption(tmp);
			}
		}
		#endregion

		/// <summary>
		/// Copies circle.* keys into pCircle, using the same keys as the rectangle section without
		/// rounding.
		/// </summary>
		public void GetParamCircle(opt.OZCViewerOptCircle pCircle)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("circle.fillcolor", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetFillColor(tmp);
			}
			tmp = this.reader.get("circle.transparent", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetTransparent(Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("circle.bordercolor", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetBorderColor(tmp);
			}
			tmp = this.reader.get("circle.borderthickness", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetBorderThickness(tmp);
			}
			tmp = this.reader.get("circle.movable", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetMovable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("circle.changeable", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetChangeable(Convertor.ToBool(tmp, true));
			}
			tmp = this.reader.get("circle.tooltiptext", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetToolTipText(tmp);
			}
			tmp = this.reader.get("circle.multiscreen_visible_type", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetMultiscreenVisibility(tmp);
			}
			tmp = this.reader.get("circle.printable", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetNoPrint(!Convertor.ToBool(tmp, false));
			}
			tmp = this.reader.get("circle.exportoption", "", "", ref size);
			if (size != 0) 
			{
				pCircle.SetExportOption(tmp);
			}
		}

		/// <summary>
		/// Reads a single switch that controls whether the status bar concatenates pages.
		/// </summary>
		public void GetParamStatusBar(opt.OZCViewerOptStatusBar pStatusBar)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("statusbar.concatpage", "", "", ref size);
			if (size != 0) 
			{
				pStatusBar.SetConcatPage(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Copies the file name, path and group-by-report switch for the e-form XML output.
		/// </summary>
		public void GetParamEForm_Xml(opt.OZCViewerOptEForm_Xml pEForm_Xml)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("eform_xml.filename", "", "", ref size);
			if (size != 0) 
			{
				pEForm_Xml.SetFileName(tmp);
			}
			tmp = this.reader.get("eform_xml.path", "", "", ref size);
			if (size != 0) 
			{
				pEForm_Xml.SetPath(tmp);
			}
			tmp = this.reader.get("eform_xml.groupbyreport", "", "", ref size);
			if (size != 0) 
			{
				pEForm_Xml.SetGroupByReport(Convertor.ToBool(tmp, false));
			}
		}

		/// <summary>
		/// Reads no keys; LoadParameters still calls it, so the multi-screen option keeps whatever
		/// it already held.
		/// </summary>
		public void GetParamMultiScreen(opt.OZCViewerOptMultiScreen pMultiScreen)
		{
		}
	
		/// <summary>
		/// Copies the opz file name and path as plain strings.
		/// </summary>
		public void GetParamOpz(opt.OZCViewerOptOpz pOpz)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("opz.filename", "", "", ref size);
			if (size != 0) 
			{
				pOpz.SetFileName(tmp);
			}
			tmp = this.reader.get("opz.path", "", "", ref size);
			if (size != 0) 
			{
				pOpz.SetPath(tmp);
			}
		}

		/// <summary>
		/// Property의 Ozsystem 설정을 얻는다.
		/// </summary>
		/// <param name="pSystem">시스템 옵션 인스턴스</param>
		public void GetParamSystem(opt.OZCViewerOptSystem pSystem)
		{
			// A plain reader load passes false, so all four system keys are applied.
			GetParamSystem(pSystem, false);
		}
		/// <summary>
		/// Reads the ozsystem.* keys. When isSetByOZDParam is true, the user name and user ID fill
		/// only empty values, and current_datetime_long is not applied at all.
		/// </summary>
		public void GetParamSystem(opt.OZCViewerOptSystem pSystem, bool isSetByOZDParam)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("ozsystem.user_name", "", "", ref size);
			if (size != 0)
			{
				// Example: loaded from OZD parameters with a stored user name "kim", the reader's
				// name is ignored; with an empty stored name, it is applied.
				if (!isSetByOZDParam || zyuZ.IsEmpty(pSystem.GetUsername()))
				{
					pSystem.SetUsername(tmp);
				}
			}
			tmp = this.reader.get("ozsystem.user_id", "", "", ref size);
			if (size != 0) 
			{
				if (!isSetByOZDParam || zyuZ.IsEmpty(pSystem.GetUserid()))
				{
					pSystem.SetUserid(tmp);
				}
			}
			tmp = this.reader.get("ozsystem.current_datetime_long", "", "", ref size);
			// The current datetime is applied only on a plain reader load.
			if (size != 0 && !isSetByOZDParam)
			{
				pSystem.SetCurrentDatetime(tmp);
			}
			tmp = this.reader.get("ozsystem.location_address", "", "", ref size);
			if (size != 0)
			{
				if (!isSetByOZDParam || zyuZ.IsEmpty(pSystem.GetUserid()))
				{
					pSystem.SetLocationAddress(tmp);
				}
			}
		}

		/// <summary>
		/// Copies html5svgviewer.* keys into pOpt. The command and paths stay strings, and the
		/// document and page indexes are converted with strToInt.
		/// </summary>
		public void GetParamHTML5SVGViewer(opt.OZCViewerOptHTML5SVGViewer pOpt)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("html5svgviewer.command", "", "", ref size);
			if (size != 0)
			{
				pOpt.SetCommand(tmp);
			}
			tmp = this.reader.get("html5svgviewer.rootpath", "", "", ref size);
			if (size != 0)
			{
				pOpt.SetRootPath(tmp);
			}
			tmp = this.reader.get("html5svgviewer.exportpath", "", "", ref size);
			if (size != 0)
			{
				pOpt.SetExportRootPath(tmp);
			}
			tmp = this.reader.get("html5svgviewer.docindex", "", "", ref size);
			if (size != 0)
			{
				pOpt.SetDocIndex(Convertor.strToInt(tmp));
			}
			tmp = this.reader.get("html5svgviewer.pageindex", "", "", ref size);
			if (size != 0)
			{
				pOpt.SetPageIndex(Convertor.strToInt(tmp));
			}
		}

		/// <summary>
		/// Copies the component info XML file name and path as plain strings.
		/// </summary>
		public void GetParamComponent_Info_Xml(opt.OZCViewerOptComponent_Info_Xml pComponent_Info_Xml)
		{
			int size = 0;
			String tmp;

			tmp = this.reader.get("component_info_xml.filename", "", "", ref size);
			if (size != 0)
			{
				pComponent_Info_Xml.SetFileName(tmp);
			}
			tmp = this.reader.get("component_info_xml.path", "", "", ref size);
			if (size != 0)
			{
				pComponent_Info_Xml.SetPath(tmp);
			}
		}
	}
}
