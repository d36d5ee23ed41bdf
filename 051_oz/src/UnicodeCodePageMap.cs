/*
 * Maps each char value to the Windows code pages that contain it, and each code page to a font
 * name. xKhdQ holds one int per char, with bit i set when the char belongs to the code page at
 * index i of codePages, and XHicq derives the index and font lookups from codePages and fontLinks.
 * createCodePageMap builds the table from per-code-page text files and writes a binary form:
 * magic, code pages, font links, then the gzip-compressed table. XGicq reads that form from a
 * resource, and XLzbq keeps the first successful result as a shared instance. getCodePage and
 * mapFont answer queries, while mapFontFromChar asks the installed fonts directly.
 */
using System;
using java.io;
using System.Windows;
using System.Windows.Media;

/// <summary>
/// 유니코드에 문자에 대한 코드페이지를 매핑하여 해당하는 코드페이지를 리턴해준다.
/// </summary>
internal class UnicodeCodePageMap {
	/// <summary>
	/// Two-byte marker written first by writeMagic and checked by readMagic before anything else is
	/// read.
	/// </summary>
	protected static readonly byte[] xLhdQ = new byte[2]
	{
		168,
		106
	};

	private static System.Text.RegularExpressions.Regex whitespaceRegex = new System.Text.RegularExpressions.Regex("\\s+");

	/// <summary>
	/// Code pages in bit order: the entry at index i owns bit i of every xKhdQ value, so at most 32
	/// fit.
	/// </summary>
	private OZList<CodePage> codePages = new OZList<CodePage>();

	/// <summary>
	/// Dense lookup from code page number to index, sized largest number + 1 and holding −1 for
	/// unregistered numbers; with 1258 as the largest, it has 1259 slots.
	/// </summary>
	private int[] codePageToIndex;

	private int[] indexToCodePage;

	private string[] indexToFontName;

	/// <summary>
	/// One bitmask per char value 0 to 65535, filled by setCodePage or readMap.
	/// </summary>
	public int[] xKhdQ = new int[65536];

	private readonly IntIntMap codePageSlots = new IntIntMap();

	private OZList<FontLink> fontLinks = new OZList<FontLink>();

	private static UnicodeCodePageMap instance = null;

	protected UnicodeCodePageMap() {
	}

	/// <summary>
	/// Rebuilds every lookup from codePages and fontLinks. It must run after either list changes
	/// and before setCodePage, getCodePage or mapFont, and every font link's code page must be
	/// registered in codePages.
	/// </summary>
	protected void XHicq() {
		indexToCodePage = new int[codePages.size()];
		zyuZ.Fill(indexToCodePage, 0);
		indexToFontName = new string[codePages.size()];
		zyuZ.Fill(indexToFontName, (string)null);
		codePageSlots.clear();
		int num = 0;
		for (int i = 0; i < codePages.size(); i++) {
			int codePage = codePages.get(i).codePage;
			codePageSlots.put(codePage, i);
			indexToCodePage[i] = codePage;
			if (num < codePage) {
				num = codePage;
			}
		}
		codePageToIndex = new int[num + 1];
		zyuZ.Fill(codePageToIndex, -1);
		for (int j = 0; j < codePages.size(); j++) {
			codePageToIndex[codePages.get(j).codePage] = j;
		}
		for (int k = 0; k < fontLinks.size(); k++) {
			FontLink link = fontLinks.get(k);
			indexToFontName[codePageToIndex[link.codePage]] = link.fontName;
		}
	}

	/// <summary>
	/// Sets the code page's bit for ch; numbers beyond the lookup or not registered are ignored.
	/// </summary>
	protected void setCodePage(char ch, int codePage) {
		if (codePage < codePageToIndex.Length) {
			int num = codePageToIndex[codePage];
			if (num > -1) {
				xKhdQ[ch] |= 1 << num;
			}
		}
	}

	/// <summary>
	/// Returns defaultCodePage when ch belongs to it, else the lowest-indexed code page containing
	/// ch, else −1. With the built-in order, a char with bits 2 and 4 set gives 949 for default
	/// 949, but 932 (index 2) for default 0, which has no index.
	/// </summary>
	public int getCodePage(char ch, int defaultCodePage) {
		int num = xKhdQ[(int)ch];
		if (defaultCodePage < codePageToIndex.Length) {
			int num2 = codePageToIndex[defaultCodePage];
			if (num2 > -1 && (num & (1 << num2)) != 0) {
				return defaultCodePage;
			}
		}
		int mask = 1;
		for (int i = 0; i < indexToCodePage.Length; ++i) {
			if ((num & mask) != 0) {
				return indexToCodePage[i];
			}
			mask <<= 1;
		}
		return -1;
	}
	/// <summary>
	/// MAP FONT FROM A CHARACTER
	/// </summary>
	/// <param name="ch"></param>
	/// <param name="fontname"></param>
	/// <returns></returns>
	public string mapFontFromChar(char ch, string fontname)
	{
		// Tries the given family first, returning its first family name once any typeface has a
		// glyph for ch.
		FontFamily matchingFont = new FontFamily(fontname);

		foreach (var typeface in matchingFont.GetTypefaces())
		{
			GlyphTypeface glyphTypeface;
			if (typeface.TryGetGlyphTypeface(out glyphTypeface))
			{
				if (glyphTypeface.CharacterToGlyphMap.ContainsKey(ch))
				{
					var familyNames = matchingFont.FamilyNames;
					foreach (string t in familyNames.Values)
					{
						return t;
					}
				}
			}
		}

		// If the inputted font does not match, iterate all fonts
		// installed on user's computer
		System.Collections.Generic.ICollection<FontFamily> fonts = System.Windows.Media.Fonts.SystemFontFamilies;
		foreach (FontFamily family in fonts)
		{
			foreach (Typeface typeface in family.GetTypefaces())
			{
				GlyphTypeface glyphTypeface;
				if (typeface.TryGetGlyphTypeface(out glyphTypeface))
				{
					if (glyphTypeface.CharacterToGlyphMap.ContainsKey(ch))
					{
						var familyNames = family.FamilyNames;

						foreach (string t in familyNames.Values)
						{
							return t;
						}
					}
				}
			}
		}

		// An empty result means no installed font has a glyph for ch.
		return "";
	}

	/// <summary>
	/// Returns the linked font name, or Arial when the number is out of range, not registered or
	/// has no font link.
	/// </summary>
	public string mapFont(int codepage) {
		string text = null;
		if (codepage < codePageToIndex.Length) {
			int num = codePageToIndex[codepage];
			if (num > -1) {
				text = indexToFontName[num];
			}
		}
		if (text == null) {
			text = "Arial";
		}
		return text;
	}

	/// <summary>
	/// Keeps only the text before the first '#', so a line starting with '#' becomes empty.
	/// </summary>
	public static string removeComment(string s) {
		int num = s.IndexOf('#');
		if (num < 0) {
			return s;
		}
		return JavaStringMethods.substring(s, 0, num);
	}

	protected static void writeMagic(OZStreamBase stream) {
		stream.Write(xLhdQ, 0, 2);
	}

	protected static bool readMagic(OZStreamBase stream) {
		byte[] array = new byte[2];
		stream.Read(array, 0, 2);
		return zyuZ.memcmp(xLhdQ, array, 2) == 0;
	}

	/// <summary>
	/// Writes a 16-bit count and then each entry; readCodePages reads the same layout and fills
	/// each slot from CodePage.read.
	/// </summary>
	protected void writeCodePages(OZStreamBase stream) {
		stream.WriteInt16_B((short)codePages.size());
		for (int i = 0; i < codePages.size(); i++) {
			CodePage.write(stream, codePages.get(i));
		}
	}

	protected void readCodePages(OZStreamBase stream) {
		codePages.clear();
		codePages.setSize(stream.X3pbq());
		for (int i = 0; i < codePages.size(); i++) {
			CodePage codePage = CodePage.read(stream);
			if (codePage != null) {
				codePages.set(i, codePage);
			}
		}
	}

	protected void writeFontLinks(OZStreamBase stream) {
		stream.WriteInt16_B((short)fontLinks.size());
		for (int i = 0; i < fontLinks.size(); i++) {
			FontLink.write(stream, fontLinks.get(i));
		}
	}

	protected void readFontLinks(OZStreamBase stream) {
		fontLinks.clear();
		fontLinks.setSize(stream.X3pbq());
		for (int i = 0; i < fontLinks.size(); i++) {
			FontLink link = FontLink.read(stream);
			if (link != null) {
				fontLinks.set(i, link);
			}
		}
	}

	/// <summary>
	/// Packs the 65536 masks with putIntB into 262144 bytes, compresses them with GZip and writes
	/// the compressed length before the data.
	/// </summary>
	public void writeMap(OZStreamBase stream) {
		byte[] array = new byte[xKhdQ.Length * 4];
		for (int i = 0; i < xKhdQ.Length; i++) {
			JavaStringMethods.putIntB(array, i * 4, xKhdQ[i]);
		}
		byte[] array2 = common.io.Zip.GZip.compress(array, 0, xKhdQ.Length * 4);
		stream.WriteInt32_B(array2.Length);
		stream.Write(array2, 0, array2.Length);
	}

	/// <summary>
	/// Mirrors writeMap: reads the compressed length with X5pbq, reads that many bytes,
	/// decompresses them and unpacks one int per char with getIntB.
	/// </summary>
	public void readMap(OZStreamBase stream) {
		int num = stream.X5pbq();
		byte[] array = new byte[num];
		stream.Read(array, 0, array.Length);
		byte[] array2 = common.io.Zip.GZip.decompress(array);
		for (int i = 0; i < xKhdQ.Length; i++) {
			xKhdQ[i] = JavaStringMethods.getIntB(array2, i * 4);
		}
	}

	/// <summary>
	/// The order is magic, code pages, font links, map, and read expects exactly this order.
	/// </summary>
	public void write(OZStreamBase stream) {
		writeMagic(stream);
		writeCodePages(stream);
		writeFontLinks(stream);
		writeMap(stream);
	}

	/// <summary>
	/// Throws ViewerException when the first two bytes differ from the marker, and rebuilds the
	/// lookups with XHicq only after everything is loaded.
	/// </summary>
	public void read(OZStreamBase stream) {
		if (!readMagic(stream)) {
			throw new ViewerException("Invalid codepage map magic");
		}
		readCodePages(stream);
		readFontLinks(stream);
		readMap(stream);
		XHicq();
	}

	/// <summary>
	/// Registers fourteen code pages and five font links, then runs XHicq so that setCodePage can
	/// find indexes before the files are loaded.
	/// </summary>
	private void loadCodePageFiles(string path) {
		codePages.add(new CodePage(1252, "West European Latin"));
		codePages.add(new CodePage(874, "Thai"));
		codePages.add(new CodePage(932, "Japanese"));
		codePages.add(new CodePage(936, "Simplified Chinese"));
		codePages.add(new CodePage(949, "Korean"));
		codePages.add(new CodePage(950, "Traditional Chinese"));
		codePages.add(new CodePage(1250, "Central and East European Latin"));
		codePages.add(new CodePage(1251, "Cyrillic"));
		codePages.add(new CodePage(1253, "Greek"));
		codePages.add(new CodePage(1254, "Turkish"));
		codePages.add(new CodePage(1255, "Hebrew"));
		codePages.add(new CodePage(1256, "Arabic"));
		codePages.add(new CodePage(1257, "Baltic"));
		codePages.add(new CodePage(1258, "Vietnamese"));
		fontLinks.add(new FontLink(1252, "Arial"));
		fontLinks.add(new FontLink(949, "Gulim"));
		fontLinks.add(new FontLink(932, "MS Gothic"));
		fontLinks.add(new FontLink(936, "SimSun"));
		fontLinks.add(new FontLink(950, "MingLiU"));
		XHicq();
		foreach (CodePage codePage in codePages) {
			// The file name comes from JavaStringMethods.toString on the entry; CodePage.ToString
			// gives names such as cp949.
			loadCodePageFile(codePage.codePage, path, JavaStringMethods.toString(codePage));
		}
	}

	/// <summary>
	/// Reads path + codepage + .txt in the system default encoding. Each line that, with its
	/// comment removed, splits into exactly two whitespace-separated fields marks the char numbered
	/// by the second field. Any exception, such as a missing file, ends loading for this code page
	/// and keeps the bits already set.
	/// </summary>
	private void loadCodePageFile(int codePage, string path, string codepage) {
		try {
			System.IO.StreamReader bufferedReader = new System.IO.StreamReader(path + codepage + ".txt", System.Text.Encoding.Default);
			string text = bufferedReader.ReadLine();
			string[] array;
			while (text != null) {
				text = removeComment(text);
				text = text.Trim();
				if (!zyuZ.isEmpty(text)) {
					array = whitespaceRegex.Split(text);
					if (array.Length == 2) {
						setCodePage((char)zyuZ.parseInt(array[1]), codePage);
					}
				}
				text = bufferedReader.ReadLine();
			}
		} catch (System.Exception) {
		}
	}

	/// <summary>
	/// Builds the map from the text files in path and replaces codepage.cpmap in that folder with
	/// its binary form.
	/// </summary>
	public static void createCodePageMap(string path) {
		string text = path + "codepage.cpmap";
		UnicodeCodePageMap map = new UnicodeCodePageMap();
		map.loadCodePageFiles(path);
		FileUtil.RemoveFile(text);
		OZFileStream b = new OZFileStream(text, 257);
		map.write(b);
		b.Flush();
		b.Dispose();
	}

	/// <summary>
	/// Synchronized lazy load; while XGicq returns null, instance stays null and the next call
	/// tries again.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public static UnicodeCodePageMap XLzbq() {
		if (instance == null) {
			instance = XGicq();
		}
		return instance;
	}

	/// <summary>
	/// Loads the map from the codepage.cpmap resource; any exception, including a wrong marker,
	/// gives null.
	/// </summary>
	public static UnicodeCodePageMap XGicq() {
		UnicodeCodePageMap result = null;
		try {
			string name = "oz/util/font/codepage.cpmap";
			OZStreamBase stream = null;
			stream = zyuZ.getOZStreamByUserResource(name);
			result = new UnicodeCodePageMap();
			result.read(stream);
			stream.Dispose();
		} catch (System.Exception) {
			result = null;
		}
		return result;
	}

	public static void main(string[] args) {
		UnicodeCodePageMap map = XGicq();
		string text = "";
		for (int i = 0; i < text.Length; i++) {
			char ch = JavaStringMethods.charAt(text, i);
			map.getCodePage(ch, 0);
			map.getCodePage(ch, 949);
		}
	}
	internal class CodePage {
		private string description;

		internal int codePage;

		public CodePage(int codePage, string desc) {
			description = desc;
			this.codePage = codePage;
		}

		public int getCodePage() {
			return codePage;
		}

		public string getDescription() {
			return description;
		}

		public override string ToString() {
			return "cp" + codePage;
		}

		/// <summary>
		/// Layout: 16-bit code page, 16-bit byte length of the description as produced by
		/// StringToWString, then those bytes; read takes them back in the same order.
		/// </summary>
		public static void write(OZStreamBase stream, CodePage codePage) {
			stream.WriteInt16_B((short)codePage.codePage);
			byte[] array = zyuZ.StringToWString(codePage.description, false);
			stream.WriteInt16_B((short)array.Length);
			stream.Write(array, 0, array.Length);
		}

		public static CodePage read(OZStreamBase stream) {
			int num = stream.X3pbq();
			int num2 = stream.X3pbq();
			byte[] array = new byte[num2];
			stream.Read(array, 0, num2);
			string text = zyuZ.WStringToString(array, 0, false);
			return new CodePage(num, text);
		}
	}

	/// <summary>
	/// A code page number paired with the font name that mapFont returns for it.
	/// </summary>
	internal class FontLink {
		internal int codePage;

		internal string fontName;

		public FontLink(int codePage, string fontName) {
			this.codePage = codePage;
			this.fontName = fontName;
		}

		public int getCodePage() {
			return codePage;
		}

		public string getFontName() {
			return fontName;
		}

		/// <summary>
		/// Same layout as CodePage.write, with the font name in place of the description.
		/// </summary>
		public static void write(OZStreamBase stream, FontLink link) {
			stream.WriteInt16_B((short)link.codePage);
			byte[] array = zyuZ.StringToWString(link.fontName, false);
			stream.WriteInt16_B((short)array.Length);
			stream.Write(array, 0, array.Length);
		}

		public static FontLink read(OZStreamBase stream) {
			int num = stream.X3pbq();
			int num2 = stream.X3pbq();
			byte[] array = new byte[num2];
			stream.Read(array, 0, num2);
			string text = zyuZ.WStringToString(array, 0, false);
			return new FontLink(num, text);
		}
	}
}
