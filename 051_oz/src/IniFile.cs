/*
 * Parses INI-style text into a two-level map from section name to key/value strings, and Save
 * writes it back out as text. Load splits the text into lines, skips blank lines and lines
 * starting with ';', switches the current section on a bracketed header and stores each key=value
 * pair through writeString, which creates missing sections. The integer and boolean readers and
 * writers go through strings, with booleans stored as 1 or 0.
 */
using System;
using System.Text.RegularExpressions;

class IniFile
{
    public IniFile() : this("") { }
    /// <summary>
    /// Keys read before any header are stored under the empty-string section.
    /// </summary>
    private JavaMap<String, JavaMap<String, String>> z_ini = new JavaMap<String, JavaMap<String, String>>();
    private static readonly Regex reSection = new Regex(@"^\s*\[([^\]]+)\]");
    /// <summary>
    /// Group 1 is everything before the first '=' and group 2 is the rest after leading spaces, so
    /// "a = b=c" gives key "a " (right-trimmed to "a") and value "b=c".
    /// </summary>
    private static readonly Regex reKeyValue = new Regex(@"([^=]+)=\s*(.*)");
    private static readonly Regex reNewLine = new Regex("(\r|\n)+");
    //IniFile家
    public IniFile(String iniText)
    {
        Load(iniText);
    }
    public void Load()
    {
        Load("");
    }
    public static void main(String[] args)
    {
        String str = "a=b\nb=c\nc=d\nd=e";
        IniFile ini = new IniFile(str);
    }
    public void Load(String iniText)
    {
        String[] fileline = reNewLine.Split(iniText);
        String section = "";
        for (int i = 0; i < fileline.Length; i++)
        {
            String line = fileline[i];
            String tmp = zyuZ.Trim(line);

            if (JavaStringMethods.length(tmp) == 0) continue;
            if (JavaStringMethods.charAt(tmp, 0) == ';') continue;   //コメントアウトチェック

            Match m = reSection.Match(line);
            if (m.Success)
            {
                //セクションキー抽出
                section = m.Groups[1].Value;
                // A repeated header replaces that section with a new empty map, so keys read under
                // its earlier occurrence are lost.
                CreateSection(section);
            }
            else
            {
                //バリューキー抽出
                m = reKeyValue.Match(line);
                if (m.Success)
                {
                    String key = m.Groups[1].Value;
                    String value = m.Groups[2].Value;
                    writeString(section, zyuZ.TrimRight(key), value);
                }
            }
        }
    }
    public String Save()
    {
        String str = "";
        foreach (String section in z_ini.Keys)
        {
            // An empty section name is written as "[]", which reSection does not match, so on
            // reload its keys land in whatever section is current at that point.
            str += "[" + section + "]\n";
            JavaMap<String, String> map = z_ini.get(section);
            foreach (String keyname in map.Keys)
            {
                str += keyname + "=" + map.get(keyname) + "\n";
            }
        }
        return str;
    }
    public JavaMap<String, JavaMap<String, String>> getMap()
    {
        // Returns the live map, so changes a caller makes to it alter this object's data.
        return z_ini;
    }

    //IniFileメソッド
    public String readString(String section, String ident)
    {
        return readString(section, ident, "");
    }
    public String readString(String section, String ident, String defaultValue)
    {
        if (isExistSection(section) == true && z_ini.get(section).containsKey(ident))
        {
            return z_ini.get(section).get(ident);
        }
        return defaultValue;
    }
    public int readInteger(String section, String ident)
    {
        return readInteger(section, ident, 0);
    }
    public int readInteger(String section, String ident, int defaultValue)
    {
        // The default is turned into text so that a missing key parses back to it; for a present
        // key the result is whatever _ttoi makes of the stored text.
        return zyuZ._ttoi(readString(section, ident, zyuZ.valueOf(defaultValue)));
    }
    public bool readBoolean(String section, String ident)
    {
        return readBoolean(section, ident, false);
    }
    public bool readBoolean(String section, String ident, bool defaultValue)
    {
        // Only exactly 1 counts as true; a stored 2, for example, reads as false.
        return (readInteger(section, ident, defaultValue ? 1 : 0) == 1);
    }
    public void writeString(String section, String ident, String value)
    {
        if (isExistSection(section) == false)
        {
            CreateSection(section);
        }
        z_ini.get(section).put(ident, value);
    }
    public void writeInteger(String section, String ident, int value)
    {
        writeString(section, ident, zyuZ.valueOf(value));
    }

    public void writeBoolean(String section, String ident, bool value)
    {
        if (value == true)
        {
            writeInteger(section, ident, 1);
        }
        else
        {
            writeInteger(section, ident, 0);
        }
    }
    public void deleteSection(String section)
    {
        if (z_ini.containsKey(section))
        {
            z_ini.remove(section);
        }
    }
    public void deleteKey(String section, String ident)
    {
        if (z_ini.containsKey(section) && z_ini.get(section).containsKey(ident))
        {
            z_ini.get(section).remove(ident);
        }
    }
    public bool isExistSection(String section)
    {
        return z_ini.containsKey(section);
    }
    public void CreateSection(String section)
    {
        // Overwrites any existing section of that name with an empty map.
        z_ini.put(section, new JavaMap<String, String>());
    }

    public override String ToString()
    {
        return "IniData" + JavaStringMethods.toString(z_ini);
    }
}
