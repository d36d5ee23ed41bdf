using oz.viewer.view;

namespace oz.client.shape.cmd
{
	/// This class defines the action of the OZPage object.
	/// 
	/// @since   VER6.0
	/// 
	internal class OZCPageCmd : OZCmd
	{
		// Export file format flags
		private const int EXPORT_FORMAT_PDF = 2;
		private const int EXPORT_FORMAT_XLS = 4;
		private const int EXPORT_FORMAT_DOC = 8;
		private const int EXPORT_FORMAT_PPT = 16;
		private const int EXPORT_FORMAT_HTML = 32;
		private const int EXPORT_FORMAT_TXT = 64;
		private const int EXPORT_FORMAT_CSV = 128;
		private const int EXPORT_FORMAT_JPG = 256;
		private const int EXPORT_FORMAT_SVG = 512;
		private const int EXPORT_FORMAT_TIF = 1024;
		private const int EXPORT_FORMAT_HML = 2048;
		private const int EXPORT_FORMAT_MHT = 65536;
		private const int EXPORT_FORMAT_GUL = 262144;
		private const int EXPORT_FORMAT_XLSX = 524288;
		private const int EXPORT_FORMAT_PNG = 1048576;
		private const int EXPORT_FORMAT_GIF = 2097152;

		// Component types
		private const int COMP_TYPE_RECTANGLE = 23;
		private const int COMP_TYPE_CIRCLE = 24;
		private const int COMP_TYPE_LINE = 25;
		private const int COMP_TYPE_LABEL = 44;
		private const int COMP_TYPE_ARROWLINE = 49;

		// View mode flag for single page form data
		private const int MODE_ONE_PAGE = 4096;

		// Update flag used when the layout of the parts has changed
		private const int UPDATE_LAYOUT = 268435456;

		// Export properties
		private const int EXPORT_PROPERTY_ALL = 268374014;
		private const int EXPORT_PROPERTY_PRINTABLE = 4096;

		/// Constructor
		/// 
		/// @since VER6.0
		/// 
		public OZCPageCmd()
		{
		}

		/// Constructor
		/// 
		/// @param comp The OZCViewerReportPage object being operated
		/// 
		/// @since VER6.0
		/// 
		public OZCPageCmd(object m_pComp)
            : base(m_pComp)
		{
		}


		/// Sets the extensions of the file type to be saved
		/// 
		/// @param strExport File type to be saved
		/// @param prefix    Prefix added to the save file name
		/// @param postfix   The suffix to be added to the save file name
		/// 
		/// @since VER6.0
		/// 
		public void SetExportFileName(string strExport, string prefix, string postfix)
		{
			this.SetExportFileName(strExport, prefix, postfix, "");
		}

		/// Sets the extensions of the file type to be saved
		/// 
		/// @param strExport File type to be saved
		/// @param prefix    Prefix added to the save file name
		/// @param postfix   The suffix to be added to the save file name
		/// @param strSubFolderPath Specifies the subfolder of the file to be saved
		/// 
		/// @since VER8.0
		/// 
		public void SetExportFileName(string strExport, string prefix, string postfix, string strSubFolderPath)
		{
			// If the OZCViewerReportPage is empty, do not perform processing
			if (m_pComp == null)
			{
				return;
			}

			strExport = zyuZ.CMD_Check_String(strExport);
			prefix = zyuZ.CMD_Check_String(prefix);
			postfix = zyuZ.CMD_Check_String(postfix);

			bool all_format = false;
			// "All" must match exactly; any other string is scanned for format names.
			if (JavaStringMethods.equals(strExport, "All"))
			{
				all_format = true;
			}
			int format = 0;
			// The check is a substring test, so "XLSX" also turns on the XLS bit and "HTML" the
			// HML bit; "All" sets every bit listed here.
			if (all_format || strExport.IndexOf("PDF") >= 0)
			{
				format |= EXPORT_FORMAT_PDF;
			}
			if (all_format || strExport.IndexOf("XLS") >= 0)
			{
				format |= EXPORT_FORMAT_XLS;
			}
			if (all_format || strExport.IndexOf("XLSX") >= 0)
			{
				format |= EXPORT_FORMAT_XLSX;
			}
			if (all_format || strExport.IndexOf("DOC") >= 0)
			{
				format |= EXPORT_FORMAT_DOC;
			}
			if (all_format || strExport.IndexOf("PPT") >= 0)
			{
				format |= EXPORT_FORMAT_PPT;
			}
			if (all_format || strExport.IndexOf("HTML") >= 0)
			{
				format |= EXPORT_FORMAT_HTML;
			}
			if (all_format || strExport.IndexOf("TXT") >= 0)
			{
				format |= EXPORT_FORMAT_TXT;
			}
			if (all_format || strExport.IndexOf("CSV") >= 0)
			{
				format |= EXPORT_FORMAT_CSV;
			}
			if (all_format || strExport.IndexOf("JPG") >= 0)
			{
				format |= EXPORT_FORMAT_JPG;
			}
			if (all_format || strExport.IndexOf("PNG") >= 0)
			{
				format |= EXPORT_FORMAT_PNG;
			}
			if (all_format || strExport.IndexOf("GIF") >= 0)
			{
				format |= EXPORT_FORMAT_GIF;
			}
			if (all_format || strExport.IndexOf("SVG") >= 0)
			{
				format |= EXPORT_FORMAT_SVG;
			}
			if (all_format || strExport.IndexOf("TIF") >= 0)
			{
				format |= EXPORT_FORMAT_TIF;
			}
			if (all_format || strExport.IndexOf("HML") >= 0)
			{
				format |= EXPORT_FORMAT_HML;
			}
			if (all_format || strExport.IndexOf("MHT") >= 0)
			{
				format |= EXPORT_FORMAT_MHT;
			}
			if (all_format || strExport.IndexOf("GUL")>=0) {
				format |= EXPORT_FORMAT_GUL;
			}


			((OZPage)m_pComp).SetExportFileName(format, prefix, postfix, strSubFolderPath);
		}

		/// Retrieves the index of the page being displayed in the viewer.
		/// 
		/// @return Index of the page being displayed in the viewer.
		/// 
		/// @since VER08.06
		/// 
		public int GetVerticalPageIndex()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Get the index of the page being displayed
			if (((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{// When displaying data continuously
				return ((OZPage)m_pComp).X2fbq();
			}
			else
			{// In continuous page display or single page display
				return ((OZPage)m_pComp).X1fbq();
			}
		}

		/// Acquires the position of the reference page.
		/// 
		/// @return Reference page position.
		/// 
		/// @since VER08.06
		/// 
		public int GetHorizontalPageIndex()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Get the position of the reference page
			return ((OZPage)m_pComp).XHfbq();
		}

		/// Gets the logical page number of the page shown in the viewer.
		/// 
		/// @return Logical page number of the page displayed in the viewer.
		/// 
		/// @since VER08.06
		/// 
		public int GetPageIndex()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Get the logical page number of the page to be referenced
			if (((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{// When displaying data continuously
				return ((OZPage)m_pComp).XPfbq();
			}
			else
			{// In continuous page display or single page display
				return ((OZPage)m_pComp).XOfbq();
			}
		}

		/// Retrieves the total number of pages displayed in the viewer
		/// 
		/// @return Number of pages in the viewer
		/// 
		/// @since VER08.06
		/// 
		public int GetVerticalPageCount()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Get the total number of pages displayed in the viewer
			return ((OZPage)m_pComp).X3fbq();
		}

		/// Gets the number of pages in the horizontal direction.
		/// 
		/// @return Number of pages displayed in the viewer
		/// 
		/// @since VER08.06
		/// 
		public int GetHorizontalPageCount()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Get the total number of pages displayed in the viewer
			return ((OZPage)m_pComp).XIfbq();
		}

		/// Gets the number of pages in the vertical direction.
		/// 
		/// @return Number of pages displayed in the viewer
		/// 
		/// @since VER08.06
		/// 
		public int GetPageCount()
		{
			//If the OZCViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			// Gets the number of actual displayed pages
			return ((OZPage)m_pComp).XYfbq();
		}

		/// Retrieves the value of the data set on the page.
		/// 
		/// @param varKey The key of the data.
		/// @param varIndex The page number.
		/// @param IgnoreGrouping True means ignoring the grouping function.
		/// 
		/// @return    The value of the acquired data
		/// @exception OZParameterErrorException Thrown when the page page number is illegal.
		/// @exception OZParameterErrorException Thrown when specifying a data key that does not exist.
		///
		public virtual object GetDataSetValue(string key, object index, object ignoreGrouping)
		{
			if (key == null)
			{
				key = "";
			}
			// A missing or unconvertible index becomes -1, and grouping is honoured unless asked
			// otherwise.
			int val_index = zyuZ.ChangeType_I4(null, index, -1);
			bool IgnoreGrouping = zyuZ.ChangeType_Bool(null, ignoreGrouping, false);
			return OZCCompCmd.GetDataSetValue_s(key, ((OZCBaseComponent)m_pComp), ((OZCBaseComponent)m_pComp).xmjbQ, val_index, IgnoreGrouping, -1);
		}

		/// Set the output destination of Excel to be output.
		/// 
		/// @param strExcelSheetName The name of the output destination sheet.
		/// 
		/// @since VER6.0
		/// 
		public void SetExcelSheetName(string strExcelSheetName)
		{
			this.SetExcelSheetName(strExcelSheetName, null);
		}

		/// Set the output destination of Excel to be output.
		/// 
		/// @param strExcelSheetName The name of the output destination sheet.
		/// 
		/// @param printTitleRows The name of the print title line.
		/// 
		/// @since VER7.0
		/// 
		public void SetExcelSheetName(string strExcelSheetName, object printTitleRows)
		{
			this.SetExcelSheetName(strExcelSheetName, printTitleRows, null);
		}

		/// Set the output destination of Excel to be output.
		/// 
		/// @param strExcelSheetName The name of the output destination sheet.
		/// 
		/// @param printTitleRows The name of the print title line.
		/// 
		/// @param printTitleColumns Named print title.
		/// 
		/// @since VER7.1
		/// 
		public void SetExcelSheetName(string strExcelSheetName, object printTitleRows, object printTitleColumns)
		{
			this.SetExcelSheetName(strExcelSheetName, printTitleRows, printTitleColumns, null);
		}

		/// Set the output destination of Excel to be output.
		/// 
		/// @param strExcelSheetName The name of the output destination sheet.
		/// 
		/// @param printTitleRows The name of the print title line.
		/// 
		/// @param printTitleColumns Named print title.
		/// 
		/// @param pageOrder Page printing order.
        /// 
		/// @since VER7.1
		/// 
		public void SetExcelSheetName(string strExcelSheetName, object printTitleRows, object printTitleColumns, object pageOrder)
		{
			this.SetExcelSheetName(strExcelSheetName, printTitleRows, printTitleColumns, pageOrder, null);
		}

		/// Set the output destination of Excel to be output.
		/// 
		/// @param strExcelSheetName The name of the output destination sheet.
		/// 
		/// @param printTitleRows The name of the print title line.
		/// 
		/// @param printTitleColumns Named print title.
		/// 
		/// @param pageOrder Page printing order.
		/// 
		/// @param BGImagePath The path of the background image.
		/// 
		/// @since VER10.0.0
		/// 
		public void SetExcelSheetName(string strExcelSheetName, object printTitleRows, object printTitleColumns, object pageOrder, object BGImagePath)
		{
			//If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			strExcelSheetName = zyuZ.CMD_Check_String(strExcelSheetName);
			string strPrintTitleRows = zyuZ.ChangeType_Bstr(printTitleRows, "");
			string strPrintTitleColumns = zyuZ.ChangeType_Bstr(printTitleColumns, "");
			// Page order defaults to "DownThenOver" when not given; the other options default to
			// empty strings.
			string strPageOrder = zyuZ.ChangeType_Bstr(pageOrder, "DownThenOver");
			string strBGImagePath = zyuZ.ChangeType_Bstr(BGImagePath, "");

			((OZPage)m_pComp).SetExcelSheetName(strExcelSheetName, strPrintTitleRows, strPrintTitleColumns, strPageOrder, strBGImagePath);
		}

		/// Retrieves a component with the specified name
		/// 
		/// @param name Component name
		/// 
		/// @return Component that hit
		/// 
		/// @since VER10.0
		///
		public object GetComponentByName(string name)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			name = zyuZ.CMD_Check_String(name);

			OZCBaseComponent component = null;
			//Retrieves a component with the specified name
			component = ((OZPage)m_pComp).getComponentByName(name);

			if (component != null)
			{
				return component.GetIDispatchImpl(true);
			}

			return null;
		}

		/// Retrieves a component with the specified name
		/// 
		/// @param name Name 
		/// @param index Component
		/// 
		/// @return Component that hit
		/// 
		/// @since VER10.0
		///
		public object GetComponentByNameNIndex(string name, int index)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			name = zyuZ.CMD_Check_String(name);

			//Retrieves a component with the specified name
			OZCBaseComponent component = ((OZPage)m_pComp).GetComponentByNameNIndex(name, index);

			if (component != null)
			{
				return component.GetIDispatchImpl(true);
			}

			return null;
		}

		/// Retrieves component at the specified index
		/// 
		/// @param index Component index
		/// 
		/// @return Component that hit
		/// 
		/// @since VER10.0
		///
		public object GetComponentByIndex(int index)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			//Retrieves a component with the specified name
			OZCBaseComponent component = ((OZPage)m_pComp).GetComponentByIndex(index);

			if (component != null)
			{
				return component.GetIDispatchImpl(true);
			}

			return null;
		}

		/// Retrieves a component with the specified name
		/// 
		/// @param name Component name
		/// 
		/// @return The number of components that hit
		/// 
		/// @since VER10.0
		///
		public int GetComponentCountByName(string name)
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Retrieves a component with the specified name
			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);
			name = zyuZ.CMD_Check_String(name);
			return ((OZPage)m_pComp).GetComponentCountByName(name);
		}

		/// Retrieves a number of components
		/// 
		/// @return Number of Components
		/// 
		/// @since VER10.0
		///
		public int GetComponentCount()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//Retrieves a component with the specified name
			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);
			return ((OZPage)m_pComp).Xsfbq();
		}
					
		/// Gets the index of the page in the report layout definition file.
		/// 
		/// @return  The index of the page in the report layout definition file
		/// 
		/// @since VER10.0
		public int GetPageIndexInReportTemplate()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//The index of the page in the report layout definition file
			return ((OZPage)m_pComp).XPfbq();
		}

		/// Retrieves the size of the left freeze pane.
		/// 
		/// @return The size of the left freeze pane.
		/// 
		/// @since VER10.0
		public double GetLeftFreezePaneSize()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//If there is no individual setting, the value of the report definition will be returned.
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame.xCibQ);
			}

			//Returns the size of the individually set left freeze pane.
			return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).xDSbQ.xCibQ);
		}

		/// Sets the size of the left freeze pane.
		/// 
		/// @param f The size of the left freeze pane.
		/// 
		/// @since VER10.0
		public void SetLeftFreezePaneSize(double f)
		{
			//If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			//Size of the set freeze pane
			f = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(f);

			//If the freeze pane has not yet been set, create a new freeze pane and set the value of the report definition
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				((OZPage)m_pComp).xDSbQ = new zbjZ(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame);
			}

			//Sets the size of the left freeze pane.
			((OZPage)m_pComp).xDSbQ.xCibQ = f;
		}

		/// Retrieves the size of the top freeze pane.
		/// 
		/// @return The size of the top freeze pane.
		/// 
		/// @since VER10.0
		public double GetTopFreezePaneSize()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//If there is no individual setting, the value of the report definition will be returned.
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame.xEibQ);
			}

			//Returns the size of the individually set top freeze pane.
			return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).xDSbQ.xEibQ);
		}

		/// Sets the size of the top freeze pane.
		/// 
		/// @param f The size of the top freeze pane.
		/// 
		/// @since VER8.0
		public void SetTopFreezePaneSize(double f)
		{
			//If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			//Size of the set freeze pane
			f = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(f);

			//If the freeze pane has not yet been set, create a new freeze pane and set the value of the report definition
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				((OZPage)m_pComp).xDSbQ = new zbjZ(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame);
			}

			//Sets the size of the top freeze pane.
			((OZPage)m_pComp).xDSbQ.xEibQ = f;
		}

		/// Retrieves the size of the right freeze pane.
		/// 
		/// @return The size of the right freeze pane.
		/// 
		/// @since VER10.0
		public double GetRightFreezePaneSize()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//If there is no individual setting, the value of the report definition will be returned.
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame.xDibQ);
			}

			//Returns the size of the individually set right freeze pane.
			return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).xDSbQ.xDibQ);
		}

		/// Sets the size of the right freeze pane.
		/// 
		/// @param f The size of the right freeze pane.
		/// 
		/// @since VER8.0
		public void SetRightFreezePaneSize(double f)
		{
			//If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			//Size of the set freeze pane
			f = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(f);

			//If the freeze pane has not yet been set, create a new freeze pane and set the value of the report definition
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				((OZPage)m_pComp).xDSbQ = new zbjZ(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame);
			}

			//Sets the size of the right freeze pane.
			((OZPage)m_pComp).xDSbQ.xDibQ = f;
		}

		/// Gets the size of the bottom freeze pane.
		/// 
		/// @return Size of the bottom freeze pane.
		/// 
		/// @since VER10.0
		public double GetBottomFreezePaneSize()
		{
			//If the OZViewerReportPage is empty, return 0
			if (m_pComp == null)
			{
				return 0;
			}

			//If there is no individual setting, the value of the report definition will be returned.
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame.xFibQ);
			}

			//Returns the size of the individually set bottom freeze pane.
			return ((OZPage)m_pComp).xmjbQ.ConvertPixelToUnit(((OZPage)m_pComp).xDSbQ.xFibQ);
		}

		/// Sets the size of the bottom freeze pane.
		/// 
		/// @param f The size of the bottom freeze pane.
		/// 
		/// @since VER10.0
		public void SetBottomFreezePaneSize(double f)
		{
			//If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			//Size of the set freeze pane
			f = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(f);

			//If the freeze pane has not yet been set, create a new freeze pane and set the value of the report definition
			if (((OZPage)m_pComp).xDSbQ == null)
			{
				((OZPage)m_pComp).xDSbQ = new zbjZ(((OZPage)m_pComp).GetReportInformation().m_rFixedFrame);
			}

			//Sets the size of the bottom freeze pane.
			((OZPage)m_pComp).xDSbQ.xFibQ = f;
		}

		/// Sets display or non-display of markers on the thumbnail screen.
		/// 
		/// @param bVal Display or non-display of markers on the thumbnail screen.
		/// 
		/// @since VER10.0
		///
		public void SetPageThumbnailMarker(bool bVal)
		{
			//If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33160352);

			// Sets display or non-display of markers on the thumbnail screen.
			((OZPage)m_pComp).setPageThumbnailMarker(bVal);

			// If the thumbnail is displayed, perform redrawing
			int mode = ((OZPage)m_pComp).xmjbQ.XIkbq();
			// The thumbnail is repainted only when the viewer mode has one of the bits in 33156224
			// set.
			if ((mode & 33156224) != 0)
			{
				// Redraw the thumbnail screen.
				((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetThumbnailView().repaint();
			}
		}

		/// Clones the specified input part and adds it to the page.
		/// 
		/// @param name Name of input part
		/// @param new_name Name of input part after addition
		/// 
		/// @return Input part added
		/// 
		/// @since VER10.0
		///
		public object AddCloneInputComponent(string name, string new_name)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33133728);

			//Check if only one page is loaded from the report data file
			// Determine whether parts can be added by determining whether it is single page form data
			bool one_mode = !((((OZPage)m_pComp).xmjbQ.XIkbq() & MODE_ONE_PAGE) == 0);
			// In single-page form data mode, parts may be added only to the page that Xokbq
			// returns; any other page gets null.
			if (one_mode && ((OZPage)m_pComp).xmjbQ.Xokbq() != (OZPage)m_pComp)
			{
				return null;
			}

			name = zyuZ.CMD_Check_String(name);
			new_name = zyuZ.CMD_Check_String(new_name);
			//Clone the specified input part and add it to the page.
			OZCBaseComponent comp = ((OZPage)m_pComp).AddCopyInputComponent(name, new_name);
			if (comp != null)
			{
				// Invalidate the cache because the layout of the parts has changed.
				if (!one_mode)
				{
					((OZPage)m_pComp).xmjbQ.Xwkbq().GetReportView().UpdateWrap(comp, UPDATE_LAYOUT);
				}

				return comp.GetIDispatchImpl(true);
			}

			return null;
		}
		
		/// Add an input part of the specified type with the specified coordinates to this page's report layout controller.
		/// 
		/// @param type_name Part type of the part to be added
		/// @param new_name Name of additional input part
		/// @param x x coordinate
		/// @param y y coordinate
		/// @param w Width
		/// @param h Height
		/// 
		/// @return Added input part
		/// 
		/// @since VER10.0
		///
		public object AddNewInputComponent(string type, string new_name, double x, double y, double w, double h)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33133728);

			//Check if only one page is loaded from the report data file
			// Determine whether parts can be added by determining whether it is single page form data
			bool one_mode = !((((OZPage)m_pComp).xmjbQ.XIkbq() & MODE_ONE_PAGE) == 0);
			if (one_mode && ((OZPage)m_pComp).xmjbQ.Xokbq() != (OZPage)m_pComp)
			{
				return null;
			}

			type = zyuZ.CMD_Check_String(type);
			new_name = zyuZ.CMD_Check_String(new_name);

			int val_input_type = OZCCompCmd.s_GetInputTypeValue(type);

			//Add the specified input part to this page's report layout controller
			OZCBaseComponent comp = ((OZPage)m_pComp).AddNewInputComponent(val_input_type, new_name);

			//Change the position and size of the added part
			if (comp != null)
			{
				x = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(x);
				y = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(y);
				w = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(w);
				h = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(h);
				// Negative sizes after unit conversion are clamped to zero; position values are
				// left as given.
				if (w < 0)
				{
					w = (0);
				}
				if (h < 0)
				{
					h = (0);
				}
				comp.setLeft(x);
				comp.setTop(y);
				comp.setWidth(w);
				comp.setHeight(h);

				// Invalidate the cache because the layout of the parts has changed.
				if (!one_mode)
				{
					((OZPage)m_pComp).xmjbQ.Xwkbq().GetReportView().UpdateWrap(comp, UPDATE_LAYOUT);
				}

				return comp.GetIDispatchImpl(true);
			}

			return null;
		}

		/// Add a drawing widget to this page's report layout controller.
		/// 
		/// @param type_name Drawing component type of the widget you want to add
		/// @param new_name Name of the added drawing part
		/// @param x x coordinate
		/// @param y y coordinate
		/// @param w Width
		/// @param h Height
		/// 
		/// @return Added drawing parts
		/// 
		/// @since VER10.0
		///
		public object AddNewDrawingComponent(string type, string new_name, double x, double y, double w, double h)
		{
			//If the OZViewerReportPage is empty, return null
			if (m_pComp == null)
			{
				return null;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33133728);

			//Check if only one page is loaded from the report data file
			// Determine whether parts can be added by determining whether it is single page form data
			bool one_mode = !((((OZPage)m_pComp).xmjbQ.XIkbq() & MODE_ONE_PAGE) == 0);
			if (one_mode && ((OZPage)m_pComp).xmjbQ.Xokbq() != (OZPage)m_pComp)
			{
				return null;
			}

			type = zyuZ.CMD_Check_String(type);
			new_name = zyuZ.CMD_Check_String(new_name);

			// An unknown type name leaves the type at 0, which is passed on unchanged.
			int val_type = 0;
			
			if (zyuZ.CompareNoCase(type, "Label") == 0)
			{
				val_type = COMP_TYPE_LABEL;
			}
			else if (zyuZ.CompareNoCase(type, "ArrowLine") == 0)
			{
				val_type = COMP_TYPE_ARROWLINE;
			}
			else if (zyuZ.CompareNoCase(type, "Circle") == 0)
			{
				val_type = COMP_TYPE_CIRCLE;
			}
			else if (zyuZ.CompareNoCase(type, "Line") == 0)
			{
				val_type = COMP_TYPE_LINE;
			}
			else if (zyuZ.CompareNoCase(type, "Rectangle") == 0)
			{
				val_type = COMP_TYPE_RECTANGLE;
			}

			//Add the specified input part to this page's report layout controller
			OZCBaseComponent comp = ((OZPage)m_pComp).AddNewDrawingComponent(val_type, new_name);

			//Change the position and size of the added part
			if (comp != null)
			{
				x = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(x);
				y = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(y);
				w = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(w);
				h = ((OZPage)m_pComp).xmjbQ.ConvertUnitToPixel(h);
				if (w < 0)
				{
					w = (0);
				}
				if (h < 0)
				{
					h = (0);
				}
				comp.setLeft(x);
				comp.setTop(y);
				comp.setWidth(w);
				comp.setHeight(h);

				// Invalidate the cache because the layout of the parts has changed.
				if (!one_mode)
				{
					((OZPage)m_pComp).xmjbQ.Xwkbq().GetReportView().UpdateWrap(comp, UPDATE_LAYOUT);
				}

				return comp.GetIDispatchImpl(true);
			}

			return null;
		}

		/// Retrieves an image of the active page
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetImage()
		{
			return GetImage(null, null);
		}

		/// Retrieves an image of the active page
		/// 
		/// @param format Get image format(jpg/bmp/gif/png)
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetImage(object format)
		{
			return GetImage(format, null);
		}

		/// Retrieves an image of the active page
		/// 
		/// @param format Get image format(jpg/bmp/gif/png)
		/// @param zoom Image magnification
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetImage(object format, object scale)
		{
			//If the OZViewerReportPage is empty, return ""
			if (m_pComp == null)
			{
				return "";
			}

			string val_format = zyuZ.ChangeType_Bstr(null, format, "jpg");
			double val_scale = zyuZ.ChangeType_R8(null, scale, 1);

			// Renders the whole page at 72 dpi, so the scale alone sets the pixel size.
			return makePageImage((OZPage)m_pComp, 72, val_scale, val_format, 0, 0, ((OZPage)m_pComp).GetReportInformation().GetReportSize().xGibQ, ((OZPage)m_pComp).GetReportInformation().GetReportSize().xHibQ);
		}

		/// Retrieves an image of the active page
		/// 
		/// @param left Crop area (left)
		/// @param top Crop area (top)
		/// @param width Crop area width
		/// @param height Crop area height
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetCroppedImage(double left, double top, double width, double height)
		{
			return GetCroppedImage(left, top, width, height, null, null);
		}

		/// Retrieves an image of the active page
		/// 
		/// @param left Crop area (left)
		/// @param top Crop area (top)
		/// @param width Crop area width
		/// @param height Crop area height
		/// @param format Get image format(jpg/bmp/gif/png)
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetCroppedImage(double left, double top, double width, double height, object format)
		{
			return GetCroppedImage(left, top, width, height, format, null);
		}

		/// Retrieves an image of the active page
		/// 
		/// @param left Crop area (left)
		/// @param top Crop area (top)
		/// @param width Crop area width
		/// @param height Crop area height
		/// @param format Get image format(jpg/bmp/gif/png)
		/// @param zoom Image magnification
		/// 
		/// @return　A string that represents an image excoded with Base64.
		/// 
		/// @since VER10.0
		///
		public string GetCroppedImage(double left, double top, double width, double height, object format, object scale)
		{
			//If the OZViewerReportPage is empty, return ""
			if (m_pComp == null)
			{
				return "";
			}
			string val_format = zyuZ.ChangeType_Bstr(null, format, "jpg");
			double val_scale = zyuZ.ChangeType_R8(null, scale, 1);

			return makePageImage((OZPage)m_pComp, 72, val_scale, val_format, left, top, width, height);
		}

		/// Sets the Open password.
		/// 
		/// @param  strOpenPassword  Open password
		/// 
		/// @since VER4.9
		///
		public void SetExcelOpenPassword(string strOpenPassword)
		{
			// If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			((OZPage)m_pComp).SetExcelOpenPassword(strOpenPassword);
		}

		/// Sets the Write Reserve password.
		/// 
		/// @param  szModifyPassword  Write Reserve password
		/// 
		/// @since VER6.1
		///
		public void SetExcelModifyPassword(string szModifyPassword)
		{
			this.SetExcelModifyPassword(szModifyPassword, null);
		}

		/// Sets the Write Reserve password and user name.
		/// 
		/// @param  strModifyPassword  Write Reserve password
		/// @param  UserName     Username
		/// 
		/// @since VER8.0
		///
		public void SetExcelModifyPassword(string strModifyPassword, object UserName)
		{
			// If the OZViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			string userName = zyuZ.ChangeType_Bstr(null, UserName, "");
			((OZPage)m_pComp).SetExcelModifyPassword(strModifyPassword, userName);
		}

		/// Clip the image of the page and generate a BASE64 format string.
		/// 
		/// @param page Page object
		/// @param dpi Resolution
		/// @param zoom Image magnification
		/// @param format Image format (jpg, png)
		/// @param crop_x Cropped position 
		/// @param crop_y Cropped position 
		/// @param crop_w Trimming size 
		/// @param crop_h Trimming size 
		/// @return  Image
		///
		private static  string makePageImage(OZPage page, int dpi, double zoom, string format, double crop_x, double crop_y, double crop_w, double crop_h)
		{
			// Output image
			System.IO.MemoryStream bOut = _makePageImage(page, dpi, zoom, format, crop_x, crop_y, crop_w, crop_h);
			if (bOut != null && bOut.Length > 0)
			{
				if (bOut.Length < 1)
				{
					return "";
				}
				return System.Convert.ToBase64String(bOut.ToArray());
			}
			return "";
		}

		public static System.IO.MemoryStream _makePageImage(OZPage page, int dpi, double zoom, string format, double crop_x, double crop_y, double crop_w, double crop_h)
		{
			//Generate image size
			//Using ceil() causes a black margin, so the size is rounded.
			int nImageWidth = (int)zyuZ._round(((zyuZ.__min(page.GetReportInformation().GetReportSize().xGibQ, crop_x + crop_w) - crop_x) * dpi / 72) * zoom);
			int nImageHeight = (int)zyuZ._round(((zyuZ.__min(page.GetReportInformation().GetReportSize().xHibQ, crop_y + crop_h) - crop_y) * dpi / 72) * zoom);

			// A crop lying wholly outside the report gives zero or negative size, and no image is
			// produced.
			if (nImageWidth < 1 || nImageHeight < 1)
			{
				return null;
			}

			System.IO.MemoryStream bOut = new System.IO.MemoryStream();

			//The Graphics thread should be the UI thread
			ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
		{
			if (!OZCDC.OZ_USE_CANVAS)
			{
				OZBitmap image = null;
				System.Drawing.Bitmap _i = null;
				OZCanvasDC g2 = null;
				try
				{
					image = new OZBitmap(nImageWidth, nImageHeight, zyuZ.RGB(255, 255, 255));
					g2 = new OZCanvasDC(page.xmjbQ.xQWbQ,true, page.xmjbQ.Xplbq(), image.X65bq(), page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, zoom, null, 3);

					// Correction of coordinates
					g2.OffsetWindowOrg(crop_x, crop_y);

					//Depending on the format, call the print method of Page to generate an image
					if (JavaStringMethods.equalsIgnoreCase(format, "jpg") || JavaStringMethods.equalsIgnoreCase(format, "jpeg")) // JPEG format
					{
						page.print(g2, page, 4);

						// The graphics object is disposed before the bitmap is taken from the
						// image so that all drawing is flushed into it.
						g2.Dispose();

						_i = image.X55bq();

						image.Dispose();
						image = null;

						if (_i != null)
						{
							BufferedImage.saveJpg_gdiplus(_i, bOut, 100);
						}
					}
					else if (JavaStringMethods.equalsIgnoreCase(format, "bmp")) // BMP form
					{
						page.print(g2, page, 4);

						g2.Dispose();
						g2 = null;

						_i = image.X55bq();

						image.Dispose();
						image = null;

						if (_i != null)
						{
							_i.Save(bOut, System.Drawing.Imaging.ImageFormat.Bmp);
						}
					}
					else if (JavaStringMethods.equalsIgnoreCase(format, "gif")) // GIF format
					{
						page.print(g2, page, 7);

						g2.Dispose();
						g2 = null;

						_i = image.X55bq();

						image.Dispose();
						image = null;

						if (_i != null)
						{
							_i.Save(bOut, System.Drawing.Imaging.ImageFormat.Gif);
						}
					}
					else if (JavaStringMethods.equalsIgnoreCase(format, "png")) // PNG Format
					{
						page.print(g2, page, 6);

						g2.Dispose();
						g2 = null;

						_i = image.X55bq();

						image.Dispose();
						image = null;

						if (_i != null)
						{
							_i.Save(bOut, System.Drawing.Imaging.ImageFormat.Png);
						}
					}

					// Revert correction of coordinates
					g2.OffsetWindowOrg(-crop_x, -crop_y);
				}
				catch (System.Exception)
				{
					// Any failure leaves bOut empty, which makePageImage turns into an empty
					// string.
					return;
				}
				finally
				{
					if (g2 != null)
					{
						g2.Dispose();
					}

					if (image != null)
					{
						image.Dispose();
					}
				}
			}
		}));
			if (bOut != null)
			{
				return bOut;
			}
			return null;
		}
		
		/// Set the comment information to this page.
		/// 
		/// @param comment Comment information
		/// 
		/// @since VER10.0
		///
		public void SetCommentData(string comment)
		{
			//If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33160352);

			comment = zyuZ.CMD_Check_String(comment);

			int mode = ((OZPage)m_pComp).xmjbQ.XIkbq();
			//Set comment information to this page.
			((OZPage)m_pComp).setCommentData(comment, true);
			
			((OZPage)m_pComp).setNeedWritePage(true);
			// update screen. 
			OZCViewerReportView view_prev = null;
			// The comment view is refreshed only when the viewer mode has one of the bits in
			// 33156256 set.
			if (mode != 0 && (mode & 33156256) != 0)
			{
				view_prev = ((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetAcitveView();
				OZCViewerReportView view_cur = ((OZPage)m_pComp).xmjbQ.Xwkbq().GetReportView();

				view_cur.UpdateCommentView((OZPage)m_pComp);

				// In concatenated page or preview display the active view can differ from the
				// report view, so both are refreshed.
				if (view_prev != null && view_prev != view_cur)
				{
					if (((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || ((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
					{
						view_prev.UpdateCommentView((OZPage)m_pComp);
					}
				}
			}
		}

		/// Retrieves comment information that is set on this page.
		/// 
		/// @return Comment information set on this page
		/// 
		/// @since VER10.0
		///
		public string GetCommentData()
		{
			//If the OZCViewerReportPage is empty, return ""
			if (m_pComp == null)
			{
				return "";
			}

			//Retrieves comment information that is set on this page.
			return ((OZPage)m_pComp).getCommentData(true);
		}

		/// Set export parameter.
		/// 
		/// @param ViewerParameterName Export parameter name.
		/// @param ViewerParameterValue Export parameter value.
		/// 
		/// @since VER11.0
		///
		public void SetExportParameter(string ViewerParameterName, string ViewerParameterValue)
		{
			// If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			//Set export parameter
			((OZPage)m_pComp).SetExportParameter(ViewerParameterName, ViewerParameterValue);
		}

		/// Sets the page's rotation matrix.
		/// 
		/// @param eM11 Matrix element (1,1).
		/// @param eM12 Matrix element (1,2).
		/// @param eM21 Matrix element (2,1).
		/// @param eM22 Matrix element (2,2).
		/// 
		/// @since VER11.0
		///
		public void SetPageTransform(double eM11, double eM12, double eM21, double eM22)
		{
			// If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}
		}
		
		/// Set export option.
		/// 
		/// @param       str  export option string
		/// 
		/// @since VER9.0
		///
		public void SetExportOption(string str)
		{
			if ((OZCBaseComponent)m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			str = zyuZ.CMD_Check_String(str);

			string val_str = str;
			if (JavaStringMethods.equals(val_str, "All"))
			{
				///
				/// Export all.
				((OZCBaseComponent)m_pComp).setExportProperty(EXPORT_PROPERTY_ALL); // VER04.91
			}
			else if (JavaStringMethods.equals(val_str, "Nothing"))
			{
				/// When there is no input part.
				((OZCBaseComponent)m_pComp).setExportProperty(0);
			}
			else if (JavaStringMethods.equals(val_str, "ByPrintable"))
			{
				/// Only print area.
				((OZCBaseComponent)m_pComp).setExportProperty(EXPORT_PROPERTY_PRINTABLE);
			}
			else
			{
				/// If there is a combination of items you can describe?
				//VER04.91
				int property = OZCCompCmd.s_convert_export_option(val_str);
				((OZCBaseComponent)m_pComp).setExportProperty(property);
				((OZCBaseComponent)m_pComp).UpdatePage(false);
			}
		}
		
		/// Retrieves the value of the export option.
		/// 
		/// @return Value of the export option.
		/// Options are indicated in the form of a comma delimited list of strings. "All" of all items and "Nothing" of none are prepared as a special keyword.
		/// 
		/// @since VER09.00
		///
		public string GetExportOption()
		{
			if ((OZCBaseComponent)m_pComp == null)
			{
				return "";
			}

			string str = "";
			int property = ((OZCBaseComponent)m_pComp).XwYq();
			// "All" is reported only for an exact match of every export bit; any value with the
			// printable bit reports "ByPrintable" even if other bits are set.
			if (property == EXPORT_PROPERTY_ALL)
			{
				str = "All";
			}
			else if ((property & EXPORT_PROPERTY_PRINTABLE) != 0)
			{
				str = "ByPrintable";
			}
			else
			{
				str = OZCCompCmd.s_convert_export_option2(property);
			}
			return str;
		}

		
		/// Set the printing method.
		/// 
		/// <P>
		/// If bval is true, continuous printing, false will continue on the next page.
		/// 
		/// @since Ver 7.0
		///
		public void SetDuplexPrintContinuously(bool bVal)
		{
			if ((OZCBaseComponent)m_pComp == null)
			{
				return;
			}

			((OZPage)m_pComp).SetDuplexPrintContinuously(bVal);
		}

		/// Retrieves a list of input part names that hit the search.
		/// 
		/// @return List displaying the name of the input part separated by a designated character
		/// 
		/// @since VER10.0
		///
		public string GetInputComponents()
		{
			return GetInputComponents(null, null, null);
		}

		/// Retrieves a list of input part names that hit the search.
		/// 
		/// @param varComps Specifies the type of input part, using a string that is delimited by commas
		/// 
		/// @return List displaying the name of the input part separated by a designated character
		/// 
		/// @since VER10.0
		///
		public string GetInputComponents(object varComps)
		{
			return GetInputComponents(varComps, null, null);
		}

		/// Retrieves a list of input part names that hit the search.
		/// 
		/// @param varComps Specifies the type of input part, using a string that is delimited by commas
		/// @param varComps_Except Specifies the character type of the input part to be excluded, delimited by commas
		/// 
		/// @return List displaying the name of the input part separated by a designated character
		/// 
		/// @since VER10.0
		///
		public string GetInputComponents(object varComps, object varComps_Except)
		{
			return GetInputComponents(varComps, varComps_Except, null);
		}

		/// Retrieves a list of input part names that hit the search.
		/// 
		/// @param varComps Specifies the type of input part, using a string that is delimited by commas
		/// @param varComps_Except Specifies the character type of the input part to be excluded, delimited by commas
		/// @param varStatus Specifies the status of the input part, delimited by a comma
		/// 
		/// @return List displaying the name of the input part separated by a designated character
		/// 
		/// @since VER10.0
		///
		public string GetInputComponents(object varComps, object varComps_Except, object varStatus)
		{
			//If the OZCViewerReportPage is empty, return "[]"
			if (m_pComp == null)
			{
				return "[]";
			}

			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			string strComps = zyuZ.ChangeType_Bstr(null, varComps, "");
			string strComps_Except = zyuZ.ChangeType_Bstr(null, varComps_Except, "");
			string strStatus = zyuZ.ChangeType_Bstr(null, varStatus, "");

			uint dwTypes = OZCReportTemplateCmd.s_GetInputComponentTypes(strComps, strComps_Except);
			int dwStatus = OZCReportTemplateCmd.s_GetInputComponentStatuss(strStatus);

			//About whether or not you have to multiple screen
			bool is_multiview;
			int property; //export proprty
			int flag;
			// Multi-screen state of each parameter: 1 = enabled, -1 = disabled, 0 = unknown
			JavaMap<string, int> label_heap = new JavaMap<string, int>();
			TextBuilder sb = new TextBuilder();

			OZList<OZCBaseComponent> comps = ((OZCBaseComponent)m_pComp).xmjbQ.XFkbq();
			int comp_count = comps.size();

			for (int i = 0; i < comp_count; i++)
			{
				OZCBaseComponent comp = comps.get(i);
				// Only parts whose owner is this page are considered, since XFkbq returns parts of
				// every page.
				if (comp.xFcbQ == (OZPage)m_pComp)
				{
					int type = comp.getType();
					// uint.MaxValue means no type filter; otherwise a part is skipped unless its
					// type bit is in the mask.
					if (dwTypes != uint.MaxValue && (dwTypes & OZCReportTemplateCmd.s_GetInputComponentTypeBit(type)) == 0)
					{
						// Remember the parameter of an excluded part so that it can still be listed
						if (type == 52)
						{
							OZRadioGroup param = ((OZInputRadioButton)comp).XE7q();
							if (param != null)
							{
								property = 0x40004;
								if (dwStatus != 0 && (dwStatus & property) != 0)
								{
									is_multiview = ((OZInputRadioButton)comp).IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
									label_heap.put(param.getParamName(), (is_multiview ? 1 : -1));
								}
								else
								{
									label_heap.put(param.getParamName(), 0);
								}
							}
						}
					}
					else
					{
						switch (type)
						{
							case 52:
							case 53:
							case 54:
							case 55:
							case 57:
							case 58:
							case 59:
							case 60:
							case 82:
							case 87:
							{
								zUmZ check = (zUmZ)comp;
								string name = check.X57q();
								if (zyuZ.IsEmpty(name))
								{
									name = check.getName();
								}
								// error 
								if (zyuZ.IsEmpty(name))
								{
									continue;
								}
								// Each status pair below combines a "filter on" bit in the high
								// half with the wanted value in the low bit; for 0x10001, bit
								// 0x10000 enables the check and bit 0x1 gives the required state,
								// compared with bit 0x1 of the part's state.
								if (!(dwStatus == 0))
								{
									property = 0x10001;
									if ((dwStatus & property) != 0)
									{
										flag = check.getCSSState();
										// Skips the part when the wanted state and the actual
										// state differ, so the filter keeps either the set or the
										// unset parts depending on bit 0x1.
										if (!((dwStatus & 0x1) == 0) != !((flag & 0x1) == 0))
										{
											continue;
										}
									}
									property = 0x20002;
									if ((dwStatus & property) != 0)
									{
										flag = check.getCSSState();
										if (!((dwStatus & 0x2) == 0) != !((flag & 0x2) == 0))
										{
											continue;
										}
									}
									property = 0x40004;
									if ((dwStatus & property) != 0)
									{
										is_multiview = check.IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
										// A type 52 part that passes the type filter also records
										// its parameter's multi-screen state for the parameter
										// pass.
										if (type == 52)
										{
											OZRadioGroup param = ((OZInputRadioButton)comp).XE7q();
											if (param != null)
											{
												label_heap.put(param.getParamName(), (is_multiview ? 1 : -1));
											}
										}
										if (!((dwStatus & 0x4) == 0) != is_multiview)
										{
											continue;
										}
									}
								}
								// A comma goes before every name except the first, keeping the
								// list free of a leading separator.
								if (sb.size() > 0)
								{
									sb.writeChar(',');
								}
								sb.write(JSONObject.ConvertString(name));

								break;
							}
							case 51:
							case 88:
							{
								zUmZ entry = (zUmZ)comp;
								string name = entry.X57q();
								if (zyuZ.IsEmpty(name))
								{
									name = entry.getName();
								}
								// error 
								if (zyuZ.IsEmpty(name))
								{
									continue;
								}
								if (!(dwStatus == 0))
								{
									property = 0x40004;
									if ((dwStatus & property) != 0)
									{
										is_multiview = entry.IsMultiScreenEnable(comp.xmjbQ.Xwlbq());
										if (!((dwStatus & 0x4) == 0) != is_multiview)
										{
											continue;
										}
									}
								}
								if (sb.size() > 0)
								{
									sb.writeChar(',');
								}
								sb.write(JSONObject.ConvertString(name));
								break;
							}
							case COMP_TYPE_LABEL:
							{
									string name = ((LabelComponent)comp).X57q();
									if (!zyuZ.IsEmpty(name))
									{
										if (!(dwStatus == 0))
										{
											property = 0x10001;
											// For labels, bit 0x1 is compared against an empty
											// caption rather than a state flag.
											if ((dwStatus & property) != 0 && (!((dwStatus & 0x1) == 0) != zyuZ.IsEmpty(
													((LabelComponent)comp).getCaption())))
											{
												continue;
											}
										}
										if (sb.size() > 0)
										{
											sb.writeChar(',');
										}
										sb.write(JSONObject.ConvertString(name));
									}
									break;
							}
						}
					}
				}
			}

			// Bit 1024 in the type mask pulls in report parameters, but only those whose names
			// were recorded in label_heap while scanning this page's parts; parameters not tied to
			// a part of this page are never listed.
			if ((dwTypes & 1024u) != 0)
			{
				OZList<OZRadioGroup> parameters = ((OZCBaseComponent)m_pComp).xmjbQ.X7kbq();
				for (int i = 0; i < parameters.size(); i++)
				{
					OZRadioGroup param = parameters.get(i);
					string name = param.getParamName();
					if (label_heap.containsKey(name))
					{
						int param_status = label_heap.get(name);
						if (!(dwStatus == 0))
						{
							property = 0x10001;
							if ((dwStatus & property) != 0)
							{
								flag = param.getCSSState();
								if (!((dwStatus & 0x1) == 0) != !((flag & 0x1) == 0))
								{
									continue;
								}
							}
							property = 0x20002;
							if ((dwStatus & property) != 0)
							{
								flag = param.getCSSState();
								if (!((dwStatus & 0x2) == 0) != !((flag & 0x2) == 0))
								{
									continue;
								}
							}
							property = 0x40004;
							// A recorded status of 0 means the multi-screen state was not
							// determined, so the multi-screen filter is skipped for that parameter
							// rather than treating it as disabled.
							if ((dwStatus & property) != 0 && param_status != 0)
							{
								// Status 1 records multi-screen enabled and -1 disabled, as stored
								// by label_heap.put during the part scan.
								bool param_is_multiview = param_status > 0;
								if (!((dwStatus & 0x4) == 0) != param_is_multiview)
								{
									continue;
								}
							}
						}
						if (sb.size() > 0)
						{
							sb.writeChar(',');
						}
						sb.write(JSONObject.ConvertString(name));
					}	
				}
			}
			sb.writeChar(']');

			// The buffer holds the comma-separated names plus the closing bracket, so prefixing
			// "[" yields a bracketed list such as "[a,b]", or "[]" when nothing matched.
			return "[" + sb.XJnq();
		}
		
		/// Retrieves part state data in JSON format.
		/// 
		/// @return　The string which express JSON format data.
		/// 
		/// @since VER10.0
		/// 
		public string GetInputJSON()
		{
			//If the OZCViewerReportPage is empty, return ""
			if (m_pComp == null)
			{
				return "";
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			string json = "";

			//Convert data JSON type
			json = ((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetInputJSON(((OZPage)m_pComp).xmjbQ.Xwkbq(), (OZPage)m_pComp);

			return json;
		}

		/// Retrieves part state data in XML format.
		/// 
		/// @return　The string which express XML format data.
		/// 
		/// @since VER10.0
		/// 
		public string GetInputXML()
		{
			//If the OZCViewerReportPage is empty, return ""
			if (m_pComp == null)
			{
				return "";
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33161184);

			string xml = "";

			//Convert data XML format
			xml = ((OZPage)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetInputXML(((OZPage)m_pComp).xmjbQ.Xwkbq(), (OZPage)m_pComp);

			return xml;
		}
		
		/// Scroll to the center of the specified position of the page.
		/// 
		/// @param x x coordinate of the position to be centered	(1 point = 1/72 inch)
		/// @param y y coordinate of the position to be centered	(1 point = 1/72 inch)
		/// 
		/// @since VER10.0
		///
		public void ScrollToCenterByPosition(float x, float y)
		{
			this.ScrollToCenterByPosition(x, y, true);
		}

		/// Scroll to the center of the specified position of the page.
		/// 
		/// @param x x coordinate of the position to be centered	(1 point = 1/72 inch)
		/// @param y y coordinate of the position to be centered	(1 point = 1/72 inch)
		/// @param is_main For validation
		/// 
		/// @since VER10.0
		///
		public void ScrollToCenterByPosition(float x, float y, object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}

			// When is_main is not given, the viewer's own main flag is used.
			bool IsMain = zyuZ.ChangeType_Bool(null, is_main, ((OZPage)m_pComp).xmjbQ.XRjbq());

			OZCViewerReportView view = ((OZPage)m_pComp).xmjbQ.Xwkbq().GetReportView();
			OZCViewerReportView viewx = view;
			// In concatenated page or preview display the active view is scrolled instead of the
			// report view when there is one.
			if (view.m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || view.m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{
				if (view.m_pMainFrame.GetAcitveView() != null)
				{
					viewx = view.m_pMainFrame.GetAcitveView();
				}
			}
			viewx.ScrollByPosition((OZPage)m_pComp, x, y, 0, IsMain);
		}
		
		/// Sets whether to use another page (database) during printing. </ P>
		/// 
		/// <P> Set true to use another page during printing, and false not to use </ P>
		/// 
		/// <P> Flag on bPrintOtherPaperSetting of document. </ P>
		/// 
		/// @param bVal Whether or not to use other pages when printing
		/// 
		/// @since VER10.1.5.1
		public void SetPrintToNewPaper(bool bVal)
		{
			//If the OZCViewerReportPage is empty, do nothing
			if (m_pComp == null)
			{
				return;
			}

			((OZPage)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33160352);

			((OZPage)m_pComp).SetPrintNewPaper(bVal);
		}
				
		/// Acquires whether to set other pages to be used when printing. </ P>
		/// 
		/// @return Whether to set other pages to use when printing
		/// 
		/// @since VER10.1.5.1
		public bool IsPrintToNewPaper()
		{
			if (m_pComp == null)
			{
				return false;
			}

			return ((OZPage)m_pComp).Xngbq();
		}
	}
}
