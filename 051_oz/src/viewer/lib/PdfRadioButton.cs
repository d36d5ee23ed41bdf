using System;
using viewer.lib;

namespace viewer.lib {
	/// <summary> 单选框对象 </summary> 
	internal class PdfRadioButton : PdfValueField {
		///<summary>是否被选中，初始为false。
		///PdfRadioGroup.Save中根据此值写出/V值</summary>
		private bool isChecked;
		/// <summary> 指向所属的群组</summary> 
		private PdfRadioGroup group;
		private byte[] exportValue;

		/// <summary> 构造函数 </summary> 
		public PdfRadioButton(PdfPageCanvas p_pAOwner, string p_strAName)
			: base(p_pAOwner, p_strAName) {
			isChecked = false;
			group = null;

			setName(p_strAName);
			exportValue = new byte[0];

			//在页面上创建分组控件
			bool blnFound = false;

			//查找同组的其它单选按钮
			OZList<PdfRadioGroup> fieldVector = getOwner().getOwner().xvVcQ;
			// The group is found by a case-insensitive name match over every group the document
			// already holds, so buttons whose names differ only in letter case join the same
			// group.
			for (int i = 0; i < fieldVector.GetCount(); i++) {
				PdfRadioGroup field = fieldVector.GetAt(i);
				if (zyuZ.CompareNoCase(p_strAName, field.XlVbq()) == 0) {
					group = field;
					blnFound = true;
					break;
				}
			}

			//没有找到创建一个新分组
			if (!blnFound) {
				// The new group registers itself with the document in its constructor, so the next
				// button with this name finds it in the loop above.
				group = new PdfRadioGroup(getOwner(), p_strAName);
			}

			//将按钮添加到它的群组中
			group.XrZbq().Add(this);
			//将分组控件添加到父控件(GControl)中
			setParent(group);

			// The export value starts empty; until setExportValues runs, /AS, /AP, /D and the
			// group's /V and /Opt all get a bare "/" name.
			exportValue = new byte[0];
		}
		/// <summary> 保存此单选按钮的(父对象的一部分)PDF文件中的内容。 </summary> 
		public override void Save() {
			PdfFile _out;
			PdfPageCanvas pCheck;
			PdfPageCanvas pUnCheck;

			// The appearance streams must be saved before this widget's dictionary, because the
			// /AP and /D entries below refer to their object numbers.
			_out = getOwner().getOwner();

			//生成对象
			pCheck = new PdfPageCanvas(_out);
			pCheck.xK1cQ = true;
			pUnCheck = new PdfPageCanvas(_out);
			pUnCheck.xK1cQ = true;
			//生成描画文件
			Paint(pCheck, pUnCheck);
			//保存流对象
			pCheck.Save();
			pUnCheck.Save();

			//将ZLINE单独的字体列表添加到映射表中
			PdfPageCanvas pParent;
			pParent = getOwner();
			IntRect rcValue;
			rcValue = XCVbq();

			// The unchecked appearance is also drawn into the page at the field rectangle, so the
			// page still shows the button in viewers that ignore form annotations.
			pParent.GStateSave();
			pParent.Translate(rcValue.xCibQ, rcValue.xFibQ);
			pParent.xa1cQ.Add(pUnCheck.xH1cQ);
			pParent.DoXFormPage(pUnCheck.xH1cQ);
			pParent.GStateRestore();

			// The xobject should have the same resources as the page
			for (int i = 0; i < pCheck.xD1cQ.GetCount(); i++) {
				PdfFont pFont = (PdfFont)pCheck.xD1cQ.GetAt(i);
				OZList<PdfFont> pList = _out.X8Vbq().XABbq();
				bool found = false;
				for (int j = 0; j < pList.GetCount(); j++) {
					if (pFont == pList.GetAt(j)) {
						found = true;
						break;
					}
				}
				if (!found) {
					pList.Add(pFont);
				}
			}

			//开始对象
			xZVcQ = _out.startObj(xZVcQ);

			//写复选框词典
			_out.writeLine("/Type /Annot", 12);
			_out.writeLine("/Subtype /Widget", 16);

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

			//get parent
			if (xRJQ != null) {
				_out.write("/Parent ", 8);
				_out.write(PdfUtil.IntToStr(xRJQ.xZVcQ));
				_out.writeLine(" 0 R", 4);
			}

			_out.write("/P ", 3);
			_out.write(PdfUtil.IntToStr(getOwner().xH1cQ));
			_out.writeLine(" 0 R", 4);
			// /AS must name an entry of the /N appearance dictionary written below; checked uses
			// the export value and unchecked uses /Off.
			if (isChecked) {
				_out.write("/AS /", 5);    //这字段只在检查情况下存在
				//写和AP字典的"on"外观流匹配的出口值
				_out.writeBytes(exportValue);
				_out.writeLine("");
			} else {
				_out.writeLine("/AS /Off", 8); //取消字段应用"off"外观流
			}

			//写下外观字典和特性字典
			_out.write("/MK <<", 6);
			_out.write("/CA (", 5); //图标的复杂文本
			_out.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(_out.xLWcQ, _out.xaVcQ, xZVcQ, "l")));
			_out.write(") ", 2);

			_out.write("/AC (", 5); //按钮的复杂文本
			_out.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(_out.xLWcQ, _out.xaVcQ, xZVcQ, "?")));
			_out.write(")/RC (", 6); //按钮激活时的复杂文本
			_out.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(_out.xLWcQ, _out.xaVcQ, xZVcQ, "?")));
			_out.write(")", 1);

			if (XBVbq() != -1) {
				_out.write("/BC [", 5); //写描边区的颜色
				_out.write(PdfUtil.FormatFloat(zyuZ.GetRValue(XBVbq()) / 255.0));
				_out.write(" ", 1);
				_out.write(PdfUtil.FormatFloat(zyuZ.GetGValue(XBVbq()) / 255.0));
				_out.write(" ", 1);
				_out.write(PdfUtil.FormatFloat(zyuZ.GetBValue(XBVbq()) / 255.0));
				_out.write(" ]", 2);
			}

			if (XRBq() != -1) {
				_out.write("/BG [", 5);  //写按钮描画区的颜色
				_out.write(PdfUtil.FormatFloat(zyuZ.GetRValue(XRBq()) / 255.0));
				_out.write(" ", 1);
				_out.write(PdfUtil.FormatFloat(zyuZ.GetGValue(XRBq()) / 255.0));
				_out.write(" ", 1);
				_out.write(PdfUtil.FormatFloat(zyuZ.GetBValue(XRBq()) / 255.0));
				_out.write(" ]", 2);
			}

			//结束外观字典和特性字典
			_out.writeLine(">>", 2);
			//写字体和字体大小
			_out.write("/DA (", 5);
			// The default appearance string is "/<font> <size> Tf r g b rg", with each colour
			// channel divided by 255, so a channel value of 255 becomes 1.0.
			_out.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(_out.xLWcQ, _out.xaVcQ, xZVcQ, "/" + xPVcQ + " " + PdfUtil.IntToStr(xHcbQ.getSize()) + " Tf " + PdfUtil.FormatFloat(zyuZ.GetRValue(XzBbq().XRBq()) / 255.0) + " " + PdfUtil.FormatFloat(zyuZ.GetGValue(XzBbq().XRBq()) / 255.0) + " " + PdfUtil.FormatFloat(zyuZ.GetBValue(XzBbq().XRBq()) / 255.0) + " rg")));
			_out.writeLine(")", 1);

			//写标记
			_out.write("/F ", 3);
			_out.writeLine(PdfUtil.IntToStr(XDVbq()));

			//写外观字典的外观子字典f
			_out.write("/AP <</N << /", 13);
			_out.writeBytes(exportValue);
			_out.write(" ", 1);
			_out.write(PdfUtil.IntToStr(pCheck.xH1cQ));
			_out.write(" 0 R ", 5);
			_out.write("/Off  ", 6);
			_out.write(PdfUtil.IntToStr(pUnCheck.xH1cQ));
			_out.write(" 0 R >> ", 8);

			//写描画区词典
			_out.write("/D << /", 7);
			_out.writeBytes(exportValue);
			_out.write(" ", 1);
			_out.write(PdfUtil.IntToStr(pCheck.xH1cQ));
			_out.write(" 0 R ", 5);
			_out.write("/Off  ", 6);
			_out.write(PdfUtil.IntToStr(pUnCheck.xH1cQ));
			_out.write(" 0 R >> ", 8);
			_out.writeLine(">>", 2);

			//完成字典
			_out.writeLine("/H /T", 5);
			_out.writeLine(CalcActions() + ">>");

			//结束对象
			_out.XZVbq();
			_out.X1Vbq();
		}

		/// <summary>设置导出值，并检查组内名称是否重复</summary> 
		private void SetExportValue(byte[] p_strValue) {
			string strValue;
			strValue = zyuZ.MBStringToString(p_strValue);
			strValue = strValue.Replace(" ", "_");

			// 检查输入的名称是否重复
			int i;
			string str;
			// The upper-cased value is compared with the upper-cased names of every button in the
			// group, including this one, so the value must differ from all of them, ignoring case,
			// or PdfArgumentException is thrown.
			for (i = 0; i < group.XrZbq().getCount(); i++) {
				str = ((PdfRadioButton)group.XrZbq().getControl(i)).getName();
				str = str.ToUpper();
				strValue = strValue.ToUpper();
				if (JavaStringMethods.equals(str, strValue)) {
					throw new PdfArgumentException("SExportValuePresent");
				}
			}

			exportValue = zyuZ.StringToMBString(strValue);
		}

		//这个例程创建单选按钮的流式对象
		protected void Paint(PdfPageCanvas pCheck, PdfPageCanvas pUnCheck) {
			// The diameter of the "patch"
			// Note the radius of the circle needs to be adjusted so that it exactly fits the quardant

			int[] rc = new int[3];
			int[] rb = new int[3];
			int[] rg = new int[3];
			rc[0] = zyuZ.GetRValue(xHcbQ.XRBq());
			rc[1] = zyuZ.GetGValue(xHcbQ.XRBq());
			rc[2] = zyuZ.GetBValue(xHcbQ.XRBq());
			rb[0] = zyuZ.GetRValue(XRBq());
			rb[1] = zyuZ.GetGValue(XRBq());
			rb[2] = zyuZ.GetBValue(XRBq());

			rg[0] = zyuZ.GetRValue(0x00444444);
			rg[1] = zyuZ.GetGValue(0x00444444);
			rg[2] = zyuZ.GetBValue(0x00444444);

			double dDiameter = 8.0;
			// The outer color of the border
			int bttnOuterBorderColor = 0x00C0C0C0; //light

			// The middle color of the border
			int bttnMidBorderColor = 0x00808080;  //dark
			// The inner color of the border
			int bttnInnerBorderColor = 0x00404040;   //darker

			// The appearance box takes the absolute size of the field rectangle, so the corner
			// order of the rectangle does not matter.
			pCheck.xYSbQ = Math.Abs(xXVcQ - xVVcQ);
			pCheck.xhZcQ = Math.Abs(xYVcQ - xWVcQ);

			// w is the radius of the 8-point circle, so w = 4. h centres it vertically; for
			// example, a 12-point field gives h = 6.5.
			double w = dDiameter / 2.0;
			double h = pCheck.xhZcQ / 2.0 + 0.5;
			double x = w + 0.5;

			// When there is no caption, the circle is centred horizontally instead of being placed
			// at x = 4.5.
			if (zyuZ.IsEmpty(xg6Q)) {
				x = pCheck.xYSbQ / 2.0 - 0.25;
			}

			pCheck.SetLineWidth(1.0);

			//draw outside light border and the main circle
			pCheck.SetRGBColorFill(1.0, 1.0, 1.0);
			pCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnOuterBorderColor) / 255.0,
				zyuZ.GetGValue(bttnOuterBorderColor) / 255.0, zyuZ.GetBValue(bttnOuterBorderColor) / 255.0);
			pCheck.Circle(x, h, w);
			pCheck.FillAndStroke();

			//draw the circle at the center, which is smaller than the circle draws before, as the border
			pCheck.SetLineWidth(0.5);
			pCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnMidBorderColor) / 255.0,
				zyuZ.GetGValue(bttnMidBorderColor) / 255.0, zyuZ.GetBValue(bttnMidBorderColor) / 255.0);
			pCheck.Arc(x - w, h - w, x - w + dDiameter, h + w, 45.0, 225.0);
			pCheck.Stroke();

			//draw the dark color(right bottom)
			pCheck.SetLineWidth(0.8);
			pCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnInnerBorderColor) / 255.0,
				zyuZ.GetGValue(bttnInnerBorderColor) / 255.0, zyuZ.GetBValue(bttnInnerBorderColor) / 255.0);
			pCheck.Arc(x - w + 0.5, h - w + 0.5, x - w - 0.5 + dDiameter, h + w - 0.5, 45.0, 225.0);
			pCheck.Stroke();

			//draw the inner circle of radio button
			pCheck.SetRGBColorFill(rc[0] / 255.0, rc[1] / 255.0, rc[2] / 255.0);
			// The filled dot has a radius of 4 - 2.1 = 1.9, and it is drawn only in the checked
			// appearance.
			pCheck.Circle(x, h, dDiameter / 2.0 - 2.1f);
			pCheck.Fill();

			//draw the radio button value
			pCheck.BeginText();
			pCheck.SetActiveFont(xHcbQ.getName(), xHcbQ.XiDq(), xHcbQ.getSize(), xHcbQ.Xjbbq());
			// The font resource name is captured here because Save writes it later into /DA.
			xPVcQ = pCheck.getOwner().XABbq().XVXbq().x2YcQ;
			pCheck.SetRGBColor(0, 0, 0);
			byte[] buf;
			PdfFont pEntry = pCheck.getOwner().XABbq().XVXbq();
			// The caption is written as single-byte text unless the font entry's flags call for
			// UCS-2 big-endian.
			if (pEntry.x5YcQ || !pEntry.xXYcQ) {
				buf = PdfFieldTextEncoding.ToCStringA(xg6Q);
			} else {
				buf = PdfFieldTextEncoding.ToUCS2B(xg6Q);
			}
			// The caption starts at x = 2w + 4 = 12, to the right of the circle.
			pCheck.TextBox(new IntRect((int)(w * 2.0 + 4.0), 0, pCheck.xYSbQ, pCheck.xhZcQ - 2), buf, 0, 1);
			pCheck.EndText();

			//draw the UnCheck state
			pUnCheck.xYSbQ = Math.Abs(xXVcQ - xVVcQ);
			pUnCheck.xhZcQ = Math.Abs(xYVcQ - xWVcQ);

			//draw outside light border and the main circle
			pUnCheck.SetLineWidth(1.0);
			pUnCheck.SetRGBColorFill(1.0, 1.0, 1.0);
			pUnCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnOuterBorderColor) / 255.0,
				zyuZ.GetGValue(bttnOuterBorderColor) / 255.0, zyuZ.GetBValue(bttnOuterBorderColor) / 255.0);
			// The unchecked circle is always placed at x = w + 0.5, even when the checked circle
			// is centred because there is no caption.
			pUnCheck.Circle(w + 0.5, h, w);
			pUnCheck.FillAndStroke();

			//draw the circle at the center, which is smaller than the circle draws before, as the border
			pUnCheck.SetLineWidth(0.5);
			pUnCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnMidBorderColor) / 255.0,
				zyuZ.GetGValue(bttnMidBorderColor) / 255.0, zyuZ.GetBValue(bttnMidBorderColor) / 255.0);
			pUnCheck.Arc(0.5, h - w, 0.5 + dDiameter, h + w, 45.0, 225.0);
			pUnCheck.Stroke();

			//draw the dark color(right bottom)
			pUnCheck.SetLineWidth(0.8);
			pUnCheck.SetRGBColorStroke(zyuZ.GetRValue(bttnInnerBorderColor) / 255.0,
				zyuZ.GetGValue(bttnInnerBorderColor) / 255.0, zyuZ.GetBValue(bttnInnerBorderColor) / 255.0);
			pUnCheck.Arc(1.0, h - w + 0.5, dDiameter, h + w - 0.5, 45.0, 225.0);
			pUnCheck.Stroke();

			//draw the radio button value
			pUnCheck.BeginText();
			pUnCheck.SetActiveFont(xHcbQ.getName(), xHcbQ.XiDq(), xHcbQ.getSize(), xHcbQ.Xjbbq());
			pUnCheck.SetRGBColor(0, 0, 0);
			pUnCheck.TextBox(new IntRect((int)(w * 2.0 + 4.0), 0, pUnCheck.xYSbQ, pUnCheck.xhZcQ - 2), buf, 0, 1);
			pUnCheck.EndText();
		}

		// ========== SETTER and GETTER Methods =========//
		public void setExportValues(byte[] p_strvValues) {
			SetExportValue(p_strvValues);
		}
		public byte[] XoZbq() { //TRadioButton::GetExportValue
			return exportValue;
		}
		public void setChecked(bool p_bChecked) {
			isChecked = p_bChecked;
		}
		public bool XeVbq() { //TRadioButton::CanBeChecked
			return isChecked;
		}
	}
}
