/*
 * Keeps a deduplicated, reference-counted list of strings and writes them out as one record that
 * spills into continuation records. AddString and AddWideString hash the bytes and look for an
 * equal entry through hashIndex; if one is found its count goes up, otherwise a new entry is
 * appended. Delete lowers the count and removes the entry once it reaches zero. hashIndex maps a
 * hash to a list position and is rebuilt by HashFind whenever x4kcQ is set, which is true at
 * construction and after every removal. Write uses x7kcQ as the byte budget for each record.
 * WriteString and WriteData spend that budget and call WriteCONTINUE, which patches the full
 * record's length and opens the next one.
 */
using System;
using System.Collections.Generic;
using common.io;

internal class XlsSharedStringTable : IDisposable
{
	/// <summary>
	/// Running count of add calls. Every AddString or AddWideString raises it, including calls that
	/// only raise a reference count; it drops only when Delete removes an entry, and Clear zeroes
	/// it. Write emits it before the unique-entry count.
	/// </summary>
	public int x6kcQ;
	/// <summary>
	/// Byte budget per record used by Write. The constructor leaves it 0, so setMaxBufSize must be
	/// called before Write.
	/// </summary>
	public int x7kcQ;
	/// <summary>
	/// When true, adds skip the lookup: every call appends a new entry with hash 0, so duplicate
	/// strings are stored separately.
	/// </summary>
	public bool x8kcQ;
	/// <summary>
	/// An entry's position in this list is the index returned to callers; a removal shifts every
	/// later position down by one.
	/// </summary>
	public OZList<XlsSharedString> x3kcQ = new OZList<XlsSharedString>();

	/// <summary>
	/// Entry type codes matching the switch cases in GetDataPointer and Write. The 1 flag marks
	/// two-byte characters, the 8 flag adds xtlcQ formatting runs, and the 4 flag adds xslcQ bytes
	/// of extra data; any other value makes those methods throw.
	/// </summary>
	public const int xUkcQ = 0;
	public const int xVkcQ = 1;
	public const int xWkcQ = 8;
	public const int xXkcQ = 9;
	public const int xYkcQ = 4;
	public const int xZkcQ = 12;
	public const int x1kcQ = 5;
	public const int x2kcQ = 13;

	/// <summary>
	/// Dirty flag for hashIndex; it starts true, so the first HashFind builds the index.
	/// </summary>
	public bool x4kcQ = true;

	public XlsSharedStringTable()
	{
		x8kcQ = false;
		x6kcQ = 0;
		x7kcQ = 0;
	}

	public void Dispose()
	{
		Clear();
	}

	private IntTreeMap<int> hashIndex = new IntTreeMap<int>();
	/// <summary>
	/// Rebuilds hashIndex from scratch in list order, so every stored position matches the current
	/// list, then clears the dirty flag.
	/// </summary>
	public void X5Cbq()
	{
		hashIndex.Clear();

		for (int i = 0; i < x3kcQ.GetCount(); i++)
		{
			XlsSharedString P = x3kcQ.GetAt(i);
			hashIndex.Add(P.xQccQ, i);
		}
		x4kcQ = false;
	}

	/// <summary>
	/// Returns null for an out-of-range index, where GetDataPointer would throw. A narrow entry
	/// returns a new array holding only its first xmbcQ bytes, which drops any run or extra bytes
	/// stored after the characters; a type 8 entry with xmbcQ 5 yields 5 bytes.
	/// </summary>
	public byte[] GetItem(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			return null;
		}
		byte[] P = GetDataPointer(Index);
		XlsSharedString T = x3kcQ.get(Index);
		if (((T.xZ9bQ & 1) == 1))
		{
			return z3pZ.WideCharLenToString(P, T.xmbcQ);
		}
		byte[] Result = new byte[T.xmbcQ];
		Array.Copy(P, 0, Result, 0, T.xmbcQ);
		return Result;
	}

	/// <summary>
	/// Returns an empty string rather than throwing for an out-of-range index; the 1 flag chooses
	/// between the two-byte and one-byte conversion.
	/// </summary>
	public string GetItemWide(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			return "";
		}
		byte[] P = GetDataPointer(Index);
		XlsSharedString T = x3kcQ.get(Index);
		if (((T.xZ9bQ & 1) == 1))
		{
			return zyuZ.WStringToString(P);
		}
		else
		{
			return zyuZ.MBStringToString(P);
		}
	}

	/// <summary>
	/// Returns the list position of an entry whose hash, byte length and bytes all equal the
	/// arguments, or -1. It walks from the entry that findFirstKeyAfter returns to the end of the
	/// map and checks each entry's stored hash itself, so a map entry with a different key is
	/// skipped.
	/// </summary>
	public int HashFind(int Hash, byte[] S, int Len)
	{
		if (x4kcQ)
		{
			X5Cbq();
		}
		int l = Hash;
		OZTreeMap<int, int>.Entry e = hashIndex.findFirstKeyAfter(l);
		while (e != null)
		{
			int i = e.getValue();
			XlsSharedString T = x3kcQ.get(i);
			// The length test turns the character count into a byte length, two bytes per
			// character for a wide entry and one for a narrow entry.
			if (T.xQccQ == Hash && T.xmbcQ * ((T.xZ9bQ & 1) == 1 ? 2 : 1) == Len)
			{
				byte[] P = GetDataPointer(i);
				// memcmp compares only Len bytes, so run bytes stored after the characters in P do
				// not affect the match.
				if (zyuZ.memcmp(P, S, Len) == 0)
				{
					return i;
				}
			}
			e = hashIndex.NextEntry(e);
		}

		return -1;
	}

	public bool GetIsFormatted(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			throw new OZReportException("SST index out of range");
		}
		return ((x3kcQ.get(Index).xZ9bQ & 8) == 8);
	}

	public XlsFormatRun GetFormat(int Index, int FormatIndex)
	{
		return null;
	}

	/// <summary>
	/// Returns the run count xtlcQ for entries with the 8 flag and 0 for all others; throws for an
	/// out-of-range index.
	/// </summary>
	public int GetFormatCount(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			throw new OZReportException("SST index out of range");
		}
		if (((x3kcQ.get(Index).xZ9bQ & 8) == 8))
		{
			return ((zWpZ)(x3kcQ.get(Index))).xtlcQ;
		}
		return 0;
	}

	/// <summary>
	/// Returns the stored buffer itself, not a copy, chosen by the exact type code. The buffer
	/// holds the characters, then any run bytes, then any extra data, which is the order Write
	/// reads them in.
	/// </summary>
	public byte[] GetDataPointer(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			throw new OZReportException("SST index out of range");
		}
		XlsSharedString s = x3kcQ.get(Index);
		switch (s.xZ9bQ)
		{
			case 0:
				return ((zRpZ)(s)).xPGQ;
			case 1:
				return ((zYpZ)(s)).xPGQ;
			case 8:
				return ((zWpZ)(s)).xPGQ;
			case 9:
				return ((zXpZ)(s)).xPGQ;
			case 4:
				return ((XlsExtDataString)(s)).xPGQ;
			case 5:
				return ((zVpZ)(s)).xPGQ;
			case 12:
				return ((zTpZ)(s)).xPGQ;
			case 13:
				return ((zUpZ)(s)).xPGQ;
			default:
				throw new OZReportException("STT: Unhandled string type.");
		}
	}

	/// <summary>
	/// Must be called while the stream is at its end. It patches the full record's length word with
	/// the bytes used, x7kcQ minus what remains; with x7kcQ at 8224 and 1 byte left, the word is
	/// 8223. It then opens a new record, so xJucQ and xKucQ always describe the open record.
	/// </summary>
	private void WriteCONTINUE(zQpZ Stream, SstWriteContext context)
	{
		//Rewrite length
		Stream.Seek(context.xJucQ, 0);
		context.xMrbQ = x7kcQ - context.xKucQ;
		Stream.recordWord(context.xMrbQ);
		//Seek to end to write continue
		Stream.Seek(0, 2);
		//Write CONTINUE
		Stream.WriteHeader(XlsConstants.x5ecQ, 0);
		//Record new header point
		context.xJucQ = Stream.getPosition() - 2;
		//Full length available again
		context.xKucQ = x7kcQ;
	}

	/// <summary>
	/// Writes raw run or extra bytes, splitting them over as many continuation records as needed
	/// and adding nothing at each split. With 4 bytes left and Len 10, 4 bytes go into the current
	/// record and 6 into the next.
	/// </summary>
	private void WriteData(zQpZ Stream, SstWriteContext context, byte[] P, int offset, int Len)
	{
		//If the complete length won't fit
		if (Len > context.xKucQ)
		{
			//Write what is available
			Stream.Write(P, offset, context.xKucQ);
			//Remaining length
			Len -= context.xKucQ;
			//Start offset
			offset += context.xKucQ;
			//Record already written
			context.xKucQ = 0;
			//Write continue header 
			WriteCONTINUE(Stream, context);
			WriteData(Stream, context, P, offset, Len);
		}
		else
		{
			context.xKucQ -= Stream.Write(P, offset, Len);
		}
	}

	/// <summary>
	/// Writes character bytes. Unlike WriteData, each continuation it opens starts with a one-byte
	/// flag, 1 for two-byte characters and 0 for one-byte, and that byte is taken from the new
	/// budget.
	/// </summary>
	private void WriteString(zQpZ Stream, SstWriteContext context, byte[] P, int off, int Len, bool IsUnicode)
	{
		//If the complete length won't fit
		if (Len > context.xKucQ)
		{
			//Check for non character split
			bool IsEven = IsUnicode && ((Len - context.xKucQ) % 2) == 1;
			// A wide Len is even, so the remainder is odd exactly when the budget is odd, and one
			// budget byte is then held back so no character is cut. Example: Len 10 with 5 bytes
			// left writes 4 bytes and leaves 1 byte counted as unused, so the record length
			// becomes x7kcQ - 1, and the remaining 6 bytes follow the flag in the next record.
			if (IsEven)
			{
				context.xKucQ--;
			}

			//Write what is available
			Stream.Write(P, off, context.xKucQ);
			//Start offset
			off += context.xKucQ;
			//Remaining length
			Len -= context.xKucQ;
			//Record what has been written
			context.xKucQ = IsEven ? 1 : 0;
			//Write continue header 
			WriteCONTINUE(Stream, context);
			//Resolution?
			int Resolution = IsUnicode ? 1 : 0;
			Stream.recordByte(Resolution);
			context.xKucQ--;
			//Write the remaining data
			WriteString(Stream, context, P, off, Len, IsUnicode);
		}
		else
		{
			context.xKucQ -= Stream.Write(P, off, Len);
		}
	}

	/// <summary>
	/// Empties the list and hashIndex and zeroes x6kcQ; x7kcQ and x8kcQ keep their values.
	/// </summary>
	public void Clear()
	{
		x6kcQ = 0;
		x3kcQ.clear();
		hashIndex.Clear();
	}

	/// <summary>
	/// Stores the caller's array itself, so changing that array afterwards changes the stored
	/// string while its hash stays the same. A new entry starts with reference count 1, type 0 and
	/// xmbcQ equal to the byte count; a match only raises the count. Returns the entry's list
	/// position.
	/// </summary>
	public int AddString(byte[] S)
	{
		x6kcQ++;
		int index;
		int Hash = 0;
		if (x8kcQ)
		{
			index = -1;
		}
		else
		{
			byte[] s = S;
			int Len = S.Length;
			Hash = z3pZ.GetHashCode(s, Len);
			index = HashFind(Hash, s, Len);
		}

		if (index < 0)
		{
			zRpZ s = new zRpZ();
			s.xQccQ = Hash;
			s.xaacQ = 1;
			s.xZ9bQ = 0;
			s.xmbcQ = S.Length;
			s.xPGQ = S;
			index = x3kcQ.size();
			x3kcQ.add(s);
			// An existing key is pointed at the newest entry.
			hashIndex.Add(s.xQccQ, index);
		}
		else
		{
			IncRefCount(index);
		}
		return index;
	}

	/// <summary>
	/// Encodes S twice, once for the lookup and once for storage. xmbcQ counts characters, so "abc"
	/// is stored with xmbcQ 3 but compared as 6 bytes.
	/// </summary>
	public int AddWideString(string S)
	{
		x6kcQ++;
		int index;
		int Hash = 0;
		if (x8kcQ)
		{
			index = -1;
		}
		else
		{
			byte[] s = zyuZ.StringToWString(S);
			int len = JavaStringMethods.length(S) * 2;
			Hash = z3pZ.GetHashCode(s, len);
			index = HashFind(Hash, s, len);
		}

		if (index < 0)
		{
			zYpZ s = new zYpZ();
			s.xQccQ = Hash;
			s.xaacQ = 1;
			s.xZ9bQ = 1;
			s.xmbcQ = JavaStringMethods.length(S);
			s.xPGQ = zyuZ.StringToWString(S);
			index = x3kcQ.size();
			x3kcQ.add(s);
			int key = s.xQccQ;
			// Replacing the key makes hashIndex point at the newest entry with that hash.
			if (hashIndex.ContainsKey(key))
			{
				hashIndex.Remove(key);
				hashIndex.Add(key, index);
			}
			else
			{
				hashIndex.Add(key, index);
			}
		}
		else
		{
			IncRefCount(index);
		}
		return index;
	}

	/// <summary>
	/// Lowers the reference count, removes the entry once the count is zero or less, and returns
	/// whether it removed it. A removal shifts every later position down by one, so any index a
	/// caller holds above Index becomes stale; setting x4kcQ makes the next lookup rebuild
	/// hashIndex.
	/// </summary>
	public bool Delete(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			throw new OZReportException("SST index out of range");
		}
		XlsSharedString s = x3kcQ.get(Index);
		s.xaacQ--;
		bool Result = s.xaacQ <= 0;
		if (Result)
		{
			x3kcQ.removeAt(Index);
			x6kcQ--;
			x4kcQ = true;
		}
		return Result;
	}

	/// <summary>
	/// Each entry is written as character count, type byte, any run count and extra-data length,
	/// then character bytes, run bytes and extra bytes. Any exception is rethrown wrapped in
	/// CJIOException.
	/// </summary>
	public void Write(zQpZ Stream)
	{
		try
		{
			SstWriteContext context = new SstWriteContext();
			context.xKucQ = x7kcQ;
			Stream.WriteHeader(XlsConstants.xkgcQ, 0);
			// The length word is the last two bytes of the header just written; its position is
			// kept so the word can be patched once the record is full.
			context.xJucQ = Stream.getPosition() - 2;
			Stream.recordUInt(x6kcQ);
			context.xKucQ -= z3pZ.xvscQ;
			Stream.recordUInt(x3kcQ.size());
			context.xKucQ -= z3pZ.xvscQ;
			for (int i = 0; i < x3kcQ.size(); i++)
			{
				// An entry's fixed fields, at most 2+1+2+4 = 9 bytes for types 12 and 13, are
				// written without checking the budget. That is why a new record is started while
				// 15 or fewer bytes remain.
				if (context.xKucQ <= (15))
				{
					WriteCONTINUE(Stream, context);
				}
				XlsSharedString Item = x3kcQ.get(i);
				byte[] P = GetDataPointer(i);
				//Length
				Stream.recordWord(Item.xmbcQ);
				context.xKucQ -= 2;
				//Flags
				Stream.recordByte(Item.xZ9bQ);
				context.xKucQ--;
				switch (Item.xZ9bQ)
				{
					case 0:
						{
							WriteString(Stream, context, P, 0, Item.xmbcQ, false);
							break;
						}
					case 1:
						{
							WriteString(Stream, context, P, 0, Item.xmbcQ * 2, true);
							break;
						}
					case 8:
						{
							zWpZ s = (zWpZ)(Item);
							Stream.recordWord(s.xtlcQ);
							context.xKucQ -= 2;
							WriteString(Stream, context, P, 0, s.xmbcQ, false);
							// Run bytes start in P right after the xmbcQ characters, and each run
							// takes XlsFormatRun.XJzbq() bytes.
							WriteData(Stream, context, P, s.xmbcQ, s.xtlcQ * XlsFormatRun.XJzbq());
							break;
						}
					case 9:
						{
							zXpZ s = (zXpZ)(Item);
							Stream.recordWord(s.xtlcQ);
							context.xKucQ -= 2;
							WriteString(Stream, context, P, 0, s.xmbcQ * 2, true);
							WriteData(Stream, context, P, s.xmbcQ * 2, s.xtlcQ * XlsFormatRun.XJzbq());
							break;
						}
					case 4:
						{
							XlsExtDataString s = (XlsExtDataString)(Item);
							Stream.recordUInt(s.xslcQ);
							context.xKucQ -= 4;
							WriteString(Stream, context, P, 0, s.xmbcQ, false);
							WriteData(Stream, context, P, s.xmbcQ, s.xslcQ);
							break;
						}
					case 12:
						{
							zTpZ s = (zTpZ)(Item);
							Stream.recordWord(s.xtlcQ);
							context.xKucQ -= 2;
							Stream.recordUInt(s.xslcQ);
							context.xKucQ -= 4;
							WriteString(Stream, context, P, 0, s.xmbcQ, false);
							WriteData(Stream, context, P, s.xmbcQ, s.xtlcQ * XlsFormatRun.XJzbq());
							// Extra data follows the runs, so its offset is the character bytes
							// plus all run bytes.
							WriteData(Stream, context, P, s.xmbcQ + s.xtlcQ * XlsFormatRun.XJzbq(), s.xslcQ);
							break;
						}
					case 5:
						{
							zVpZ s = (zVpZ)(Item);
							Stream.recordUInt(s.xslcQ);
							context.xKucQ -= 4;
							WriteString(Stream, context, P, 0, s.xmbcQ * 2, true);
							WriteData(Stream, context, P, s.xmbcQ * 2, s.xslcQ);
							break;
						}
					case 13:
						{
							zUpZ s = (zUpZ)(Item);
							Stream.recordWord(s.xtlcQ);
							context.xKucQ -= 2;
							Stream.recordUInt(s.xslcQ);
							context.xKucQ -= 4;
							WriteString(Stream, context, P, 0, s.xmbcQ * 2, true);
							WriteData(Stream, context, P, s.xmbcQ * 2, s.xtlcQ * XlsFormatRun.XJzbq());
							WriteData(Stream, context, P, s.xmbcQ * 2 + s.xtlcQ * XlsFormatRun.XJzbq(), s.xslcQ);
							break;
						}
					default:
						throw new OZReportException("STT: Unhandled string type in Write (" + x3kcQ.get(i).xZ9bQ + ") # " + i);
				}
			}
			// Patches the length of the last open record the same way WriteCONTINUE does.
			Stream.Seek(context.xJucQ, 0);
			context.xMrbQ = x7kcQ - context.xKucQ;
			Stream.recordWord(context.xMrbQ);
			Stream.Seek(0, 2);
		}
		catch (Exception exception)
		{
			throw new CJIOException(exception);
		}
	}

	public void Read(zQpZ Stream)
	{
	}

	public void IncRefCount(int Index)
	{
		if (Index < 0 || Index >= x3kcQ.size())
		{
			throw new OZReportException("SST index out of range");
		}
		x3kcQ.get(Index).xaacQ++;
	}

	public byte[] getItems(int Index)
	{
		return GetItem(Index);
	}

	public String getItemsWide(int Index)
	{
		return GetItemWide(Index);
	}

	public int Xxzbq()
	{
		return x7kcQ;
	}

	public void setMaxBufSize(int value)
	{
		x7kcQ = value;
	}

	public bool getIsFormatted(int Index)
	{
		return GetIsFormatted(Index);
	}

	public int getFormatCount(int Index)
	{
		return GetFormatCount(Index);
	}

	public XlsFormatRun getFormat(int Index, int FormatIndex)
	{
		return GetFormat(Index, FormatIndex);
	}

}
