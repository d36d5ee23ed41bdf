using System;
using viewer.lib;

namespace viewer.lib {
	/// <summary> PDF formFile(*.pdf)加载类 </summary> 
	internal class zYtZ {
		/// <summary> 是否已经保存过 </summary> 
		private bool saved;

		/// <summary> PDF文件是否解析成功 </summary> 
		private bool loaded;

		/// <summary> 所储存的PDF文件的内容的内存块指针 </summary> 
		public byte[] xA2cQ;

		/// <summary>xref的Document </summary> 
		public object xB2cQ;

		/// <summary> 更新操作的PDF文档</summary> 
		public object xC2cQ;

		// When an update has begin it may have trashed its reference to the xre file, and be incompatible with
		// Adobe. Adobe does not imp a linearized form fill in and hence to be as compatible as possile if any
		// update has been applied we must use and update dictionary
		private bool updated;

		/// <summary>构造函数。对PDF文件进行分析并设置类变量。 </summary> 
		public zYtZ(byte[] pPDF) {
			saved = false;
			loaded = false;
			updated = false;

			xA2cQ = pPDF;
			xB2cQ = null;
			xC2cQ = null;
			try {
				// Parsing errors are swallowed; callers must check X4Xbq before using xB2cQ.
				OZMemoryStream tmpstream = new OZMemoryStream(xA2cQ);
				zRsZ tmpparser = new zRsZ(tmpstream, "");
				tmpparser.parse();
				xB2cQ = tmpparser.XvTbq();
				loaded = true;
			} catch (System.Exception) {
				// 如果PDF的内容没有问题，没有启动异常的可能。
			}
		}

		/// <summary> 执行强制消除对象(解放内存) </summary> 
		public void Clear() {
			if (xB2cQ != null) {
				try {
					COSDocument doc = (COSDocument)xB2cQ;
					doc.close();
				} catch (System.Exception) {
				}
			}
		}

		public bool XkXbq() { //TPDFList::IsUpdated
			return updated;
		}

		public void SetUsed(PdfFile p_pDoc) { //TPDFList::SetUsed
			// The update writer is created only once, on first use, and it gets the document's key
			// only when the document is encrypted.
			if (xC2cQ == null) {
				xC2cQ = new COSWriter(p_pDoc.xKjQ, p_pDoc.x9UcQ);

				if (p_pDoc.XtWbq()) {
					((COSWriter)xC2cQ).SetPasswordKey(p_pDoc.xaVcQ);
				}
			}
			updated = true;
		}

		/// <summary> 保存所有变换的PDF到PDF文檔 </summary> 
		public void Save(PdfFile p_pDoc) {
			// Guarded so the incremental update is written at most once; any failure is swallowed
			// and still counts as saved.
			if (saved) {
				return;
			}
			saved = true;

			try {
				COSWriter doc = (COSWriter)xC2cQ;
				doc.setNumber(p_pDoc.XaWbq());
				doc.XeUbq();
				doc.XgUbq().setOnNewLine(true);
				p_pDoc.SetCurrentID(doc.XgTbq());
			} catch (System.Exception) {
			}
		}

		/// <summary> 注释加载状态是否成功(获取 ) </summary> 
		public bool X4Xbq() {
			return loaded;
		}
	}
}
