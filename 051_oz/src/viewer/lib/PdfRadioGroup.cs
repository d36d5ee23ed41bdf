using viewer.lib;

	/// <summary> 该对象用来管理单选按钮的群组 </summary> 
	internal class PdfRadioGroup : PdfFormField {
		/// <summary> 包含的单选按钮 </summary> 
		private PdfFormFieldList buttons;

		/// <summary> 构造函数 </summary> 
		public PdfRadioGroup(PdfPageCanvas p_pAOwner, string p_strName)
			: base(p_pAOwner, p_strName) {
			PdfFile pDoc = getOwner().getOwner();
			pDoc.xvVcQ.Add(this);
			pDoc.X8Vbq().AddField(p_strName, this);
			buttons = new PdfFormFieldList();
		}

		/// <summary>保存</summary>
		public override void Save() {
			int i;

			PdfFile pDoc = getOwner().getOwner();
			//在页面文档上添加根交互式表单对象(按钮组)的引用
			pDoc.X8Vbq().AddField(XlVbq(), this);

			//启动对象
			xZVcQ = pDoc.startObj(xZVcQ);
			//写组字典值

			// If we defaulted the field value we need to flag it as a button
			pDoc.writeLine("/FT /Btn", 8);

			pDoc.write("/T (", 4);
			pDoc.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(pDoc.xLWcQ, pDoc.xaVcQ, xZVcQ, PdfUtil.ToUnicode(getName()))));
			pDoc.writeLine(")", 1);

			//写母选字典键
			if (xRJQ != null) {
				pDoc.write("/Parent ", 8);
				pDoc.write(PdfUtil.IntToStr(xRJQ.xZVcQ));
				pDoc.writeLine(" 0 R", 4);
			}

			//如果选中则写单选按钮的名称
			i = 0;
			// Only the first checked button sets /V and /DV; if no button is checked, both entries
			// are left out.
			for (; i < buttons.getCount(); i++) {
				//检索一个按钮
				PdfRadioButton pField;
				pField = (PdfRadioButton)buttons.getControl(i);
				if (pField.XeVbq()) {
					//写值
					pDoc.write("/V /", 4);
					pDoc.writeBytes(pField.XoZbq());
					pDoc.writeLine("");
					//写默认值
					pDoc.write("/DV /", 5);
					pDoc.writeBytes(pField.XoZbq());
					pDoc.writeLine("");
					break;
				}
			}

			// Write the /Kids [ int int ... ]
			pDoc.write("/Kids [", 7);
			i = 0;
			//写组中每个单选按钮的引用
			//检索一个按钮
			for (; i < buttons.getCount(); i++) {
				PdfRadioButton pField;
				pField = (PdfRadioButton)buttons.getControl(i);
				pDoc.write(PdfUtil.IntToStr(pField.xZVcQ));
				pDoc.write(" 0 R ", 5);
			}

			pDoc.writeLine("]", 1);

			i = 0;
			//属性位被暂时只能设置到组来源每个单选按钮
			PdfFormField pField1;
			// Group flags come from the first button only, and getControl(0) is called even when
			// the group has no buttons.
			pField1 = buttons.getControl(0);
			if (pField1.XNBbq()) {
				i |= 1; //ReadOnly
			}
			if (pField1.XtVbq()) {
				i |= 2; //Required
			}
			// Bit 0x8000 (bit 16) marks the field as a radio button; ReadOnly is 1 and Required is
			// 2.
			i |= 0x8000; //单选按钮
			pDoc.write("/Ff ", 4);
			pDoc.writeLine(PdfUtil.IntToStr(i));

			//写出可用值

			pDoc.write("/Opt [", 6);
			i = 0;
			for (; i < buttons.getCount(); i++) {
				//搜索一个按钮
				PdfRadioButton pField;
				pField = (PdfRadioButton)buttons.getControl(i);
				pDoc.write("/", 1);
				pDoc.writeBytes(pField.XoZbq());
				pDoc.write(" ", 1);
			}
			pDoc.writeLine("]", 1);

			//结束对象
			pDoc.XZVbq();
			pDoc.X1Vbq();
		}

		/// <summary> 返回指向子参考值的关联</summary> 
		public PdfFormFieldList XrZbq() {
			return buttons;
		}
	}

