/*
 * Keeps one COSName object per name string and writes names in PDF syntax. Lookups and creation go
 * through a dictionary under a lock, and the shared name fields below are registered the same way
 * when the type initializes. The writer reaches writePDF through accept and visitFromName.
 */
using System.Collections.Generic;

/// <summary>
/// A PDF name. getPDFName gives one shared object for each name; written as '/' and the name's
/// bytes, where every byte other than a letter, a digit or one of + - _ @ * $ ; . is written as
/// '#' and two hex digits.
/// </summary>
class COSName : COSBase
{
    /// <summary>
    /// Declared before the name fields because static initializers run in textual order; placed
    /// below them, getPDFName would find the dictionary still null.
    /// </summary>
    private static readonly Dictionary<string, COSName> nameMap = new Dictionary<string, COSName>();

    public static readonly COSName xVNcQ = getPDFName("BitsPerComponent");
    public static readonly COSName xFOcQ = getPDFName("Colors");
    public static readonly COSName xHOcQ = getPDFName("Columns");
    public static readonly COSName x1OcQ = getPDFName("DecodeParms");
    public static readonly COSName xxPcQ = getPDFName("DP");
    public static readonly COSName x5PcQ = getPDFName("Filter");
    public static readonly COSName xbQcQ = getPDFName("FlateDecode");
    public static readonly COSName x6QcQ = getPDFName("Length");
    public static readonly COSName xRkQ = getPDFName("Predictor");
    public static readonly COSName xJScQ = getPDFName("Resources");
    public static readonly COSName xfUcQ = getPDFName("XObject");

    private readonly string name;

    private COSName(string aName)
    {
        name = aName;
    }

    public static COSName getPDFName(string aName)
    {
        // The lock keeps the check and the insert together, so two threads asking for the same new
        // name get one shared object.
        lock (nameMap)
        {
            COSName n;
            if (!nameMap.TryGetValue(aName, out n))
            {
                n = new COSName(aName);
                nameMap[aName] = n;
            }
            return n;
        }
    }

    public string getName()
    {
        return name;
    }

    public override void accept(COSWriter visitor)
    {
        visitor.visitFromName(this);
    }

    public void writePDF(COSOutputStream output)
    {
        output.write('/');
        // For example, "A B" gives the bytes 41 20 42 and is written as /A#20B, while "é" gives C3
        // A9 and is written as #C3#A9.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);
        for (int i = 0; i < bytes.Length; i++)
        {
            int current = bytes[i];
            if ((current >= 'A' && current <= 'Z') || (current >= 'a' && current <= 'z') || (current >= '0' && current <= '9')
                || current == '+' || current == '-' || current == '_' || current == '@' || current == '*' || current == '$'
                || current == ';' || current == '.')
            {
                output.write(current);
            }
            else
            {
                output.write('#');
                // "X2" always gives two uppercase hex digits, so a byte of 10 is written as #0A.
                output.write(System.Text.Encoding.ASCII.GetBytes(current.ToString("X2")));
            }
        }
    }

    public override string ToString()
    {
        return "COSName{" + name + "}";
    }
}
