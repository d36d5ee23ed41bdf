/*
 * Serializes an XlsBook into a stream of typed binary records through a zQpZ writer, whose
 * WriteHeader calls take a record id and a body length that must match the bytes written after
 * them. WriteToStream drives the normal path: workbook globals in a fixed order, then for each
 * sheet a header block, the sheet's own cell stream and a footer, with sheetIndex choosing the
 * sheet that every per-sheet method reads. Most record choices depend on the level XQCq() returns,
 * and several methods write nothing, or throw, below 32. Some values are only known after writing,
 * so the code seeks back to patch them: WriteSupBooks rewrites its own header, and
 * WriteSheetHeader stores each sheet's start offset at a position it gets from the sheet.
 * WriteToStream40 is a separate single-substream path for sheet 0.
 */
using System;
using System.Collections;

class XlsBiffWriter
{
	/// <summary>
	/// Built-in extended-format records, 21 in all, which matches the loop bound in
	/// WriteExtendedFormats. They are written ahead of the workbook's own formats only when XWBbq()
	/// holds and the level is at least 32.
	/// </summary>
	public static readonly XfRecord[] DefaultStyles = new XfRecord[]{new XfRecord(0, 0, 65525, 32, 0, 0, 0, 0, 8384), new XfRecord(1, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(1, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(2, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(2, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 65525, 32, 62464, 0, 0, 0, 8384), new XfRecord(0, 0, 1, 32, 0, 0, 0, 0, 8384), new XfRecord(0, 42, 65525, 32, 0, 0, 0, 0, 8384), new XfRecord(0, 43, 65525, 32, 0, 0, 0, 0, 8384), new XfRecord(0, 44, 65525, 32, 0, 0, 0, 0, 8384), new XfRecord(0, 45, 65525, 32, 0, 0, 0, 0, 8384), new XfRecord(0, 9, 65525, 32, 0, 0, 0, 0, 8384)};

	protected XlsBook workbook;

	/// <summary>
	/// Index into XQBbq() of the sheet being written. WriteToStream sets it before each sheet's
	/// header and footer, and every per-sheet method reads it. It starts at 0, which is the sheet
	/// WriteToStream40 relies on.
	/// </summary>
	protected int sheetIndex;

	/// <summary>
	/// Every record goes through this one writer. It is created here, gets its target stream in
	/// WriteToStream or WriteToStream40, and is closed at the end of either one.
	/// </summary>
	protected zQpZ writer;

	public XlsBiffWriter(XlsBook XLS)
	{
		workbook = XLS;
		writer = new zQpZ();
		// The save-VBA switch is copied from the workbook once, at construction, so a later change
		// to the workbook does not reach this writer.
		writer.setSaveVBA(workbook.XLBbq());
	}

	/// <summary>
	/// Writes a record that is only a header with a zero body length, used for markers such as EOF
	/// and empty page headers.
	/// </summary>
	protected void WriteRecId(int RecId)
	{
		writer.WriteHeader(RecId, 0);
	}

	/// <summary>
	/// Writes a record whose body is one word. The declared length xalcQ must equal the size
	/// recordWord writes.
	/// </summary>
	protected void WriteWord(int RecId, int Value)
	{
		writer.WriteHeader(RecId, z3pZ.xalcQ);
		writer.recordWord(Value);
	}

	/// <summary>
	/// Encodes true as 1 and false as 0 in a one-word record.
	/// </summary>
	protected void Writebool(int RecId, bool Value)
	{
		WriteWord(RecId, Value?1:0);
	}

	/// <summary>
	/// With Size 0 only the header is written and P is not read, so P may be null in that case.
	/// </summary>
	protected void WritePointer(int RecId, byte[] P, int Size)
	{
		writer.WriteHeader(RecId, Size);
		if (Size > 0)
		{
			writer.Write(P, 0, Size);
		}
	}

	/// <summary>
	/// Builds the workbook drawing group as a tree of MSO records in memory, sizes it with
	/// Group.Size(), and then writes it in a single pass.
	/// </summary>
	private void WriteMSOGroup(bool PicturesInMemory, zDoZ Picts, int Shapes, zQpZ Stream)
	{
		int i, j;

		MSOContainerRecord Group = new MSOContainerRecord(15, 0, MSORecordType.x1acQ);
		MSOPropertyTable OPT = new MSOPropertyTable(3, 3);

		// The value passed is twice the shape count, for example 10 for 5 shapes.
		Group.AddChild(new z1oZ(0, 0, Shapes * 2));
		if (Picts.getCount() > 0)
		{
			// j tracks the next store slot, starting at 1. Each picture must land at the slot its
			// X6ubq() returns, so gaps before it are filled first.
			j = 1;
			MSOContainerRecord PictsContainer = new MSOContainerRecord(15, 1, MSORecordType.xLacQ);
			for (i = 0; i < Picts.getCount(); i++)
			{
				// Gap filling, for example: if the first picture's X6ubq() is 3, two entries built
				// with the last argument true fill slots 1 and 2, and the real entry takes slot 3,
				// leaving j at 4.
				while (j < Picts.getItems(i).X6ubq())
				{
					PictsContainer.AddChild(new MSOBlipStoreEntry(2, 5, Picts.getItems(i), PicturesInMemory, true));
					j++;
				}
				PictsContainer.AddChild(new MSOBlipStoreEntry(2, 5, Picts.getItems(i), PicturesInMemory, false));
				j++;
				// Each picture adds one store entry to the container and is followed by its blip
				// record.
				PictsContainer.AddChild(new MSOBlipRecord(0, 1130, Picts.getItems(i), PicturesInMemory));
			}
			Group.AddChild(PictsContainer);
		}
		OPT.AddValue(191, 524296);
		OPT.AddValue(385, 134217737);
		OPT.AddValue(448, 134217792);
		Group.AddChild(OPT);
		Group.AddChild(new SplitMenuColorContainer(0, 4));
		// The drawing group is written in continuation mode, because the container can exceed a
		// single record's size limit. EndCONTINUEWrite then ends that mode.
		Stream.BeginCONTINUEWrite(XlsConstants.xHecQ);
		Stream.WriteHeader(XlsConstants.xNfcQ, Group.Size());
		Group.Write(Stream);
		Stream.EndCONTINUEWrite();
		// Drops the reference to the in-memory tree once it has been written.
		Group = null;
	}

	/// <summary>
	/// Writes the substream start record only at level 32; at 8, 16 or any other level it writes
	/// nothing. WriteWorkbookGlobals passes 5 and the sheet paths pass 0x10.
	/// </summary>
	protected void WREC_BOF(int SubStreamType)
	{
		if (workbook.XQCq() == 8)
		{
			return;
		}
		else
		{
			if (workbook.XQCq() == 16)
			{
				return;
			}
			else
			{
				if (workbook.XQCq() == 32)
				{
					zfqZ BOF = new zfqZ();
					BOF.x1scQ = 1536;
					BOF.x5scQ = 6319;
					BOF.x6scQ = 1997;
					{
						BOF.x7scQ = 16577;
						// When XDBbq() holds, bit 16 is added to the fixed value, for example
						// 16577 | 16 = 16593.
						if (workbook.XDBbq())
						{
							BOF.x7scQ = BOF.x7scQ | 16;
						}
						BOF.x8scQ = 262;

						BOF.x4scQ = SubStreamType;

						// The length comes from the record object itself, so the header always
						// agrees with what BOF.write emits.
						writer.WriteHeader(2057, BOF.XJzbq());
						BOF.write(writer);
					}
				}
			}
		}
	}

	protected void WREC_PROTECT_Sheet(bool Value)
	{
		WriteWord(XlsConstants.x5fcQ, (Value)?1:0);
	}

	protected void WriteInterfaceHeader()
	{}

	protected void WriteMms()
	{}

	protected void WriteInterfaceEnd()
	{}

	protected void WriteWriteAccess()
	{}

	/// <summary>
	/// Writes two records back to back: one carrying the workbook's level and XTBbq(), then a
	/// window record whose only varying field is 1 or 0 from XNBbq().
	/// </summary>
	protected void WriteFileHeader()
	{
		zdqZ II = new zdqZ();
		{
			II.x1scQ = workbook.XQCq();
			II.x2scQ = workbook.XTBbq();
		}
		writer.WriteHeader(XlsConstants.xAgcQ, II.XJzbq());
		II.write(writer);

		zoqZ Window1 = new zoqZ();
		{
			Window1.xaIQ = (workbook.XNBbq())?1:0;
			Window1.xmtcQ = 0;
			Window1.xntcQ = 0;
			Window1.xeacQ = 0;
		}
		writer.WriteHeader(XlsConstants.xofcQ, Window1.XJzbq());
		Window1.write(writer);
	}

	protected void WriteCodePage()
	{
		WriteWord(XlsConstants.x3ecQ, workbook.XpBbq());
	}

	/// <summary>
	/// Below level 32 this writes nothing.
	/// </summary>
	protected void WriteDsf()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		WriteWord(XlsConstants.xffcQ, 0);
	}

	protected void WriteEmptyMarker()
	{
		WriteRecId(XlsConstants.xjfcQ);
	}

	/// <summary>
	/// Writes one word per sheet, numbered from 1. With 3 sheets the body is 1, 2, 3 and the length
	/// is 3 * xalcQ. Below level 32 nothing is written.
	/// </summary>
	protected void WriteTabIds()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}

		writer.WriteHeader(XlsConstants.xqgcQ, workbook.XQBbq().getCount() * z3pZ.xalcQ);
		for (int i = 0; i < workbook.XQBbq().getCount(); i++)
		{
			writer.recordWord(i+1);
		}
	}

	/// <summary>
	/// Runs only when XyBbq() has items. It writes an empty-bodied record, then a record with id
	/// 442 and a body of exactly 15 bytes. The count of recordByte calls below must stay at 15 to
	/// match the declared length.
	/// </summary>
	protected void WriteWorkbookCodeName()
	{
		if (workbook.XyBbq().getCount() > 0)
		{
			writer.WriteHeader(XlsConstants.xVfcQ, 0);
			writer.WriteHeader(442, 15);
			writer.recordByte(12);
			writer.recordByte(0);
			writer.recordByte(0);
			writer.recordByte(84);
			writer.recordByte(104);
			writer.recordByte(105);
			writer.recordByte(115);
			writer.recordByte(87);
			writer.recordByte(111);
			writer.recordByte(114);
			writer.recordByte(107);
			writer.recordByte(98);
			writer.recordByte(111);
			writer.recordByte(111);
			writer.recordByte(107);
			// A one-word record with the fixed value 14 closes this group.
			WriteWord(XlsConstants.xqfcQ, 14);
		}
	}

	protected void WriteFnGroupCount()
	{}

	protected void WriteWindowProtect()
	{
		WriteWord(XlsConstants.xzgcQ, (workbook.XoBbq())?1:0);
	}

	/// <summary>
	/// Writes at most one record: the first sheet whose flags include 4 stops the loop. If no sheet
	/// has that flag, nothing is written.
	/// </summary>
	protected void WriteWorkbookProtect()
	{
		for (int i = 0; i < workbook.XQBbq().getCount(); i++)
		{
			if (z3pZ._in(4, workbook.XQBbq().getItems(i).XWkbq()))
			{
				WriteWord(XlsConstants.x5fcQ, 1);
				return;
			}
		}
	}

	protected void WritePassword()
	{
		WriteWord(XlsConstants.xYfcQ, 0);
	}

	protected void WriteProt4Rev()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		Writebool(XlsConstants.x3fcQ, workbook.XMBbq());
	}

	protected void WriteProt4RevPass()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		WriteWord(XlsConstants.x4fcQ, 0);
	}

	/// <summary>
	/// Copies the workbook's window geometry into one record.
	/// </summary>
	protected void WriteWindow1()
	{
		zLqZ Dims = new zLqZ();
		{
			Dims.xAscQ = workbook.XVBbq().xAscQ;
			Dims.xBscQ = workbook.XVBbq().xBscQ;
			Dims.xCscQ = workbook.XVBbq().xCscQ;
			Dims.xDscQ = workbook.XVBbq().xDscQ;
			Dims.xZ9bQ = workbook.XVBbq().xZ9bQ;
			// The selected index is shifted by the number of XBxbq() items, because
			// WriteBoundSheets lists those before the sheets. For example, 2 such items and xEscQ
			// 1 give 3.
			Dims.x8tcQ = workbook.XVBbq().xEscQ + workbook.XBxbq().getCount();
			Dims.x9tcQ = 0;
			Dims.xaucQ = 1;
			Dims.xbucQ = 600;
		}
		writer.WriteHeader(XlsConstants.xxgcQ, Dims.XJzbq());
		Dims.write(writer);
	}

	protected void WriteBackup()
	{
		WriteWord(XlsConstants.xSecQ, (workbook.XnBbq())?1:0);
	}

	protected void WriteHideObj()
	{
		WriteWord(XlsConstants.xBfcQ, workbook.XIBbq().XJCbq());
	}

	protected void WriteDateMode()
	{
		WriteWord(XlsConstants.xQecQ, (workbook.XvBbq())?1:0);
	}

	/// <summary>
	/// The value is inverted: 1 is written when XFCbq() is false.
	/// </summary>
	protected void WritePrecision()
	{
		WriteWord(XlsConstants.xZfcQ, (!workbook.XIBbq().XFCbq())?1:0);
	}

	protected void WriteRefreshAll()
	{
		WriteWord(XlsConstants.x7fcQ, (workbook.XOBbq())?1:0);
	}

	protected void WriteBookBool()
	{
		WriteWord(XlsConstants.xVecQ, (workbook.XIBbq().XICbq())?1:0);
	}

	protected void WriteReservedGlobals()
	{
	}

	/// <summary>
	/// Levels above 8 use the Biff8 layout and 8 or lower uses the Biff5 layout.
	/// </summary>
	protected void WriteFonts()
	{
		if (workbook.XQCq() > 8)
		{
			WriteFontsBiff8();
		}
		else
		{
			WriteFontsBiff5();
		}
	}

	/// <summary>
	/// Writes one format-string record for each format entry that is not a default. It reuses two
	/// record objects across iterations, so every field a branch depends on is set before it is
	/// written.
	/// </summary>
	protected void WriteFormats()
	{
		int i;
		byte[] Item;

		zrqZ SST_H = new zrqZ();
		zsqZ SST_H60 = new zsqZ();
		for (i = 0; i < workbook.XBBbq().Xitbq().size(); i++)
		{
			// Entries shorter than 2 bytes are skipped entirely, so they produce no record.
			if (((byte[]) workbook.XBBbq().Xitbq().get(i)).Length >= 2)
			{
				// For the first 50 indexes, an entry that equals the default string
				// XlsDefaults.xmecQ[i] is not written. From index 50 on, every entry long enough
				// is written.
				if (i >= 50 || !zyuZ.CompareByteArray((byte[]) workbook.XBBbq().Xitbq().get(i), zyuZ.StringToMBString(XlsDefaults.xmecQ[i])))
				{
					Item = (byte[]) workbook.XBBbq().Xitbq().get(i);
					if (workbook.XQCq() > 8)
					{
						SST_H.xb7bQ = i;
						SST_H60.xb7bQ = i;
					}
					else
					{
						SST_H.xb7bQ = 0;
					}
					if (workbook.XQCq() >= 32)
					{
						// A leading 0 byte marks single-byte characters, so the character count is
						// the body length minus that byte. Otherwise there are two bytes per
						// character. For example, 7 bytes give 6 characters with a leading 0, and
						// 3 characters otherwise.
						if (Item[0] == 0)
						{
							SST_H60.xmbcQ = Item.Length - 1;
						}
						else
						{
							SST_H60.xmbcQ = (Item.Length - 1) / 2;
						}
						SST_H60.xPGQ = Item;
						writer.WriteHeader(XlsConstants.xtfcQ, SST_H60.XJzbq());
						SST_H60.write(writer);
					}
					else
					{
						// Below level 32 the first byte is dropped, and the count is the remaining
						// byte length.
						byte[] TempItem = new byte[(Item.Length) - 1];
						System.Array.Copy(Item, 1, TempItem, 0, TempItem.Length);
						Item = TempItem;
						SST_H.xmbcQ = Item.Length;
						SST_H.xPGQ = Item;
						writer.WriteHeader(XlsConstants.xtfcQ, SST_H.XJzbq());
						SST_H.write(writer);
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes nothing below level 32. A single XfRecord is refilled by ToXF8 for each workbook
	/// format, so its XJzbq() is read after each fill.
	/// </summary>
	protected void WriteExtendedFormats()
	{
		if (workbook.XQCq() >= 32)
		{
			int i;
			if (workbook.XWBbq())
			{
				for (i = 0; i < 21; i++)
				{
					writer.WriteHeader(XlsConstants.xDgcQ, DefaultStyles[i].XJzbq());
					DefaultStyles[i].write(writer);
				}
			}
			XfRecord Style = new XfRecord();
			for (i = 0; i < workbook.XBBbq().getCount(); i++)
			{
				workbook.XBBbq().getItems(i).ToXF8(Style);
				writer.WriteHeader(XlsConstants.xDgcQ, Style.XJzbq());
				Style.write(writer);
			}
		}
	}

	/// <summary>
	/// When XWBbq() holds, six fixed four-byte style values are written and the workbook's own
	/// style list is ignored. Otherwise each stored style is written as it is.
	/// </summary>
	protected void WriteStyles()
	{
		int[] C = new int[6]{-16547824, -16351215, -16482286, -16285677, -16744448, -16416748};
		int i;

		if (workbook.XWBbq())
		{
			for (i = 0; i < 6; i++)
			{
				writer.WriteHeader(XlsConstants.xmgcQ, z3pZ.xvscQ);
				writer.recordUInt(C[i]);
			}
		}
		else
		{
			for (i = 0; i < workbook.XSBbq().getCount(); i++)
			{
				writer.WriteHeader(XlsConstants.xmgcQ, workbook.XSBbq().getItems(i).XJzbq());
				workbook.XSBbq().getItems(i).write(writer);
			}
		}
	}

	/// <summary>
	/// With no custom colors in xBdcQ, a palette is written only when the two constant tables
	/// differ in their first 65 entries, or the level is 16. It then holds the 56 colors at indexes
	/// 8 to 63 of xHjcQ.
	/// </summary>
	protected void WritePalette()
	{
		int I;

		if (workbook.xBdcQ.length() <= 0)
		{
			bool IsCustom = false;
			for (I = 0; I < 65; I++)
			{
				if (XlsConstants.xGjcQ[I] != XlsConstants.xHjcQ[I])
				{
					IsCustom = true;
					break;
				}
			}
			if (IsCustom || workbook.XQCq() == 16)
			{
				// The length is the count word plus 56 four-byte colors.
				writer.WriteHeader(XlsConstants.xWfcQ, 2 + z3pZ.xvscQ * 56);
				writer.WWord(56);
				for (I = 8; I < 64; I++)
				{
					int Color;

					Color = XlsConstants.xHjcQ[I];
					writer.recordUInt(Color);
				}
			}
		}
		else
		{
			// With custom colors, the palette is two fixed colors followed by the stored ones. For
			// example, 10 stored colors give a count of 12 and a length of 2 + 12 * xvscQ.
			writer.WriteHeader(XlsConstants.xWfcQ, 2 + z3pZ.xvscQ * (workbook.xBdcQ.length() + 2));
			writer.WWord(workbook.xBdcQ.length() + 2);
			writer.recordUInt(0);
			writer.recordUInt(0xffffff);
			for (I = 0; I < workbook.xBdcQ.length(); I++)
			{
				int Color;
				Color = ((int) workbook.xBdcQ.get(I));
				writer.recordUInt(Color);
			}
		}
	}

	/// <summary>
	/// The count record is omitted when there are no entries.
	/// </summary>
	protected void WriteExternCount()
	{
		if (workbook.XGBbq().XIubq() > 0)
		{
			WriteWord(XlsConstants.xkfcQ, workbook.XGBbq().XIubq());
		}
	}

	/// <summary>
	/// Fills one triple per extern-sheet entry from the external references, but writes the record
	/// only when there is at least one entry.
	/// </summary>
	protected void WriteExternSheets()
	{
		znqZ Externs = new znqZ();
		Externs.xktcQ = workbook.XGBbq().XLubq();
		for (int i = 0; i < workbook.XGBbq().XLubq(); i++)
		{
			Externs.xltcQ[i].xmucQ = workbook.XGBbq().getExternSheets(i).XaBbq();
			Externs.xltcQ[i].xnucQ = workbook.XGBbq().getExternSheets(i).X8Abq();
			Externs.xltcQ[i].xoucQ = workbook.XGBbq().getExternSheets(i).X9Abq();
		}
		if (workbook.XGBbq().XLubq() > 0)
		{
			writer.WriteHeader(XlsConstants.xmfcQ, Externs.XJzbq());
			Externs.write(writer);
		}
	}

	protected void WriteSupBooks()
	{
		int i, j, SBM;

		XlsExternalReferences Externs = workbook.XGBbq();
		// If there are entries in XmBbq, a supporting-book entry plus an extern-sheet entry is
		// added before anything is written. This way the counts and lists written by
		// WriteExternCount and WriteExternSheets include it. The extern list keeps one such pair;
		// later calls find it.
		if (workbook.XmBbq().getCount() > 0)
		{
			Externs.AddEXTERNSHEET(Externs.AddSUPBOOK(XlsSupBook.xulcQ, null), 0, 0, false);
		}
		for (i = 0; i < Externs.XPubq(); i++)
		{
			// A converted name of exactly 2 bytes that starts with 0, 1 or 2 takes the short form:
			// a 4-byte body holding the sheet count and those 2 bytes.
			byte[] St = zyuZ.StringToWString(Externs.getSupBooks(i).X3ubq());
			if (St.Length == 2 && (St[0] == 0 || St[0] == 1 || St[0] == 2))
			{
				writer.WriteHeader(XlsConstants.xngcQ, 4);
				writer.recordWord(workbook.XQBbq().getCount());
				writer.Write(St, 0, St.Length);
			}
			else
			{
				// The full form's length is not known in advance. A zero-length header is written
				// at SBMPos and patched once SBM has been summed. SBM starts at 2 for the count
				// word.
				SBM = 2;
				int SBMPos = writer.getPosition();
				writer.WriteHeader(XlsConstants.xngcQ, 0);
				writer.recordWord(Externs.getSupBooks(i).XIDbq().size());
				writer.recordWord(St.Length);
				St = z3pZ.ToMultibyte1bHeader(St);
				writer.Write(St, 0, St.Length);
				// Each string adds its converted length plus its 2-byte length word. For example,
				// a 5-byte name and one 3-byte entry give 2 + 7 + 5 = 14.
				SBM = SBM + St.Length + 2;
				for (j = 0; j < Externs.getSupBooks(i).XIDbq().size(); j++)
				{
					writer.recordWord(JavaStringMethods.length((string) Externs.getSupBooks(i).XIDbq().get(j)));
					St = z3pZ.ToMultibyte1bHeader((string) Externs.getSupBooks(i).XIDbq().get(j));
					writer.Write(St, 0, St.Length);
					SBM = SBM + St.Length + 2;
				}
				// Returns to the saved header, rewrites it with the final length, then moves back
				// to the end of the stream so later records are appended.
				writer.Seek(SBMPos, 0);
				writer.WriteHeader(XlsConstants.xngcQ, SBM);
				writer.Seek(0, 2);
			}
			// Each supporting book is followed immediately by its own extern names.
			WriteExternNames(i);
		}
	}

	/// <summary>
	/// Writes one name record per workbook name, then one per XmBbq() item whose Xnrbq() is null.
	/// Items with a non-null Xnrbq() are skipped.
	/// </summary>
	protected void WriteNames()
	{
		int i;

		XlsExternalReferences Externs = workbook.XGBbq();
		for (i = 0; i < Externs.XTubq(); i++)
		{
			byte[] Buf = z3pZ.ToMultibyte1bHeader(Externs.getWorkbookNames(i).getName());
			// The fixed part is 14 bytes: a word, two bytes, three words and four zero bytes. The
			// name buffer and the formula bytes follow it.
			writer.WriteHeader(XlsConstants.xRfcQ, 14 + Buf.Length + Externs.getWorkbookNames(i).Xkrbq());
			writer.recordWord(Externs.getWorkbookNames(i).XWkbq());
			writer.recordByte(0);
			writer.recordByte(Externs.getWorkbookNames(i).getName().Length);
			writer.recordWord(Externs.getWorkbookNames(i).Xkrbq());
			writer.recordWord(Externs.getWorkbookNames(i).X1Dbq());
			writer.recordWord(Externs.getWorkbookNames(i).Xmrbq());
			writer.recordByte(0);
			writer.recordByte(0);
			writer.recordByte(0);
			writer.recordByte(0);
			writer.Write(Buf, 0, Buf.Length);
			if (Externs.getWorkbookNames(i).Xkrbq() > 0)
			{
				writer.Write(Externs.getWorkbookNames(i).XAAbq(), 0, Externs.getWorkbookNames(i).Xkrbq());
			}
		}
		for (i = 0; i < workbook.XmBbq().getCount(); i++)
		{
			if (workbook.XmBbq().getItems(i).Xnrbq() == null)
			{
				byte[] Buf = z3pZ.ToMultibyte1bHeader(zyuZ.StringToMBString(workbook.XmBbq().getItems(i).Xirbq()));
				writer.WriteHeader(XlsConstants.xRfcQ, 14 + Buf.Length + workbook.XmBbq().getItems(i).Xkrbq());
				writer.recordWord(workbook.XmBbq().getItems(i).XWkbq());
				writer.recordByte(0);
				writer.recordByte(JavaStringMethods.length(workbook.XmBbq().getItems(i).Xirbq()));
				writer.recordWord(workbook.XmBbq().getItems(i).Xkrbq());
				// Unlike the first loop, this field is always written as 0 for these items.
				writer.recordWord(0);
				writer.recordWord(workbook.XmBbq().getItems(i).Xmrbq());
				writer.recordByte(0);
				writer.recordByte(0);
				writer.recordByte(0);
				writer.recordByte(0);
				writer.Write(Buf, 0, Buf.Length);
				if (workbook.XmBbq().getItems(i).Xkrbq() > 0)
				{
					writer.Write(workbook.XmBbq().getItems(i).Xlrbq(), 0, workbook.XmBbq().getItems(i).Xkrbq());
				}
			}
		}
	}

	/// <summary>
	/// Below level 32 nothing is written.
	/// </summary>
	protected void WriteUsesElfs()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		WriteWord(XlsConstants.xugcQ, 0);
	}

	/// <summary>
	/// Writes one record per XBxbq() item and then one per sheet, all at level 32 or above. Below
	/// 32 neither loop writes anything. Each item is told the position of its record body, just
	/// past the header, for later patching.
	/// </summary>
	protected void WriteBoundSheets()
	{
		int i;


		BoundSheetRecord SunBound;
		if (workbook.XQCq() >= 32)
		{
			for (i = 0; i < workbook.XBxbq().getCount(); i++)
			{
				byte[] Buf = workbook.XBxbq().getItems(i).Xrubq();

				SunBound = new BoundSheetRecord();
				workbook.XBxbq().getItems(i).setBOUNDSHEETFilePos(writer.getPosition() + BiffRecordHeader.XJzbq());
				SunBound.xbtcQ = 0;
				// Items from XBxbq() carry option 512 and sheets carry 0. This is the only
				// difference between the two loops.
				SunBound.xZ9bQ = 512;
				// The stored length excludes the first buffer byte and is halved for two-byte
				// strings. For example, 11 bytes of a multibyte name give 5.
				SunBound.xdacQ = Buf.Length - 1;
				if (z3pZ.IsMultybyteString(Buf))
				{
					SunBound.xdacQ = SunBound.xdacQ / 2;
				}
				SunBound.xkecQ = Buf;
				writer.WriteHeader(XlsConstants.xYecQ, SunBound.XJzbq());
				SunBound.write(writer);
			}
		}
		for (i = 0; i < workbook.XQBbq().getCount(); i++)
		{
			if (workbook.XQCq() >= 32)
			{
				byte[] Buf = workbook.XQBbq().getItems(i).XMxbq();
				SunBound = new BoundSheetRecord();
				workbook.XQBbq().getItems(i).setBOUNDSHEETFilePos(writer.getPosition() + BiffRecordHeader.XJzbq());
				SunBound.xbtcQ = 0;
				SunBound.xZ9bQ = 0;
				SunBound.xdacQ = Buf.Length - 1;
				if (z3pZ.IsMultybyteString(Buf))
				{
					SunBound.xdacQ = SunBound.xdacQ / 2;
				}
				SunBound.xkecQ = Buf;
				writer.WriteHeader(XlsConstants.xYecQ, SunBound.XJzbq());
				SunBound.write(writer);
			}
		}
	}

	/// <summary>
	/// Writes nothing below level 32. With XWBbq() the first value is fixed at 1 and the second
	/// comes from locale info, at least 1. An empty locale string, or a parsed value of 0, yields
	/// 1.
	/// </summary>
	protected void WriteCountry()
	{
		zjqZ Cut = new zjqZ();
		if (workbook.XQCq() < 32)
		{
			return;
		}
		if (workbook.XWBbq())
		{
			string CUT_STR = LocaleInfoHelper.GetLocaleInfo(LocaleInfoHelper.xLudQ, 5);
			Cut.xctcQ = 1;
			if (JavaStringMethods.length(CUT_STR) > 0)
			{
				Cut.xdtcQ = System.Math.Max(zyuZ._ttoi(CUT_STR), 1);
			}
			else
			{
				Cut.xdtcQ = 1;
			}
		}
		else
		{
			Cut.xctcQ = workbook.XwBbq();
			Cut.xdtcQ = workbook.XUBbq();
		}

		writer.WriteHeader(XlsConstants.x6ecQ, Cut.XJzbq());
		Cut.write(writer);
	}

	protected void WriteRecalcId()
	{
		// The record's own id is also written inside its body as xKtcQ.
		zDqZ Country = new zDqZ();
		Country.xKtcQ = XlsConstants.x6fcQ;
		Country.xZscQ = 0;
		Country.xLtcQ = 92512;
		writer.WriteHeader(XlsConstants.x6fcQ, Country.XJzbq());
		Country.write(writer);
	}

	protected void WriteDrawingGroup()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		// The group is written only when the four counts sum to more than zero. Bit 0 of XJBbq()
		// chooses whether pictures are taken from memory.
		int Shapes = workbook.X2Bbq() + workbook.XZBbq() + workbook.XhBbq() + workbook.XxCbq();
		if (Shapes > 0)
		{
			WriteMSOGroup((workbook.XJBbq() & 1) == 1, workbook.XKBbq(), Shapes, writer);
		}
	}

	/// <summary>
	/// Below level 32 nothing is written. The sheet collection writes the shared string table
	/// itself.
	/// </summary>
	protected void WriteSharedStrings()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		workbook.XQBbq().WriteSST(writer);
	}

	protected void WriteExtSst()
	{}

	protected void WriteEof()
	{
		WriteRecId(XlsConstants.xifcQ);
	}

	/// <summary>
	/// The per-sheet methods from here on read the sheet at sheetIndex, so they are only valid
	/// after it has been set.
	/// </summary>
	protected void WriteCalcMode()
	{
		WriteWord(XlsConstants.xZecQ, workbook.XIBbq().XDCbq());
	}

	protected void WriteCalcCount()
	{
		WriteWord(XlsConstants.x1ecQ, workbook.XQBbq().getItems(sheetIndex).Xoxbq());
	}

	protected void WriteRefMode()
	{
		// Written as the inverse of sheet flag 8: 1 when the flag is absent.
		Writebool(XlsConstants.x8fcQ, (!z3pZ._in(8, workbook.XQBbq().getItems(sheetIndex).XWkbq())));
	}

	protected void WriteIteration()
	{
		Writebool(XlsConstants.xHfcQ, (z3pZ._in(16, workbook.XQBbq().getItems(sheetIndex).XWkbq())));
	}

	protected void WriteDelta()
	{
		double NUM_VAL = workbook.XQBbq().getItems(sheetIndex).XAxbq();
		writer.WriteHeader(XlsConstants.xcfcQ, z3pZ.xyscQ);
		writer.recordDouble(NUM_VAL);
	}

	protected void WriteSaveRecalc()
	{
		Writebool(XlsConstants.xegcQ, workbook.XPBbq());
	}

	protected void WritePrintHeaders()
	{
		Writebool(XlsConstants.x2fcQ, (z3pZ._in(256, workbook.XQBbq().getItems(sheetIndex).XLxbq().XWkbq())));
	}

	protected void WritePrintGridlines()
	{
		Writebool(XlsConstants.x1fcQ, (z3pZ._in(512, workbook.XQBbq().getItems(sheetIndex).XLxbq().XWkbq())));
	}

	protected void WriteGridSet()
	{
		WriteWord(XlsConstants.xxfcQ, workbook.XQBbq().getItems(sheetIndex).XFxbq());
	}

	protected void WriteGuts()
	{
		zuqZ NAME_H = new zuqZ();
		{
			NAME_H.xwtcQ = workbook.XQBbq().getItems(sheetIndex).XPxbq();
			NAME_H.xxtcQ = workbook.XQBbq().getItems(sheetIndex).Xuxbq();
			NAME_H.xytcQ = workbook.XQBbq().getItems(sheetIndex).XRxbq();
			NAME_H.xztcQ = workbook.XQBbq().getItems(sheetIndex).Xvxbq();
		}
		writer.WriteHeader(XlsConstants.xyfcQ, NAME_H.XJzbq());
		NAME_H.write(writer);
	}

	/// <summary>
	/// A positive stored height is written with option 1. Otherwise option 0 and the fixed height
	/// 255 are written.
	/// </summary>
	protected void WriteDefaultRowHeight()
	{
		zkqZ SXVS = new zkqZ();
		if (workbook.XQBbq().getItems(sheetIndex).Xzxbq() > 0)
		{
			SXVS.xZ9bQ = 1;
			SXVS.xDscQ = workbook.XQBbq().getItems(sheetIndex).Xzxbq();
		}
		else
		{
			SXVS.xZ9bQ = 0;
			SXVS.xDscQ = 255;
		}

		writer.WriteHeader(XlsConstants.xafcQ, SXVS.XJzbq());
		SXVS.write(writer);
	}

	/// <summary>
	/// Passes through only the bits 1, 32, 64, 256 and 1536 that _in finds in XVxbq(). Any other
	/// bits are dropped.
	/// </summary>
	protected void WriteSheetBool()
	{
		int Options = 0;
		int TempOptions = workbook.XQBbq().getItems(sheetIndex).XVxbq();
		if (z3pZ._in(1, TempOptions))
		{
			Options |= 1;
		}
		if (z3pZ._in(32, TempOptions))
		{
			Options |= 32;
		}
		if (z3pZ._in(64, TempOptions))
		{
			Options |= 64;
		}
		if (z3pZ._in(256, TempOptions))
		{
			Options |= 256;
		}
		if (z3pZ._in(1536, TempOptions))
		{
			Options |= 1536;
		}
		WriteWord(XlsConstants.xBgcQ, Options);
	}

	/// <summary>
	/// No record is written when there are no breaks.
	/// </summary>
	protected void WriteRowPageBreaks()
	{
		XlsPageSetup XLSAutoFilter = workbook.XQBbq().getItems(sheetIndex).XLxbq();
		if (XLSAutoFilter.XIvbq().getCount() <= 0)
		{
			return;
		}
		PageBreaksRecord ListVerticalPageBreak = new PageBreaksRecord();
		if (workbook.XQCq() >= 32)
		{
			int i;
			ListVerticalPageBreak.xBtcQ = XLSAutoFilter.XIvbq().getCount();
			for (i = 0; i < ListVerticalPageBreak.xBtcQ; i++)
			{
				// Each stored value is written plus one, so a break stored as 9 is written as 10.
				ListVerticalPageBreak.xGtcQ[i].xDtcQ = (XLSAutoFilter.XIvbq().getItems(i).xg5bQ + 1);
				ListVerticalPageBreak.xGtcQ[i].xEtcQ = (XLSAutoFilter.XIvbq().getItems(i).xh5bQ + 1);
				ListVerticalPageBreak.xGtcQ[i].xFtcQ = (XLSAutoFilter.XIvbq().getItems(i).xi5bQ + 1);
			}
			writer.WriteHeader(XlsConstants.xDfcQ, ListVerticalPageBreak.XJzbq());
			ListVerticalPageBreak.write(writer);
		}
		else
		{
			// Below level 32 a short form is used: a count word followed by one word per break.
			// With 2 breaks the length is 3 * xalcQ.
			writer.WriteHeader(XlsConstants.xDfcQ, z3pZ.xalcQ + z3pZ.xalcQ * XLSAutoFilter.XIvbq().getCount());
			writer.recordWord(XLSAutoFilter.XIvbq().getCount());
			int j;
			for (j = 0; j < XLSAutoFilter.XIvbq().getCount(); j++)
			{
				writer.recordWord(XLSAutoFilter.XIvbq().getItems(j).xg5bQ + 1);
			}
		}
	}

	protected void WriteColumnPageBreaks()
	{
		XlsPageSetup XLSAutoFilter = workbook.XQBbq().getItems(sheetIndex).XLxbq();
		if (XLSAutoFilter.XTvbq().getCount() <= 0)
		{
			return;
		}
		PageBreaksRecord ListHorizontalPageBreak = new PageBreaksRecord();
		if (workbook.XQCq() >= 32)
		{
			int i;
			ListHorizontalPageBreak.xBtcQ = XLSAutoFilter.XTvbq().getCount();
			for (i = 0; i < ListHorizontalPageBreak.xBtcQ; i++)
			{
				ListHorizontalPageBreak.xGtcQ[i].xDtcQ = (XLSAutoFilter.XTvbq().getItems(i).x76bQ + 1);
				ListHorizontalPageBreak.xGtcQ[i].xEtcQ = (XLSAutoFilter.XTvbq().getItems(i).x86bQ + 1);
				ListHorizontalPageBreak.xGtcQ[i].xFtcQ = (XLSAutoFilter.XTvbq().getItems(i).x96bQ + 1);
			}
			writer.WriteHeader(XlsConstants.xwgcQ, ListHorizontalPageBreak.XJzbq());
			ListHorizontalPageBreak.write(writer);
		}
		else
		{
			writer.WriteHeader(XlsConstants.xwgcQ, z3pZ.xalcQ + z3pZ.xalcQ * XLSAutoFilter.XTvbq().getCount());
			writer.recordWord(XLSAutoFilter.XTvbq().getCount());
			int j;
			for (j = 0; j < XLSAutoFilter.XTvbq().getCount(); j++)
			{
				writer.recordWord(XLSAutoFilter.XTvbq().getItems(j).x76bQ + 1);
			}
		}
	}

	/// <summary>
	/// A null or empty header still produces a record: a header-only one with a zero body.
	/// </summary>
	protected void WritePageHeader()
	{
		byte[] Buf = null;
		byte[] SCL;
		int i;
		SCL = workbook.XQBbq().getItems(sheetIndex).XLxbq().XGvbq();
		if (SCL == null || SCL.Length == 0)
		{
			WriteRecId(XlsConstants.xAfcQ);
			return;
		}
		if (workbook.XQCq() >= 32)
		{
			Buf = z3pZ.ToMultibyte1bHeader(workbook.XQBbq().getItems(sheetIndex).XLxbq().XGvbq());
			// At level 32 the count written is half the converted buffer's length.
			i = Buf.Length / 2;
			writer.WriteHeader(XlsConstants.xAfcQ, z3pZ.xalcQ + Buf.Length);
			writer.recordWord(i);
			writer.Write(Buf, 0, Buf.Length);
		}
		else
		{
			Buf = workbook.XQBbq().getItems(sheetIndex).XLxbq().XGvbq();
			i = Buf.Length;
			// Below level 32 the count is a single byte, so the length uses x9kcQ rather than a
			// word size.
			writer.WriteHeader(XlsConstants.xAfcQ, z3pZ.x9kcQ + Buf.Length);
			writer.recordByte(i);
			writer.Write(Buf, 0, Buf.Length);
		}
	}

	/// <summary>
	/// Mirrors WritePageHeader, but through record objects, and again writes an empty record when
	/// there is no footer text.
	/// </summary>
	protected void WritePageFooter()
	{
		byte[] Buf;
		byte[] SCL = workbook.XQBbq().getItems(sheetIndex).XLxbq().XEvbq();
		if (SCL == null || SCL.Length == 0)
		{
			WriteRecId(XlsConstants.xsfcQ);
			return;
		}
		if (workbook.XQCq() >= 32)
		{
			zIqZ Hyper = new zIqZ();
			Buf = z3pZ.ToMultibyte1bHeader(workbook.XQBbq().getItems(sheetIndex).XLxbq().XEvbq());
			Hyper.xmbcQ = Buf.Length / 2;
			Hyper.xPGQ = Buf;
			writer.WriteHeader(XlsConstants.xsfcQ, Hyper.XJzbq());
			Hyper.write(writer);
		}
		else
		{
			zJqZ Hyper = new zJqZ();
			Buf = workbook.XQBbq().getItems(sheetIndex).XLxbq().XEvbq();
			Hyper.xmbcQ = Buf.Length;
			Hyper.xPGQ = Buf;
			writer.WriteHeader(XlsConstants.xsfcQ, Hyper.XJzbq());
			Hyper.write(writer);
		}
	}

	protected void WriteHCenter()
	{
		Writebool(XlsConstants.xzfcQ, (z3pZ._in(1024, workbook.XQBbq().getItems(sheetIndex).XLxbq().XWkbq())));
	}

	protected void WriteVCenter()
	{
		Writebool(XlsConstants.xvgcQ, (z3pZ._in(2048, workbook.XQBbq().getItems(sheetIndex).XLxbq().XWkbq())));
	}

	protected void WritePrintOptions()
	{}

	/// <summary>
	/// Reads page setup from XlBbq(), not from the sheet at sheetIndex. Each margin record is
	/// written only when its value is 0 or more, so a negative value omits that record.
	/// </summary>
	protected void WriteMarginsAndSetup()
	{
		XlsPageSetup SS = workbook.XlBbq().XLxbq();
		if (SS.XKvbq() >= 0)
		{
			writer.WriteHeader(XlsConstants.xKfcQ, z3pZ.xyscQ);
			writer.recordDouble(SS.XKvbq());
		}
		if (SS.XLvbq() >= 0)
		{
			writer.WriteHeader(XlsConstants.x9fcQ, z3pZ.xyscQ);
			writer.recordDouble(SS.XLvbq());
		}
		if (SS.XMvbq() >= 0)
		{
			writer.WriteHeader(XlsConstants.xrgcQ, z3pZ.xyscQ);
			writer.recordDouble(SS.XMvbq());
		}
		if (SS.XJvbq() >= 0)
		{
			writer.WriteHeader(XlsConstants.xXecQ, z3pZ.xyscQ);
			writer.recordDouble(SS.XJvbq());
		}
		zHqZ Setup = new zHqZ();
		{
			Setup.xVtcQ = SS.XNvbq();
			Setup.xWtcQ = SS.XRvbq();
			Setup.xXtcQ = SS.XSvbq();
			Setup.xYtcQ = SS.XDvbq();
			Setup.xZtcQ = SS.XCvbq();
			Setup.xZ9bQ = SS.XWkbq();
			Setup.x1tcQ = SS.XOvbq();
			// Both fields are set from the same source, XOvbq().
			Setup.x2tcQ = SS.XOvbq();
			Setup.x3tcQ = SS.XHvbq();
			Setup.x4tcQ = SS.XFvbq();
			Setup.x5tcQ = SS.XBvbq();
		}
		writer.WriteHeader(XlsConstants.xhgcQ, Setup.XJzbq());
		Setup.write(writer);
	}

	protected void WriteDefaultColumnWidth()
	{
		if (workbook.XQBbq().getItems(sheetIndex).Xxxbq() > 0)
		{
			WriteWord(XlsConstants.xbfcQ, workbook.XQBbq().getItems(sheetIndex).Xxxbq());
		}
	}

	/// <summary>
	/// One record per column format, reusing COLINFO, with each field overwritten on every pass.
	/// </summary>
	protected void WriteColumnInfos()
	{
		int i;
		XlsSheet Sheet = workbook.XQBbq().getItems(sheetIndex);


		ziqZ COLINFO = new ziqZ();
		for (i = 0; i < Sheet.Xwxbq().getCount(); i++)
		{
			XlsColumnFormat SIC = Sheet.Xwxbq().getItems(i);
			COLINFO.xh5bQ = SIC.XYqbq();
			COLINFO.xi5bQ = SIC.X1qbq();
			COLINFO.xCscQ = SIC.getWidth();
			COLINFO.x3scQ = SIC.XBqbq();
			// With XWBbq(), the style index is shifted by 21 at levels 16 and 32. That equals the
			// number of DefaultStyles that WriteExtendedFormats writes ahead of the workbook's
			// formats at level 32.
			if (workbook.XWBbq())
			{
				switch (workbook.XQCq())
				{
					case 16:
						COLINFO.x3scQ = COLINFO.x3scQ + 21;
						break;
					case 32:
						COLINFO.x3scQ = COLINFO.x3scQ + 21;
						break;
				}
			}
			// Options are rebuilt per column. For example, Xy9q() true, Xytbq() 2 and the other
			// flags false give 1 | (2 << 8) = 513.
			COLINFO.xZ9bQ = 0;
			if (SIC.Xy9q())
			{
				COLINFO.xZ9bQ = (COLINFO.xZ9bQ | 1);
			}
			if (SIC.Xztbq())
			{
				COLINFO.xZ9bQ = (COLINFO.xZ9bQ | 2);
			}
			COLINFO.xZ9bQ = (COLINFO.xZ9bQ | (SIC.Xytbq() << 8));
			if (SIC.Xxtbq())
			{
				COLINFO.xZ9bQ = (COLINFO.xZ9bQ | 4096);
			}
			writer.WriteHeader(XlsConstants.x4ecQ, COLINFO.XJzbq());
			COLINFO.write(writer);
		}
	}

	/// <summary>
	/// The last row and column are written plus one, so a sheet whose last row is 9 gets 10. Below
	/// level 32 this throws.
	/// </summary>
	protected void WriteDimensions()
	{
		zlqZ PANE = new zlqZ();
		if (workbook.XQCq() >= 32)
		{
			PANE.xgtcQ = workbook.XQBbq().getItems(sheetIndex).XMqbq();
			PANE.xhtcQ = workbook.XQBbq().getItems(sheetIndex).XOqbq() + 1;
			PANE.xetcQ = workbook.XQBbq().getItems(sheetIndex).XNqbq();
			PANE.xftcQ = workbook.XQBbq().getItems(sheetIndex).XPqbq() + 1;
			PANE.xZscQ = 0;
			writer.WriteHeader(XlsConstants.xefcQ, PANE.XJzbq());
			PANE.write(writer);
		}
		else
		{
			throw new OZReportException("NOT_SUPPORT");
		}
	}

	/// <summary>
	/// One row record per row index up to X2xbq(). GetROW refills the same object each time.
	/// </summary>
	protected void WriteRows()
	{
		zEqZ DefRow = new zEqZ();
		for (int k = 0; k < workbook.XQBbq().getItems(sheetIndex).X2xbq(); k++)
		{
			workbook.XQBbq().getItems(sheetIndex).GetROW(k, DefRow);
			writer.WriteHeader(XlsConstants.xcgcQ, DefRow.XJzbq());
			DefRow.write(writer);
		}
	}

	/// <summary>
	/// Writes nothing below level 32. MSODrawing is created when any of the five sheet lists has
	/// items; both loops below run only over lists that are counted in that test.
	/// </summary>
	protected void WriteCommentObjects()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}
		int i, Index, NotesCount;
		zLpZ MSODrawing = null;
		zcqZ Obj = new zcqZ();
		XlsSheet Sheet = workbook.XQBbq().getItems(sheetIndex);
		if ((Sheet.XKxbq().getCount() + Sheet.XTxbq().getCount() + Sheet.Xtxbq().getCount() + Sheet.XBxbq().getCount()) + Sheet.XSxbq().getCount() > 0)
		{
			MSODrawing = new zLpZ(Sheet.XKxbq(), Sheet.XSxbq(), Sheet.XTxbq(), Sheet.XBxbq(), Sheet.Xtxbq());
		}
		// NotesCount numbers drawing objects across both loops, and Index numbers object ids from
		// 1. For example, 2 items in XTxbq() and 1 in XSxbq() give ids 1, 2 and 3.
		NotesCount = 0;
		Index = 1;
		for (i = 0; i < workbook.XQBbq().getItems(sheetIndex).XTxbq().getCount(); i++)
		{
			MSODrawing.WriteObject(NotesCount, writer);
			NotesCount++;
			// The outer header's length is the object record plus four sub-record headers: the one
			// written next and the three that follow the object body (the clipboard format and the
			// picture options, with a word each, and the empty end). Both sizes must stay in step
			// with what is actually written.
			writer.WriteHeader(XlsConstants.xUfcQ, Obj.XJzbq() + BiffRecordHeader.XJzbq() * 4 + 4);
			writer.WriteHeader(XlsConstants.x3jcQ, Obj.XJzbq());
			// Obj is reset before each use so that no field from the previous object carries over.
			Obj.init();
			Obj.xXscQ = 8;
			Obj.xYscQ = Index;
			Index++;
			Obj.xZ9bQ = 17;
			Obj.write(writer);
			writer.WriteHeader(XlsConstants.xZjcQ, 2);
			writer.recordWord(0xFFFF);
			writer.WriteHeader(XlsConstants.x1jcQ, 2);
			writer.recordWord(0);
			writer.WriteHeader(XlsConstants.xYjcQ, 0);
		}
		for (i = 0; i < workbook.XQBbq().getItems(sheetIndex).XSxbq().getCount(); i++)
		{
			MSODrawing.WriteObject(NotesCount, writer);
			NotesCount++;
			writer.WriteHeader(XlsConstants.xUfcQ, Obj.XJzbq() + BiffRecordHeader.XJzbq() * 4 + 4);
			writer.WriteHeader(XlsConstants.x3jcQ, Obj.XJzbq());
			Obj.init();
			Obj.xXscQ = 8;
			Obj.xYscQ = Index;
			Index++;
			Obj.xZ9bQ = 17;
			Obj.write(writer);
			writer.WriteHeader(XlsConstants.xZjcQ, 2);
			writer.recordWord(0xFFFF);
			writer.WriteHeader(XlsConstants.x1jcQ, 2);
			writer.recordWord(0);
			writer.WriteHeader(XlsConstants.xYjcQ, 0);
		}
		if (MSODrawing != null)
		{
			MSODrawing = null;
		}
	}

	protected void WriteSheetDrawings()
	{}

	/// <summary>
	/// Throws below level 32. It starts from the fixed option value 1184 and ORs in one bit for
	/// each sheet flag present.
	/// </summary>
	protected void WriteWindow2()
	{
		XlsSheet Sheet = workbook.XQBbq().getItems(sheetIndex);
		if (workbook.XQCq() < 32)
		{
			throw new OZReportException("NOT_SUPPORT");
		}
		zMqZ SETUP = new zMqZ();
		SETUP.xZ9bQ = 1184;
		if (z3pZ._in(32, Sheet.XWkbq()))
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 1);
		}
		if (z3pZ._in(1, Sheet.XWkbq()))
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 2);
		}
		if (z3pZ._in(2, Sheet.XWkbq()))
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 4);
		}
		if (z3pZ._in(64, Sheet.XWkbq()))
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 8);
		}
		if (z3pZ._in(128, Sheet.XWkbq()))
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 16);
		}
		// The active-sheet bit compares sheetIndex directly with xEscQ, with no XBxbq() shift
		// here.
		if (sheetIndex == workbook.XVBbq().xEscQ)
		{
			SETUP.xZ9bQ = (SETUP.xZ9bQ | 512);
		}
		SETUP.xHtcQ = 0;
		SETUP.xItcQ = 0;
		SETUP.xcucQ = 64;
		SETUP.xducQ = Sheet.XXxbq();
		SETUP.xeucQ = 100;
		writer.WriteHeader(XlsConstants.xygcQ, SETUP.XJzbq());
		SETUP.write(writer);
	}

	/// <summary>
	/// Nothing is written for a zoom of 0 or less, or exactly 100. Any other value is stored as a
	/// ratio over 100, for example 75 over 100.
	/// </summary>
	protected void WriteZoom()
	{
		int Value = workbook.XQBbq().getItems(sheetIndex).XWxbq();
		if (Value > 0 && Value != 100)
		{
			zFqZ ZOOM = new zFqZ();
			ZOOM.xOtcQ = Value;
			ZOOM.xPtcQ = 100;
			writer.WriteHeader(XlsConstants.xfgcQ, ZOOM.XJzbq());
			ZOOM.write(writer);
		}
	}

	protected void WritePane()
	{
		// A pane record is written only when at least one split is positive. The same two values
		// fill both pairs of fields.
		if ((workbook.XQBbq().getItems(sheetIndex).XDxbq() > 0) || (workbook.XQBbq().getItems(sheetIndex).XCxbq() > 0))
		{
			zCqZ HP = new zCqZ();
			HP.xMrQ = workbook.XQBbq().getItems(sheetIndex).XCxbq();
			HP.xKrbQ = workbook.XQBbq().getItems(sheetIndex).XDxbq();
			HP.xHtcQ = workbook.XQBbq().getItems(sheetIndex).XDxbq();
			HP.xItcQ = workbook.XQBbq().getItems(sheetIndex).XCxbq();
			HP.xJtcQ = 3;
			writer.WriteHeader(XlsConstants.xXfcQ, HP.XJzbq());
			HP.write(writer);
		}
	}

	protected void WriteSelection()
	{
		// The selection is always fixed at the top-left cell, whatever the sheet holds.
		zGqZ Sel = new zGqZ();
		Sel.xQtcQ = 3;
		Sel.xRtcQ = 0;
		Sel.xStcQ = 0;
		Sel.xTtcQ = 0;
		Sel.xUtcQ = 1;
		Sel.x86bQ = 0;
		Sel.x96bQ = 0;
		Sel.xh5bQ = 0;
		Sel.xi5bQ = 0;
		writer.WriteHeader(XlsConstants.xggcQ, Sel.XJzbq());
		Sel.write(writer);

		// When XyBbq() has items, a record with id 442 follows, holding the sheet name with a
		// leading 0 byte added. Its declared length is 3 plus the name length.
		if (workbook.XyBbq().getCount() > 0)
		{
			int Len;
			byte[] name;
			byte[] Name_2 = workbook.XQBbq().getItems(sheetIndex).getName();

			Len = Name_2.Length;
			writer.WriteHeader(442, 3 + Name_2.Length);
			name = new byte[1 + Len];
			name[0] = 0;
			System.Array.Copy(Name_2, 0, name, 1, Len);
			writer.WriteUnicodeStr16(name);
		}
	}

	protected void WriteDataValidations()
	{
		if (workbook.XQBbq().getItems(sheetIndex).XUxbq().getCount() > 0)
		{
			// The header record carries the number of validations, and the items follow it
			// directly.
			zmqZ DvH = new zmqZ();
			DvH.xZ9bQ = 4;
			DvH.xMrQ = 0;
			DvH.xKrbQ = 0;
			DvH.xitcQ = -1;
			DvH.xjtcQ = workbook.XQBbq().getItems(sheetIndex).XUxbq().getCount();
			writer.WriteHeader(XlsConstants.xhfcQ, DvH.XJzbq());
			DvH.write(writer);
			WriteDataValidationItems();
		}
	}

	protected void WriteDataValidationItems()
	{
		for (int i = 0; i < workbook.XQBbq().getItems(sheetIndex).XUxbq().getCount(); i++)
		{
			int DV, Bits;
			DataValidation TheObject = workbook.XQBbq().getItems(sheetIndex).XUxbq().getItems(i);
			// Validations with no areas are skipped and produce no item record.
			if (TheObject.XSFq().getCount() > 0)
			{
				// The length sums the option size, four strings each with a 2-byte length, two
				// formulas each with 4 bytes of length and padding, and 8 bytes per area plus the
				// area count word.
				Bits = z3pZ.xxscQ + z3pZ.BufLenMultibyte1bHeader(TheObject.XStbq()) + 2 + z3pZ.BufLenMultibyte1bHeader(TheObject.XOtbq()) + 2 + z3pZ.BufLenMultibyte1bHeader(TheObject.XRtbq()) + 2 + z3pZ.BufLenMultibyte1bHeader(TheObject.XNtbq()) + 2 + TheObject.XTtbq() + 2 + 2 + TheObject.XUtbq() + 2 + 2 + TheObject.XSFq().getCount() * 8 + 2;
				DV = 786688;

				// Three fields are packed into the fixed base: 4 bits at the bottom, 3 bits from
				// bit 4, and 4 bits from bit 20. For example, 3, 1 and 2 give 786688 + 3 + 16 +
				// 2097152 = 2883859.
				DV = DV + ((int) (TheObject.XZtbq() & 15));
				DV = DV + (((int) (TheObject.XYtbq() & 7)) << 4);
				DV = DV + (((int) (TheObject.XXtbq() & 15)) << 20);

				writer.WriteHeader(XlsConstants.xgfcQ, Bits);
				writer.recordUInt(DV);
				writer.WStr2ByteLen(TheObject.XStbq());
				writer.WStr2ByteLen(TheObject.XOtbq());
				writer.WStr2ByteLen(TheObject.XRtbq());
				writer.WStr2ByteLen(TheObject.XNtbq());
				writer.WWord(TheObject.XTtbq());
				writer.WWord(0);
				if (TheObject.XTtbq() > 0)
				{
					writer.Write(TheObject.XVtbq(), 0, TheObject.XTtbq());
				}
				writer.WWord(TheObject.XUtbq());
				writer.WWord(0);
				if (TheObject.XUtbq() > 0)
				{
					writer.Write(TheObject.XWtbq(), 0, TheObject.XUtbq());
				}
				writer.WWord(TheObject.XSFq().getCount());
				for (int j = 0; j < TheObject.XSFq().getCount(); j++)
				{
					ValidationArea item = TheObject.XSFq().getItems(j);
					// Each area is four words, giving the 8 bytes per area counted in the length.
					writer.WWord(item.X4qbq());
					writer.WWord(item.X6qbq());
					writer.WWord(item.XYqbq());
					writer.WWord(item.X1qbq());
				}
			}
		}
	}

	/// <summary>
	/// Below level 32 nothing is written. Otherwise the sheet writes its own hyperlink records.
	/// </summary>
	protected void WriteHyperlinks()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}

		workbook.XQBbq().getItems(sheetIndex).StreamWriteHyperlinks(workbook.XQCq(), writer);
	}

	protected void WriteMergedCells()
	{
		if (workbook.XQCq() < 32)
		{
			return;
		}

		workbook.XQBbq().getItems(sheetIndex).StreamWriteMergedCells(workbook.XQCq(), writer);
	}

	/// <summary>
	/// The call order fixes the record order in the globals substream. WriteSupBooks must stay
	/// before WriteExternCount and WriteExternSheets, and WriteBoundSheets must run before any
	/// sheet is written.
	/// </summary>
	protected void WriteWorkbookGlobals()
	{
		WREC_BOF(5);
		WriteInterfaceHeader();
		WriteMms();
		WriteInterfaceEnd();
		WriteWriteAccess();
		WriteFileHeader();
		WriteCodePage();
		WriteDsf();
		WriteTabIds();
		WriteWorkbookCodeName();
		WriteFnGroupCount();
		WriteWindowProtect();
		WriteWorkbookProtect();
		WritePassword();
		WriteProt4Rev();
		WriteProt4RevPass();
		WriteWindow1();
		WriteBackup();
		WriteHideObj();
		WriteDateMode();
		WritePrecision();
		WriteRefreshAll();
		WriteBookBool();
		WriteReservedGlobals();
		WriteFonts();
		WriteFormats();
		WriteExtendedFormats();
		WriteStyles();
		WritePalette();
		WriteUsesElfs();
		WriteBoundSheets();
		WriteCountry();
		WriteRecalcId();
		WriteSupBooks();
		WriteExternCount();
		WriteExternSheets();
		WriteNames();
		WriteDrawingGroup();
		WriteSharedStrings();
		WriteExtSst();
		WriteEof();
	}

	protected void WriteWorkbookEnd()
	{}

	/// <summary>
	/// Seeks to the offset the sheet gives through Xpubq(), writes the current stream position
	/// there as a 32-bit value, and returns to the end. This fills in the sheet's start offset in a
	/// record already written.
	/// </summary>
	protected void WriteSheetHeader()
	{
		int SheetStart = writer.getPosition();
		writer.Seek(workbook.XQBbq().getItems(sheetIndex).Xpubq(), 0);
		writer.recordUInt(SheetStart);
		writer.Seek(0, 2);
		WREC_BOF(0x10);
		WriteCalcMode();
		WriteCalcCount();
		WriteRefMode();
		WriteIteration();
		WriteDelta();
		WriteSaveRecalc();
		WritePrintHeaders();
		WritePrintGridlines();
		WriteGridSet();
		WriteGuts();
		WriteDefaultRowHeight();
		// Below level 32 the country record is written per sheet rather than in the globals.
		if (workbook.XQCq() < 32)
		{
			WriteCountry();
		}
		WriteSheetBool();
		WriteRowPageBreaks();
		WriteColumnPageBreaks();
		WritePageHeader();
		WritePageFooter();
		WriteHCenter();
		WriteVCenter();
		WritePrintOptions();
		WriteMarginsAndSetup();
		// Sheet protection is written as 1 when the sheet flags include 4.
		WREC_PROTECT_Sheet(z3pZ._in(4, workbook.XQBbq().getItems(sheetIndex).XWkbq()));
		WriteDefaultColumnWidth();
		WriteColumnInfos();
		WriteDimensions();
		WriteRows();
	}

	protected void WriteSheetFooter()
	{
		WriteCommentObjects();
		WriteSheetDrawings();
		// Below level 32 a workbook window record is also written per sheet.
		if (workbook.XQCq() < 32)
		{
			WriteWindow1();
		}
		WriteWindow2();
		WriteZoom();
		WritePane();
		WriteSelection();
		WriteDataValidations();
		WriteHyperlinks();
		WriteMergedCells();
		WriteEof();
	}

	protected void WriteAfterGlobals()
	{}

	/// <summary>
	/// Font size is scaled by 20 into the record. Only flags 2 and 4 are mapped, to bits 2 and 8.
	/// The name length is capped at 255 bytes.
	/// </summary>
	private void WriteFontsBiff5() {
		zqqZ FontBIFF5 = new zqqZ();
		for (int i = 0; i < workbook.XABbq().getCount(); i++)
		{
			FontBIFF5.xDscQ = workbook.XABbq().getItems(i).getSize() * 20;
			FontBIFF5.xotcQ = 0;
			if (z3pZ._in(2, workbook.XABbq().getItems(i).XiDq()))
			{
				FontBIFF5.xotcQ = FontBIFF5.xotcQ | 2;
			}
			if (z3pZ._in(4, workbook.XABbq().getItems(i).XiDq()))
			{
				FontBIFF5.xotcQ = FontBIFF5.xotcQ | 8;
			}
			FontBIFF5.xptcQ = workbook.XABbq().getItems(i).XRBq();
			FontBIFF5.xkecQ = zyuZ.StringToMBString(workbook.XABbq().getItems(i).getName());
			FontBIFF5.xdacQ = System.Math.Min(255, FontBIFF5.xkecQ.Length);
			// The font at index 4 is never written, so with more than four fonts the output holds
			// one fewer font record than the list.
			if (i != 4)
			{
				writer.WriteHeader(XlsConstants.xrfcQ, FontBIFF5.XJzbq());
				FontBIFF5.write(writer);
			}
		}
	}

	private void WriteFontsBiff8()
	{
		zpqZ FontBIFF8 = new zpqZ();
		int i;
		{
			int C13 = workbook.XABbq().getCount();
			for (i = 0; i < C13; i++)
			{
				FontBIFF8.xDscQ = workbook.XABbq().getItems(i).getSize() * 20;
				FontBIFF8.xotcQ = 0;
				if (z3pZ._in(workbook.XABbq().getItems(i).XiDq(), 2))
				{
					FontBIFF8.xotcQ = FontBIFF8.xotcQ | 2;
				}
				if (z3pZ._in(workbook.XABbq().getItems(i).XiDq(), 4))
				{
					FontBIFF8.xotcQ = FontBIFF8.xotcQ | 8;
				}
				FontBIFF8.xptcQ = workbook.XABbq().getItems(i).XRBq();
				// Flag 1 selects weight 700; otherwise the weight is 400.
				if (z3pZ._in(workbook.XABbq().getItems(i).XiDq(), 1))
				{
					FontBIFF8.xqtcQ = 700;
				}
				else
				{
					FontBIFF8.xqtcQ = 400;
				}
				int C14 = workbook.XABbq().getItems(i).Xeubq();
				switch (C14)
				{
					case 0:
						FontBIFF8.xrtcQ = 0;
						break;
					case 1:
						FontBIFF8.xrtcQ = 1;
						break;
					case 2:
						FontBIFF8.xrtcQ = 2;
						break;
				}
				int C15 = workbook.XABbq().getItems(i).Xfubq();
				switch (C15)
				{
					case 0:
						FontBIFF8.xstcQ = 0;
						break;
					case 1:
						FontBIFF8.xstcQ = 1;
						break;
					case 2:
						FontBIFF8.xstcQ = 2;
						break;
					// Values 3 and 4 are mapped to 33 and 34, while 0 to 2 are written unchanged.
					case 3:
						FontBIFF8.xstcQ = 33;
						break;
					case 4:
						FontBIFF8.xstcQ = 34;
						break;
				}
				FontBIFF8.xttcQ = 0;
				FontBIFF8.xZscQ = 0;
				FontBIFF8.xutcQ = workbook.XABbq().getItems(i).Xjbbq();
				FontBIFF8.xdacQ = JavaStringMethods.length(workbook.XABbq().getItems(i).getName());
				// At level 32 the name goes through ToMultibyte1bHeader2; below it, through a
				// multibyte conversion. xdacQ holds the character count in both cases.
				if (workbook.XQCq() >= 32)
				{
					FontBIFF8.xkecQ = z3pZ.ToMultibyte1bHeader2(workbook.XABbq().getItems(i).getName());
				}
				else
				{
					FontBIFF8.xkecQ = zyuZ.StringToMBString(workbook.XABbq().getItems(i).getName());
				}
				if (i != 4)
				{
					writer.WriteHeader(XlsConstants.xrfcQ, FontBIFF8.XJzbq());
					FontBIFF8.write(writer);
				}
			}
		}
	}

	/// <summary>
	/// Writes every extern name of one supporting book.
	/// </summary>
	private void WriteExternNames(int Index)
	{
		int i, j;
		byte[] Buf;
		int Nlen;
		XlsSupBook SUP_BK = workbook.XGBbq().getSupBooks(Index);

		for (i = 0; i < SUP_BK.XFDbq(); i++)
		{
			Nlen = SUP_BK.getExternNames(i).getName().Length;
			Buf = z3pZ.ToMultibyte1bHeader(SUP_BK.getExternNames(i).getName());
			// The body is a flags word, two zero words, a length byte, the name buffer and the
			// formula bytes. Two more bytes are counted when only bit 0 of the flags may be set,
			// for the formula length word written in that case.
			j = z3pZ.xalcQ + 4 + 1 + Buf.Length + SUP_BK.getExternNames(i).Xkrbq();
			if ((SUP_BK.getExternNames(i).XWkbq() & 65534) == 0)
			{
				j = j + 2;
			}
			writer.WriteHeader(XlsConstants.xlfcQ, j);
			writer.recordWord(SUP_BK.getExternNames(i).XWkbq());
			writer.recordWord(0);
			writer.recordWord(0);
			writer.recordByte(Nlen);

			writer.Write(Buf, 0, Buf.Length);
			if (SUP_BK.getExternNames(i).Xkrbq() > 0)
			{
				if ((SUP_BK.getExternNames(i).XWkbq() & 65534) == 0)
				{
					writer.recordWord(SUP_BK.getExternNames(i).Xkrbq());
				}
				writer.Write(SUP_BK.getExternNames(i).XAAbq(), 0, SUP_BK.getExternNames(i).Xkrbq());
			}
			else
			{
				writer.recordWord(0);
			}
		}
	}

	/// <summary>
	/// Opens the writer on the target, writes the globals, then writes each sheet after calling
	/// XFqbq() on it and pointing sheetIndex at it. Extra objects are added when XyBbq() has items,
	/// and the writer is closed with the file map.
	/// </summary>
	public void WriteToStream(OZStreamBase Stream, System.Collections.Hashtable pMemExportFileMap)
	{
		try
		{
			int i;
			writer.setTargetStream(Stream);
			writer.OpenWrite(workbook.X3ubq(), workbook.XQCq());
			WriteWorkbookGlobals();
			WriteAfterGlobals();
			for (i = 0; i < workbook.XQBbq().getCount(); i++)
			{
				workbook.XQBbq().getItems(i).XFqbq();
				// sheetIndex must be set before WriteSheetHeader, because every per-sheet method
				// reads it.
				sheetIndex = i;
				WriteSheetHeader();
				workbook.XQBbq().getItems(i).StreamWriteCells(workbook.XQCq(), writer);
				WriteSheetFooter();
			}
			WriteWorkbookEnd();
			if (workbook.XyBbq().getCount() > 0)
			{
				writer.setExtraObjects(workbook.XyBbq());
				writer.XxDbq();
			}
			writer.Close(pMemExportFileMap);
		}
		catch (java.io.IOException ex)
		{
			// IOExceptions are rethrown wrapped in CJIOException, and any other exception passes
			// through unchanged.
			throw new common.io.CJIOException(ex);
		}
	}

	/// <summary>
	/// Writes a single-sheet stream using sheet 0 only, mixing workbook and sheet records in one
	/// substream. Any exception thrown inside is passed on to the caller.
	/// </summary>
	public void WriteToStream40(OZStreamBase Stream, System.Collections.Hashtable pMemExportFileMap)
	{
		try
		{
			writer.setTargetStream(Stream);
			writer.OpenWrite(workbook.X3ubq(), workbook.XQCq());
			// The per-sheet methods called here read sheetIndex without setting it, so they use
			// whatever value it holds, which is 0 unless WriteToStream ran earlier.
			// WriteDimensions and WriteWindow2 throw below level 32.
			WREC_BOF(0x10);
			WriteFileHeader();
			WriteCalcMode();
			WriteCalcCount();
			WriteRefMode();
			WriteIteration();
			WriteDelta();
			WriteSaveRecalc();
			WritePrecision();
			WriteDateMode();
			WritePrintHeaders();
			WritePrintGridlines();
			WriteGridSet();
			WriteGuts();
			WriteDefaultRowHeight();
			WriteCountry();
			WriteHideObj();
			WriteSheetBool();
			WriteFonts();
			WritePageHeader();
			WritePageFooter();
			WriteHCenter();
			WriteVCenter();
			WriteMarginsAndSetup();
			WriteBackup();
			WriteFormats();
			WriteWindowProtect();
			WriteExtendedFormats();
			WriteStyles();
			WriteDefaultColumnWidth();
			WriteDimensions();
			// Cells are always taken from sheet 0, whatever sheetIndex holds.
			workbook.XQBbq().getItems(0).StreamWriteCells(workbook.XQCq(), writer);
			WriteWindow1();
			WriteWindow2();
			WriteSelection();
			WriteEof();
			writer.Close(pMemExportFileMap);
		}
		catch (System.Exception)
		{
			throw;
		}
	}
}
