/////////////////////////////////// 導出 ///////////////////////////////////


internal class OZXLSXStreamWriterTypes : XlsxPartWriter
{
	public OZXLSXStreamWriterTypes(OZStreamBase stream)
        : base(stream)
    {
	}

	/// <summary>
	/// Emits the [Content_Types].xml body after XUJbq. sheetSize must equal the workbook's sheet
	/// count, so that the overrides match the sheetN.xml and drawingN.xml entries that XLSXWriter
	/// names.
	/// </summary>
	public void WriteDocument(int sheetSize)
	{
		XUJbq();
		WRITE_TYPES(sheetSize);
	}

	private void WRITE_TYPES(int sheetSize)
	{
		WriteToStream( "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" );
		WRITE_XML_DEFAULT();
		WRITE_OVERRIDE(sheetSize);
		WriteToStream( "</Types>" );
	}

	/// <summary>
	/// Default entries match parts by extension. The relationship parts, and the xl/media pictures
	/// that AddPicPath names imageN.jpeg, need no Override of their own.
	/// </summary>
	private void WRITE_XML_DEFAULT() //放内置类型(注：Default表示里面都是同一种类型，文件内有自己的区别)
	{
		WriteToStream( "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" );
		WriteToStream( "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" );
		WriteToStream( "<Default Extension=\"jpeg\" ContentType=\"image/jpeg\"/>" );
	}

	private void WRITE_OVERRIDE(int sheetSize)
	{
		TextBuilder buffer = new TextBuilder();

		// Each sheet n, counted from 1, gets a worksheet override and a drawing override.
		// sheetSize 2 yields sheet1, drawing1, sheet2, drawing2, and 0 yields none of these.
		for(int i=0; i<sheetSize; i++)
		{
			buffer.write("<Override PartName=\"/xl/worksheets/sheet");
			buffer.writeInt(i+1); //sheet 序号
			buffer.write(".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
			buffer.write("<Override PartName=\"/xl/drawings/drawing");
			buffer.writeInt(i+1); //sheetdrawing 序号
			buffer.write(".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.drawing+xml\"/>");
		}

		WriteToStream( buffer.XJnq() );

		// The workbook, styles and shared-strings overrides follow the per-sheet ones and are
		// written whatever the sheet count.
		WriteToStream(  "<Override PartName=\"/xl/workbook.xml\" " +
						"ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"   );
		WriteToStream(  "<Override PartName=\"/xl/styles.xml\" " +
						"ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>");
		WriteToStream(  "<Override PartName=\"/xl/sharedStrings.xml\" " +
						"ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/>");
	}
}//end class OZXLSXStreamWriterTypes
