/*
 * Packages an XLSXWorkbook as a zip archive of Open XML parts. Save opens the output stream,
 * encrypted when an open password is set, and places a ZipArchiveWriter in writeStream. It then
 * runs the private steps in a fixed order. Each step renders one part into an OZMemoryStream and
 * copies the bytes into a new zip entry. Sheets are numbered i+1 everywhere, so sheetN.xml,
 * drawingN.xml, their rels files and the workbook's rIdN all refer to the same sheet.
 * WriteSheetRels runs before WriteSheets, and WriteDrawingRels before WriteDrawings; those rels
 * steps store relationship ids on the sheets and pictures.
 */
using System;
using System.Collections;

using java.io;
using System.Collections.Generic;
using common.io;
using common.io.file;


/////////////////////////////////// 導出 ///////////////////////////////////


internal class XLSXWriter	//class OZXLSXStreamWriter
{
	/// <summary>
	/// Relationship kinds passed to AddRelation; each PackageRelationship carries one.
	/// </summary>
	private const int RELATION_SHEET_IMAGE = 0;
	private const int RELATION_WORKSHEET = 1;
	private const int RELATION_SHARED_STRINGS = 2;
	private const int RELATION_STYLE = 3;
	private const int RELATION_IMAGE = 4;
	private const int RELATION_WORKBOOK = 5;
	private const int RELATION_DRAWING = 6;

	/// <summary>
	/// Set only during Save and reset to null once closed; the Write* steps use it and need it
	/// open.
	/// </summary>
	private ZipArchiveWriter writeStream;

	/// <summary>
	/// Every step follows this pattern: render into memory, call PutNextEntry with the part path,
	/// write GetLength bytes, then call XcAcq before the next entry starts.
	/// </summary>
	private void WriteContentTypes(XLSXWorkbook workbook)
	{
		OZMemoryStream stream = new OZMemoryStream();

		OZXLSXStreamWriterTypes content = new OZXLSXStreamWriterTypes(stream);
		content.WriteDocument(workbook.XdJbq());

		writeStream.PutNextEntry(new zEDZ("[Content_Types].xml"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	private void WriteRootRels()
	{
		PackageRelationshipList relship = new PackageRelationshipList();
		// The package root has a single relation, with id 1, pointing to the workbook part.
		relship.AddRelation(RELATION_WORKBOOK, "xl/workbook.xml");

		OZMemoryStream stream = new OZMemoryStream();

		OZXLSXStreamWriterRelationships rels = new OZXLSXStreamWriterRelationships(stream);
		rels.WriteDocument(relship);

		writeStream.PutNextEntry(new zEDZ("_rels/.rels"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	private void WriteWorkbook(XLSXWorkbook workbook)
	{
		OZMemoryStream stream = new OZMemoryStream();

		OZXLSXStreamWriterWorkbook content = new OZXLSXStreamWriterWorkbook(stream);
		content.WriteDocument(workbook);

		writeStream.PutNextEntry(new zEDZ("xl/workbook.xml"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	/// <summary>
	/// Sheets take ids 1 to n in order, matching the r:id="rId{n}" that the workbook part writes
	/// for sheet n. Shared strings and styles follow, so three sheets give ids 1-3, then 4 and 5.
	/// </summary>
	private void WriteWorkbookRels(XLSXWorkbook workbook)
	{
		PackageRelationshipList relship = new PackageRelationshipList();

		int i;
		for(i=0; i<workbook.XdJbq(); i++)
		{
			string fileName = "worksheets/sheet" + (i+1) + ".xml";
			int rid = relship.AddRelation(RELATION_WORKSHEET, fileName);
			workbook.GetSheet(i).SetSheetRID(rid);
		}

		relship.AddRelation(RELATION_SHARED_STRINGS, "sharedStrings.xml");
		relship.AddRelation(RELATION_STYLE, "styles.xml");

		OZMemoryStream stream = new OZMemoryStream();

		OZXLSXStreamWriterRelationships rels = new OZXLSXStreamWriterRelationships(stream);
		rels.WriteDocument(relship);

		writeStream.PutNextEntry(new zEDZ("xl/_rels/workbook.xml.rels"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	private void WriteSharedStrings(XLSXWorkbook workbook)
	{
		OZMemoryStream stream = new OZMemoryStream();

		SharedStringsWriter content = new SharedStringsWriter(stream);
		content.WriteDocument(workbook.XeJbq());

		writeStream.PutNextEntry(new zEDZ("xl/sharedStrings.xml"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	/// <summary>
	/// Each sheet gets its own list, so ids restart at 1: background first, then drawing, then
	/// supporting images. A sheet with a background and a picture gets 1 and 2. A rels entry is
	/// written for every sheet, even one with no relations.
	/// </summary>
	private void WriteSheetRels(XLSXWorkbook workbook)
	{
		int i;
		for(i=0; i<workbook.XdJbq(); i++)
		{
			PackageRelationshipList relship = new PackageRelationshipList();

			string picFileName;
			if (workbook.GetSheet(i).XfIbq() != 0)	//背景图片
			{
				picFileName = string.Format("../media/{0}", workbook.GetSheet(i).XeIbq());
				int rid = relship.AddRelation(RELATION_IMAGE, picFileName);
				workbook.GetSheet(i).SetBackgroundRID(rid);
			}

			// WriteDrawingRels and WriteDrawings use the same test, so this drawing relation
			// exists exactly when drawingN.xml is written.
			if ((workbook.GetSheet(i).XtIbq()!=0) || (workbook.GetSheet(i).XvIbq()!=0))	//图片
			{
				picFileName = string.Format("../drawings/drawing{0}.xml", i+1);
				int rid = relship.AddRelation(RELATION_DRAWING, picFileName);
				workbook.GetSheet(i).SetDrawingRID(rid);
			}

			JavaMap<string, StringEntry> supportingSheetImages = workbook.GetSheet(i).XpIbq();
			if (supportingSheetImages.size() != 0)
			{
				System.Collections.Generic.Dictionary<string, StringEntry>.Enumerator iter = supportingSheetImages.GetEnumerator();
				while (iter.MoveNext())
				{
					StringEntry val = iter.Current.Value;
					int rid = relship.AddRelation(RELATION_SHEET_IMAGE, val.GetValue());
					val.SetID(rid);
				}
			}

			OZMemoryStream stream = new OZMemoryStream();

			OZXLSXStreamWriterRelationships rels = new OZXLSXStreamWriterRelationships(stream);
			rels.WriteDocument(relship);

			picFileName = string.Format("xl/worksheets/_rels/sheet{0}.xml.rels", i+1);
			writeStream.PutNextEntry(new zEDZ(picFileName));
			writeStream.write(stream.XWpbq(), 0, stream.GetLength());

			writeStream.XcAcq();
		}
	}

	/// <summary>
	/// Each sheet part is rendered by SheetWriter after WriteSheetRels has stored that sheet's
	/// relationship ids on it.
	/// </summary>
	private void WriteSheets(XLSXWorkbook workbook)
	{
		int i;
		for(i=0; i<workbook.XdJbq(); i++)
		{
			OZMemoryStream stream = new OZMemoryStream();

			SheetWriter content = new SheetWriter(stream);
			content.WriteDocument(workbook.GetSheet(i));

			string fileName = string.Format("xl/worksheets/sheet{0}.xml", i+1);

			writeStream.PutNextEntry(new zEDZ(fileName));
			writeStream.write(stream.XWpbq(), 0, stream.GetLength());

			writeStream.XcAcq();
		}
	}

	/// <summary>
	/// Only the sheet's pictures get relations here. Ids run from 1 in picture order, and each
	/// target is ../media plus the name XkHbq returns.
	/// </summary>
	private void WriteDrawingRels(XLSXWorkbook workbook)
	{
		int nSheetCount = workbook.XdJbq();
		int i;
		for(i=0; i<nSheetCount; i++)
		{
			if ((workbook.GetSheet(i).XtIbq()!=0) || (workbook.GetSheet(i).XvIbq()!=0))
			{
				PackageRelationshipList relship = new PackageRelationshipList();

				int j;
				for(j=0; j<workbook.GetSheet(i).XtIbq(); j++)
				{
					XlsxPicture pic = workbook.GetSheet(i).GetPicture(j);
					int rid = relship.AddRelation(RELATION_IMAGE, "../media/" + pic.XkHbq());
					pic.SetRID(rid);
				}

				OZMemoryStream stream = new OZMemoryStream();

				OZXLSXStreamWriterRelationships rels = new OZXLSXStreamWriterRelationships(stream);
				rels.WriteDocument(relship);

				string fileName = string.Format("xl/drawings/_rels/drawing{0}.xml.rels", i+1);
				writeStream.PutNextEntry(new zEDZ(fileName));
				writeStream.write(stream.XWpbq(), 0, stream.GetLength());

				writeStream.XcAcq();
			}
		}
	}

	private void WriteDrawings(XLSXWorkbook workbook)
	{
		int nSheetCount = workbook.XdJbq();
		int i;
		for(i=0; i<nSheetCount; i++)
		{
			if ((workbook.GetSheet(i).XtIbq()!=0) || (workbook.GetSheet(i).XvIbq()!=0))
			{
				OZMemoryStream stream = new OZMemoryStream();

				DrawingWriter content = new DrawingWriter(stream);
				content.WriteDocument(workbook.GetSheet(i));

				string fileName = string.Format("xl/drawings/drawing{0}.xml", i+1);

				writeStream.PutNextEntry(new zEDZ(fileName));
				writeStream.write(stream.XWpbq(), 0, stream.GetLength());

				writeStream.XcAcq();
			}
		}
	}

	/// <summary>
	/// Writes one xl/media entry per picture path that also has bytes in x1CcQ, named after the
	/// path's generated media name; paths without bytes are skipped.
	/// </summary>
	private void WriteImageFiles(XLSXWorkbook workbook)
	{
		JavaMap<string, StringEntry> imgs = workbook.X8Ibq();
		System.Collections.Generic.Dictionary<string, StringEntry>.Enumerator itor = imgs.GetEnumerator();

		while(itor.MoveNext())
		{
			KeyValuePair<string, StringEntry> ipair = itor.Current;
			string key = ipair.Key;
            StringEntry val = itor.Current.Value;

            bool bFound = workbook.x1CcQ.containsKey(key);
            if (!bFound) continue;

            byte[] data = workbook.x1CcQ.get( key );

            string strFileName = "xl/media/" + val.GetValue();	//图片文件名
            writeStream.PutNextEntry(new zEDZ(strFileName));
			writeStream.write(data, 0, data.Length);

            writeStream.XcAcq();
        }//end while
    }

	private void WriteStyles(XLSXWorkbook workbook)
	{
		OZMemoryStream stream = new OZMemoryStream();

		StyleSheetWriter content = new StyleSheetWriter(stream);
		content.WriteDocument(workbook);

		writeStream.PutNextEntry(new zEDZ("xl/styles.xml"));
		writeStream.write(stream.XWpbq(), 0, stream.GetLength());

		writeStream.XcAcq();
	}

	public void Save(string fileName, System.Collections.Hashtable pMemExportFileMap, XLSXWorkbook workbook)
	{
		try
		{
            // A non-empty open password selects EncryptedOutputStream; both choices are buffered.
            bool bHasOpenPassword = (workbook.XgJbq().CompareTo("") == 0) ? false : true;	//是否設置了打開工作簿密碼
            bool bFinished = false;

            try
			{
				java.io.OutputStream writer;

				if (bHasOpenPassword)
				{
					writer = new java.io.BufferedOutputStream(new EncryptedOutputStream(fileName, workbook.XgJbq(), pMemExportFileMap));
				}
                else
					writer = new java.io.BufferedOutputStream(new OZFileOutputStream(fileName, pMemExportFileMap));

				// writeStream is assigned before any part is written, so the finally block can
				// close it even when a step fails.
				writeStream = new ZipArchiveWriter(new java.io.WrapStream(writer));

				WriteContentTypes(workbook);
				WriteRootRels();
				WriteWorkbook(workbook);
				WriteWorkbookRels(workbook);
				WriteSharedStrings(workbook);
				WriteStyles(workbook);
				WriteSheetRels(workbook);
				WriteSheets(workbook);
				WriteDrawingRels(workbook);
				WriteDrawings(workbook);
				WriteImageFiles(workbook);

				// An IOException from Finish is passed on to the caller.
				try
				{
					writeStream.Finish();
				}
				catch(java.io.IOException)
				{
					throw;
				}
				bFinished = true;
			}
			finally
			{
				// Close runs even when a write fails, and an error from Close is swallowed only then,
				// so it cannot hide the first exception.
				try
				{
					if (writeStream != null)
					{
						writeStream.Close();
						writeStream = null;
					}
				}
				catch(System.Exception)
				{
					// After a successful finish, a Close failure propagates; an IOException from
					// it then becomes a CJIOException like any other.
					if (bFinished)
						throw;
				}
			}
		}
		catch(java.io.IOException e)
		{
			// Any java.io.IOException escaping the inner block, including one from Finish or from
			// Close after success, is wrapped in CJIOException; other exception types pass through
			// unchanged.
			throw new CJIOException(e);
		}
	}
}//end class OZXLSXStreamWriter
