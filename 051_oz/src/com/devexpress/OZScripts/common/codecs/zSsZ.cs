/*
 * Reads a binary cross-reference stream and reports its entries to a zUsZ. The /W widths give the
 * byte size of the three fields in each row. The index array lists start and count pairs that
 * assign object numbers to rows in order. Type 1 rows record an offset with its generation; type 2
 * rows record the negated containing-stream number.
 */
using System;

using String = System.String;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zSsZ : zzsZ
	{
		private COSStream xrefStream;
		private zUsZ resolver;

		public zSsZ(COSStream stream, COSDocument document, zUsZ resolver) : base(new OZMemoryStream(stream.X3Tbq()))
		{
			xrefStream = stream;
			x3McQ = document;
			this.resolver = resolver;
		}

		public void parse()
		{
			COSBase wObj = xrefStream.getDictionaryObject(COSName.xMrbQ);
			if (!(wObj is COSValueArray))
			{
				throw new common.io.CJIOException("/W array is missing in Xref stream");
			}
			COSValueArray wArray = (COSValueArray)wObj;

			COSValueArray indexArray = (COSValueArray)xrefStream.getDictionaryObject(COSName.xIQcQ);
			// Without an index array, one segment is assumed, starting at xfNcQ with the xQEQ
			// value as its count.
			if (indexArray == null)
			{
				indexArray = new COSValueArray();
				indexArray.add(COSInteger.xfNcQ);
				indexArray.add(xrefStream.getDictionaryObject(COSName.xQEQ));
			}

			IntArray segmentStarts = new IntArray();
			IntArray segmentCounts = new IntArray();
			int l = indexArray.size();
			// Entries are taken in start and count pairs. A trailing odd entry is ignored, and
			// segments with a count of zero or less are dropped.
			for (int i = 0; i + 1 < l; ++i)
			{
				int start = ((COSInteger)indexArray.get(i)).intValue();
				++i;
				int count = ((COSInteger)indexArray.get(i)).intValue();
				if (count > 0)
				{
					segmentStarts.add(start);
					segmentCounts.add(count);
				}
			}

			int currSegment = 0;
			int currInSegment = 0;
			int fieldZeroBytes = wArray.getInt(0, -1);
			int fieldOneBytes = wArray.getInt(1, -1);
			int fieldTwoBytes = wArray.getInt(2, -1);
			if (fieldZeroBytes < 0 || fieldOneBytes < 0 || fieldTwoBytes < 0)
			{
				throw new common.io.CJIOException("/W array in Xref stream has invalid field widths");
			}
			long totalBytes = (long)fieldZeroBytes + fieldOneBytes + fieldTwoBytes;
			if (totalBytes > int.MaxValue)
			{
				throw new common.io.CJIOException("/W array in Xref stream has invalid field widths");
			}
			int sumBytes = (int)totalBytes;
			byte[] currLine = new byte[sumBytes];

			while (!x2McQ.XXpbq() && currSegment < segmentStarts.GetCount())
			{
				System.Array.Clear(currLine, 0, sumBytes);
				x2McQ.Read(currLine, 0, sumBytes);
				int type;

				// With a zero-width type field, every row is treated as type 1.
				if (fieldZeroBytes == 0)
				{
					type = 1;
				}
				else
				{
					type = 0;
					for (int i = 0; i < fieldZeroBytes; ++i)
					{
						// Fields are big-endian: widths 1, 2, 1 and row 01 00 1F 00 give type 1,
						// offset 31 and generation 0.
						type += (currLine[i] & 0xff) << ((fieldZeroBytes - i - 1) * 8);
					}
				}

				int objId = segmentStarts.GetAt(currSegment) + currInSegment;
				// Object numbers advance within a segment and move to the next segment after count
				// rows. The loop ends when the segments or the input run out.
				if (++currInSegment >= segmentCounts.GetAt(currSegment))
				{
					++currSegment;
					currInSegment = 0;
				}

				switch (type)
				{
					case 1:
						int offset = 0;
						for (int i = 0; i < fieldOneBytes; ++i)
						{
							offset += (currLine[i + fieldZeroBytes] & 0xff) << ((fieldOneBytes - i - 1) * 8);
						}
						int genNum = 0;
						for (int i = 0; i < fieldTwoBytes; ++i)
						{
							genNum += (currLine[i + fieldZeroBytes + fieldOneBytes] & 0xff) << ((fieldTwoBytes - i - 1) * 8);
						}
						resolver.setXRef(COSObjectKey.s_getName(objId, genNum), offset);
						break;
					case 2:
						int streamNumber = 0;
						for (int i = 0; i < fieldOneBytes; ++i)
						{
							streamNumber += (currLine[i + fieldZeroBytes] & 0xff) << ((fieldOneBytes - i - 1) * 8);
						}
						// Negating the stream number keeps these entries apart from byte offsets;
						// zUsZ.getContainedObjectNumbers matches on the same negated value.
						resolver.setXRef(COSObjectKey.s_getName(objId, 0), -streamNumber);
						break;
					case 0:
						break;
				}
			}
		}
	}
}
