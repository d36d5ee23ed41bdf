/*
 * Holds the drawing attributes of a text item, each starting with a default, and lets setAttr
 * overwrite them one name at a time. Most flags stay as the caller's strings. Colors become ints
 * through zyuZ._ttoi and zyuZ.itoRGB, and margins and dash offsets are parsed with zyuZ._ttof.
 * Font settings reassign font to the object each font Change call returns. STRETCH and STRETCHTYPE
 * also keep the font's use-at flag in step with the stretch type. The getters return the stored
 * fields with no conversion.
 */
namespace OZ
{
	internal class TextAttributes
	{
		/// <summary>
		/// These string flags hold "true", "false" or number text, and setAttr stores whatever text
		/// it receives.
		/// </summary>
		private string hAlign = "0"; // HALIGN
		private string vAlign = "0"; // VALIGN
		private string autoSize = "false"; // AUTOSIZE
		private string wordWrap = "false"; // WORDWRAP
		private string wrapSpace = "0"; // WRAPSPACE
		private string stretch = "1"; // STRETCH
		private string hStretch = "true"; // HSTRETCH
		private string vStretch = "true"; // VSTRETCH
		private string spacing = "0"; // SPACING
		private string transparent = "false"; // TRANSPARENT

		/// <summary>
		/// Colors are ints built by zyuZ.RGB; the defaults are black for text and frame sides and
		/// white for the background.
		/// </summary>
		private int fgColor = zyuZ.RGB(0, 0, 0); // FGCOLOR フォント色
		private int frameColorLeft = zyuZ.RGB(0, 0, 0); // FRAMECOLORLEFT
		private int frameColorTop = zyuZ.RGB(0, 0, 0); // FRAMECOLORTOP
		private int frameColorRight = zyuZ.RGB(0, 0, 0); // FRAMECOLORRIGHT
		private int frameColorBottom = zyuZ.RGB(0, 0, 0); // FRAMECOLORBOTTOM
		private int bgColor = zyuZ.RGB(255, 255, 255); // BGCOLOR 背景色

		/// <summary>
		/// Never changed in place here: each font attribute reassigns font to a new object from
		/// ChangeName, ChangeSize, ChangeStyle, ChangeWidth or ChangeUseAt.
		/// </summary>
		private OZCFont font = new OZCFont("Dialog", 0, 10); // フォント
		private string clip = "true"; // CLIP クリップ
		private string effect = "Basic"; // EFFECT エフェクト
		/// <summary>
		/// Every side starts at thickness 1.0/8, that is 0.125, until a DRAW attribute for that
		/// side replaces it.
		/// </summary>
		private OZBorderThick drawLeft = new OZBorderThick(1.0/8); // DRAWLEFT
		private OZBorderThick drawTop = new OZBorderThick(1.0/8); // DRAWTOP
		private OZBorderThick drawRight = new OZBorderThick(1.0/8); // DRAWRIGHT
		private OZBorderThick drawBottom = new OZBorderThick(1.0/8); // DRAWBOTTOM

        private OZBorderRadius radiusTopLeft = new OZBorderRadius(0.0); // RADIUSTOPLEFT 左上頂点の角の半径
        private OZBorderRadius radiusTopRight = new OZBorderRadius(0.0); // RADIUSTOPRIGHT 右上頂点の角の半径
        private OZBorderRadius radiusBottomRight = new OZBorderRadius(0.0); // RADIUSBOTTOMRIGHT 右下頂点の角の半径
        private OZBorderRadius radiusBottomLeft = new OZBorderRadius(0.0); // RADIUSBOTTOMLEFT 左下頂点の角の半径
        /// <summary>
        /// Dash patterns start from an empty string; DASH attributes replace the whole object.
        /// </summary>
        private OZStrokeDash dashLeft = new OZStrokeDash(""); // 左破線
        private OZStrokeDash dashRight = new OZStrokeDash(""); // 右破線
        private OZStrokeDash dashTop = new OZStrokeDash(""); // 上破線
        private OZStrokeDash dashBottom = new OZStrokeDash(""); // 下破線
        /// <summary>
        /// NaN marks an offset that no DASHOFFSET attribute has set yet.
        /// </summary>
        private double dashOffsetLeft = double.NaN; // DASHOFFSETLEFT 左破線のオフセット
        private double dashOffsetRight = double.NaN; // DASHOFFSETRIGHT 右破線のオフセット
        private double dashOffsetTop = double.NaN; // DASHOFFSETTOP 上破線のオフセット
        private double dashOffsetBottom = double.NaN; // DASHOFFSETBOTTOM 下破線のオフセット

		/// <summary>
		/// Only this one object is kept; the four margin attributes write its fields in place, and
		/// getMargin returns the same object.
		/// </summary>
		private zbjZ margin = new zbjZ(2.0, 0.0, 2.0, 0.0); // MARGIN マージン

        private string crlfToLf = "false"; // CRLFTOLF
        private string andSymbol = "false"; // ANDSYMBOL
        private string noFrame = "false"; // NOFRAME 枠なし
        private string wordWrapType = "1"; // WORDWRAPTYPE
        private string autoFontSize = "false";// AUTOFONTSIZE 自動フォントサイズ 
        private string backgroundAlpha = "255"; // BackgroundAlpha 背景のアルファ値
        private string frameDrawingMode = "1"; // FrameDrawingMode 枠（ボーダー）の描画モード
        private string useGradient = "false";  // グラデーションを使う
        /// <summary>
        /// The gradient type is kept as text, starting as the string form of 6.
        /// </summary>
        private string gradientType = zyuZ._toString<int>(6); // グラデーションの線形の種類
        private int gradientColor = zyuZ.RGB(255, 255, 255); // グラデーションの終了色
        /// <summary>
        /// Stays empty until TEXTROTATION stores its value unchanged.
        /// </summary>
        private string inclined = ""; // 回転角

		public string getEffect()
		{
			return effect;
		}

        public string getVAlign()
        {
            return vAlign;
        }

        public string getHAlign()
        {
            return hAlign;
        }

        public string getAutoSize()
        {
            return autoSize;
        }

        public string getCrlfToLf()
        {
            return crlfToLf;
        }

        public string getAndSymbol()
        {
            return andSymbol;
        }

        public string getWordWrap()
        {
            return wordWrap;
        }

        public string getClip()
        {
            return clip;
        }

        public string getTransparent()
        {
            return transparent;
        }

        public string getWrapSpace()
        {
            return wrapSpace;
        }

        public string getSpacing()
        {
            return spacing;
        }

        public string getStretch()
        {
            return stretch;
        }

        public string getHStretch()
        {
            return hStretch;
        }

        public string getVStretch()
        {
            return vStretch;
        }

        public OZBorderThick getDrawLeft()
        {
            return drawLeft;
        }

        public OZBorderThick getDrawRight()
        {
            return drawRight;
        }

        public OZBorderThick getDrawTop()
        {
            return drawTop;
        }

        public OZBorderThick getDrawBottom()
        {
            return drawBottom;
        }

        public OZBorderRadius getRadiusTopLeft()
        {
            return radiusTopLeft;
        }

        public OZBorderRadius getRadiusTopRight()
        {
            return radiusTopRight;
        }

        public OZBorderRadius getRadiusBottomRight()
        {
            return radiusBottomRight;
        }

        public OZBorderRadius getRadiusBottomLeft()
        {
            return radiusBottomLeft;
        }

        public OZStrokeDash getDashLeft()
        {
            return dashLeft;
        }

        public OZStrokeDash getDashRight()
        {
            return dashRight;
        }

        public OZStrokeDash getDashTop()
        {
            return dashTop;
        }

        public OZStrokeDash getDashBottom()
        {
            return dashBottom;
        }

        public double getDashOffsetLeft()
        {
            return dashOffsetLeft;
        }

        public double getDashOffsetRight()
        {
            return dashOffsetRight;
        }

        public double getDashOffsetTop()
        {
            return dashOffsetTop;
        }

        public double getDashOffsetBottom()
        {
            return dashOffsetBottom;
        }

        public string getInclined()
        {
            return inclined;
        }

        public zbjZ getMargin()
        {
            return margin;
        }

        public OZCFont getFont()
        {
            return font;
        }

        public int getFrameColorLeft()
        {
            return frameColorLeft;
        }

        public int getFrameColorTop()
        {
            return frameColorTop;
        }

        public int getFrameColorRight()
        {
            return frameColorRight;
        }

        public int getFrameColorBottom()
        {
            return frameColorBottom;
        }

        public int getFgColor()
        {
            return fgColor;
        }

        public int getBgColor()
        {
            return bgColor;
        }

        public string getNoFrame()
        {
            return noFrame;
        }

        public string getWordWrapType()
        {
            return wordWrapType;
        }

        public string getAutoFontSize()
        {
            return autoFontSize;
        }

        public string getBackgroundAlpha()
        {
            return backgroundAlpha;
        }

        public string getFrameDrawingMode()
        {
            return frameDrawingMode;
        }

        public string getUseGradient()
        {
            return useGradient;
        }

        public int getGradientColor()
        {
            return gradientColor;
        }

        public string getGradientType()
        {
            return gradientType;
        }

		/// <summary>
		/// Returns true when the name is recognized and false, with nothing changed, otherwise.
		/// Names are matched with JavaStringMethods.equals, and BackgroundAlpha and
		/// FrameDrawingMode are spelled in mixed case here, unlike the other keys.
		/// </summary>
		public bool setAttr(string name, string v)
		{
			if (JavaStringMethods.equals(name, "VALIGN")) // 縦揃え
			{
				vAlign = v;
			}
			else if (JavaStringMethods.equals(name, "HALIGN")) // 横揃え
			{
				hAlign = v;
			}
			else if (JavaStringMethods.equals(name, "AUTOSIZE"))
			{
				autoSize = v;
			}
			else if (JavaStringMethods.equals(name, "WORDWRAP"))
			{
				wordWrap = v;
			}
			else if (JavaStringMethods.equals(name, "WRAPSPACE"))
			{
				wrapSpace = v;
			}
			else if (JavaStringMethods.equals(name, "FGCOLOR"))
			{
				// The value is parsed as an integer and then turned into a color by zyuZ.itoRGB;
				// every color attribute below works the same way.
				fgColor = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FRAMECOLOR"))
			{
				// Sets all four sides at once. A later FRAMECOLORLEFT, RIGHT, TOP or BOTTOM
				// overrides one side, so a side key that arrives after FRAMECOLOR wins.
				frameColorLeft = frameColorRight = frameColorTop = frameColorBottom = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FRAMECOLORLEFT"))
			{
				frameColorLeft = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FRAMECOLORRIGHT"))
			{
				frameColorRight = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FRAMECOLORTOP"))
			{
				frameColorTop = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FRAMECOLORBOTTOM"))
			{
				frameColorBottom = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "BGCOLOR"))
			{
				bgColor = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "DRAWBOTTOM"))
			{
				drawBottom = new OZBorderThick(v);
			}
			else if (JavaStringMethods.equals(name, "DRAWTOP"))
			{
				drawTop = new OZBorderThick(v);
			}
			else if (JavaStringMethods.equals(name, "DRAWLEFT"))
			{
				drawLeft = new OZBorderThick(v);
			}
			else if (JavaStringMethods.equals(name, "DRAWRIGHT"))
			{
				drawRight = new OZBorderThick(v);
			}
			else if (JavaStringMethods.equals(name, "BOTTOMMARGIN"))
			{
				// Margins are parsed with zyuZ._ttof and written into the shared margin object.
				margin.xFibQ = zyuZ._ttof(v);
			}
			else if (JavaStringMethods.equals(name, "TOPMARGIN"))
			{
				margin.xEibQ = zyuZ._ttof(v);
			}
			else if (JavaStringMethods.equals(name, "LEFTMARGIN"))
			{
				margin.xCibQ = zyuZ._ttof(v);
			}
			else if (JavaStringMethods.equals(name, "RIGHTMARGIN"))
			{
				margin.xDibQ = zyuZ._ttof(v);
			}
			else if (JavaStringMethods.equals(name, "FONTNAME"))
			{
				// ChangeName's result replaces font, so anything that kept the old object from
				// getFont does not see the change.
				font = font.ChangeName(v);
			}
			else if (JavaStringMethods.equals(name, "FONTSIZE"))
			{
				font = font.ChangeSize(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "FONTSTYLE"))
			{
				font = font.ChangeStyle(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "TRANSPARENT"))
			{
				transparent = v;
			}
			else if (JavaStringMethods.equals(name, "CLIP"))
			{
				clip = v;
			}
			else if (JavaStringMethods.equals(name, "EFFECT"))
			{
				effect = v;
			}
			else if (JavaStringMethods.equals(name, "STRETCH"))
			{
				// STRETCH takes an older code: TextComponent.SetStretch_old turns it into a
				// stretch type and fills the horizontal and vertical flags through ref. The type
				// is stored as a string and the flags as "true" or "false".
				bool stretchH = false;
				bool stretchV = false;
				int stretchType = TextComponent.SetStretch_old(zyuZ._ttoi(v), ref stretchH, ref stretchV);

				stretch = zyuZ._toString<int>(stretchType);
				hStretch = stretchH ? "true" : "false";
				vStretch = stretchV ? "true" : "false";

				// Types 3 and 6 turn the font's use-at flag on, and others turn it off. The font
				// is replaced only when XrDq differs; for example, type 3 with XrDq false gives
				// ChangeUseAt(true).
				bool useAt = (stretchType == 6 || stretchType == 3);
				if (useAt != font.XrDq())
				{
					font = font.ChangeUseAt(useAt);
				}
			}
			else if (JavaStringMethods.equals(name, "SPACING"))
			{
				spacing = v;
			}
			else if (JavaStringMethods.equals(name, "CRLFTOLF"))
			{
				crlfToLf = v;
			}
			else if (JavaStringMethods.equals(name, "ANDSYMBOL"))
			{
				andSymbol = v;
			}
			else if (JavaStringMethods.equals(name, "NOFRAME"))
			{
				noFrame = v;
			}
			else if (JavaStringMethods.equals(name, "STRETCHTYPE"))
			{
				// STRETCHTYPE stores the text as given and applies the same use-at rule, but
				// leaves hStretch and vStretch as they were.
				stretch = v;
				int stretchType = zyuZ._ttoi(stretch);
				bool useAt = (stretchType == 6 || stretchType == 3);
				if (useAt != font.XrDq())
				{
					font = font.ChangeUseAt(useAt);
				}
			}
			else if (JavaStringMethods.equals(name, "HSTRETCH"))
			{
				hStretch = v;
			}
			else if (JavaStringMethods.equals(name, "VSTRETCH"))
			{
				vStretch = v;
			}
			else if (JavaStringMethods.equals(name, "WORDWRAPTYPE"))
			{
				wordWrapType = v;
			}
			else if (JavaStringMethods.equals(name, "AUTOFONTSIZE"))
			{
				autoFontSize = v;
			}
			else if (JavaStringMethods.equals(name, "BackgroundAlpha"))
			{
				backgroundAlpha = v;
			}
			else if (JavaStringMethods.equals(name, "FrameDrawingMode"))
			{
				frameDrawingMode = v;
			}
			else if (JavaStringMethods.equals(name, "USEGRADIENT"))
			{
				useGradient = v;
			}
			else if (JavaStringMethods.equals(name, "GRADIENTCOLOR"))
			{
				gradientColor = zyuZ.itoRGB(zyuZ._ttoi(v));
			}
			else if (JavaStringMethods.equals(name, "GRADIENTTYPE"))
			{
				gradientType = v;
			}
			else if (JavaStringMethods.equals(name, "FONTSTRETCH"))
			{
				// FONTSTRETCH parses an integer and replaces font through ChangeWidth.
				font = font.ChangeWidth(zyuZ._ttoi(v));
			}
            else if (JavaStringMethods.equals(name, "RADIUSTOPLEFT"))
            {
                // Each radius attribute replaces that corner's object built from the text.
                radiusTopLeft = new OZBorderRadius(v);
            }
            else if (JavaStringMethods.equals(name, "RADIUSTOPRIGHT"))
            {
                radiusTopRight = new OZBorderRadius(v);
            }
            else if (JavaStringMethods.equals(name, "RADIUSBOTTOMRIGHT"))
            {
                radiusBottomRight = new OZBorderRadius(v);
            }
            else if (JavaStringMethods.equals(name, "RADIUSBOTTOMLEFT"))
            {
                radiusBottomLeft = new OZBorderRadius(v);
            }
            else if (JavaStringMethods.equals(name, "TEXTROTATION"))
            { 
                inclined = v;
            }
            else if (JavaStringMethods.equals(name, "DASHLEFT"))
            { 
                // Each DASH attribute replaces that side's dash object built from the text.
                dashLeft = new OZStrokeDash(v);
            }
            else if (JavaStringMethods.equals(name, "DASHRIGHT"))
            { 
                dashRight = new OZStrokeDash(v);
            }
            else if (JavaStringMethods.equals(name, "DASHTOP"))
            { 
                dashTop = new OZStrokeDash(v);
            }
            else if (JavaStringMethods.equals(name, "DASHBOTTOM"))
            { 
                dashBottom = new OZStrokeDash(v);
            }
            else if (JavaStringMethods.equals(name, "DASHOFFSETLEFT"))
            {
                // Parsed with zyuZ._ttof, replacing the NaN default.
                dashOffsetLeft = zyuZ._ttof(v);
            }
            else if (JavaStringMethods.equals(name, "DASHOFFSETRIGHT"))
            {
                dashOffsetRight = zyuZ._ttof(v);
            }
            else if (JavaStringMethods.equals(name, "DASHOFFSETTOP"))
            {
                dashOffsetTop = zyuZ._ttof(v);
            }
            else if (JavaStringMethods.equals(name, "DASHOFFSETBOTTOM"))
            {
                dashOffsetBottom = zyuZ._ttof(v);
            }
            else
            {
                // Unrecognized names fall through to here and leave every field unchanged.
                return false;
            }
            return true;
        }
    }
}
