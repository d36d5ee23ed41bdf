/*
 * Exposes a report form's properties to script callers as getters and setters over one wrapped
 * component, m_pComp, which each member casts to OZCReport (and to OZDataComponent for data-set
 * queries). Paper, margin, gutter and freeze-pane settings are read from and written to the first
 * report information block, GetReportInformation(0). Position, size, margin and freeze-pane values
 * are converted between pixels and the caller's unit through xmjbQ. Data-set queries fill in
 * missing arguments through chains of overloads, then delegate to static OZCCompCmd helpers. When
 * m_pComp is null, getters return an empty string, zero, false or null, and setters do nothing.
 */
namespace oz.client.shape.cmd
{
	using System;
	
	using oz.util;
	using oz.viewer;
	using oz.client.shape;
	using OZCReport = global::OZReportForm;
	using OZDataComponent = global::OZCBaseComponent;
	using OZPoint = global::oz.@internal.OZRect;
	using OZRenderBorder = global::OZBorderThick;
	using OZStipple = global::OZStrokeDash;
	using oz.viewer.report;
	
	
	/// <summary>
	/// Holds no fields of its own and reaches the report only through the inherited m_pComp, so
	/// every cast fails with InvalidCastException if that object is not an OZCReport.
	/// </summary>
	internal class OZCReportCmd : OZCmd
	{
		/// <summary>
		/// If OZCmd's parameterless constructor leaves m_pComp null, every accessor below takes its
		/// null branch.
		/// </summary>
		public OZCReportCmd ()
		{
		}
		
		/// <summary>
		/// The component goes straight to OZCmd. It must be an OZCReport for the casts below, and
		/// also an OZDataComponent for the data-set queries.
		/// </summary>
		public OZCReportCmd (object m_pComp) : base (m_pComp)
		{
		}
		
		public string GetName()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getName();
		}
		
		/// <summary>
		/// Returns getBGStyleName() from the report directly, without consulting the name-to-code
		/// table used by SetBackgroundImageAlign.
		/// </summary>
		public string GetBackgroundImageAlign()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBGStyleName();
		}
		public void SetBackgroundImageAlign(string b)
		{
			if (m_pComp == null) {
				return;
			}
			// The argument goes through CMD_Check_String first. The matches below use
			// CompareNoCase, so "center" and "CENTER" both select code 1.
			b = zyuZ.CMD_Check_String(b);
			string align = b;
			if (zyuZ.CompareNoCase(align, "Normal") == 0) {
				((OZCReport)m_pComp).setBGStyle(0);
				return;
			}
			if (zyuZ.CompareNoCase(align, "Center") == 0) {
				((OZCReport)m_pComp).setBGStyle(1);
				return;
			}
			if (zyuZ.CompareNoCase(align, "Fit") == 0) {
				((OZCReport)m_pComp).setBGStyle(2);
				return;
			}
			if (zyuZ.CompareNoCase(align, "Tile") == 0) {
				((OZCReport)m_pComp).setBGStyle(3);
				return;
			}
			// The shown names use codes 0 to 3 and 5 to 17. The position names take 8 to 14 and
			// the centered fit variants take 15 to 17, so matching order here does not follow code
			// order.
			if (zyuZ.CompareNoCase(align, "FitByWidth") == 0) {
				((OZCReport)m_pComp).setBGStyle(5);
				return;
			}
			if (zyuZ.CompareNoCase(align, "FitByHeight") == 0) {
				((OZCReport)m_pComp).setBGStyle(6);
				return;
			}
			if (zyuZ.CompareNoCase(align, "Isotropic") == 0) {
				((OZCReport)m_pComp).setBGStyle(7);
				return;
			}
			if (zyuZ.CompareNoCase(align, "FitByWidth_Center") == 0) {
				((OZCReport)m_pComp).setBGStyle(15);
				return;
			}
			if (zyuZ.CompareNoCase(align, "FitByHeight_Center") == 0) {
				((OZCReport)m_pComp).setBGStyle(16);
				return;
			}
			if (zyuZ.CompareNoCase(align, "Isotropic_Center") == 0) {
				((OZCReport)m_pComp).setBGStyle(17);
				return;
			}
			if (zyuZ.CompareNoCase(align, "TopCenter") == 0) {
				((OZCReport)m_pComp).setBGStyle(8);
				return;
			}
			if (zyuZ.CompareNoCase(align, "TopRight") == 0) {
				((OZCReport)m_pComp).setBGStyle(9);
				return;
			}
			if (zyuZ.CompareNoCase(align, "MiddleLeft") == 0) {
				((OZCReport)m_pComp).setBGStyle(10);
				return;
			}
			if (zyuZ.CompareNoCase(align, "MiddleRight") == 0) {
				((OZCReport)m_pComp).setBGStyle(11);
				return;
			}
			if (zyuZ.CompareNoCase(align, "BottomLeft") == 0) {
				((OZCReport)m_pComp).setBGStyle(12);
				return;
			}
			if (zyuZ.CompareNoCase(align, "BottomCenter") == 0) {
				((OZCReport)m_pComp).setBGStyle(13);
				return;
			}
			// Any name not matched above, including an empty or partial one such as "Middle",
			// falls through to code 0, the same code that Normal sets.
			if (zyuZ.CompareNoCase(align, "BottomRight") == 0) {
				((OZCReport)m_pComp).setBGStyle(14);
				return;
			}
			((OZCReport)m_pComp).setBGStyle(0);
		}
		
		public bool IsBackgroundImagePrintable()
		{
			if (m_pComp == null) {
				return false;
			}
			return ((OZCReport)m_pComp).XEibq();
		}
		public void SetBackgroundImagePrintable(bool b)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setImgChangeable(b);
		}
		
		public string GetBackgroundImageURL()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBGImage();
		}
		/// <summary>
		/// The string passes through CMD_Check_String and is stored with setBGImage without any
		/// further parsing here.
		/// </summary>
		public void SetBackgroundImageURL(string str)
		{
			if (m_pComp == null) {
				return;
			}
			str = zyuZ.CMD_Check_String(str);
			((OZCReport)m_pComp).setBGImage(str);
		}
		
		/// <summary>
		/// GetOrientation() returning true is reported as Portrait and false as Landscape. No other
		/// name can come back.
		/// </summary>
		public string GetPaperOrientation()
		{
			if (m_pComp == null) {
				return "";
			}
			string orientation = "";
			if (((OZCReport)m_pComp).GetReportInformation(0).GetOrientation()) {
				orientation = "Portrait";
			}
			else {
				orientation = "Landscape";
			}
			return orientation;
		}
		public void SetPaperOrientation(string str)
		{
			if (m_pComp == null) {
				return;
			}
			str = zyuZ.CMD_Check_String(str);
			// Index 0 is the only report information block this command reads or writes, here and
			// in every other GetReportInformation call.
			OZCViewerReportInformation info = ((OZCReport)m_pComp).GetReportInformation(0);
			int portrait;
			// Only a case-insensitive match of Portrait selects portrait. Any other string,
			// including Landscape, an empty string or a typo, selects landscape. For example,
			// "portrait" gives portrait = 1 and SetReportOrientation(true).
			if (zyuZ.CompareNoCase(str, "Portrait") != 0) {
				portrait = 0;
			}
			else {
				portrait = 1;
			}
			info.SetReportOrientation((portrait != 0));
		}
		
		/// <summary>
		/// Reads the stored value and converts it with xmjbQ.ConvertPixelToUnit. SetLeft does the
		/// reverse, so a value written and read back passes through both conversions.
		/// </summary>
		public double GetLeft()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(((OZCReport)m_pComp).getLeft());
		}
		public void SetLeft(double f)
		{
			if (m_pComp == null) {
				return;
			}
			// The value is converted with ConvertUnitToPixel, mirroring GetLeft. It is then
			// formatted with zyuZ._toString and stored under the LEFT attribute with setAttr
			// rather than a typed setter. TOP, WIDTH and HEIGHT below follow the same path.
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			((OZCReport)m_pComp).setAttr("LEFT", zyuZ._toString(f));
		}
		
		public double GetTop()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(((OZCReport)m_pComp).getTop());
		}
		public void SetTop(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			((OZCReport)m_pComp).setAttr("TOP", zyuZ._toString(f));
		}
		
		public double GetWidth()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(((OZCReport)m_pComp).getWidth());
		}
		public void SetWidth(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			((OZCReport)m_pComp).setAttr("WIDTH", zyuZ._toString(f));
		}
		
		public double GetHeight()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(((OZCReport)m_pComp).getHeight());
		}
		public void SetHeight(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			((OZCReport)m_pComp).setAttr("HEIGHT", zyuZ._toString(f));
		}
		
		/// <summary>
		/// Margins share one rectangle from GetReportMargin(). Left is xCibQ, top xEibQ, right
		/// xDibQ and bottom xFibQ, each converted through xmjbQ like the position values.
		/// </summary>
		public double GetLeftMargin()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(margin.xCibQ);
		}
		public void SetLeftMargin(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			// The current rectangle is read first so the other three sides keep their values. One
			// side is replaced with the converted value, and the whole rectangle is written back
			// with SetReportMargin.
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			margin.xCibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).SetReportMargin(margin);
		}
		
		public double GetTopMargin()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(margin.xEibQ);
		}
		public void SetTopMargin(double f)
		{
			if (m_pComp == null) {
				return;
			}
			// Same read, change and write-back sequence as SetLeftMargin, touching only xEibQ.
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			margin.xEibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).SetReportMargin(margin);
		}
		
		public double GetRightMargin()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(margin.xDibQ);
		}
		public void SetRightMargin(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			margin.xDibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).SetReportMargin(margin);
		}
		
		public double GetBottomMargin()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(margin.xFibQ);
		}
		public void SetBottomMargin(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint margin = ((OZCReport)m_pComp).GetReportInformation(0).GetReportMargin();
			margin.xFibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).SetReportMargin(margin);
		}
		
		/// <summary>
		/// Unlike the margins, the gutter width passes through GetBookBindMargin and
		/// SetBookBindMargin with no unit conversion, so callers get and give the stored number
		/// unchanged.
		/// </summary>
		public double GetGutter()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).GetReportInformation(0).GetBookBindMargin();
		}
		public void SetGutter(double f)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).GetReportInformation(0).SetBookBindMargin(f);
		}
		
		/// <summary>
		/// Only code 1 reads as Right. Code 0 and any other stored code read as Left.
		/// </summary>
		public string GetGutterPosition()
		{
			if (m_pComp == null) {
				return "";
			}
			int position = ((OZCReport)m_pComp).GetReportInformation(0).GetGutterPosition();
			switch (position) {
				case 1:
					return "Right";
				default:
					return "Left";
			}
		}
		public void SetGutterPosition(string str)
		{
			if (m_pComp == null) {
				return;
			}
			str = zyuZ.CMD_Check_String(str);
			string position = str;
			// This comparison uses JavaStringMethods.equals, not CompareNoCase like the other setters. Any
			// other string, including a null result, leaves the position unchanged.
			if (JavaStringMethods.equals(position, "Left")) {
				((OZCReport)m_pComp).GetReportInformation(0).SetGutterPosition(0);
				return;
			}
			if (JavaStringMethods.equals(position, "Right")) {
				((OZCReport)m_pComp).GetReportInformation(0).SetGutterPosition(1);
			}
		}
		
		/// <summary>
		/// Binding codes 1 and 2 count as mirrored margins. Code 0, code 3 and any other code read
		/// as false.
		/// </summary>
		public bool IsMirrorMargins()
		{
			if (m_pComp == null) {
				return false;
			}
			int binding = ((OZCReport)m_pComp).GetReportInformation(0).GetBookBinding();
			int bindingType = binding;
			switch (bindingType) {
				case 1:
				case 2:
					return true;
				default:
					return false;
			}
		}
		public void SetMirrorMargins(bool b)
		{
			if (m_pComp == null) {
				return;
			}
			// The binding code depends on the gutter position at the time of this call. With
			// gutter 0, mirrored gives 1 and not mirrored gives 0. With any other position,
			// mirrored gives 2 and not mirrored gives 3. SetGutterPosition does not touch the
			// binding, so changing the gutter afterwards leaves the earlier code in place.
			int gutterPosition = ((OZCReport)m_pComp).GetReportInformation(0).GetGutterPosition();
			if (b) {
				if (gutterPosition == 0) {
					((OZCReport)m_pComp).GetReportInformation(0).SetBookBinding(1);
					return;
				}
				((OZCReport)m_pComp).GetReportInformation(0).SetBookBinding(2);
				return;
			}
			if (gutterPosition == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetBookBinding(0);
				return;
			}
			((OZCReport)m_pComp).GetReportInformation(0).SetBookBinding(3);
		}
		
		/// <summary>
		/// Codes 1 to 14 map to the same names SetPaperType accepts. Any other code, including the
		/// 0 that SetPaperType writes for an unknown name, reads back as UserDefined.
		/// </summary>
		public string GetPaperType()
		{
			if (m_pComp == null) {
				return "";
			}
			int paperType = ((OZCReport)m_pComp).GetReportInformation(0).GetPaperType();
			string name = "";
			int type = paperType;
			switch (type) {
				case 1:
					name = "A4";
					break;
				case 2:
					name = "A3";
					break;
				case 3:
					name = "B4";
					break;
				case 4:
					name = "B5JIS";
					break;
				case 5:
					name = "A5";
					break;
				case 6:
					name = "Letter";
					break;
				case 7:
					name = "Tabloid";
					break;
				case 8:
					name = "Legal";
					break;
				case 9:
					name = "Executive";
					break;
				case 10:
					name = "Envelope_10";
					break;
				case 11:
					name = "EnvelopeDL";
					break;
				case 12:
					name = "EnvelopeC5";
					break;
				case 13:
					name = "EnvelopeB5";
					break;
				case 14:
					name = "EnvelopeMonarch";
					break;
				default:
					name = "UserDefined";
					break;
			}
			return name;
		}
		public void SetPaperType(string str)
		{
			if (m_pComp == null) {
				return;
			}
			str = zyuZ.CMD_Check_String(str);
			string type = str;
			// Matching is case-insensitive, so "a4" stores 1 and reads back as "A4".
			if (zyuZ.CompareNoCase(type, "A4") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(1);
				return;
			}
			if (zyuZ.CompareNoCase(type, "A3") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(2);
				return;
			}
			if (zyuZ.CompareNoCase(type, "B4") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(3);
				return;
			}
			if (zyuZ.CompareNoCase(type, "B5JIS") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(4);
				return;
			}
			if (zyuZ.CompareNoCase(type, "A5") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(5);
				return;
			}
			if (zyuZ.CompareNoCase(type, "Letter") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(6);
				return;
			}
			if (zyuZ.CompareNoCase(type, "Tabloid") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(7);
				return;
			}
			if (zyuZ.CompareNoCase(type, "Legal") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(8);
				return;
			}
			if (zyuZ.CompareNoCase(type, "Executive") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(9);
				return;
			}
			if (zyuZ.CompareNoCase(type, "Envelope_10") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(10);
				return;
			}
			if (zyuZ.CompareNoCase(type, "EnvelopeDL") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(11);
				return;
			}
			if (zyuZ.CompareNoCase(type, "EnvelopeC5") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(12);
				return;
			}
			if (zyuZ.CompareNoCase(type, "EnvelopeB5") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(13);
				return;
			}
			// No name maps to 0 explicitly. "UserDefined", an empty string or any unknown name
			// falls through to SetPaperType(0), which GetPaperType then reports as UserDefined.
			if (zyuZ.CompareNoCase(type, "EnvelopeMonarch") == 0) {
				((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(14);
				return;
			}
			((OZCReport)m_pComp).GetReportInformation(0).SetPaperType(0);
		}
		
		/// <summary>
		/// Paper size comes from GetReportSize() with no unit conversion, unlike the margins. Width
		/// is xGibQ and height is xHibQ.
		/// </summary>
		public double GetPaperWidth()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).GetReportInformation(0).GetReportSize().xGibQ;
		}
		/// <summary>
		/// A new OZSize is built from the given width and the current height, read in the same
		/// statement, so changing the width leaves the height as it was.
		/// </summary>
		public void SetPaperWidth(double f)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).GetReportInformation(0).SetReportSize(new OZSize(f, ((OZCReport)m_pComp).GetReportInformation(0).GetReportSize().xHibQ));
		}
		
		public double GetPaperHeight()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).GetReportInformation(0).GetReportSize().xHibQ;
		}
		/// <summary>
		/// Keeps the current width, xGibQ, and replaces only the height.
		/// </summary>
		public void SetPaperHeight(double f)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).GetReportInformation(0).SetReportSize(new OZSize(((OZCReport)m_pComp).GetReportInformation(0).GetReportSize().xGibQ, f));
		}
		
		public bool IsShowPageBorder()
		{
			if (m_pComp == null) {
				return false;
			}
			return ((OZCReport)m_pComp).isPageBorder();
		}
		public void SetShowPageBorder(bool b)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setPageBorder(b);
		}
		
		/// <summary>
		/// The overloads fill in defaults in turn: a missing index becomes -1 and a missing
		/// ignoreGrouping becomes false.
		/// </summary>
		public object GetDataSetValue(string key)
		{
			return GetDataSetValue(key, -1);
		}
		public object GetDataSetValue(string key, object index)
		{
			return GetDataSetValue(key, index, false);
		}
		public object GetDataSetValue(string key, object index, object ignoreGrouping)
		{
			if (m_pComp == null) {
				return null;
			}
			key = zyuZ.CMD_Check_String(key);
			// index and ignoreGrouping are loosely typed, so ChangeType_I4 and ChangeType_Bool
			// convert them. Their third arguments are -1 and false, the same values the shorter
			// overloads supply.
			int rowIndex = zyuZ.ChangeType_I4(null, index, -1);
			bool ignore = zyuZ.ChangeType_Bool(null, ignoreGrouping, false);
			// The same component is passed as an OZDataComponent, together with its report's
			// xmjbQ. The trailing -1 is passed through unchanged.
			return OZCCompCmd.GetDataSetValue_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, rowIndex, ignore, -1);
		}
		
		/// <summary>
		/// SUM, AVG, MAX and MIN all follow the same chain. A missing distinctF or conditionF
		/// becomes an empty string, the key goes through CMD_Check_String, and the matching static
		/// OZCCompCmd helper does the work.
		/// </summary>
		public double GetDataSetSUM(string key)
		{
			return GetDataSetSUM(key, "");
		}
		public double GetDataSetSUM(string key, object distinctF)
		{
			return GetDataSetSUM(key, distinctF, "");
		}
		public double GetDataSetSUM(string key, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0d;
			}
			key = zyuZ.CMD_Check_String(key);
			return OZCCompCmd.GetDataSetSUM_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		public double GetDataSetAVG(string key)
		{
			return GetDataSetAVG(key, "");
		}
		public double GetDataSetAVG(string key, object distinctF)
		{
			return GetDataSetAVG(key, distinctF, "");
		}
		public double GetDataSetAVG(string key, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0d;
			}
			key = zyuZ.CMD_Check_String(key);
			return OZCCompCmd.GetDataSetAVG_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		public double GetDataSetMAX(string key)
		{
			return GetDataSetMAX(key, "");
		}
		public double GetDataSetMAX(string key, object distinctF)
		{
			return GetDataSetMAX(key, distinctF, "");
		}
		public double GetDataSetMAX(string key, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0d;
			}
			key = zyuZ.CMD_Check_String(key);
			return OZCCompCmd.GetDataSetMAX_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		public double GetDataSetMIN(string key)
		{
			return GetDataSetMIN(key, "");
		}
		public double GetDataSetMIN(string key, object distinctF)
		{
			return GetDataSetMIN(key, distinctF, "");
		}
		public double GetDataSetMIN(string key, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0d;
			}
			key = zyuZ.CMD_Check_String(key);
			return OZCCompCmd.GetDataSetMIN_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		/// <summary>
		/// The two shorter overloads return double while the full one returns int, so the int
		/// result widens implicitly on the way out.
		/// </summary>
		public double GetDataSetFREQ(string key, string target)
		{
			return GetDataSetFREQ(key, target, "");
		}
		public double GetDataSetFREQ(string key, string target, object distinctF)
		{
			return GetDataSetFREQ(key, target, distinctF, "");
		}
		public int GetDataSetFREQ(string key, string target, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0;
			}
			key = zyuZ.CMD_Check_String(key);
			// target is checked with CMD_Check_String like key before both are delegated.
			target = zyuZ.CMD_Check_String(target);
			return OZCCompCmd.GetDataSetFREQ_s(key, target, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		/// <summary>
		/// With no key at all, an empty string is passed down the chain.
		/// </summary>
		public double GetDataSetCNT()
		{
			return GetDataSetCNT("");
		}
		public double GetDataSetCNT(string key)
		{
			return GetDataSetCNT(key, "");
		}
		public double GetDataSetCNT(string key, object distinctF)
		{
			return GetDataSetCNT(key, distinctF, "");
		}
		/// <summary>
		/// This overload takes key as object and replaces null with an empty string instead of
		/// calling CMD_Check_String. A non-string key therefore reaches GetDataSetCNT_s unchanged.
		/// </summary>
		public double GetDataSetCNT(object key, object distinctF, object conditionF)
		{
			if (m_pComp == null) {
				return 0d;
			}
			if (key == null) {
				key = "";
			}
			return OZCCompCmd.GetDataSetCNT_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, distinctF, conditionF);
		}
		
		/// <summary>
		/// With no argument the key defaults to an empty string. A key the caller passes, null
		/// included, goes to the OZCCompCmd helper untouched.
		/// </summary>
		public int GetDataSetRowCount()
		{
			return GetDataSetRowCount("");
		}
		public int GetDataSetRowCount(object key)
		{
			if (m_pComp == null) {
				return 0;
			}
			return OZCCompCmd.GetDataSetRowCount_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ);
		}
		
		public int GetDataSetRowIndex()
		{
			return GetDataSetRowIndex("");
		}
		public int GetDataSetRowIndex(object key)
		{
			if (m_pComp == null) {
				return 0;
			}
			return OZCCompCmd.GetDataSetRowIndex_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ);
		}
		
		/// <summary>
		/// Also returns null when xmjbQ is null. This is the only member here that checks xmjbQ
		/// before using it.
		/// </summary>
		public object GetReportTemplate()
		{
			if (m_pComp == null || ((OZCReport)m_pComp).xmjbQ == null) {
				return null;
			}
			return ((OZCReport)m_pComp).xmjbQ.GetIDispatchImpl(true);
		}
		
		/// <summary>
		/// Checks XFYq() for null first. When it is present, ThrowJSEventExcuteAllow(26) runs on
		/// xmjbQ before the dispatch object is created, so if that call throws, nothing is
		/// returned.
		/// </summary>
		public object GetReport()
		{
			if (m_pComp == null || ((OZCReport)m_pComp).XFYq() == null) {
				return null;
			}
			((OZCReport)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			return ((OZCReport)m_pComp).XFYq().GetIDispatchImpl(true);
		}
		
		/// <summary>
		/// Same sequence as GetReport, but the target is XDYq(): a null check, then
		/// ThrowJSEventExcuteAllow(26), then GetIDispatchImpl(true).
		/// </summary>
		public object GetParent()
		{
			if (m_pComp == null || ((OZCReport)m_pComp).XDYq() == null) {
				return null;
			}
			((OZCReport)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			return ((OZCReport)m_pComp).XDYq().GetIDispatchImpl(true);
		}
		
		public bool IsDataSetValueNull(string key)
		{
			return IsDataSetValueNull(key, false);
		}
		/// <summary>
		/// ignoreGrouping is converted with ChangeType_Bool, defaulting to false as in
		/// GetDataSetValue. The trailing -1 matches the one GetDataSetValue passes.
		/// </summary>
		public bool IsDataSetValueNull(string key, object ignoreGrouping)
		{
			if (m_pComp == null) {
				return false;
			}
			key = zyuZ.CMD_Check_String(key);
			bool ignore = zyuZ.ChangeType_Bool(null, ignoreGrouping, false);
			return OZCCompCmd.IsDataSetValueNull_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ, ignore, -1);
		}
		
		/// <summary>
		/// The value lives in xmjbQ.xrWbQ under the key XsYq(), so GetUserValue and SetUserValue
		/// share one slot for that key.
		/// </summary>
		public object GetUserValue()
		{
			if (m_pComp == null) {
				return null;
			}
			return ((OZCReport)m_pComp).xmjbQ.xrWbQ.@get(((OZCReport)m_pComp).XsYq());
		}
		/// <summary>
		/// Stores null in the same slot through the one-argument overload.
		/// </summary>
		public void SetUserValue()
		{
			SetUserValue(null);
		}
		public void SetUserValue(object value)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).xmjbQ.xrWbQ.put(((OZCReport)m_pComp).XsYq(), value);
		}
		
		public bool IsDataSetLastRow()
		{
			return IsDataSetLastRow("");
		}
		/// <summary>
		/// The key is passed as given, with an empty string when omitted, as for the row count and
		/// row index.
		/// </summary>
		public bool IsDataSetLastRow(object key)
		{
			if (m_pComp == null) {
				return false;
			}
			return OZCCompCmd.IsDataSetLastRow_s(key, (OZDataComponent)m_pComp, ((OZCReport)m_pComp).xmjbQ);
		}
		
		/// <summary>
		/// Both reading and writing the enabled flag first call ThrowJSEventExcuteAllow(2). The
		/// null check is inverted compared with most members, but a null component still yields
		/// false.
		/// </summary>
		public bool IsEnable()
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
				return ((OZCReport)m_pComp).isEnabled();
			}
			return false;
		}
		public void SetEnable(bool b)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
				((OZCReport)m_pComp).setEnabled(b);
			}
		}
		
		/// <summary>
		/// Joins the names from getNameList() with commas. Returns an empty string when that list
		/// is null or empty, as well as when m_pComp is null.
		/// </summary>
		public string GetBindingOrderList()
		{
			if (m_pComp != null) {
				OZList<string> bands = ((OZCReport)m_pComp).getNameList();
				if (object.Equals(bands, null) || bands.GetCount() == 0) {
					return "";
				}
				return StringUtil.join(",", bands);
			}
			return "";
		}
		public void SetBindingOrderList(string str)
		{
			if (m_pComp != null) {
				str = zyuZ.CMD_Check_String(str);
				((OZCReport)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);
				OZList<string> bands = ((OZCReport)m_pComp).getNameList();
				string[] names = StringUtil.split(",", str);
				OZList<string> ordered = new OZList<string>();
				// Each comma-separated name is trimmed and kept only if it exactly equals
				// (case-sensitive) a current band name. Kept names stay in the caller's order.
				// Unknown names are dropped, bands not mentioned are left out, and a name given
				// twice is added twice. For example, bands Main and Sub with input "Sub, X, Main"
				// give Sub then Main.
				for (int i = 0; i < names.Length; i++) {
					string name = zyuZ.Trim(names[i]);
					if (!object.Equals(bands, null)) {
						for (int j = 0; j < bands.GetCount(); j++) {
							if (JavaStringMethods.equals(bands.GetAt(j), name)) {
								ordered.Add(name);
								break;
							}
						}
					}
				}
				// The kept names are joined with this separator literal, not a comma, before being
				// passed to setDataBandName(joined, false). When the band list is null or nothing
				// matches, an empty array is joined.
				string joined = StringUtil.join("#%$oz*&^", ordered.toArray());
				((OZCReport)m_pComp).setDataBandName(joined, false);
			}
		}
		
		/// <summary>
		/// Each side's thickness is formatted with zyuZ._toString&lt;OZRenderBorder&gt; when read.
		/// Setters convert a loosely typed value through OZCCompCmd.ChangeVariantToBorderThick.
		/// </summary>
		public string GetLeftBorderThickness()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZRenderBorder>(((OZCReport)m_pComp).getBorderLeft());
		}
		public void SetLeftBorderThickness(object v)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderLeft(OZCCompCmd.ChangeVariantToBorderThick(v));
			}
		}
		
		public string GetTopBorderThickness()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZRenderBorder>(((OZCReport)m_pComp).getBorderTop());
		}
		public void SetTopBorderThickness(object v)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderTop(OZCCompCmd.ChangeVariantToBorderThick(v));
			}
		}
		
		public string GetRightBorderThickness()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZRenderBorder>(((OZCReport)m_pComp).getBorderRight());
		}
		public void SetRightBorderThickness(object v)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderRight(OZCCompCmd.ChangeVariantToBorderThick(v));
			}
		}
		
		public string GetBottomBorderThickness()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZRenderBorder>(((OZCReport)m_pComp).getBorderBottom());
		}
		public void SetBottomBorderThickness(object v)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderBottom(OZCCompCmd.ChangeVariantToBorderThick(v));
			}
		}
		
		/// <summary>
		/// The dash setters build a new OZStipple from the raw string. Unlike most string setters
		/// here, they do not call CMD_Check_String first.
		/// </summary>
		public string GetLeftBorderDash()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZStipple>(((OZCReport)m_pComp).getBorderDashLeft());
		}
		public void SetLeftBorderDash(string str)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashLeft(new OZStipple(str));
			}
		}
		
		public string GetTopBorderDash()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZStipple>(((OZCReport)m_pComp).getBorderDashTop());
		}
		public void SetTopBorderDash(string str)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashTop(new OZStipple(str));
			}
		}
		
		public string GetRightBorderDash()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZStipple>(((OZCReport)m_pComp).getBorderDashRight());
		}
		public void SetRightBorderDash(string str)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashRight(new OZStipple(str));
			}
		}
		
		public string GetBottomBorderDash()
		{
			if (m_pComp == null) {
				return "";
			}
			return zyuZ._toString<OZStipple>(((OZCReport)m_pComp).getBorderDashBottom());
		}
		public void SetBottomBorderDash(string str)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashBottom(new OZStipple(str));
			}
		}
		
		/// <summary>
		/// Dash offsets are plain doubles passed straight through, with none of the unit conversion
		/// used for margins and positions.
		/// </summary>
		public double GetLeftBorderDashOffset()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).getBorderDashOffsetLeft();
		}
		public void SetLeftBorderDashOffset(double f)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashOffsetLeft(f);
			}
		}
		
		public double GetTopBorderDashOffset()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).getBorderDashOffsetTop();
		}
		public void SetTopBorderDashOffset(double f)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashOffsetTop(f);
			}
		}
		
		public double GetRightBorderDashOffset()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).getBorderDashOffsetRight();
		}
		public void SetRightBorderDashOffset(double f)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashOffsetRight(f);
			}
		}
		
		public double GetBottomBorderDashOffset()
		{
			if (m_pComp == null) {
				return 0d;
			}
			return ((OZCReport)m_pComp).getBorderDashOffsetBottom();
		}
		public void SetBottomBorderDashOffset(double f)
		{
			if (m_pComp != null) {
				((OZCReport)m_pComp).setBorderDashOffsetBottom(f);
			}
		}
		
		/// <summary>
		/// Freeze pane sizes are the four sides of the m_rFixedFrame rectangle. They use the same
		/// xCibQ, xEibQ, xDibQ and xFibQ sides and the same xmjbQ unit conversion as the margins.
		/// </summary>
		public double GetLeftFreezePaneSize()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(frame.xCibQ);
		}
		public void SetLeftFreezePaneSize(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			// The rectangle is read, changed on one side and assigned back to m_rFixedFrame,
			// keeping the other three sides as they were.
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			frame.xCibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame = frame;
		}
		
		public double GetTopFreezePaneSize()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(frame.xEibQ);
		}
		public void SetTopFreezePaneSize(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			frame.xEibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame = frame;
		}
		
		public double GetRightFreezePaneSize()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(frame.xDibQ);
		}
		public void SetRightFreezePaneSize(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			frame.xDibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame = frame;
		}
		
		public double GetBottomFreezePaneSize()
		{
			if (m_pComp == null) {
				return 0d;
			}
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			return ((OZCReport)m_pComp).xmjbQ.ConvertPixelToUnit(frame.xFibQ);
		}
		public void SetBottomFreezePaneSize(double f)
		{
			if (m_pComp == null) {
				return;
			}
			f = ((OZCReport)m_pComp).xmjbQ.ConvertUnitToPixel(f);
			OZPoint frame = ((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame;
			frame.xFibQ = f;
			((OZCReport)m_pComp).GetReportInformation(0).m_rFixedFrame = frame;
		}
		
		/// <summary>
		/// Corner radii are read out through the radius object's XJnq(). They are set from a
		/// loosely typed value converted by OZCCompCmd.ChangeVariantToBorderRadius.
		/// </summary>
		public string GetTopLeftBorderRadius()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBorderRadiusTopLeft().XJnq();
		}
		public void SetTopLeftBorderRadius(object v)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setBorderRadiusTopLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		
		public string GetTopRightBorderRadius()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBorderRadiusTopRight().XJnq();
		}
		public void SetTopRightBorderRadius(object v)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setBorderRadiusTopRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		
		public string GetBottomRightBorderRadius()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBorderRadiusBottomRight().XJnq();
		}
		public void SetBottomRightBorderRadius(object v)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setBorderRadiusBottomRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		
		public string GetBottomLeftBorderRadius()
		{
			if (m_pComp == null) {
				return "";
			}
			return ((OZCReport)m_pComp).getBorderRadiusBottomLeft().XJnq();
		}
		public void SetBottomLeftBorderRadius(object v)
		{
			if (m_pComp == null) {
				return;
			}
			((OZCReport)m_pComp).setBorderRadiusBottomLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
	}
}
