using System;
using common.io;
using oz.client.util;
using oz.api;

internal class OZSignPad : zUmZ {

/* ----------------------------------------------------------------------------- */
/* 상수 선언 */
public const int xwPbQ = 0x0001;
public const int xxPbQ = 0x0002;
public const int xyPbQ = 0x0011;//Image
public const int xzPbQ = 0x0012;//8Bit Image
public const int xAPbQ = 0x0004;//Image
public const int xBPbQ = 0x105;//Image
public const int xCPbQ = 0x0200;//Pen

public const int xDPbQ = 0;
public const int xEPbQ = 1;
public const int xFPbQ = 2;
public const int xGPbQ = 3;
public const int xHPbQ = 4;
public const int xIPbQ = 5;

public const int xJPbQ = 0;
public const int xKPbQ = 1;
public const int xLPbQ = 2;
public const int xMPbQ = 3;
public const int xNPbQ = 4;
public const int xOPbQ = 5;

public const int xPPbQ = 0;
public const int xQPbQ = 1;
public const int xRPbQ = 2;

public const int xSPbQ = 0;
public const int xTPbQ = 1;
public const int xUPbQ = 2;

public const int xVPbQ = 0;
public const int xWPbQ = 1;
public const int xXPbQ = 2;
public const int xYPbQ = 3;
public const int xZPbQ = 4;
public const int x1PbQ = 5;
public const int x2PbQ = 6;
public const int x3PbQ = 10;
public const int x4PbQ = 11;
public const int x5PbQ = 12;
public const int x6PbQ = 13;
public const int x7PbQ = 113;
private string m_strValue;
private bool m_bUserInput;
public OZSignPad(OZContainer p) : base(p) {
	setType(57);
	m_strValue = "";

	// default value
	xmKbQ = xmKbQ.PutString(x5HbQ, "");
	setSignImageWidth(450);	
	setSignImageHeight(400);	
	setSignImageFormat(2);	// OZ_Image_Rendering_Mode_ImageRendering_8Bit_Gray
	setSignPenThickness(1);
	setSignPenColor(zyuZ.RGB(0,0,0));
	setSignValue("");
	setUnSignValue("");
	setClickMargin_l(0);
	setClickMargin_t(0);
	setClickMargin_r(0);
	setClickMargin_b(0);
	SetGroupName("");

	setFlatStyle(0);		//OZ_BMSTYLE_DEFAULT;
	setMultiscreenSignPadType(0); //OZ_SignPad_SIGN_DEFAULT
	setSignPadType(0);		//OZ_SignPad_SIGN_DEFAULT
	setSignPadViewType(0);//OZ_SignPad_SIGN_DEFAULT
	setMultiscreenSignPadViewType(0);//OZ_SignPad_SIGN_DEFAULT
	setTracingOutline(false);
	setExtraParam("");
	setExternalModule("");
	m_bUserInput = false;
	addCSSState(1);
	setGuidelineShape(1);
	setSignInputMode(1);	//ST_Pen
	setMultiscreenSignInputMode(1);	//ST_Pen
	setAvailableSignInputMode(0);
	setMultiscreenAvailableSignInputMode(0);
	setKeyBoardType(0); // OZ Keyboard Type
	setMultiLine(true);
	setMaxLength(0);
	setIgnoreLastSignInputMode(false);
	setMultiscreenIgnoreLastSignInputMode(false);
}

/// <summary>
/// The copy does not carry over the user-input flag. CSS state 1 is worked out again from the
/// copied value.
/// </summary>
public OZSignPad(OZSignPad comp, OZContainer p) : base(comp, p) {
	m_strValue = comp.m_strValue;
	m_bUserInput = false;
	if(zyuZ.IsEmpty(m_strValue))
		addCSSState(1);
	else
		removeCSSState(1);
}

public OZSignPad(OZContainer p, CJDataInputStream ins, int version) : this(p, ins, version, null) {
}

/// <summary>
/// Each block below is read only from streams at or above its version. Older streams get the same
/// defaults as the plain constructor, so the settings map always holds every key the getters use.
/// </summary>
public OZSignPad(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props) {
	m_bUserInput = false;
	m_strValue = ins.readString();
	if(props == null) {
		xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
		if(version >= 6001) {
			setSignImageWidth(ins.readInt());
			setSignImageHeight(ins.readInt());
			setSignImageFormat(ins.readInt());
		} else {
			setSignImageWidth(450);
			setSignImageHeight(400);
			setSignImageFormat(2);	// OZ_Image_Rendering_Mode_ImageRendering_8Bit_Gray
		}
		if(version >= 6017) {
			setSignPenThickness(zyuZ.readFloat_CPP(ins));
		} else {
			setSignPenThickness(1);
		}
		if(version >= 6021) {
			xmKbQ = xmKbQ.PutString(xNIbQ, ins.readUTF());
			xmKbQ = xmKbQ.PutString(xOIbQ, ins.readUTF());
			setClickMargin_t(zyuZ.readFloat_CPP(ins));
			setClickMargin_b(zyuZ.readFloat_CPP(ins));
			setClickMargin_l(zyuZ.readFloat_CPP(ins));
			setClickMargin_r(zyuZ.readFloat_CPP(ins));
		} else {
			xmKbQ = xmKbQ.PutString(xNIbQ, "");
			xmKbQ = xmKbQ.PutString(xOIbQ, "");
			setClickMargin_t(0);
			setClickMargin_b(0);
			setClickMargin_l(0);
			setClickMargin_r(0);
		}
		if(version >= 6025) {
			SetGroupName(ins.readString());
		} else {
			SetGroupName("");
		}
		if(version >= 6065) {
			setSignPenColor(zyuZ.itoRGB(ins.readInt()));
		} else {
			setSignPenColor(zyuZ.RGB(0, 0, 0));
		}
		if(version >= 7013) {
			setFlatStyle(ins.readInt());
		} else {
			setFlatStyle(0);		//OZ_BMSTYLE_DEFAULT;
		}
		if(version >= 7033) {
			setMultiscreenSignPadType(ins.readInt());
		} else {
			setMultiscreenSignPadType(0);
		}
		if(version >= 7055) {
			setSignPadType(ins.readInt());
		} else {
			setSignPadType(0);
		}
		if(version >= 7057) {
			setSignPadViewType(ins.readInt());
			setMultiscreenSignPadViewType(ins.readInt());
			setTracingOutline(ins.readBoolean());
		} else {
			setSignPadViewType(0);
			setMultiscreenSignPadViewType(0);
			setTracingOutline(false);
		}
		if(version >= 7063) {
			setExtraParam(ins.readString());
			setExternalModule(ins.readString());
		} else {
			setExtraParam("");
			setExternalModule("");
		}
		if(version >= 7067) {
			setGuidelineShape(ins.readInt());
		} else {
			setGuidelineShape(1);
		}
		if(version >= 7071) {
			setSignInputMode(ins.readInt());
			setMultiscreenSignInputMode(ins.readInt());
			setAvailableSignInputMode(ins.readInt());
			setMultiscreenAvailableSignInputMode(ins.readInt());
			setKeyBoardType(ins.readInt());
		} else {
			setSignInputMode(1);	//ST_Pen
			setMultiscreenSignInputMode(1);	//ST_Pen
			setAvailableSignInputMode(0);
			setMultiscreenAvailableSignInputMode(0);
			setKeyBoardType(0);	// OZ Keyboard Type
		}
		if(version >= 7073) {
			setMultiLine(ins.readBoolean());
		} else {
			setMultiLine(true);
		}
		if(version >= 7075) {
			setMaxLength(ins.readInt());
		} else {
			setMaxLength(0);
		}
		if(version >= 7081) {
			setIgnoreLastSignInputMode(ins.readBoolean());
			setMultiscreenIgnoreLastSignInputMode(ins.readBoolean());
		} else {
			setIgnoreLastSignInputMode(false);
			setMultiscreenIgnoreLastSignInputMode(false);
		}
	} else {
		if(!xmKbQ.ContainKey(xNIbQ)) {
			xmKbQ = xmKbQ.PutString(xNIbQ, "");
		}
		if(!xmKbQ.ContainKey(xOIbQ)) {
			xmKbQ = xmKbQ.PutString(xOIbQ, "");
		}
		if(!xmKbQ.ContainKey(xwIbQ)) {
			setSignImageWidth(450);	
		}
		if(!xmKbQ.ContainKey(xxIbQ)) {
			setSignImageHeight(400);	
		}
		if(!xmKbQ.ContainKey(xyIbQ)) {
			setSignImageFormat(2);	// OZ_Image_Rendering_Mode_ImageRendering_8Bit_Gray
		}
		if(!xmKbQ.ContainKey(xMIbQ)) {
			setSignPenThickness(1);
		}
		if(!xmKbQ.ContainKey(xSIbQ)) {
			setClickMargin_t(0);
		}
		if(!xmKbQ.ContainKey(xUIbQ)) {
			setClickMargin_b(0);
		}
		if(!xmKbQ.ContainKey(xRIbQ)) {
			setClickMargin_l(0);
		}
		if(!xmKbQ.ContainKey(xTIbQ)) {
			setClickMargin_r(0);
		}
		if(!xmKbQ.ContainKey(xVIbQ)) {
			xmKbQ = xmKbQ.PutString(xVIbQ, "");
		}

		if(!xmKbQ.ContainKey(x8IbQ)) {
			setSignPenColor(zyuZ.RGB(0, 0, 0));
		}
		if(!xmKbQ.ContainKey(xsJbQ)) {
			setFlatStyle(0);		//OZ_BMSTYLE_DEFAULT;
		}
		if(!xmKbQ.ContainKey(xCJbQ)) {
			setMultiscreenSignPadType(0); //OZ_SignPad_SIGN_DEFAULT
		}
		if(!xmKbQ.ContainKey(xHJbQ)) {
			setSignPadType(0);		//OZ_SignPad_SIGN_DEFAULT
		}
		if(!xmKbQ.ContainKey(x3JbQ)) {
			setExtraParam("");
		}
		if(!xmKbQ.ContainKey(x4JbQ)) {
			setExternalModule("");
		}
		if(!xmKbQ.ContainKey(x6JbQ)) {
			setGuidelineShape(1);
		}
		if(!xmKbQ.ContainKey(x7JbQ)) {
			setSignInputMode(1);	//ST_Pen
		}
		if(!xmKbQ.ContainKey(x8JbQ)) {
			setMultiscreenSignInputMode(1);	//ST_Pen
		}
		if(!xmKbQ.ContainKey(x9JbQ)) {
			setAvailableSignInputMode(0);
		}
		if(!xmKbQ.ContainKey(xaKbQ)) {
			setMultiscreenAvailableSignInputMode(0);
		}
		if(!xmKbQ.ContainKey(xBIbQ)) {
			setKeyBoardType(0); // OZ Keyboard Type
		}
		if(!xmKbQ.ContainKey(xGHbQ)) {
			setMultiLine(true);
		}
		if(!xmKbQ.ContainKey(xHHbQ)) {
			setMaxLength(0);
		}
		if(!xmKbQ.ContainKey(xcKbQ)) {
			setIgnoreLastSignInputMode(false);
		}
		if(!xmKbQ.ContainKey(xdKbQ)) {
			setMultiscreenIgnoreLastSignInputMode(false);
		}
	}
	// CSS state 1 marks the empty state. It must be kept in step with m_strValue everywhere the
	// value changes.
	if(zyuZ.IsEmpty(m_strValue))
		addCSSState(1);
	else
		removeCSSState(1);
}

public override OZCBaseComponent Clone(OZContainer p) {
	XMbbq();
	OZSignPad retValue = new OZSignPad(this, p);
	return retValue;
}

/// <summary>
/// The field order here must match the reads in the stream constructor exactly. Every field up to
/// the two ignore-last-input-mode flags is written, so any new field has to be added at the end on
/// both sides.
/// </summary>
public override void writeMe(CJDataOutputStream os, int version) {
	base.writeMe(os, version);
	os.writeString(m_strValue);
	os.writeUTF(xmKbQ.GetString(x5HbQ));
	os.writeInt(XP8q());
	os.writeInt(XO8q());
	os.writeInt(XN8q());
	zyuZ.writeFloat_CPP(os, (float)XW8q());
	os.writeUTF(xmKbQ.GetString(xNIbQ));
	os.writeUTF(xmKbQ.GetString(xOIbQ));
	zyuZ.writeFloat_CPP(os, (float)XA8q());
	zyuZ.writeFloat_CPP(os, (float)Xx8q());
	zyuZ.writeFloat_CPP(os, (float)Xy8q());
	zyuZ.writeFloat_CPP(os, (float)Xz8q());	
	os.writeString(XC7q());
	os.writeInt(zyuZ.RGBtoi(XV8q()));
	os.writeInt(Xc6q());
	os.writeInt(XJ8q());
	os.writeInt(XR8q());
	os.writeInt(XS8q());
	os.writeInt(XK8q());
	os.writeBoolean(X38q());
	os.writeString(XC8q());
	os.writeString(XB8q());
	os.writeInt(XD8q());
	os.writeInt(XQ8q());
	os.writeInt(XI8q());
	os.writeInt(Xw8q());
	os.writeInt(XH8q());
	os.writeInt(XE8q());
	os.writeBoolean(XG8q());
	os.writeInt(XF8q());
	os.writeBoolean(X18q());
	os.writeBoolean(X28q());
}

public override void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version) {
	base.writeMeEx(os, props, version);
	os.writeString(m_strValue);
}


/// <summary>
/// While this field's editor holds keyboard focus, the live editor text is used instead of
/// m_strValue. A non-empty value maps to the sign value when one is set, and an empty value maps to
/// the unsign value.
/// </summary>
public override string getParamValue() {
#if SIGN_PAD_FOCUSED_EDITOR
	if(!OZReportAPI.isAPI()) {
		if(zwnZ.xs2bQ != null) {
			object focusobj = System.Windows.Input.Keyboard.FocusedElement;
			if(focusobj != null) {
				if((object)zwnZ.xs2bQ.getOriginal() == focusobj) {
					if(zwnZ.xs2bQ.XZobq() == this) {
						string varValue = zwnZ.xs2bQ.X1obq();
						if(!zyuZ.IsEmpty(varValue)) {
							string sign = XX8q();
							if(zyuZ.IsEmpty(sign))
								return varValue;
							return sign;
						}
						return XY8q();
					}
				}
			}
		}
	}
#endif

	if(!zyuZ.IsEmpty(m_strValue)) {
		string sign = XX8q();
		if(zyuZ.IsEmpty(sign))
			return m_strValue;
		return sign;
	}
	return XY8q();
}

public override void setValue(string v) {
	m_strValue = v;
	if(zyuZ.IsEmpty(m_strValue))
		addCSSState(1);
	else
		removeCSSState(1);
}

public override string getValue() {
	return m_strValue;
}

//----------------------
//      Painting
//----------------------
public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents) {
	if(bHideContents)
		return;

	paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y, null, true, null, false);
}

/* 배경, 외곽선 그리기 */
public override void paintMySelf(OZCDC pDC, double x, double y) {
	if(pDC.xF2Q == 2 ||
		pDC.xF2Q == 3 ||
		pDC.xF2Q == 4
	) {
		if (XVbbq() != null) {
			paintBackground(pDC, x, y);
		}
		paintMySelf_(pDC, true, x, y, null, true, null, false);
	}
}
//--
public override void paintContents(OZCDC pDC, double x, double y) {
	if(pDC.xF2Q == 2 ||
		pDC.xF2Q == 3 ||
		pDC.xF2Q == 4
	) {
		paintMySelf_(pDC, true, x, y, null, true, null, false);
	}
}

public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, OZReportImage pImg, bool bTryImageDownload, PathRecord __path, bool bIgnoreCaption) {
	paintMySelf_(pDC, bEnable, x, y, pImg, bTryImageDownload, __path, bIgnoreCaption, false);
}
public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, OZReportImage pImg, bool bTryImageDownload, PathRecord __path, bool bIgnoreCaption, bool bForceWhiteBackground) {
	paintMySelf_(pDC, bEnable, x, y, pImg, bTryImageDownload, __path, bIgnoreCaption, false, false);
}
/// <summary>
/// bTextEmpty decides between the placeholder drawing (caption, image or HTML) and the signature
/// drawing. A path passed in from user input counts as content even while m_strValue is still
/// empty.
/// </summary>
public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, OZReportImage pImg, bool bTryImageDownload, PathRecord __path, bool bIgnoreCaption, bool bForceWhiteBackground, bool bForceEmpty) {
	bool b = true;	// frame을 그릴것인가.
	bool bTextEmpty = zyuZ.IsEmpty(m_strValue);
	bool b_keep_background_color = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().IsSignPadKeepBackgroundColor();

	if(X76q() && __path != null) {
		bTextEmpty = false;
	}
	if(bForceEmpty) {
		bTextEmpty = true;
	}

	if(bTextEmpty) {
		if(!isTransparent()) {
			int color;
			if(!b_keep_background_color) {
				if(bIgnoreCaption || bForceWhiteBackground) {
					color = zyuZ.RGB(255, 255, 255);
				} else {
					color = getFillColor();
				}
			} else {
				color = getFillColor();
			}
			paintBackground_(pDC, x, y, color);

			if(!bIgnoreCaption) {
				if(!bForceWhiteBackground){
					if(Xc6q() == 1) {
						ButtonComponent.paintButtonShape(this, pDC, x, y);
						// When the button shape is drawn it already stands in for the frame, so
						// the frame is skipped.
						b = false;
					}
				}
			}
		}
	} else {
		int keepBackgroundColor;
		keepBackgroundColor = zyuZ.RGB(255, 255, 255); 
		if(b_keep_background_color) {
			keepBackgroundColor = getFillColor(); 
		} 
		paintBackground_(pDC, x, y, keepBackgroundColor);	
	}

	if(bTextEmpty) {
		if(bIgnoreCaption) {
			// Nothing to display
		} else {
			zbjZ m = getMargin();
			switch(Xtcbq()) {
			case 1 : paintLabel(pDC, x, y, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, bEnable);
				break;
			case 2 : paintImage(pDC, x, y);
				break;
			case 8 :
				paintHTML(pDC, x, y, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, bEnable);
				break;
			}
		}
	} else {
		if(__path != null) {
			float penthick = (float)XW8q();
			float penthickOfpath = __path.X6xcq() == null ? 0 : __path.X6xcq().Xbycq();
			if(penthickOfpath > 0) {
				penthick = penthickOfpath;
			}
			// The path is clipped to the component bounds so strokes cannot paint outside the
			// field. The old clip is restored afterward.
			zbjZ old = pDC.SelectClipRect(new zbjZ(x, y, x + xQrQ, y + xRrQ));
			OzPdfPath gp_mat = new OzPdfPath(pDC, 0, 0, 1, 1);
			zjnZ p = new zjnZ(__path.X6xcq(), gp_mat, (float)x, (float)y, (float)xQrQ, (float)xRrQ, penthick, XV8q());
			p.beginPath(false);
			zvCZ.doPath(__path.xk3bQ, p);
			p.endPath();
			pDC.SelectClipRect(old);
		}
		else if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), "data:image/ozvp;")) {
			if(!bIgnoreCaption)	{
				string pathinfo = "";
				PathRecord _path = GetSignPath(m_strValue, ref pathinfo);
				if(_path != null) {
					// A zero-sized component would divide the path scale by zero, so drawing is
					// skipped.
					if(xQrQ != 0 && xRrQ != 0) {
						float penthick = (float)XW8q();
						float penthickOfpath = _path.X6xcq() == null ? 0 : _path.X6xcq().Xbycq();
						if(penthickOfpath > 0) {
							penthick = penthickOfpath;
						}
						zbjZ old = pDC.SelectClipRect(new zbjZ(x, y, x + xQrQ, y + xRrQ));
						OzPdfPath gp_mat = new OzPdfPath(pDC, 0, 0, 1, 1);
						zjnZ p = new zjnZ(_path.X6xcq(), gp_mat, (float)x, (float)y, (float)xQrQ, (float)xRrQ, penthick, XV8q());
						p.beginPath(false);
						zvCZ.doPath(_path.xk3bQ, p);
						p.endPath();
						pDC.SelectClipRect(old);
					}
				}

			}
		} else if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), "data:image/ozpt;")) {
			string signLabel = m_strValue.Substring("data:image/ozpt;".Length);
			zbjZ m = getMargin();
			string bak_caption = getCaption();
			// Text signatures borrow the caption and label painter. Caption and type are swapped
			// in for the call and must be restored, or the placeholder would show the signature
			// text.
			setCaption(signLabel);
			int at = Xtcbq();
			if(at != 1) {
				setPType(1);
				paintLabel(pDC, x, y, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, bEnable);
				setPType(at);
			} else {
				paintLabel(pDC, x, y, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, bEnable);
			}
			setCaption(bak_caption);
		} else if(JavaStringMethods.length(m_strValue) > 17 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 17), "data:image/ozdpi,")) {
			// The layout is "data:image/ozdpi,<dpi>;<url>". The dpi is the text between offset 17
			// and the first ';'.
			int ptDash = m_strValue.IndexOf(';');
			string url = m_strValue.Substring(ptDash + 1);
			double dpi = zyuZ._ttof(JavaStringMethods.substring(m_strValue, 17, ptDash));
			double tx = x;
			double ty = y;
			double cw = getWidth();
			double ch = getHeight();
			double dw = 0;
			double dh = 0;
			int mdx = 0, mdy = 0;
			if(pImg != null && pImg.Xygq() != null) {
				dw = pImg.XCDq() / dpi * 72;
				dh = pImg.XBDq() / dpi * 72;
				// The image is centred in the component. Offsets are truncated to whole points.
				mdx = (int)(cw / 2.0 - dw / 2.0);
				mdy = (int)(ch / 2.0 - dh / 2.0);
				pDC.drawOZImage(pImg, tx + (int)(mdx), ty + (int)(mdy), dw, dh, 17);
			} else if(bTryImageDownload) {
				pImg = new OZReportImage(xmjbQ.X9kbq(), xmjbQ.Xwfbq(), false, 72, false);
				pImg.setUrl(url);
				dw = pImg.XCDq() / dpi * 72;
				dh = pImg.XBDq() / dpi * 72;
				mdx = (int)(cw / 2.0 - dw / 2.0);
				mdy = (int)(ch / 2.0 - dh / 2.0);
				pDC.drawOZImage(pImg, tx + (int)(mdx), ty + (int)(mdy), dw, dh, 17);
			}
		} else {
			Object intBak = StartClipping(pDC, x, y);
			double tx = x;
			double ty = y;
			double cw = getWidth();
			double ch = getHeight();
			if(pImg != null) {
				pDC.drawOZImage(pImg, tx,ty,cw,ch,17);
			} else if(bTryImageDownload) {
				pImg = new OZReportImage(xmjbQ.X9kbq(), xmjbQ.Xwfbq(), false, 72, false);
				pImg.setUrl(m_strValue);
				pDC.drawOZImage(pImg, tx,ty,cw,ch,17);
			}
			if(intBak != null)	{
				EndClipping(intBak, pDC);
			}
		}
	}

	if(b) {
		if(XVbbq() == null)	{
			if (!isNoFrame()) {
				paintFrame(pDC, x, y);
			}
		}
	}
}
 
/* 배경 그리기 */
public override void paintBackground(OZCDC pDC, double x, double y) {
// picturebox는 backgroundcolor등 외부 배경색을 그릴 필요가 없다... 자체 옵션으로 처리한다.
	return;
}

/// <summary>
/// The three inline data formats are saved as they are. Anything else is treated as an image
/// location and converted to base64 where possible.
/// </summary>
public override string getSaveMeValue(int version) {
	string sign_value = "data:image/ozvp;";
	if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), sign_value)) {
		return m_strValue;
	} else if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), "data:image/ozpt;")) {
		return m_strValue;
	} else if(JavaStringMethods.length(m_strValue) > 17 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 17), "data:image/ozdpi,")) {
		return m_strValue;
	}
	return xmjbQ.X9kbq().TryBase64(m_strValue, "image");
}

public override void saveMe(OZInputValueList s, int version) {
	s.putN_One(this, version, getSaveMeValue(version));
}

public override void loadMe(OZInputValueList s, int version) {
	string var_value = "";
	if(s.getN_One(this, version, ref var_value))
		setValue(var_value);
}

/* 서명이미지의 폭 */
public void setSignImageWidth(int i) {
	if(i <= 0)
		return;
	xmKbQ = xmKbQ.PutInt(xwIbQ, i);
}

public int XP8q() {
	return xmKbQ.GetInt(xwIbQ);
}
/* 서명이미지의 높이 */
public void setSignImageHeight(int i) {
	if(i <= 0)
		return;
	xmKbQ = xmKbQ.PutInt(xxIbQ, i);
}

public int XO8q() {
	return xmKbQ.GetInt(xxIbQ);
}
/* 서명 이미지 형식 (흑백/그레이10) */
public void setSignImageFormat(int i) {
	xmKbQ = xmKbQ.PutInt(xyIbQ, i);
}

public int XN8q() {
	return xmKbQ.GetInt(xyIbQ);
}
/* 펜 굵기 */
public double XW8q() {
	double xpw = xmKbQ.GetFloat(xMIbQ);
	if(xpw > 0) {
		return xpw;
	} else {
		return 1;
	}
}

/// <summary>
/// Non-positive values are ignored, which keeps the getter's fallback of 1 from being needed for
/// stored data.
/// </summary>
public void setSignPenThickness(double i) {
	if(i > 0) {
		xmKbQ = xmKbQ.PutFloat(xMIbQ, i);
	}
}
/* 펜 색*/
public int XV8q() {
	return xmKbQ.GetColor(x8IbQ);
}

public void setSignPenColor(int c) {
	xmKbQ = xmKbQ.PutColor(x8IbQ, c);
}

public int Xc6q() {
	return xmKbQ.GetInt(xsJbQ);
}

public void setFlatStyle(int c) {
	xmKbQ = xmKbQ.PutInt(xsJbQ, c);
}

/// <summary>
/// Marks the page for rewrite and raises the change event only when the value really changed. The
/// earlier CSS state is passed so the state change can be applied.
/// </summary>
public void OnChange(string str, bool bMain) {
	int iCssState = getCSSState();
	string strPreValue = m_strValue;
	setValue(str);
	if(!JavaStringMethods.equals(strPreValue, m_strValue)) {
		if(xFcbQ != null) {
			xFcbQ.setNeedWritePage(true);
		}
		OnValueChanged(bMain);
		UpdateICByCSSState(iCssState);
	}
}

/// <summary>
/// A value equal to the unsign value is stored as empty. Returns whether the stored value changed.
/// </summary>
public override bool setParamValue(string v) {
	string strPre = m_strValue;
	string strOpt = XY8q();
	if(JavaStringMethods.equals(strOpt, v)) {
		setValue("");
	} else {
		setValue(v);
	}
	return !JavaStringMethods.equals(strPre, m_strValue);
}

/// <summary>
/// Renders the stored value into an image and returns it as a base64 data URI. Format 0x200 returns
/// the value unchanged. It returns "" when the value is not a parsable vector path, when the
/// component size is 0, or when the configured image size is 0.
/// </summary>
public string getSignImage(bool bUseSignImageSize) {
	int flagSignimageFormat = XN8q();
	if(flagSignimageFormat == xCPbQ) {
		return m_strValue;
	}
	string pathinfo = "";
	PathRecord _path = GetSignPath(m_strValue, ref pathinfo);
	if(_path != null) {
		if(xQrQ != 0 && xRrQ != 0) {
			if(XP8q() != 0 && XO8q() != 0) {
				double fOrg_w = xQrQ;
				double fSrc_w = xQrQ;
				double fSrc_h = xRrQ;
				double fx = 0;
				double fy = 0;
				int imageWidth;
				int imageHeight;
				// The output takes the configured image size and scales the path uniformly by the
				// smaller ratio, centring it on the other axis. For example, a 150x100 component
				// into 450x400 gives ratioW 3 and ratioH 4. Scale 3 applies, the drawn height
				// becomes 300, and fy is 50.
				if(bUseSignImageSize) {
					fSrc_w = XP8q();
					fSrc_h = XO8q();
					double fRatioW = XP8q() / xQrQ;
					double fRatioH = XO8q() / xRrQ;
					fOrg_w = zyuZ.__min(fRatioW, fRatioH);
					if(fRatioW != fRatioH) {
						if(fRatioW > fRatioH) {
							double fFix_src_w = fSrc_w;
							fSrc_w = fSrc_h * xQrQ / xRrQ;
							fx += (fFix_src_w - fSrc_w) / 2;
						} else {
							double fFix_src_h = fSrc_h;
							fSrc_h = fSrc_w * xRrQ / xQrQ;
							fy += (fFix_src_h - fSrc_h) / 2;
						}
					}
					imageWidth = XP8q();
					imageHeight = XO8q();
				} else {
					fOrg_w = 1;
					imageWidth = (int)xQrQ;
					imageHeight = (int)xRrQ;
				}
				OZBitmap org;
				// Formats with bit 0x100 set start from a canvas with no fill colour. All others
				// get a white fill, or the fill colour when the sign pad keeps its background.
				if((flagSignimageFormat & 0x100) == 0) {
					bool bKeepBackgroundColor = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().IsSignPadKeepBackgroundColor();
					if(bKeepBackgroundColor) {
						org = new OZBitmap(imageWidth, imageHeight, getFillColor());
					} else {
						org = new OZBitmap(imageWidth, imageHeight, zyuZ.RGB(255,255,255));
					}
				} else {
					org = new OZBitmap(imageWidth, imageHeight);
				}
				System.Drawing.Bitmap myRetImage = null;
				try {

					OZCanvasDC signDC = null;
					if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), "data:image/ozvp;")) {
						signDC = new OZCanvasDC(xmjbQ.xQWbQ, true, xmjbQ.Xplbq(), org.X65bq(),
								xmjbQ.X5kbq(), xmjbQ.xxWbQ, xmjbQ.Xxkbq(),
								72, 1, null, 3);
						OzPdfPath gp_mat = new OzPdfPath(signDC, 0, 0, 1, 1);
						// Pen thickness is multiplied by the same scale so strokes keep their look
						// at the larger size.
						zjnZ p = new zjnZ(_path.X6xcq(), gp_mat, (float)fx, (float)fy, (float)fSrc_w, (float)fSrc_h, (float)(XW8q() * fOrg_w), XV8q());
						p.beginPath(false);
						zvCZ.doPath(_path.xk3bQ, p);
						p.endPath();
					}
					else if(JavaStringMethods.length(m_strValue) > 16 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 16), "data:image/ozpt;")) {
						signDC = new OZCanvasDC(xmjbQ.xQWbQ, true, xmjbQ.Xplbq(), org.X65bq(),
								xmjbQ.X5kbq(), xmjbQ.xxWbQ, xmjbQ.Xxkbq(),
								72, fOrg_w, null, 3);
						/////여기서 처음 그릴 위치를 잡이준다.
						signDC.SetOffSetX(fx);
						signDC.SetOffSetY(fy);
						string signLabel = m_strValue.Substring("data:image/ozpt;".Length);
						zbjZ m = getMargin();
						string bak_caption = getCaption();
						setCaption(signLabel);
						int at = Xtcbq();
						if(at != 1) {
							setPType(1);
							paintLabel(signDC, 0, 0, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, true);
							setPType(at);
						} else {
							paintLabel(signDC, 0, 0, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, true);
						}
						setCaption(bak_caption);
					} else if(JavaStringMethods.length(m_strValue) > 17 && JavaStringMethods.equals(JavaStringMethods.substring(m_strValue, 0, 17), "data:image/ozdpi,")) {
						signDC = new OZCanvasDC(xmjbQ.xQWbQ, true, xmjbQ.Xplbq(), org.X65bq(),
								xmjbQ.X5kbq(), xmjbQ.xxWbQ, xmjbQ.Xxkbq(),
								72, 1, null, 3);
						int ptDash = m_strValue.IndexOf(';');
						string url = m_strValue.Substring(ptDash + 1);
						double dpi = zyuZ._ttof(JavaStringMethods.substring(m_strValue, 17, ptDash));
						OZReportImage s_image = new OZReportImage(xmjbQ.X9kbq(), xmjbQ.Xwfbq(), false, 72, false);
						s_image.setUrl(url);
						// The image size is converted from its dpi to 72-dpi points and then
						// scaled. For example, 300 px at 150 dpi gives 144 pt before scaling.
						double dw = s_image.XCDq() / dpi * 72 * fOrg_w;
						double dh = s_image.XBDq() / dpi * 72 * fOrg_w;
						signDC.drawOZImage(s_image, imageWidth / 2.0 - dw / 2, imageHeight / 2.0 - dh / 2,
								dw,
								dh, 17);
					} else {
						signDC = new OZCanvasDC(xmjbQ.xQWbQ, true, xmjbQ.Xplbq(), org.X65bq(),
										xmjbQ.X5kbq(), xmjbQ.xxWbQ, xmjbQ.Xxkbq(),
										72, 1, null, 3);
						OZReportImage s_image = new OZReportImage(xmjbQ.X9kbq(), xmjbQ.Xwfbq(), false, 72, false);
						s_image.setUrl(m_strValue);
						signDC.drawOZImage(s_image, 0, 0, imageWidth, imageHeight, 17);
					}
					// The drawing context is disposed before the bitmap is taken from org. org
					// itself is always disposed, even if drawing throws.
					signDC.Dispose();
					myRetImage = org.X55bq();
				} finally {
					org.Dispose();
				}
				string ext = "";
				string mime_type = "png";
				System.IO.MemoryStream bs = new System.IO.MemoryStream();
				try {
					// 0x11 and 0x12 save as BMP in 1-bit mono and 8-bit gray. 0x01 and 0x02 do the
					// same as PNG. Every other format saves the full bitmap as PNG.
					switch(flagSignimageFormat) {
						case xyPbQ :	// 1비트
							mime_type = "bmp";
							System.Drawing.Bitmap mimg1 = OZBitmap.get1bppMono(myRetImage);
							((System.Drawing.Image)myRetImage).Dispose();
							((System.Drawing.Image)mimg1).Save(bs, System.Drawing.Imaging.ImageFormat.Bmp);
							break;
						case xzPbQ :	// 8비트
							mime_type = "bmp";
							System.Drawing.Bitmap mimg = OZBitmap.get8bppGray(myRetImage);
							((System.Drawing.Image)myRetImage).Dispose();
							((System.Drawing.Image)mimg).Save(bs, System.Drawing.Imaging.ImageFormat.Bmp);
							break;
						case xwPbQ :
							mime_type = "png";
							System.Drawing.Bitmap mimg2 = OZBitmap.get1bppMono(myRetImage);
							((System.Drawing.Image)myRetImage).Dispose();
							((System.Drawing.Image)mimg2).Save(bs, System.Drawing.Imaging.ImageFormat.Png);
							break;
						case xxPbQ :
							mime_type = "png";
							System.Drawing.Bitmap mimg3 = OZBitmap.get8bppGray(myRetImage);
							((System.Drawing.Image)myRetImage).Dispose();
							((System.Drawing.Image)mimg3).Save(bs, System.Drawing.Imaging.ImageFormat.Png);
							break;
						default :
							mime_type = "png";
							((System.Drawing.Image)myRetImage).Save(bs, System.Drawing.Imaging.ImageFormat.Png);
							break;
					}
				} catch (System.Exception ev0) {
					throw new CJIOException(ev0);
				} finally {
					if(bs != null) {
						try {
							bs.Close();
						} catch (System.Exception) {
						}
					}
				}
				// ToArray still works after Close on a MemoryStream, so the bytes are read after
				// the stream is closed.
				var bytImgBytes = bs.ToArray();
				if(bytImgBytes != null && bytImgBytes.Length > 0) {
					try {
						ext = "data:image/" + mime_type + ";base64," + System.Convert.ToBase64String(bytImgBytes);
					} catch(System.Exception) {
					}
				}
				return ext;
			}
		}
	}
	return "";
}
//외곽선
public override OZBorderThick getBorderTop() {
	return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
}
public override OZBorderThick getBorderLeft() {
	return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
}
public override OZBorderThick getBorderBottom() {
	return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
}
public override OZBorderThick getBorderRight() {
	return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
}
//선색깔
public override int getLeftLineColor() {
	return xmKbQ.GetColor(xOFbQ);
}
public override int getTopLineColor() {
	return xmKbQ.GetColor(xQFbQ);
}
public override int getRightLineColor() {
	return xmKbQ.GetColor(xPFbQ);
}
public override int getBottomLineColor() {
	return xmKbQ.GetColor(xRFbQ);
}

public override int getFrameDrawingMode() {
    if (XVbbq() != null) {
        return 2;
    }
    return xmKbQ.GetInt(xiGbQ);
}
public override bool isNoFrame() {
	return xmKbQ.GetBool(xtFbQ);
}


public void setSignValue(string s) {
	xmKbQ = xmKbQ.PutString(xNIbQ, s);
}

public string XX8q() {
	return xmKbQ.GetString(xNIbQ);
}

public void setUnSignValue(string s) {
	xmKbQ = xmKbQ.PutString(xOIbQ, s);
}

public string XY8q() {
	return xmKbQ.GetString(xOIbQ);
}


public void setClickMargin_t(double i) {
	xmKbQ = xmKbQ.PutFloat(xSIbQ, i);
}
public double XA8q() {
	return xmKbQ.GetFloat(xSIbQ);
}
public void setClickMargin_b(double i) {
	xmKbQ = xmKbQ.PutFloat(xUIbQ, i);
}
public double Xx8q() {
	return xmKbQ.GetFloat(xUIbQ);
}
public void setClickMargin_l(double i) {
	xmKbQ = xmKbQ.PutFloat(xRIbQ, i);
}
public double Xy8q() {
	return xmKbQ.GetFloat(xRIbQ);
}

public void setClickMargin_r(double i) {
	xmKbQ = xmKbQ.PutFloat(xTIbQ, i);
}
public double Xz8q() {
	return xmKbQ.GetFloat(xTIbQ);
}

public string XC7q() {
	return xmKbQ.GetString(xVIbQ);
}

public void SetGroupName(string str) {
	xmKbQ = xmKbQ.PutString(xVIbQ, str);
}

public int XJ8q() {
	return xmKbQ.GetInt(xCJbQ);
}
public void setMultiscreenSignPadType(int i) {
	xmKbQ = xmKbQ.PutInt(xCJbQ, i);
}
public int XR8q() {
	return xmKbQ.GetInt(xHJbQ);
}
public void setSignPadType(int i) {
	xmKbQ = xmKbQ.PutInt(xHJbQ, i);
}

public int XK8q() {
	return xmKbQ.GetInt(xkIbQ);
}
public void setMultiscreenSignPadViewType(int i) {
	xmKbQ = xmKbQ.PutInt(xkIbQ, i);
}

public int XS8q() {
	return xmKbQ.GetInt(xjIbQ);
}
public void setSignPadViewType(int i) {
	xmKbQ = xmKbQ.PutInt(xjIbQ, i);
}
public bool X38q() {
	return xmKbQ.GetBool(xlIbQ);
}
public void setTracingOutline(bool b) {
	xmKbQ = xmKbQ.PutBool(xlIbQ, b);
}
public string XC8q() {
	return xmKbQ.GetString(x3JbQ);
}
public void setExtraParam(string str) {
	xmKbQ = xmKbQ.PutString(x3JbQ, str);
}
public string XB8q() {
	return xmKbQ.GetString(x4JbQ);
}
public void setExternalModule(string str) {
	xmKbQ = xmKbQ.PutString(x4JbQ, str);
}
public int XD8q() {
	return xmKbQ.GetInt(x6JbQ);
}
public void setGuidelineShape(int i) {
	xmKbQ = xmKbQ.PutInt(x6JbQ, i);
}
public int XQ8q() {
	return xmKbQ.GetInt(x7JbQ);
}
public void setSignInputMode(int i) {
	xmKbQ = xmKbQ.PutInt(x7JbQ, i);
}
public int XI8q() {
	return xmKbQ.GetInt(x8JbQ);
}
public void setMultiscreenSignInputMode(int i) {
	xmKbQ = xmKbQ.PutInt(x8JbQ, i);
}
public int Xw8q() {
	return xmKbQ.GetInt(x9JbQ);
}
public void setAvailableSignInputMode(int i) {
	xmKbQ = xmKbQ.PutInt(x9JbQ, i);
}
public int XH8q() {
	return xmKbQ.GetInt(xaKbQ);
}
public void setMultiscreenAvailableSignInputMode(int i) {
	xmKbQ = xmKbQ.PutInt(xaKbQ, i);
}
public int XE8q() {
	return xmKbQ.GetInt(xBIbQ);
}
public void setKeyBoardType(int i) {
	xmKbQ = xmKbQ.PutInt(xBIbQ, i);
}
public bool XG8q() {
	return xmKbQ.GetBool(xGHbQ);
}
public void setMultiLine(bool b) {
	xmKbQ = xmKbQ.PutBool(xGHbQ, b);
}
public void setMaxLength(int i) {
	xmKbQ = xmKbQ.PutInt(xHHbQ, i);
}
public int XF8q() {
	return xmKbQ.GetInt(xHHbQ);
}
public bool X18q() {
	return xmKbQ.GetBool(xcKbQ);
}
public void setIgnoreLastSignInputMode(bool b) {
	xmKbQ = xmKbQ.PutBool(xcKbQ, b);
}
public bool X28q() {
	return xmKbQ.GetBool(xdKbQ);
}
public void setMultiscreenIgnoreLastSignInputMode(bool b) {
	xmKbQ = xmKbQ.PutBool(xdKbQ, b);
}

/// <summary>
/// Returns every type-57 component on the page that shares this group name. With no group name,
/// only this component is returned.
/// </summary>
public OZList<OZSignPad> XL8q() {
	OZList<OZSignPad> result = new OZList<OZSignPad>();
	string str_group_name = XC7q();
	if(zyuZ.IsEmpty(str_group_name)) {
		result.Add(this);
		return result;
	}
	OZList<OZCBaseComponent> arComp = xFcbQ.X5Zq();
	for(int ni = 0; ni < arComp.size(); ni++) {
		OZCBaseComponent compi = arComp.get(ni);
		if(compi.getType() == 57 && JavaStringMethods.equals(str_group_name, ((OZSignPad)compi).XC7q())) {
			result.Add((OZSignPad)compi);
		}
	}
	return result;
}

public static PathRecord GetSignPath(string strValue, ref string pathData) {
	return GetSignPath(strValue, ref pathData, null);
}
/// <summary>
/// Parses a value of the form "data:image/ozvp;[#n:len:json]ratio:path". For example,
/// "data:image/ozvp;#100:2:{}1.5:M0 0L10 10" reads len 2, takes "{}" as the settings, then ratio
/// 1.5 and path "M0 0L10 10". The number after '#' is parsed and then discarded. Returns null if
/// the value is shorter than the prefix, has no ':' before the path, has a malformed settings
/// header, or its path data fails to parse.
/// </summary>
public static PathRecord GetSignPath(string strValue, ref string pathData, float[] ratio) {
	string sign_value = "data:image/ozvp;";
	if(JavaStringMethods.length(strValue) < JavaStringMethods.length(sign_value))
		return null;
	string str = strValue.Substring(JavaStringMethods.length(sign_value));
	int pt = 0;
	string str_setting = "";
	if(JavaStringMethods.length(str) > 0 && JavaStringMethods.charAt(str, 0) == '#') {
		pt = str.IndexOf(':');
		if(pt > 0) {
			zyuZ._ttoi(JavaStringMethods.substring(str, 1, pt));
			int pstr = str.IndexOf(':', pt + 1);
			if(pstr > 0) {
				int istrlen = zyuZ._ttoi(JavaStringMethods.substring(str, pt + 1, pstr));
				// The length prefix is what tells the JSON apart from the ratio that follows it,
				// so it must count the exact characters of the settings text.
				str_setting = JavaStringMethods.substring(str, pstr + 1, (pstr + 1) + istrlen);
				str = str.Substring((pstr + 1) + istrlen);
			} else {
				return null;
			}
		} else {
			return null;
		}
	}

	pt = str.IndexOf(':');
	if(pt < 0)
		return null;
	float fRatio = 0;
	// The ratio sits before the first ':' in what remains. An empty ratio leaves fRatio at 0, and
	// a ratio of 0 is later read as "no fixed aspect".
	string str_ration = str.Substring(0, pt);
	if(!zyuZ.IsEmpty(str_ration)) {
		fRatio = (float)zyuZ._ttof(str_ration);
	}
	// The caller gets the ratio back through the first slot of the array, whether or not keepratio
	// was set.
	if(ratio != null) {
		ratio[0] = fRatio;
	}
	pathData = str.Substring(pt + 1);
	PathRecord _zBoxGPath = new PathRecord(false);
	PathConsumer path_consumer = new zOCZ(_zBoxGPath);
	SvgPathParser svgparser = new SvgPathParser(pathData);
	svgparser.setTarget(path_consumer);
	if(svgparser.parse(false)) {
		if(!zyuZ.IsEmpty(str_setting)) {
			// A bad settings block is swallowed here, so the path still comes back, just without
			// its render options.
			try {
				JSONParser pattern = new JSONParser(str_setting);
				JSONValue vjsonv = pattern.Xdrcq();
				if(vjsonv.getType() == 1) {	// if object
					PathRenderInfo ipath = _zBoxGPath.X8xcq();
					JSONObject in_json = (JSONObject)vjsonv;
					JSONValue vrendetyp = in_json.opt("rendertype");
					if(vrendetyp != null && vrendetyp.getType() == 4) { // if value string
						ipath.setRenderType(zyuZ._ttoi(vrendetyp.getString()));
					}

					JSONValue vkeepratio = in_json.opt("keepratio");
					if(vkeepratio != null && vkeepratio.getType() == 5) {
						if(((JsonBoolean)vkeepratio).getBoolean()) {
							// The ratio is stored on the path only when keepratio is true. That is
							// what makes CheckSignPathRatio act on it later.
							ipath.setRatio(fRatio);
						}
					}
					JSONValue vpenthick = in_json.opt("penthickness");
					if(vpenthick != null && vpenthick.getType() == 4) { // if value string
						ipath.setPenThickness(zyuZ._ttoi(vpenthick.getString()));
					}

					JSONValue vframeinfo = in_json.opt("frameinfo");
					if(vframeinfo != null && vframeinfo.getType() == 3) {
						ipath.setFrameInfo(((JsonStringValue)vframeinfo).getString());
					}
				}
			} catch(System.Exception) {

			}
		}
		return _zBoxGPath;
	}
	return null;
}

public static string GetSignPathString(PathRecord _path, float ratio) {
	return GetSignPathString(_path, ratio, false, "", 0);
}

/// <summary>
/// Writes the same layout that GetSignPath reads. The settings block goes in only when the path
/// carries render info. The JSON length is written before ':' so the reader can skip exactly that
/// many characters.
/// </summary>
public static string GetSignPathString(PathRecord _path, float ratio, bool isKeepRatio, string frameinfo, float penThick) {
	string str_ratio = string.Format("{0}", ratio);
	TextBuilder result = new TextBuilder();
	result.write("data:image/ozvp;");
	PathRenderInfo path_gpath = _path.X6xcq();
	if(path_gpath != null) {
		result.write("#100:");
		JSONObject outobj = new JSONObject();
		outobj.putOnce("rendertype", new JSONLiteral(zyuZ._toString<int>(path_gpath.Xdycq())));
		if(isKeepRatio) {
			outobj.putOnce("keepratio", new JsonBoolean(isKeepRatio));
		}
		if(penThick > 0) {
			outobj.putOnce("penthickness", new JSONLiteral(zyuZ._toString(penThick)));
		}
		if(!zyuZ.IsEmpty(frameinfo)) {
			outobj.putOnce("frameinfo", new JsonStringValue(frameinfo));
		}
		string szout = outobj.stringify();
		result.writeInt(JavaStringMethods.length(szout));
		result.write(":");
		result.write(szout);
	}
	result.write(str_ratio);
	result.writeChar(':');
	SvgPathWriter path_generator = new SvgPathWriter(result);
	zvCZ.doPath(_path.xk3bQ, path_generator);
	return result.XJnq();
}


/// <summary>
/// Fits a fixed-ratio path into an sx by sy box and centres it. For example, ratio 2 in a 300x100
/// box gives 300 &gt; 200, so sw = 200 and dx = 50. Paths with ratio 0 come back unchanged.
/// </summary>
public static PathRecord CheckSignPathRatio(PathRecord _path, float sx, float sy) {
	PathRenderInfo ipath = _path.X6xcq();
	if(ipath != null) {
		if(ipath.Xcycq() != 0) {
			float fratio = ipath.Xcycq();
			float dx = 0;
			float dy = 0;
			float sw = sx;
			float sh = sy;
			if(sx > fratio * sy) {
				dx = (sx - sy * fratio) / 2;
				sw = sy * fratio;
			} else {
				dy = (sy - sx / fratio) / 2;
				sh = sx / fratio;
			}
			PathRecord _orgGPath = new PathRecord(false);
			zQCZ auto_resizer = new zQCZ(_path.X6xcq(), _orgGPath, -dx, -dy, sw, sh, sx, sy);
			auto_resizer.beginPath(false);
			zvCZ.doPath(_path.xk3bQ, auto_resizer);
			auto_resizer.endPath();
			_path = _orgGPath;
		}
	}
	return _path;
}

public bool X76q() {
	return m_bUserInput;
}
public void setUserInput(bool value) {
	m_bUserInput = value;
}

/// Sign InputType관련 함수들

public int _getSignPadType(bool bIsMain) {
	int rt_value;
	if(bIsMain) {
		rt_value = XR8q();
	} else {
		rt_value = XJ8q();
	}
	if(bIsMain) {
		if(rt_value == 3 || rt_value == 1) {
			rt_value = 0;
		}
	} else {
		if(rt_value == 3) {
			rt_value = 0;
		}
	}
	if(rt_value == 0) {
		rt_value = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetSignPadType();
	}
	if(bIsMain) {
		if(rt_value == 3 || rt_value == 1) {
			rt_value = 2; // if FixBack
		}
	} else {
		if(rt_value == 3) {
			rt_value = 1; // if FixBack
		}
	}
	return rt_value;
}

public int _getSignPadViewType(bool bIsMain) {
	int rt_value = bIsMain ? XS8q() : XK8q();
	if(rt_value == 0) {
		rt_value = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetSignPadViewType();
	}
	return rt_value;
}

public int _getSignInputMode(bool bIsMain) {
	int rt_value = 0;
	if(bIsMain) {
		rt_value = XQ8q();
	} else {
		rt_value = XI8q();
	}
	return rt_value;
}

public int _getSignInputChangeMode(bool bIsMain) {
	int rt_value = 0;
	if(bIsMain) {
		rt_value = Xw8q();
	} else {
		rt_value = XH8q();
	}
	return rt_value;
}

public bool _isIgnoreLastSignInputMode(bool bIsMain) {
	bool rt_value = false;
	if(bIsMain) {
		rt_value = X18q();
	} else {
		rt_value = X28q();
	}
	return rt_value;
}

/// <summary>
/// The available modes are a bit set. nMode may hold several bits, and any match returns true.
/// </summary>
public bool IsExistAvialabeInputMode(int nMode, bool bIsMain) {
	int rt_value = 0;
	if(bIsMain) {
		rt_value = Xw8q();
	} else {
		rt_value = XH8q();
	}
	if((rt_value & nMode) != 0)
		return true;
	return false;
}

}
