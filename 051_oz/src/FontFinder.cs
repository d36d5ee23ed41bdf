using System;
using System.IO;

class FontFinder
{

    /// <summary>
    /// Singleton object of OZZFontFinderWPF
    /// </summary>
    static FontFinder instance = null;
    /// <summary>
    /// Get singleton object of OZZFontFinderWPF
    /// </summary>
    /// <returns>singleton object</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static FontFinder GetInstance()
    {
        // The Synchronized attribute serializes callers, so only one instance is built; the first
        // call scans every installed font.
        if (instance == null) 
			instance = new FontFinder();
			return instance;
    }

    //
    //Finder for pdf
    //

    /// <summary>
    /// Store all of font file(.ttf, .ttc, .otf) path in Font Directory.
    /// </summary>
    static JavaMap<string, string> fontFilePaths = new JavaMap<string, string>();


   

    /// <summary>
    /// Store informations of all fonts that is installed in this system.
    /// </summary>
    OZList<FontInfo> installedFonts = new OZList<FontInfo>();
    /// <summary>
    /// Store informations that is mapped font name with font file and index.
    /// </summary>
    JavaMap<string, FontInfo> fontNameToInfo = new JavaMap<string, FontInfo>();
    /// <summary>
    /// Store informations that is mapped font name with font file and index.(except regullar font)
    /// </summary>
    JavaMap<string, FontInfo> styledFontNameToInfo = new JavaMap<string, FontInfo>();

    /// <summary>
    /// Construct TTFDirectory Singleton Class
    /// </summary>
    public FontFinder()
    {
        readAllFonts(installedFonts);
        mappingFontNames(installedFonts);
    }

    string getFontName(string str)
    {
        // For a registry name such as "Arial (TrueType)", the text from the last '(' on is cut,
        // giving "Arial". A name that starts with '(' is kept whole.
        int idx = str.LastIndexOf('(');
        if (idx > 0)
        {
            str = str.Substring(0, idx);
            str = str.Trim();
        }
        return str;
    }
    static string getFileNameFromFont(string str)
    {
        // Returns the text after the last "fileName="; 9 is that marker's length.
        int idx = str.LastIndexOf("fileName=");
        return str.Substring(idx+9);
    }

    /// <summary>
    /// Read all the fonts installed in directory and, according to file ext, read information of the fonts.
    /// </summary>
    /// <param name="fontList"></param>
    void readAllFonts(OZList<FontInfo> fontList)
    {

        string txtSubKey;
        // The path of the Fonts key depends on SystemInfo.XJgcq().
        if (SystemInfo.XJgcq())
        {
            txtSubKey = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts";
        }   
        else
        {
            txtSubKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Fonts";
        }
        string windowsFontsFolder = SystemInfo.XHgcq();
        // Opened read-only under HKEY_LOCAL_MACHINE; OpenSubKey returns null if the key does not
        // exist.
        Microsoft.Win32.RegistryKey rkey =  Microsoft.Win32.Registry.LocalMachine.OpenSubKey(txtSubKey,false);

        // ------------------------------------------------
        // Read TTF Directory.
        // ------------------------------------------------
        foreach (string strName in rkey.GetValueNames())
        {
            string strTemp = rkey.GetValue(strName).ToString();
            // A value with no backslash is a bare file name and is appended to the fonts folder,
            // otherwise it is used as a full path. No separator is inserted, so the folder value
            // must end with one.
            string strFontFileName = strTemp.IndexOf("\\") < 0 ? windowsFontsFolder + strTemp : strTemp;
            
            string ext = getFileExt(strFontFileName);


            // Entries whose file does not exist are skipped, and any failure reading one file is
            // swallowed so the scan goes on with the rest.
            if (System.IO.File.Exists(strFontFileName))
            {
                try
                {
                    // Extensions are compared case-insensitively; any other extension is ignored.
                    if (JavaStringMethods.equalsIgnoreCase(ext, ".TTF") || JavaStringMethods.equalsIgnoreCase(ext, ".OTF"))
                    {
                        FontInfo info = zKyZ.ReadFontInfo(strFontFileName);
                        fontList.Add(info);
                        // Keyed by the registry display name, not by the names inside the file, so
                        // lookups can fall back here when the name tables miss.
                        lock (fontFilePaths) { fontFilePaths.put(getFontName(strName), strFontFileName); }

                    }
                    else if (JavaStringMethods.equalsIgnoreCase(ext, ".TTC"))
                    {
                        // A collection file adds one FontInfo per face, but only one path under
                        // its display name.
                        zKyZ.ReadFontInfo_TTC(strFontFileName, fontList);
                        lock (fontFilePaths) { fontFilePaths.put(getFontName(strName), strFontFileName); }

                    }
                }
                catch
                {
                }
            }
        }
    }

    static string getFileExt(string filename)
    {
        // For "C:\Windows\Fonts\a.ttf" this gives ".ttf"; a name with no dot gives an empty
        // string, which matches no extension.
        int index = filename.LastIndexOf('.');
        if (index >= 0)
            return filename.Substring(index);
        return "";
    }

    /// <summary>
    /// Returns true if found the font with the specific name, otherwise false.
    /// </summary>
    /// <param name="fontName"></param>
    /// <param name="isBold"></param>
    public bool isFontInstalled(string fontName, bool isBold)
    {

        // The lookup upper-cases and strips spaces, so "Arial" with bold becomes "ARIAL(BOLD)",
        // the key AddAllNames builds for bold faces.
        FontInfo info = FindFontInfo(isBold ? fontName + "(Bold)" : fontName);
        if (info == null)
        {
            lock (fontFilePaths)
            {
                if (isBold)
                {
                    // Falls back to registry display names, tried with and without a space before
                    // "Bold".
                    if (fontFilePaths.containsKey(fontName + "Bold") || fontFilePaths.containsKey(fontName + " Bold")) return true;
                }
                else if (fontFilePaths.containsKey(fontName)) return true;
            }
        }
        else
        {
            // A match with no file name counts as not installed.
            if (zyuZ.IsEmpty(info.GetFileName())) return false;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the stream of font(.ttf, .ttc, .otf)
    /// </summary>
    /// <param name="fontName"></param>
    /// <param name="isBold"></param>
    public OZStreamBase getFontStream(string fontName, bool isBold)
    {

        string strTTCDirectory = "";

        // Same lookup order as isFontInstalled.
        FontInfo info = FindFontInfo(isBold ? fontName + "(Bold)" : fontName);
        if (info == null)
        {
            lock (fontFilePaths)
            {
                if (isBold)
                {
                    if (fontFilePaths.containsKey(fontName + "Bold"))
                    {
                        strTTCDirectory = fontFilePaths.get(fontName + "Bold");
                    }
                    else if (fontFilePaths.containsKey(fontName + " Bold"))
                    {
                        strTTCDirectory = fontFilePaths.get(fontName + " Bold");
                    }
                    else return null;
                }
                else
                {
                    if (fontFilePaths.containsKey(fontName))
                    {
                        strTTCDirectory = fontFilePaths.get(fontName);
                    }
                    else return null;

                }
            }
        }
        else
        {
            strTTCDirectory = info.GetFileName();
        }

        if (zyuZ.IsEmpty(strTTCDirectory)) return null;

        // The whole file is copied from offset 0, so a collection file is returned complete rather
        // than as one face.
        OZMemoryStream outstm = new OZMemoryStream();
        OZFileStream fis = new OZFileStream(strTTCDirectory, 16);
        try
        {
            outstm.WriteStream(fis, 0, fis.GetLength());
        }
        finally
        {
            IDisposable disposable = fis as IDisposable;
            if (disposable != null) disposable.Dispose();
        }
        return outstm;
    }

    /// <summary>
    /// Construct mapping information between font name and fontfile
    /// </summary>
    /// <param name="fontList"></param>
    void mappingFontNames(OZList<FontInfo> fontList)
    {

        for (int i = 0; i < fontList.GetCount(); i++)
        {
            FontInfo info = fontList.GetAt(i);
            // Taken on the same object FindFontInfo locks, so lookups never see the tables half
            // filled.
            lock (this)
            {
                info.AddAllNames(fontNameToInfo, styledFontNameToInfo);
            }
        }
    }
    

    #region fonts from Windows Fonts folder

    /// <summary>
    /// Returns the information of the font.
    /// </summary>
    /// <param name="fontName"></param>
    public FontInfo FindFontInfo(String fontName)
    {
        lock (this)
        {
            // Keys are stored upper-cased without spaces, so "Times New Roman" is looked up as
            // "TIMESNEWROMAN".
            fontName = fontName.ToUpper().Replace(" ", "");

            if (fontNameToInfo.containsKey(fontName))
                return fontNameToInfo.get(fontName);
            // Regular names are tried before styled ones, and PostScript names, with the "(PS)"
            // suffix, only last.
            if (styledFontNameToInfo.containsKey(fontName))
                return styledFontNameToInfo.get(fontName);


            fontName += "(PS)";
            if (fontNameToInfo.containsKey(fontName))
                return fontNameToInfo.get(fontName);
            return null;
        }
    }
    #endregion



}
