/*
 * Represents a signature form field. Creating one registers it by name in the document's field
 * collection. Save writes its widget annotation dictionary: type, /FT/Sig, rectangle, encoded
 * title, optional parent reference and any actions.
 */
using System;
using viewer.lib;

namespace viewer.lib {
	/// <summary> 数字签名框 </summary> 
	internal class zStZ : PdfValueField {
		/// <summary> 构造函数 </summary> 
		public zStZ(PdfPageCanvas owner, string strName)
			: base(owner, strName) {
			PdfFile doc = getOwner().getOwner();
			// Because registration happens here, each constructed instance is listed among the
			// document's fields.
			doc.X8Vbq().AddField(strName, this);
		}

		/// <summary> 保存/内容 </summary> 
		public override void Save() {
			PdfFile _out = getOwner().getOwner();

			//开始启动对象
			xZVcQ = _out.startObj(xZVcQ);

			//写签名框的属性
			_out.writeLine("/Type/Annot/Subtype/Widget", 26);
			_out.writeLine("/FT/Sig", 7);

			//Rect
			_out.write("/Rect [", 7);
			_out.write(PdfUtil.IntToStr(xVVcQ));
			_out.write(" ", 1);
			_out.write(PdfUtil.IntToStr(xYVcQ));
			_out.write(" ", 1);
			_out.write(PdfUtil.IntToStr(xXVcQ));
			_out.write(" ", 1);
			_out.write(PdfUtil.IntToStr(xWVcQ));
			_out.writeLine("]", 1);

			_out.write("/T (", 4);
			// The name is converted to Unicode, encoded with this object's id and escaped to form
			// a literal string.
			_out.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(_out.xLWcQ, _out.xaVcQ, xZVcQ, PdfUtil.ToUnicode(getName()))));
			_out.writeLine(")", 1);

			// 获取父亲数据字典
			if (xRJQ != null) {
				_out.write("/Parent ", 8);
				_out.write(PdfUtil.IntToStr(xRJQ.xZVcQ));
				_out.writeLine(" 0 R", 4);
			}

			// Action entries from CalcActions are written as-is, just before the dictionary is
			// closed.
			_out.write(CalcActions());

			//写完字典
			_out.writeLine(">>", 2);

			//结束对象
			_out.XZVbq();
			_out.X1Vbq();
		}
	}
}
