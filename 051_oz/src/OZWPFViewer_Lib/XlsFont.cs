/*
 * Represents a font entry: a name, an XlsFontData block of six integers, and a usage count kept
 * outside that block. Most getters and setters read or write the fontData fields in place. Every
 * instance owns its own block, since both the constructor and Assign allocate a fresh one. Equal
 * compares name and font data only.
 */
using System;
using OZWPFViewer_Lib;

    class XlsFont : zloZ
    {
        private String name;
        private XlsFontData fontData;
        private int usageCount;
        /// <summary>
        /// A new font counts one use and defaults to the name Arial. The field getSize reads holds
        /// 10, the field XRBq reads holds 8, and the style, sub/superscript and underline fields
        /// hold zero. The charset field keeps its int default of zero.
        /// </summary>
        public XlsFont(zkoZ collection) : base(collection)
        {
            usageCount = 1;
            name = "Arial";
            fontData = new XlsFontData();
            fontData.x73bQ = 10;
            fontData.xc5bQ = 8;
            fontData.xd5bQ = 0;
            fontData.xe5bQ = 0;
            fontData.xf5bQ = 0;
        }
        public override void Assign(zloZ Source)
        {
            // Copies the source's font data, so later setters change this font alone. The usage
            // count is not copied.
            XlsFontData source = ((XlsFont)Source).fontData;
            fontData = new XlsFontData { xb5bQ = source.xb5bQ, xc5bQ = source.xc5bQ, x73bQ = source.x73bQ, xd5bQ = source.xd5bQ, xe5bQ = source.xe5bQ, xf5bQ = source.xf5bQ };
            name = ((XlsFont)Source).name;
        }

        /// <summary>
        /// The names are compared through JavaStringMethods.equals and the six data fields through
        /// XlsFontData.Equals. The usage count plays no part, so fonts that differ only in use
        /// count are equal. A null Value throws at getName.
        /// </summary>
        public bool Equal(XlsFont Value)
        {
            return JavaStringMethods.equals(name, Value.getName()) && fontData.Equals(Value.fontData);
        }
        public int Xgubq() { return usageCount; }
        public void setUsageCount(int value) { usageCount = value; }
        public String getName() { return name; }
        public void setName(String value) { name = value; }
        public int Xjbbq() { return fontData.xb5bQ; }
        public void setCharset(int value) { fontData.xb5bQ = value; }
        public int XRBq() { return fontData.xc5bQ; }
        public void setColor(int value) { fontData.xc5bQ = value; }
        public int getSize() { return fontData.x73bQ; }
        public void setSize(int value) { fontData.x73bQ = value; }
        public int XiDq() { return fontData.xd5bQ; }
        public void setStyle(int value) { fontData.xd5bQ = value; }
        public int Xeubq() { return fontData.xe5bQ; }
        public void setSubSuperScript(int value) { fontData.xe5bQ = value; }
        public int Xfubq() { return fontData.xf5bQ; }
        public void setUnderline(int value) { fontData.xf5bQ = value; }
    }

