using System;
using viewer.lib;

namespace viewer.lib {
	/// <summary> 提交按钮动作类 </summary> 
	internal class zTtZ : PdfAction {
		/// <summary> 提交时是否包括空白字段</summary> 
		private bool includeEmptyFields;

		/// <summary> 提交表单的URL</summary> 
		private byte[] url;

		/// <summary> 提交按钮的类型</summary> 
		private int submitType;

		/// <summary> 表单提交的名或列表 </summary> 
		private string formName;

		/// <summary> 表单提交的列表 </summary> 
		private PdfFormFieldList fields;

		private OZList<PdfFormField> groups = new OZList<PdfFormField>();

		/// <summary>构造函数</summary>
		public zTtZ() {
			includeEmptyFields = false;
			// setURL rejects an empty string, so the constructor sets a non-empty default to keep
			// url valid from the start.
			setURL(zyuZ.StringToMBString("http://www.vendor.example"));
			fields = new PdfFormFieldList();
			submitType = 0;
		}

		/// <summary> 将内容保存到PDF文件中 </summary> 
		public override void Save() {
			int i = 0;

			//存储表单域到交互式表单指定的表的列表1
			getOwner().X8Vbq().GetFields(XkVbq(), fields, true);

			int flag = 0;

			byte[] sub_url;

			// The default submit type is currently n.2 PGMExpFDF= 8+4 so not then explicit check is needed, its just there for
			// explicity provision to cover any revisions to the default PDMXML is still coded as n.1 PGExpFDF+!PDMExpXFDF

			if (submitType != 2) {
				if (submitType != 1) {
					flag |= 8;
				}
				flag |= 4;
				sub_url = zyuZ.StringToMBString("");
			} else {
				sub_url = zyuZ.StringToMBString("#FDF");
			}

			//是否提交空字段
			if (includeEmptyFields) {
				// Flag 2 makes empty fields part of the submitted data.
				flag |= 2;
			}

			//开始对象
			xwVcQ = getOwner().startObj(xwVcQ);

			//提交表单Action动作
			getOwner().writeLine("/S /SubmitForm", 14);
			getOwner().write("/F <</FS /URL /F (", 18);
			getOwner().writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(getOwner().xLWcQ,
				getOwner().xaVcQ, XaVbq(), zyuZ.StringToMBString(
				zyuZ.MBStringToString(url) + zyuZ.MBStringToString(sub_url)))));
			getOwner().writeLine(")>>", 3);

			//写表单域列表
			if (fields.getCount() > 0 || groups.GetCount() > 0) {
				getOwner().write("/Fields [", 9);
				i = 0;
				for (; i < fields.getCount(); i++) {
					PdfFormField pField = fields.getControl(i);
					// The negation here covers only zStZ, so PdfRadioButton and PdfPushButton are always listed; this
					// differs from the reset-form filter.
					if (!(pField is zStZ) || pField is PdfRadioButton || pField is PdfPushButton) {
						getOwner().write(PdfUtil.IntToStr(pField.xZVcQ));
						getOwner().write(" 0 R ", 5);
					}
				}
				for (int w = 0; w < groups.GetCount(); w++) {
					PdfRadioGroup pField = (PdfRadioGroup)groups.GetAt(w);
					getOwner().write(PdfUtil.IntToStr((pField).xZVcQ));
					getOwner().write(" 0 R ", 5);
				}
				getOwner().writeLine("]", 1);
			}

			//写flags标志
			getOwner().write("/Flags ", 7);
			getOwner().writeLine(PdfUtil.IntToStr(flag));

			//写表单域和按钮的Action动作引用
			if (xxVcQ != null) {
				getOwner().write("/Next ", 6);
				getOwner().write(PdfUtil.IntToStr(xxVcQ.XaVbq()));
				getOwner().writeLine(" 0 R", 4);
			}

			//完成字典
			getOwner().XZVbq();
			getOwner().X1Vbq();
		}

		/// <summary> 按钮列表获得方式 </summary> 
		public PdfFormFieldList XuZbq() {
			return fields;
		}

		/// <summary> 提交数据的URL </summary> 
		public void setURL(byte[] p_strValue) {
			// The bytes are decoded to a string before the emptiness test, so an empty byte array
			// is rejected with PdfArgumentException.
			if (zyuZ.IsEmpty(zyuZ.MBStringToString(p_strValue))) {
				throw new PdfArgumentException("SURLCannotBeEmpty");
			}
			url = p_strValue;
		}
		/// <summary>提交数据时,也许包括空白区。</summary>
		public void setSendEmpty(bool p_bIncludeEmptyFields) {
			includeEmptyFields = p_bIncludeEmptyFields;
		}
		/// <summary>设置提交按钮的类型，
		/// 保存时据此决定/Flags的值</summary>
		public void SubmitType(int SubmitType) {
			submitType = SubmitType;
		}

		/// <summary> 获取FormName </summary> 
		public string XkVbq() {
			return formName;
		}
		/// <summary> 设置FormName </summary> 
		public void setFormName(string value) {
			formName = value;
		}
	}
}
