/*
 * Builds a form XObject for a PDF file. Callers append drawing operators to an in-memory content
 * stream through writeAction and AppendAction, then call Save once the content is complete. Save
 * writes the object dictionary, with a BBox sized from the page canvas and a transparency group,
 * followed by the stream. The stream is deflate-compressed when the document's compression flag is
 * 1, and encoded per object. Save then empties the content buffer.
 */
using System;
using viewer.lib;

	/// <summary> 外观适用对象化</summary> 
	internal class PdfXForm {
		/// <summary> 对应的文件 </summary> 
		private PdfFile document;

		/// <summary> 流对象指针</summary> 
		private PdfPageCanvas page;

		/// <summary> 名字 </summary> 
		private byte[] name;

		/// <summary> 对象ID </summary> 
		private int objectId;

		/// <summary> 流内容对象 </summary> 
		private OZMemoryStream content = new OZMemoryStream();

		/// <summary> 构造函数 </summary> 
		public PdfXForm(PdfFile p_AOwner, PdfPageCanvas p_pPage) {
			document = p_AOwner;
			page = p_pPage;
			//获得ObjID
			objectId = document.XiWbq();
			//作成名称
			name = zyuZ.StringToMBString("XF" + objectId);
		}

		///<summary>获得对象ID</summary> 
		public int XVnbq() {
			// Set at construction, then replaced by whatever startObj returns when Save runs.
			return objectId;
		}

		/// <summary>获得外观适用对象名</summary> 
		public byte[] getName() {
			// Built once in the constructor as "XF" plus the id, e.g. "XF12" for id 12; Save does
			// not update it if startObj changes the id.
			return name;
		}

		/// <summary>获取对应的Stream对象 </summary> 
		public PdfFile getOwner() {
			return document;
		}

		/// <summary> 向Stream追加写入指定行 </summary> 
		public void writeAction(string p_strAction) {
			byte[] bytes = JavaStringMethods.getBytes(p_strAction);
			writeAction(bytes, 0, bytes.Length);
		}

		/// <summary>向Stream追加写入指定行</summary>
		public void writeAction(byte[] p_strAction, int offset, int length) {
			// Bytes accumulate in order until Save, which consumes and clears them.
			content.Write(p_strAction, offset, length);
		}

		/// <summary> 追加一回行 </summary> 
		public void XUVbq() {
			// Appends CR LF (0x0D 0x0A).
			content.Write(NewLine, 0, NewLine.Length);
		}

		/// <summary> 追加一个字符串，切换行 </summary> 
		public void AppendAction(string p_strAction) {
			writeAction(p_strAction);
			XUVbq();
		}

		/// <summary> 追加一个指定了长度的字符串及切换行</summary>
		public void AppendAction(byte[] p_strAction, int length) {
			writeAction(p_strAction, 0, length);
			XUVbq();
		}

		/// <summary> 将该对象变为适当的PDF对象并写入PDF文件 </summary> 
		public void Save() {
			// startObj receives the current id and returns the id actually used, which is stored
			// back.
			objectId = document.startObj(objectId);
			// PDF-1.4 need "/Group << /S /Transparency /I true /K false /CS /DeviceRGB >>"
			document.write("/Type /XObject /Subtype /Form /FormType 1 /BBox [0 0 ", 53);
			// The number passed with each literal equals its character count (53 here, 63 below),
			// so it must change if the literal is edited; the BBox is [0 0 xYSbQ xhZcQ] taken from
			// the canvas.
			document.write(PdfUtil.IntToStr(page.xYSbQ));
			document.write(" ", 1);
			document.write(PdfUtil.IntToStr(page.xhZcQ));
			document.writeLine("] /Group << /S /Transparency /I true /K false /CS /DeviceRGB >>", 63);
			//基于压缩标志的差异
			if (document.X9Vbq() == 1) {
				OZMemoryStream _stream = new OZMemoryStream();
				try {
					DeflateOutputStream buffer = new DeflateOutputStream(_stream);
					try {
						buffer.WriteStream(content, 0, content.GetLength());
					} catch (System.Exception) {
					}
					// Flush compresses everything written into _stream. It must run before the
					// /Length line below, which measures the compressed size.
					buffer.Flush();
					buffer = null;

					//写流属性输出
					document.write("/Length ", 8);
					document.writeLine(PdfUtil.IntToStr(_stream.GetLength()));
					document.writeLine("/Filter /FlateDecode", 20);
					document.XZVbq();
					document.XTWbq();
					//写流的内容
					_stream.SetPosition(0);
					// The compressed stream is rewound before encoding and writing.
					PdfEncryptor.EncodeStream(document.XtWbq(), document.xaVcQ, objectId, _stream);
					document.xKjQ.WriteStream(_stream, 0, _stream.GetLength());
					// This branch ends the stream data with a line containing a space, while the
					// uncompressed branch ends it with CR LF.
					document.writeLine(" ", 1);
				} catch (System.Exception) {
				}
				_stream.Flush();
				_stream = null;
			} else {
				//写流属性开始
				document.write("/Length ", 8);
				document.writeLine(PdfUtil.IntToStr(content.GetLength()));
				document.XZVbq();
				document.XTWbq();
				//写流的内容
				content.SetPosition(0);
				PdfEncryptor.EncodeStream(document.XtWbq(), document.xaVcQ, objectId, content);
				document.xKjQ.WriteStream(content, 0, content.GetLength());
				document.xKjQ.Write(NewLine, 0, NewLine.Length);
			}

			// Content is cleared after either branch, so a second Save without new writes produces
			// an empty stream.
			content.Clear();
			//将流的内容写入文件
			document.X2Vbq();
			document.X1Vbq();
		}

		/// <summary>返回行 </summary> 
		private static readonly byte[] NewLine = { 0x0D, 0x0A };
	}

