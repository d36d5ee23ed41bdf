using string_Fields = JavaStringMethods;
using commonPackage = zyuZ;
namespace oz.viewer.opt
{
	using OZCException = oz.viewer.error.OZCException;
	using OZCMessage = oz.viewer.error.OZCMessage;
	using Convertor = oz.viewer.util.Convertor;
	using OZCUtility = oz.viewer.util.OZCUtility;

	/// <summary>
	/// Export options held per export format; any value left unset here falls back to the shared
	/// export options reached through m_pOptAll.
	/// </summary>
	internal class OZCViewerOptBase
	{
		protected OZCViewerOptAll m_pOptAll;
		protected string m_strFile = "";
		protected string m_strPath = "";
		protected bool isSaveLargeBundle;
		protected bool isSaveByPage;
		protected bool isSaveAndRun;
		protected bool isSaveOneFile;
		protected string m_strType = "";
		protected bool isMultiDoc;
		protected bool isMultiOZD;
		protected bool m_bSaveMultiDoc;
		protected int m_nImg_dpi = 96;
		protected bool m_bImagedpiSet = false;
		protected bool m_bUseDialogOpt = false;
		protected bool m_bLargeBundleSet = false;
		protected bool m_bLargeBundle = false;
		public const int SAVE_ALL = 1;
		public const int SAVE_CURRENT = 2;
		public const int SAVE_SELECTED = 3;
		public const int SAVE_SELECTION = 4;
		public const int SAVE_COMMENT_ALL = 17;
		public const int SAVE_COMMENT_MAINSCREENONLY = 16;
		public const int SAVE_COMMENT_SUBSCREENONLY = 1;
		public const int SAVE_COMMENT_NONE = 0;
		protected int m_nSaveComment = 0;

		/// <summary>
		/// Sets every field back to its default: one bundle file, no page split, 96 dpi, no
		/// comments saved, and no dpi or large-bundle override.
		/// </summary>
		public OZCViewerOptBase(OZCViewerOptAll pOptAll)
		{
			m_pOptAll = pOptAll;
			isSaveLargeBundle = true;
			isSaveByPage = false;
			isSaveAndRun = false;
			isSaveOneFile = false;
			isMultiDoc = false;
			m_strFile = "";
			m_strPath = "";
			isMultiOZD = false;
			m_bSaveMultiDoc = false;
			m_nImg_dpi = 96;
			m_bImagedpiSet = false;
			m_bUseDialogOpt = false;
			m_bLargeBundleSet = false;
			m_bLargeBundle = false;
			m_nSaveComment = 0;
		}

		/// <summary>
		/// Sets EXPORT BY PAGE.
		/// </summary>
		public void SetExportByPage(bool b)
		{
			isSaveByPage = b;
		}

		/// <summary>
		/// Returns EXPORT BY PAGE.
		/// </summary>
		public bool IsExportByPage()
		{
			return isSaveByPage;
		}

		/// <summary>
		/// Sets SAVE FILE &amp; OPEN.
		/// </summary>
		public void SetSaveAndRun(bool b)
		{
			isSaveAndRun = b;
		}

		/// <summary>
		/// Returns SAVE FILE &amp; OPEN.
		/// </summary>
		public bool IsSaveAndRun()
		{
			return isSaveAndRun;
		}

		/// <summary>
		/// Sets SAVE ONE FILE.
		/// </summary>
		public void SetSaveOneFile(bool b)
		{
			isSaveOneFile = b;
		}

		/// <summary>
		/// Returns SAVE ONE FILE.
		/// </summary>
		public bool IsSaveOneFile()
		{
			return isSaveOneFile;
		}

		/// <summary>
		/// Sets the EXPORT TYPE.
		/// </summary>
		public void SetExportType(string s)
		{
			m_strType = s;
		}

		/// <summary>
		/// Returns the EXPORT TYPE.
		/// </summary>
		public string GetExportType()
		{
			return m_strType;
		}

		/// <summary>
		/// Sets whether this is a MULTIDOCUMENT.
		/// </summary>
		public void SetIsMultiDoc(bool b)
		{
			isMultiDoc = b;
		}

		/// <summary>
		/// Returns whether this is a MULTIDOCUMENT.
		/// </summary>
		public bool IsMultiDoc()
		{
			return isMultiDoc;
		}

		/// <summary>
		/// Sets the MULTIOZD value.
		/// </summary>
		public void SetIsMultiOZD(bool b)
		{
			isMultiOZD = b;
		}

		/// <summary>
		/// Returns the MULTIOZD value.
		/// </summary>
		public bool IsMultiOZD()
		{
			return isMultiOZD;
		}

		/// <summary>
		/// Sets whether the group documents are saved.
		/// </summary>
		public void SetSaveMultiDoc(bool b)
		{
			m_bSaveMultiDoc = b;
		}

		/// <summary>
		/// Returns whether the group documents are saved.
		/// </summary>
		public bool IsSaveMultiDoc()
		{
			return m_bSaveMultiDoc;
		}

		/// <summary>
		/// image-dpi.
		/// </summary>
		public void SetImageDpi(int n)
		{
			m_nImg_dpi = n;
			m_bImagedpiSet = true;
		}

		/// <summary>
		/// image-dpi.
		/// </summary>
		public int GetImageDpi()
		{
			// An explicit SetImageDpi call wins. Without one, the shared dpi is used unless it is
			// -1, in which case the local default of 96 applies.
			if (!m_bImagedpiSet && m_pOptAll.GetOptExport().GetImageDpi() != -1)
			{
				return m_pOptAll.GetOptExport().GetImageDpi();
			}
			return m_nImg_dpi;
		}

		/// <summary>
		/// Returns the OZCViewerOptAll.
		/// </summary>
		public virtual OZCViewerOptAll GetOptAll()
		{
			return m_pOptAll;
		}

		/// <summary>
		/// Save Range Mode Set.
		/// </summary>
		public void SetSaveRangeMode(int mode)
		{
			m_pOptAll.GetOptExport().SetPageRange(mode);
		}

		/// <summary>
		/// Returns the save range mode.
		/// </summary>
		public int GetSaveRangeMode()
		{
			return m_pOptAll.GetOptExport().GetPageRange();
		}

		/// <summary>
		/// Only the first two comma tokens are used, so "3,7" becomes "3-7" and "3" becomes "3-".
		/// The else-if branch can never run, because it repeats the condition the if has just
		/// failed.
		/// </summary>
		public void SetSaveRange(string str)
		{
			if (string_Fields.length(str) == 0)
			{
				return;
			}
			StringTokenizer st = new StringTokenizer(str, ",");
			try
			{
				string x1 = "";
				string x2 = "";
				string rvalue = "";
				if (st.hasMoreTokens())
				{
					// Round-tripping each token through an int normalises it, so " 03" is stored
					// as "3".
					x1 = Convertor.IntToString(Convertor.strToInt(st.nextToken()));
					if (st.hasMoreTokens())
					{
						x2 = Convertor.IntToString(Convertor.strToInt(st.nextToken()));
					}
					rvalue = x1 + "-" + x2;
				}
				else if (st.hasMoreTokens())
				{
					x1 = Convertor.IntToString(Convertor.strToInt(st.nextToken()));
					rvalue = x1 + "-" + x2;
				}
				m_pOptAll.GetOptExport().SetExportRanges(rvalue);
				// Mode 4 equals SAVE_SELECTION, so the stored range string takes effect only after
				// this mode switch.
				SetSaveRangeMode(4);
			}
			catch (OZCException e)
			{
				// A token that does not parse shows an error dialog. The range and mode are then
				// left as they were, because the exception is thrown before either is set.
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010005, OZCMessage.GetMessageFromStrTable("61130"), OZCMessage.GetErrorMessage(e));
			}
		}

		/// <summary>
		/// set the string of ranges to export, when includes ',' '-' letter
		/// ex) 1,2,3-4 
		/// </summary>
		/// <param name="str">
		///            the string of ranges to export </param>
		public void SetSaveRanges(string str)
		{
			m_pOptAll.GetOptExport().SetExportRanges(str);
		}

		/// <summary>
		/// get the string of ranges to export.
		/// </summary>
		/// <returns> the string of ranges to export </returns>
		public string GetSaveRanges()
		{
			return m_pOptAll.GetOptExport().GetExportRanges();
		}

		/// <summary>
		/// 경로 관련 초기화 실시
		/// </summary>
		public void InitPath()
		{
			m_strPath = "";
			m_strFile = "";
		}

		/// <summary>
		/// input path. a "/" is appended when missing. e.g. C:\\a\\, /data/report/
		/// </summary>
		public void SetPath(string str)
		{
			// An empty path is ignored so that GetPath keeps falling back to the shared export
			// path.
			if (string_Fields.length(str) == 0)
			{
				return;
			}
			// Normalize the directory delimiter
			str = commonPackage.Replace(str, "\\", "/");
			// Append "/" when the path does not end with it
			int li = str.LastIndexOf('/');
			// Only a path whose last character is '/' is left alone, so "C:\a" becomes "C:/a/" and
			// "/data/" stays as it is.
			if (li != (string_Fields.length(str) - 1))
			{
				str += "/";
			}
			m_strPath = str;
		}

		/// <summary>
		/// Returns the path.
		/// </summary>
		public string GetPath()
		{
			if (string_Fields.length(m_strPath) == 0)
			{
				return m_pOptAll.GetOptExport().GetPath();
			}
			return m_strPath;
		}

		/// <summary>
		/// output file name, ex) test/export.pdf.
		/// </summary>
		public void SetFileName(string str)
		{
			// A string with a directory part is split, sending the directory through SetPath and
			// keeping only the last segment as the file name. A bare name replaces the file name
			// and leaves the path untouched.
			int tempIndex = -1;
			if (string_Fields.length(str) == 0)
			{
				return;
			}
			int index = str.LastIndexOf('.');
			// The extension check decides only which branch runs; both branches search for the
			// delimiter the same way, so a name with no '.' still has its directory part split
			// off.
			if (index != -1)
			{
				tempIndex = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(str);
			}
			if (tempIndex != -1)
			{
				SetPath(str.Substring(0, tempIndex));
				m_strFile = string_Fields.substring(str, tempIndex + 1, string_Fields.length(str));
			}
			else
			{
				tempIndex = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(str);
				if (tempIndex != -1)
				{
					SetPath(str.Substring(0, tempIndex));
					m_strFile = string_Fields.substring(str, tempIndex + 1, string_Fields.length(str));
				}
				else
				{
					m_strFile = str;
				}
			}
		}

		/// <summary>
		/// Returns the file name.
		/// </summary>
		public string GetFileName()
		{
			if (string_Fields.length(m_strFile) == 0)
			{
				return m_pOptAll.GetOptExport().GetFileName();
			}
			return m_strFile;
		}

		/// <summary>
		/// Returns the path followed by the file name.
		/// </summary>
		public string GetFullPath()
		{
			// Path and file name fall back to the shared options independently, so the result can
			// mix a local path with a shared file name.
			string tpath = "";
			if (string_Fields.length(m_strPath) == 0)
			{
				tpath = m_pOptAll.GetOptExport().GetPath();
			}
			else
			{
				tpath = m_strPath;
			}
			if (string_Fields.length(m_strFile) == 0)
			{
				tpath += m_pOptAll.GetOptExport().GetFileName();
			}
			else
			{
				tpath += m_strFile;
			}
			return tpath;
		}

		/// <summary>
		/// Returns whether labels are saved.
		/// </summary>
		public bool IsSaveLabel()
		{
			return m_pOptAll.GetOptExport().IsSaveLabel();
		}

		/// <summary>
		/// Sets whether labels are saved.
		/// </summary>
		public void SetSaveLabel(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveLabel(b);
		}

		/// <summary>
		/// Returns whether images are saved.
		/// </summary>
		public bool IsSaveImage()
		{
			return m_pOptAll.GetOptExport().IsSaveImage();
		}

		/// <summary>
		/// Sets whether images are saved.
		/// </summary>
		public void SetSaveImage(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveImage(b);
		}

		/// <summary>
		/// Returns whether barcodes are saved.
		/// </summary>
		public bool IsSaveBarcode()
		{
			return m_pOptAll.GetOptExport().IsSaveBarcode();
		}

		/// <summary>
		/// Sets whether barcodes are saved.
		/// </summary>
		public void SetSaveBarcode(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveBarcode(b);
		}

		/// <summary>
		/// Returns whether pdf417 codes are saved.
		/// </summary>
		public bool IsSavePdf417()
		{
			return m_pOptAll.GetOptExport().IsSavePdf417();
		}

		/// <summary>
		/// Sets whether pdf417 codes are saved.
		/// </summary>
		public void SetSavePdf417(bool b)
		{
			m_pOptAll.GetOptExport().SetSavePdf417(b);
		}

		/// <summary>
		/// Returns whether qr codes are saved.
		/// </summary>
		public bool IsSaveQRBarcode()
		{
			return m_pOptAll.GetOptExport().IsSaveQRBarcode();
		}

		/// <summary>
		/// Sets whether qr codes are saved.
		/// </summary>
		public void SetSaveQRBarcode(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveQRBarcode(b);
		}

		/// <summary>
		/// Returns whether datamatrix codes are saved.
		/// </summary>
		public bool IsSaveDMBarcode()
		{
			return m_pOptAll.GetOptExport().IsSaveDMBarcode();
		}

		/// <summary>
		/// Sets whether datamatrix codes are saved.
		/// </summary>
		public void SetSaveDMBarcode(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveDMBarcode(b);
		}

		/// <summary>
		/// Returns whether HTML is saved.
		/// </summary>
		public bool IsSaveHTML()
		{
			return m_pOptAll.GetOptExport().IsSaveHTML();
		}

		/// <summary>
		/// Sets whether HTML is saved.
		/// </summary>
		public void SetSaveHTML(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveHTML(b);
		}

		/// <summary>
		/// Returns whether CHARTs are saved.
		/// </summary>
		public bool IsSaveChart()
		{
			return m_pOptAll.GetOptExport().IsSaveChart();
		}

		/// <summary>
		/// Sets whether CHARTs are saved.
		/// </summary>
		public void SetSaveChart(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveChart(b);
		}

		/// <summary>
		/// Returns whether LINEs are saved.
		/// </summary>
		public bool IsSaveLine()
		{
			return m_pOptAll.GetOptExport().IsSaveLine();
		}

		/// <summary>
		/// Sets whether LINEs are saved.
		/// </summary>
		public void SetSaveLine(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveLine(b);
		}

		/// <summary>
		/// Returns whether ARROWs are saved.
		/// </summary>
		public bool IsSaveArrow()
		{
			return m_pOptAll.GetOptExport().IsSaveArrow();
		}

		/// <summary>
		/// Sets whether ARROWs are saved.
		/// </summary>
		public void SetSaveArrow(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveArrow(b);
		}

		/// <summary>
		/// Returns whether CIRCLEs are saved.
		/// </summary>
		public bool IsSaveCircle()
		{
			return m_pOptAll.GetOptExport().IsSaveCircle();
		}

		/// <summary>
		/// Sets whether CIRCLEs are saved.
		/// </summary>
		public void SetSaveCircle(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveCircle(b);
		}

		/// <summary>
		/// Returns whether RECTs are saved.
		/// </summary>
		public bool IsSaveRect()
		{
			return m_pOptAll.GetOptExport().IsSaveRect();
		}

		/// <summary>
		/// Sets whether RECTs are saved.
		/// </summary>
		public void SetSaveRect(bool b)
		{
			m_pOptAll.GetOptExport().SetSaveRect(b);
		}

		/// <summary>
		/// Sets whether LINK URLs are saved.
		/// </summary>
		public virtual void SetSaveLinkURL(bool b)
		{
		}

		/// <summary>
		/// Returns whether LINK URLs are saved.
		/// </summary>
		public virtual bool IsSaveLinkURL()
		{
			return false;
		}

		/// <summary>
		/// Sets whether LINK TOCs are saved.
		/// </summary>
		public virtual void SetSaveLinkToc(bool b)
		{
		}

		/// <summary>
		/// Returns whether LINK TOCs are saved.
		/// </summary>
		public virtual bool IsSaveLinkToc()
		{
			return false;
		}

		/// <summary>
		/// know the export setting is from dialog.ocx
		/// </summary>
		public void SetUseDialogOpt(bool b)
		{
			m_bUseDialogOpt = b;
		}

		/// <summary>
		/// know the export setting is from dialog.ocx.
		/// </summary>
		public bool IsUseDialogOpt()
		{
			return m_bUseDialogOpt;
		}

		/// <summary>
		/// A value set through SetCheckLargeBundleExport, even false, overrides the shared option;
		/// the shared value is used only when nothing was set locally.
		/// </summary>
		public bool GetCheckLargeBundleExport()
		{
			if (m_bLargeBundleSet)
			{
				return m_bLargeBundle;
			}
			return m_pOptAll.GetOptExport().GetCheckLargeBundleExport();
		}

		public void SetCheckLargeBundleExport(bool b)
		{
			m_bLargeBundle = b;
			m_bLargeBundleSet = true;
			return;
		}

		/// <summary>
		/// Returns whether the LargeBundle exporting option was set.
		/// </summary>
		public bool IsSetedLargeBundleExport()
		{
			return m_bLargeBundleSet;
		}

		/// <summary>
		/// Sets whether comments are saved. </summary>
		/// <param name="s"> true, all, false, none, mainscreenonly or subscreenonly </param>
		public void SetSaveComment(string s)
		{
			// An empty string and any unrecognised word both leave the current comment mode
			// unchanged.
			if (string_Fields.length(s) == 0)
			{
				return;
			}
			// The match ignores case, so "TRUE" and "All" both select SAVE_COMMENT_ALL (17).
			if (commonPackage.CompareNoCase(s, "true") == 0 || commonPackage.CompareNoCase(s, "all") == 0)
			{
				m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_ALL;
			}
			else if (commonPackage.CompareNoCase(s, "false") == 0 || commonPackage.CompareNoCase(s, "none") == 0)
			{
				m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_NONE;
			}
			else if (commonPackage.CompareNoCase(s, "mainscreenonly") == 0)
			{
				m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_MAINSCREENONLY;
			}
			else if (commonPackage.CompareNoCase(s, "subscreenonly") == 0)
			{
				m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_SUBSCREENONLY;
			}
		}

		/// <summary>
		/// Returns how comments are saved. </summary>
		public int GetSaveComment()
		{
			return m_nSaveComment;
		}

		// zip
		public bool IsZip()
		{
			return m_pOptAll.GetOptExport().IsZip();
		}

		/// <summary>
		/// zip
		/// </summary>
		///  <param name="bZip"> </param>
		public void SetZip(bool bZip)
		{
			m_pOptAll.GetOptExport().SetZip(bZip);
		}

		/// <summary>
		/// zip password
		/// </summary>
		public string GetZipPassword()
		{
			return m_pOptAll.GetOptExport().GetZipPassword();
		}

		/// <summary>
		/// zip password
		/// </summary>
		/// <param name="strZipPassword"> </param>
		public void SetZipPassword(string strZipPassword)
		{
			m_pOptAll.GetOptExport().SetZipPassword(strZipPassword);
		}

		/// <summary>
		/// Checks whether the page range is valid. </summary>
		/// <param name="strRange"> range </param>
		/// <param name="nTotalPageCnt"> page count </param>
		/// <returns> true : valid, false : invalid </returns>
		public static bool IsCorrectPageRange(string strRange, int nTotalPageCnt)
		{
			// An empty range counts as invalid, not as "all pages".
			if (string_Fields.length(strRange) == 0)
			{
				return false;
			}
			// only digits, '-' and ',' are allowed
			int len = string_Fields.length(strRange);
			char c;
			// This pass allows only digits, ',' and '-'. Spaces are rejected, so "1, 2" is
			// invalid.
			for (int i = 0; i < len; i++)
			{
				c = string_Fields.charAt(strRange, i);
				if (c < '0' || c > '9')
				{
					if (c != ',' && c != '-')
					{
						return false;
					}
				}
			}

			int index = -1;
			CArray<string> elements = new CArray<string>();
			StringUtil.split(",", strRange, elements);

			for (int i = 0; i < elements.GetCount(); i++)
			{
				index = elements[i].IndexOf('-');
				if (index != -1)
				{
					int x1 = -1;
					int x2 = -1;
					int max = -1;

					// A missing number, as in "3-" or "-5", converts to a value below 1 here, so
					// such a range is rejected.
					x1 = commonPackage._ttoi(elements[i].Substring(0, index));
					x2 = commonPackage._ttoi(string_Fields.substring(elements[i], index + 1, string_Fields.length(elements[i])));
					if (x1 > x2)
					{
						max = x1;
					}
					else
					{
						max = x2;
					}

					// Reversed ranges such as "5-2" are accepted; only the larger end is checked
					// against the page count. With 4 pages, "5-2" fails because 5 > 4.
					if (x1 < 1 || x2 < 1 || max < 1 || max > nTotalPageCnt)
					{
						return false;
					}
				}
				else if (commonPackage._ttoi(elements[i]) < 1 || commonPackage._ttoi(elements[i]) > nTotalPageCnt)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Copies field state into an existing target object. m_pOptAll and m_bUseDialogOpt are not
		/// copied, so the target keeps its own values for them.
		/// </summary>
		public virtual void Clone(OZCViewerOptBase cloneOpt)
		{
			cloneOpt.m_strFile = this.m_strFile;
			cloneOpt.m_strPath = this.m_strPath;
			cloneOpt.isSaveLargeBundle = this.isSaveLargeBundle;
			cloneOpt.isSaveByPage = this.isSaveByPage;
			cloneOpt.isSaveAndRun = this.isSaveAndRun;
			cloneOpt.isSaveOneFile = this.isSaveOneFile;
			cloneOpt.m_strType = this.m_strType;
			cloneOpt.isMultiDoc = this.isMultiDoc;
			cloneOpt.isMultiOZD = this.isMultiOZD;
			cloneOpt.m_bSaveMultiDoc = this.m_bSaveMultiDoc;
			cloneOpt.m_nImg_dpi = this.m_nImg_dpi;
			cloneOpt.m_bImagedpiSet = this.m_bImagedpiSet;
			cloneOpt.m_bLargeBundle = this.m_bLargeBundle;
			cloneOpt.m_bLargeBundleSet = this.m_bLargeBundleSet;
			cloneOpt.m_nSaveComment = this.m_nSaveComment;
		}
	}

}
