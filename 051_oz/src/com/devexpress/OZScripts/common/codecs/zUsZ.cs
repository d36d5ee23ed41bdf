/*
 * Collects cross-reference sections by their starting byte position and merges them into one
 * trailer and one offset table. nextXrefObj opens a section, and setXRef and setTrailer fill the
 * current one. setStartxref runs once: it follows each trailer's xoScQ value from the given start
 * back to the earliest section, then merges them oldest first. X3Sbq and XFUbq return null until
 * then.
 */
using System;

using Enum = System.Enum;
using String = System.String;
using Exception = System.Exception;

using Math = System.Math;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zUsZ
	{
		internal class XrefTrailerObj
		{
			public zBsZ trailer;
			public JavaMap<String, System.Nullable<int>> xrefTable = new JavaMap<String, System.Nullable<int>>();
		}

		private IntMap<XrefTrailerObj> xrefObjects = new IntMap<XrefTrailerObj>();
		private XrefTrailerObj currentXrefObj;
		private XrefTrailerObj resolvedXrefObj;

		public void nextXrefObj(int startBytePos)
		{
			xrefObjects.put(startBytePos, currentXrefObj = new XrefTrailerObj());
		}

		public void setXRef(String objKey, int offset)
		{
			if (currentXrefObj == null)
			{
				return;
			}
			// Within one section, the first offset recorded for a key is kept and later ones are
			// ignored.
			if (!currentXrefObj.xrefTable.containsKey(objKey))
			{
				currentXrefObj.xrefTable.put(objKey, new System.Nullable<int>(offset));
			}
		}

		public void setTrailer(zBsZ trailer)
		{
			if (currentXrefObj == null)
			{
				return;
			}
			currentXrefObj.trailer = trailer;
		}

		/// <summary>
		/// Needs nextXrefObj to have run first; unlike the setters, it does not check for a current
		/// section.
		/// </summary>
		public zBsZ XEUbq() { return currentXrefObj.trailer; }

		public void setStartxref(int startxrefBytePosValue)
		{
			if (resolvedXrefObj != null)
			{
				return;
			}
			resolvedXrefObj = new XrefTrailerObj();
			resolvedXrefObj.trailer = new zBsZ();
			XrefTrailerObj xrefObj = xrefObjects.get(startxrefBytePosValue);
			IntArray startOffsets = new IntArray();
			if (xrefObj == null)
			{
				// When the start position matches no section, every section is merged in ascending
				// offset order instead.
				foreach (int off in xrefObjects.Keys)
				{
					startOffsets.Add(off);
				}
				startOffsets.Sort();
			}
			else
			{
				startOffsets.add(startxrefBytePosValue);
				while (xrefObj.trailer != null)
				{
					int prevXrefObjOffset = xrefObj.trailer.getInt(COSName.xoScQ, -1);
					if (prevXrefObjOffset == -1)
					{
						break;
					}
					xrefObj = xrefObjects.get(prevXrefObjOffset);
					if (xrefObj == null)
					{
						break;
					}
					startOffsets.add(prevXrefObjOffset);
					// Stops once the chain is as long as the number of sections, so a loop in the
					// xoScQ links cannot run forever.
					if (startOffsets.size() >= xrefObjects.size())
					{
						break;
					}
				}
				startOffsets.Reverse();
			}
			for (int i = 0; i < startOffsets.GetCount(); ++i)
			{
				int off = startOffsets.GetAt(i);
				xrefObj = xrefObjects.get(off);
				if (xrefObj.trailer != null)
				{
					resolvedXrefObj.trailer.addAll(xrefObj.trailer);
				}
				resolvedXrefObj.xrefTable.putAll(xrefObj.xrefTable);
			}
		}

		public zBsZ X3Sbq()
		{
			if (resolvedXrefObj != null)
			{
				return resolvedXrefObj.trailer;
			}
			return null;
		}

		public JavaMap<String, System.Nullable<int>> XFUbq()
		{
			if (resolvedXrefObj != null)
			{
				return resolvedXrefObj.xrefTable;
			}
			return null;
		}

		public void getContainedObjectNumbers(int objstmObjNr, JavaMap<String, System.Nullable<int>> xrefOffset)
		{
			if (resolvedXrefObj == null)
			{
				return;
			}
			// Type 2 entries hold negated stream numbers, so this matches every object stored in
			// stream objstmObjNr and removes its generation 0 key from xrefOffset.
			int xrefKey = -objstmObjNr;
			foreach (String str in resolvedXrefObj.xrefTable.Keys)
			{
				System.Nullable<int> value = resolvedXrefObj.xrefTable.get(str);
				if (value == xrefKey)
				{
					xrefOffset.remove(COSObjectKey.s_getName(COSObjectKey.s_getNumber(str), 0));
				}
			}
		}
	}
}
