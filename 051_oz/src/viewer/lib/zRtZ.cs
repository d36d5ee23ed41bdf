using viewer.lib;

namespace viewer.lib {
	internal class zRtZ : PdfAction {
		/// <summary> 重置表单的名称或list </summary> 
		public string xeZcQ;
		private PdfFormFieldList fields;
		private OZList<PdfFormField> groups = new OZList<PdfFormField>();


		/// <summary>构造函数</summary>
		public zRtZ() {
			fields = new PdfFormFieldList();
		}

		/// <summary> 将内容保存到PDF文件中 </summary> 
		public override void Save() {
			int i = 0;

			// The field list is filled from the form named by XkVbq just before it is written, so
			// it reflects the fields present at save time.
			getOwner().X8Vbq().GetFields(XkVbq(), fields, true);
			xwVcQ = getOwner().startObj(xwVcQ);

			// Write the reset form dictionary
			getOwner().writeLine("/S /ResetForm", 13);

			// If both lists are empty, /Fields is left out entirely rather than written as an
			// empty array.
			if (fields.getCount() > 0 || groups.GetCount() > 0) {
				getOwner().write("/Fields [", 9);
				i = 0;
				for (; i < fields.getCount(); i++) {
					PdfFormField pField;
					pField = fields.getControl(i);
					// Signature fields, radio buttons and PdfPushButton fields are skipped; radio buttons
					// are reset through their group entries instead.
					if (!(pField is zStZ || pField is PdfRadioButton || pField is PdfPushButton)) {
						getOwner().write(PdfUtil.IntToStr(pField.xZVcQ));
						getOwner().write(" 0 R ", 5);
					}
				}
				for (int w = 0; w < groups.GetCount(); w++) {
					PdfRadioGroup pField;
					pField = (PdfRadioGroup)groups.GetAt(w);
					getOwner().write(PdfUtil.IntToStr(pField.xZVcQ));
					getOwner().write(" 0 R ", 5);
				}
				getOwner().writeLine("]", 1);
			}

			//写交互式表单和按钮的下一个动作引用
			if (xxVcQ != null) {
				// /Next chains this action to the following one by that action's object number.
				getOwner().write("/Next ", 6);
				getOwner().write(PdfUtil.IntToStr(xxVcQ.XaVbq()));
				getOwner().writeLine(" 0 R", 4);
			}

			//结束字典
			getOwner().XZVbq();
			getOwner().X1Vbq();
		}

		/// <summary> 按钮列表获得方式 </summary> 
		public PdfFormFieldList XsZbq() {
			return fields;
		}
		/// <summary> 获取FormName </summary> 
		public string XkVbq() {
			return xeZcQ;
		}
		/// <summary> 设置FormName </summary> 
		public void setFormName(string value) {
			xeZcQ = value;
		}
	}
}
