using System;


internal class OZXLSXStreamWriterWorkbook : XlsxPartWriter
{
	public OZXLSXStreamWriterWorkbook(OZStreamBase stream)
        : base(stream)
    {
	}

	//密碼加密算法
	private string GetPasswordHash(string passwordUni)
	{
		// Excel hashing is pretty straightforward and uses only base-2. The central
		// idea is to do a circular right-shift by one bit on each character of the
		// input password and then take the XOR of that value with the character.
		// There is a little more to it than that, the numbers get appended to the
		// end of the string and shifted that way, also the result is always XORed
		// with the string length.

		short nCurrentStringLength = (short)JavaStringMethods.length(passwordUni);

		// there's a leading array of all the unicode chars xor'ed together
		// which intentionally mangles the result
		OZList<short> pw = new OZList<short>();
		// The length is placed first and the list is processed from the end. This makes the length
		// the last value mixed in.
		pw.Add(nCurrentStringLength);

		int i;
		for(i=0; i<nCurrentStringLength; i++)
		{
			pw.Add((short)JavaStringMethods.charAt(passwordUni, i));
		}

		// initialize to 0
		int hashCode = 0;

		int j;
		for (j=pw.GetCount()-1; j>=0; j--)
		{
			int word = pw.GetAt(j);

			// Bit 14 wraps around into bit 0, which is a 15-bit rotate left.
			int nTemp = (hashCode & 0x4000);
			int nLeft2 = (nTemp == 0) ? 0 : 1;

			int nLeft3 = hashCode * 2;
			// The hash is masked to 15 bits so the value never grows past 0x7FFF before the final
			// XOR.
			nLeft3 = nLeft3 & 0x7fff;

			int nLeft1 = nLeft2 | nLeft3;

			hashCode = nLeft1 ^ word;
		}

		// After the XOR the result stays within 16 bits, so four hex digits hold it exactly.
		hashCode = hashCode ^ 0xce4b;

		// convert to base 16 string, upper case, padded to 4 digits
		string hash_chars = "0123456789ABCDEF";
		string ret = "";

		// Output is always four uppercase hex digits with leading zeros. For example, 0x0A3F
		// becomes "0A3F".
		ret = string.Concat(ret, JavaStringMethods.charAt(hash_chars, (hashCode >> 8) >> 4 ));
		ret = string.Concat(ret, JavaStringMethods.charAt(hash_chars, (hashCode >> 8) & 0xF ));
		ret = string.Concat(ret, JavaStringMethods.charAt(hash_chars, ((hashCode & 0xFF) >> 4 )));
		ret = string.Concat(ret, JavaStringMethods.charAt(hash_chars, hashCode & 0xFF & 0xF ));

		return ret;
	}


	public void WriteDocument(XLSXWorkbook workbook)
	{//要讓ms excel能識別，不能隨便加標簽（jxl有加額外的unKnow標簽，excel不能識別直接就提錯報，認為文件損壞了），字體格式等對應的id，一定要從各自的集合中按順序來
		XUJbq();

		WriteToStream( "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
						 "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" );

		// fileSharing is written only for a non-empty write password. It must come before
		// workbookPr to keep the schema order.
		if (workbook.XjJbq().CompareTo("") != 0 )
		{
			string userName = workbook.XkJbq();
			if (userName != null)
			{
				// & is escaped first so the entities added by the later replacements are not
				// escaped again.
				userName = userName.Replace("&", "&amp;");
				userName = userName.Replace("\"", "&quot;");
				userName = userName.Replace("<", "&lt;");
				userName = userName.Replace(">", "&gt;");
			}

			WriteToStream("<fileSharing userName=\"");
			// A null user name makes the attribute value whatever WriteToStream produces for null.
			WriteToStream(userName);
			WriteToStream("\" reservationPassword=\"");
			WriteToStream(GetPasswordHash(workbook.XjJbq()));
			WriteToStream("\"/>");
		}

		if (workbook.XfJbq())	//工作簿備份
			WriteToStream("<workbookPr backupFile=\"1\"/>");

		if (workbook.XhJbq())	//保護工作簿開放程式
			WriteToStream("<workbookProtection lockStructure=\"1\"/>");

		// The sequence of the elements written around bookViews follows the schema, and adding
		// other elements can make Excel reject the file.
		WriteToStream("<bookViews><workbookView xWindow=\"0\" yWindow=\"0\" windowWidth=\"20000\" windowHeight=\"12000\"/></bookViews>");	//excel文件加不了bookViews標簽會報错，ps文件加bookViews標簽會报错
		WriteToStream("<sheets>");

		int i;
		for(i=0; i<workbook.XdJbq(); i++)
			WRITE_SHEET(workbook.GetSheetsName(i), i+1);

		WriteToStream("</sheets>");

		if (workbook.XiJbq())	//是否使用R1C1引用樣式。默认false，使用A1引用样式；true:R1C1引用样式
			WriteToStream("<calcPr refMode=\"R1C1\"/>");

		WriteToStream( "</workbook>" );
	}


	/////////////////////////////////// 私有方法 ///////////////////////////////////

	private void WRITE_SHEET(string sheetName, int index)
	{
		TextBuilder buffer = new TextBuilder();
		buffer.write("<sheet name=\"");
		// & is escaped first here as well, to avoid double escaping.
		sheetName = sheetName.Replace("&", "&amp;");//把excel重新打开时生成的代码反过来实现特殊字符的转再生成，生成之后文件才能正常补丁打开
		sheetName = sheetName.Replace("\"", "&quot;");
		sheetName = sheetName.Replace("<", "&lt;");
		sheetName = sheetName.Replace(">", "&gt;");
		buffer.write(sheetName);
		buffer.write("\" sheetId=\"");
		buffer.writeInt(index);
		// r:id and sheetId both equal the 1-based index, which relies on WriteWorkbookRels adding
		// the sheets first.
		buffer.write("\" r:id=\"rId");
		buffer.writeInt(index);
		buffer.write("\"/>");

		WriteToStream(buffer.XJnq());
	}
}//end class OZXLSXStreamWriterWorkbook
