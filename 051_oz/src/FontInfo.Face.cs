using System;

/// <summary>
/// One font face: its file, its index inside a collection, style flags, PostScript name, and names
/// per language.
/// </summary>
class FontInfo
{
    /// <summary>
    /// Store  Name attributes of font set. 
    /// </summary>
       
    IntMap<string> fontNames = new IntMap<string>();
    
    /// <summary>
    /// Store TTF/TTc file direcory
    /// </summary>
    string fileName;
    /// <summary>
    /// Store PostScript attribute of font.
    /// </summary>
    string psName="";
    /// <summary>
    /// Is Bold or not
    /// </summary>
    bool isBoldFont;
    /// <summary>
    /// Is Italic or not
    /// </summary>
    bool isItalicFont;
    /// <summary>
    /// Is TTC or not
    /// </summary>
    bool isTTCFile;
    /// <summary>
    /// Is Light or not
    /// </summary>
    bool isLightFont;
    /// <summary>
    /// Font Index in TTC file.
    /// </summary>
    int fontIndex;

    /// <summary>
    /// Construct informations of font file that is .ttf, .otf or .ttc.
    /// </summary>
    public FontInfo()
    {
        fileName = "";
        psName = "";
        isTTCFile = false;
        isBoldFont = false;
        isItalicFont = false;
        isLightFont = false;
        fontIndex = 0;
    }

    /// <summary>
    /// set BOLD attribute
    /// </summary>
    /// <param name="value"></param>
    public void SetBold(bool value)
    {
        isBoldFont = value;
    }
    /// <summary>
    /// set Italic attribute
    /// </summary>
    /// <param name="value"></param>
    public void SetItalic(bool value)
    {
        isItalicFont = value;
    }
    /// <summary>
    /// set LIGHT attribute
    /// </summary>
    /// <param name="value"></param>
    public void SetLight(bool value)
    {
        isLightFont = value;
    }
    /// <summary>
    /// set is TTC or not
    /// </summary>
    /// <param name="isTTC"></param>
    public void SetTTC(bool isTTC)
    {
        isTTCFile = isTTC;
    }
    /// <summary>
    /// Returns TTC or not
    /// </summary>
    public bool IsTTC()
    {
        return isTTCFile;
    }
    /// <summary>
    /// set font Index in TTC 
    /// </summary>
    /// <param name="index"></param>
    public void SetFontIndex(int index)
    {
        fontIndex = index;
    }
    /// <summary>
    /// Returns font Index in TTC
    /// </summary>
    public int GetFontIndex()
    {
        return fontIndex;
    }
    /// <summary>
    /// set the File Name
    /// </summary>
    /// <param name="filename"></param>
    public void SetFileName(string filename)
    {
        fileName = filename;
    }
    /// <summary>
    /// Returns file name
    /// </summary>
    public string GetFileName()
    {
        return fileName;
    }
    /// <summary>
    /// set the name attribute of PostScript
    /// </summary>
    /// <param name="name"></param>
    public void SetPSName(string name)
    {
        psName = name;
    }
    /// <summary>
    /// Returns the name attribute of PostScript
    /// </summary>
    public string GetPSName()
    {
        return psName;
    }
    /// <summary>
    /// set the name attribute by specifed language
    /// </summary>
    /// <param name="language"></param>
    /// <param name="name"></param>
    public void SetName(int language, string name)
    {
        // Empty names are dropped, so they never become lookup keys.
        if (JavaStringMethods.length(name) == 0) return;
        fontNames.put(language, name);
    }
    /// <summary>
    /// Returns all name atrributed.
    /// </summary>
    /// <param name="fontNameToInfo"></param>
    /// <param name="fontNameToInfo2"></param>
    public void AddAllNames(JavaMap<string, FontInfo> fontNameToInfo, JavaMap<string, FontInfo> fontNameToInfo2)
    {
        
        string name = GetPSName();
        if (!zyuZ.IsEmpty(name))
        {
            // The "(PS)" suffix keeps PostScript names apart from family names; the first face to
            // claim a key keeps it.
            if (!fontNameToInfo.containsKey(name.ToUpper().Replace(" ", "") + "(PS)"))
            {
                fontNameToInfo.put(name.ToUpper().Replace(" ", "") + "(PS)", this);
            }
        }
        //iterate name attribute values.
        foreach (string val in fontNames.Values)
        {
            //Normalize the name.
            name = val.ToUpper().Replace(" ", "");

            //If this font is special(BOLD fount..etc), 
            //then use fontNameToInfo2 Hash Table and add Name + Attribute 
            if (isBoldFont == true || isItalicFont == true || isLightFont == true)
            {
                // A styled face is also filed under its bare name in the second table, so a family
                // with no regular face still resolves; the first styled face added wins.
                if (!fontNameToInfo2.containsKey(name))
                {
                    fontNameToInfo2.put(name, this);
                }
                //to differenciate from normal
                if (isBoldFont) name = name + "(BOLD)";
                if (isItalicFont) name = name + "(ITALIC)";
                if (isLightFont) name = name + "(LIGHT)";
            }
            // Existing keys are never overwritten, so faces read earlier take priority.
            if (!fontNameToInfo.containsKey(name))
            {
                fontNameToInfo.put(name, this);
            }
        }
    }
    /// <summary>
    /// Construct InputStream with informations .
    /// </summary>
    /// <param name="bSubset"></param>
    public zKyZ CreateFont(bool bSubset)
    {
        // Returns null when no file is known for this face.
        if (zyuZ.IsEmpty(GetFileName())) return null;

        zKyZ fontRetriever = new zKyZ(bSubset);
        // A collection file needs the face index to select one font from it.
        if (IsTTC())
            fontRetriever.LoadFromTTC(GetFileName(), GetFontIndex());
        else
            fontRetriever.LoadFromTTF(GetFileName());

        return fontRetriever;
    }

}
