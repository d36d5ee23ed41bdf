/*
 * Parses a document from a memory stream into a new COSDocument. parse checks the header, runs
 * XwUbq at most once, and closes and clears the document if anything throws. XwUbq locates the
 * cross-reference data, loads the object under the trailer's xQPcQ key and resolves the trailer.
 * It then loads the objects reachable from the root and from the xJQcQ entry.
 */
global using zRsZ = com.devexpress.OZScripts.common.codecs.zRsZ;
using System;

using String = System.String;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zRsZ : zKsZ
	{
		private String password = "";

		public zRsZ(OZMemoryStream source, String decryptionPassword) : base(source)
		{
			xBUcQ = source.GetLength();
			password = decryptionPassword;
			init();
		}

		private void init()
		{
			x3McQ = new COSDocument();
		}

		protected void XwUbq()
		{
			zBsZ xrefTrailerResolver = null;
			// A non-negative result from XxTbq selects parseXref at that offset; otherwise the
			// XSTbq path is used when XyTbq holds.
			int startXRefOffset = XxTbq();
			if (startXRefOffset > -1)
			{
				xrefTrailerResolver = parseXref(startXRefOffset);
			}
			else if (XyTbq())
			{
				xrefTrailerResolver = XSTbq();
			}
			parseEncryption();

			COSBase trailerObj = parseTrailerValuesDynamically(xrefTrailerResolver);

			if (!(trailerObj is zBsZ))
			{
				throw new common.io.CJIOException("Expected root dictionary, but got this: " + trailerObj.ToString());
			}
			zBsZ trailer = (zBsZ)trailerObj;
			if (XyTbq())
			{
				if (!trailer.containsKey(COSName.xREQ))
				{
					trailer.setItem(COSName.xREQ, COSName.xhOcQ);
				}
			}

			COSObject root = x3McQ.XZSbq();
			if (root != null && root.XlSbq() is zBsZ)
			{
				parseDictObjects((zBsZ)root.XlSbq());
				COSBase info = xrefTrailerResolver.getDictionaryObject(COSName.xJQcQ);
				if (info is zBsZ)
				{
					parseDictObjects((zBsZ)info);
				}
				x3McQ.X7Sbq();
			}

			xDUcQ = true;
		}

		public void parse()
		{
			bool failed = true;
			try
			{
				// Either header check suffices; xDUcQ keeps a repeated parse from rerunning XwUbq.
				if (!XITbq() && !XDTbq())
				{
					throw new common.io.CJIOException("Error: Header doesn't contain versioninfo");
				}
				if (!xDUcQ)
				{
					XwUbq();
				}
				failed = false;
			}
			finally
			{
				// failed stays true on any exception, so cleanup runs while the exception still
				// propagates to the caller.
				if (failed && x3McQ != null)
				{
					x3McQ.close();
					x3McQ = null;
				}
			}
		}

		private void parseEncryption()
		{
			COSBase encryption = x3McQ.X3Sbq().getItem(COSName.xQPcQ);
			// Only an indirect COSObject entry is loaded; a direct value, COSNull or a missing
			// entry is left alone.
			if (encryption != null && !(encryption is COSNull))
			{
				if (encryption is COSObject)
				{
					COSObject encryptObject = (COSObject)encryption;
					parseDictionaryRecursive(encryptObject);
					return;
				}
			}
		}

		private void parseDictionaryRecursive(COSObject dictionaryObject)
		{
			// The object is loaded before its keys are scanned, and only indirect entries still
			// unloaded (XlSbq null) are recursed into.
			parseObjectDynamically(dictionaryObject.XcTbq(), dictionaryObject.XbTbq(), true);
			zBsZ dict = (zBsZ)dictionaryObject.XlSbq();
			OZList<COSName> keys = dict.XWSbq();
			for (int i = 0; i < keys.GetCount(); i++)
			{
				COSName key = keys.GetAt(i);
				COSBase nextObj = dict.getItem(key);
				if (nextObj is COSObject)
				{
					COSObject nextIndirect = (COSObject)nextObj;
					if (nextIndirect.XlSbq() == null)
					{
						//not parsed yet
						parseDictionaryRecursive(nextIndirect);
					}
				}
			}
		}
	}
}
