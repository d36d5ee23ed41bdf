/// <summary>
/// Base for linear barcode encoders. It keeps the raw input characters in data and six derived
/// buffers: encoded, checked, and main and add-on data and text. Subclasses can fill these through
/// the empty getCheckSum and convertToBars hooks. setData turns a string into a char array and
/// passes it through the overridable setData_Array, which by default copies it into data and
/// empties the derived buffers. dataForEncode joins main and add-on data for encoding, fromByte
/// renders a buffer as printable text with '#' escapes, and getPatternAt(-1) expands the pattern
/// string into a string of 1 and 0 modules.
/// </summary>
internal class Barcode1D : ILinearBarcodeEncoder
{
    protected string pattern;
    protected int options;
    protected string format;
    /// <summary>
    /// Width, in modules, of the 'V' and 'v' pattern symbols in getPatternAt. The constructor sets
    /// it to 0, so those symbols add nothing until setRatio is called.
    /// </summary>
    protected int ratio;
    /// <summary>
    /// Raw input as last given to setData; ClearBuffers leaves it untouched.
    /// </summary>
    protected CharList data = new CharList();
    protected CharList encodedData = new CharList();
    protected CharList checkedData = new CharList();
    protected CharList mainData = new CharList();
    protected CharList mainText = new CharList();
    protected CharList addonData = new CharList();
    protected CharList addonText = new CharList();

    public Barcode1D(int i)
    {
        options = i;
        format = "";
        pattern = "";
        ratio = 0;
    }

    /// <summary>
    /// Empties the six derived buffers but keeps data, so the same input can be encoded again from
    /// scratch.
    /// </summary>
    public void ClearBuffers()
    {
        encodedData.clear();
        checkedData.clear();
        mainData.clear();
        mainText.clear();
        addonData.clear();
        addonText.clear();
    }

    public bool isOld()
    {
        return false;
    }

    /// <summary>
    /// Returns '\0' when the format is empty instead of indexing into it; otherwise returns the
    /// format character at position i.
    /// </summary>
    public char getCharAt(int i)
    {
        if (JavaStringMethods.length(format) <= 0)
        {
            return '\0';
        }

        return JavaStringMethods.charAt(format, i);
    }

    public string getFormat()
    {
        return format;
    }

    public void setData(string str)
    {
        setData_Array(str.ToCharArray());
    }

    /// <summary>
    /// Only i == -1 builds a result; any other index returns a single space. B, L and M add 2, 3
    /// and 4 ones; G, Q and Z add one 0; W, S and T add 2, 3 and 4 zeros; V adds ratio zeros.
    /// Lowercase b, h and f add one 1, v adds ratio ones, and w, r, q and p add one 0. Example with
    /// ratio 3: "bWv" gives "1" + "00" + "111" = "100111".
    /// </summary>
    public virtual string getPatternAt(int i)
    {
        if (i == -1)
        {
            string result = "";
            for (int length = JavaStringMethods.length(pattern), index = 0; index < length; index++)
            {
                char ch = JavaStringMethods.charAt(pattern, index);
                // Characters up to 'Z' (digits, uppercase, punctuation) use the first switch and
                // anything above it the second. Characters that neither switch lists add nothing.
                if (ch <= 'Z')
                {
                    switch (ch)
                    {
                        case 'B' :
                        {
                            result += "11";
                            continue;
                        }

                        case 'G' :
                        {
                            result = result + '0';
                            continue;
                        }

                        case 'L' :
                        {
                            result += "111";
                            continue;
                        }

                        case 'M' :
                        {
                            result += "1111";
                            continue;
                        }

                        case 'Q' :
                        {
                            result = result + '0';
                            continue;
                        }

                        case 'S' :
                        {
                            result += "000";
                            continue;
                        }

                        case 'T' :
                        {
                            result += "0000";
                            continue;
                        }

                        case 'V' :
                        {
                            for (int j = 0; j < ratio; j++)
                            {
                                result = result + '0';
                            }

                            continue;
                        }

                        case 'W' :
                        {
                            result += "00";
                            continue;
                        }

                        case 'Z' :
                        {
                            result = result + '0';
                            continue;
                        }
                    }

                    continue;
                }

                switch (ch)
                {
                    case 'w' :
                    {
                        result = result + '0';
                        continue;
                    }

                    case 'b' :
                    {
                        result = result + '1';
                        continue;
                    }

                    case 'h' :
                    {
                        result = result + '1';
                        continue;
                    }

                    case 'r' :
                    {
                        result = result + '0';
                        continue;
                    }

                    case 'q' :
                    {
                        result = result + '0';
                        continue;
                    }

                    case 'v' :
                    {
                        for (int j = 0; j < ratio; j++)
                        {
                            result = result + '1';
                        }

                        continue;
                    }

                    case 'f' :
                    {
                        result = result + '1';
                        continue;
                    }

                    case 'p' :
                    {
                        result = result + '0';
                        continue;
                    }
                }
            }

            return result;
        }
        else
        {
            return " ";
        }

    }

    protected virtual void getCheckSum()
    {
    }

    public void setRatio(int i)
    {
        ratio = i;
    }

    protected virtual bool isChecksum()
    {
        return false;
    }

    /// <summary>
    /// Codes 32 to 127, tested on the low byte only, are copied as they are, and '#' is doubled so
    /// that a single '#' always starts an escape. Other codes become '#' plus the number. When a
    /// digit follows, the number is cut to the last three characters of "000" plus its text, so the
    /// reader can tell where it ends. Example: code 9 followed by '5' gives "#0095", while code 9
    /// followed by 'A' gives "#9A".
    /// </summary>
    protected string fromByte(CharList abyte0)
    {
        string result = "";
        if (abyte0.GetSize() == 0)
        {
            return result;
        }

        for (int size = abyte0.GetSize(), index = 0; index < size; index++)
        {
            int code = abyte0.@get(index) & 255;
            if (code < 32 || code > 127)
            {
                result = result + '#';
                if (index + 1 < size)
                {
                    if (abyte0.@get(index + 1) < '0' || abyte0.@get(index + 1) > '9')
                    {
                        result += zyuZ.valueOf((object)code);
                    }
                    else
                    {
                        string padded = "000" + zyuZ.valueOf((object)code);
                        result += zyuZ.substr(padded, JavaStringMethods.length(padded) - 3, 3);
                    }
                }
                else
                {
                    result += zyuZ.valueOf((object)code);
                }
            }
            else if (abyte0.@get(index) == '#')
            {
                result += "##";
            }
            else
            {
                result = result + abyte0.@get(index);
            }
        }

        return result;
    }

    /// <summary>
    /// Virtual so subclasses can reshape the input; the default goes straight to
    /// setData_Array_Barcode1D.
    /// </summary>
    protected virtual void setData_Array(char[] abyte0)
    {
        setData_Array_Barcode1D(abyte0);
    }

    protected void setData_Array_Barcode1D(char[] abyte0)
    {
        data.Copy(abyte0);
        ClearBuffers();
    }

    protected CharList GetMainData()
    {
        return mainData;
    }

    protected CharList GetMainText()
    {
        return mainText;
    }

    protected CharList GetAddonData()
    {
        return addonData;
    }

    protected CharList GetAddonText()
    {
        return addonText;
    }

    protected string GetPattern()
    {
        return pattern;
    }

    protected virtual void convertToBars()
    {
    }

    /// <summary>
    /// Fills abyte0 with main data followed by any add-on data. When add-on data is present the
    /// main part is copied even if it is empty. When both are empty, abyte0 is truncated to length
    /// 0 before NoData is thrown, so the target is left empty.
    /// </summary>
    protected void dataForEncode(CharList abyte0)
    {
        if (addonData.GetSize() == 0 && mainData.GetSize() != 0)
        {
            abyte0.Copy((OZList<char>)mainData);
            return;
        }

        if (addonData.GetSize() != 0)
        {
            abyte0.Copy((OZList<char>)mainData);
            abyte0.Append((System.Collections.Generic.List<char>)addonData);
            return;
        }

        abyte0.setLength(0);
        throw new OZReportException("NoData");
    }

    protected bool IsExtended()
    {
        return false;
    }
}
