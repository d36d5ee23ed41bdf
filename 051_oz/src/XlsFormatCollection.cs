/*
 * Keeps a workbook's cell formats together with xM4bQ, the list of encoded number-format strings
 * that each XlsFormat refers to by index, and xL4bQ, the font collection that formats take their
 * fonts from. The constructor seeds xM4bQ with 50 defaults from XlsDefaults.xmecQ, each prefixed
 * with marker byte 0. Clear empties both lists, reseeds the defaults and adds one format; Xgtbq
 * does the same without adding a format. The Add*NumberFormat methods store strings encoded by
 * XlsFormat's caches either at a given index or at the end.
 */
using java.io;

    /// <summary>
    /// Excel workbook collection that stores the cell formats and the number format strings.
    /// </summary>
    internal class XlsFormatCollection : zkoZ
    {
        public XlsBook xq4bQ;
        public XlsFontCollection xL4bQ;
        public OZList<byte[]> xM4bQ = new OZList<byte[]>();

        public XlsFormatCollection(XlsBook AOwner, XlsFontCollection FontManager)
        {
            xq4bQ = AOwner;
            xL4bQ = FontManager;
            Xetbq();
        }

        private XlsFormat GetFormat(int Index)
        {
            return (XlsFormat)xN4bQ.get(Index);
        }

        public XlsBook Xfyq()
        {
            return xq4bQ;
        }

        public void Xetbq()
        {
            for (int i = 0; i < 50; i++)
            {
                ByteArrayOutputStream A = new ByteArrayOutputStream();
                A.write(0);
                zyuZ.writeMultiByte(A, XlsDefaults.xmecQ[i]);
                xM4bQ.add(A.toByteArray());
            }
        }

        public override void Clear()
        {
            Xgtbq();
            Add();
        }

        public void Xgtbq()
        {
            base.Clear();
            xM4bQ.clear();
            Xetbq();
        }

        public XlsFormat Add()
        {
            return new XlsFormat(this);
        }

        /// <summary>
        /// The comparison ignores case; the method returns the first match or -1 when none is
        /// found.
        /// </summary>
        public int IndexByName(string Name)
        {
            for (int i = 0; i < getCount(); i++)
            {
                if (zyuZ.CompareNoCase(Name, getItems(i).getName()) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Pads the list with nulls until its size reaches Index, for example from 50 to 164 for
        /// Index 164, then stores the encoded string at Index.
        /// </summary>
        public void AddNumberFormat(string Format, int Index)
        {
            while (xM4bQ.size() < Index)
            {
                xM4bQ.addNull();
            }

            byte[] A = XlsFormat.s_getFormat2(Format);
            xM4bQ.set(Index, A);
        }

        public void AddWideNumberFormat(string Format, int Index)
        {
            while (xM4bQ.size() < Index)
            {
                xM4bQ.addNull();
            }

            byte[] A = XlsFormat.s_getFormat(Format);
            xM4bQ.set(Index, A);
        }

        /// <summary>
        /// "General" is stored as "@", and the entry is appended after all existing ones.
        /// </summary>
        public void AddNumberFormat40(string Format)
        {
            if (JavaStringMethods.equals(Format, "General"))
            {
                Format = "@";
            }

            byte[] A = XlsFormat.s_getFormat2(Format);
            xM4bQ.add(A);
        }

        public XlsFormat getItems(int Index)
        {
            return GetFormat(Index);
        }

        public OZList<byte[]> Xitbq()
        {
            return xM4bQ;
        }

    }
