using System.Collections.Generic;

/// <summary>
/// A PDF name. getPDFName gives one shared object for each name; written as '/' and the name's
/// bytes, where every byte other than a letter, a digit or one of + - _ @ * $ ; . is written as
/// '#' and two hex digits.
/// </summary>
class zFsZ : COSBase
{
    private static readonly Dictionary<string, zFsZ> nameMap = new Dictionary<string, zFsZ>();

    public static readonly zFsZ xVNcQ = getPDFName("BitsPerComponent");
    public static readonly zFsZ xFOcQ = getPDFName("Colors");
    public static readonly zFsZ xHOcQ = getPDFName("Columns");
    public static readonly zFsZ x1OcQ = getPDFName("DecodeParms");
    public static readonly zFsZ xxPcQ = getPDFName("DP");
    public static readonly zFsZ x5PcQ = getPDFName("Filter");
    public static readonly zFsZ xbQcQ = getPDFName("FlateDecode");
    public static readonly zFsZ x6QcQ = getPDFName("Length");
    public static readonly zFsZ xRkQ = getPDFName("Predictor");
    public static readonly zFsZ xJScQ = getPDFName("Resources");
    public static readonly zFsZ xfUcQ = getPDFName("XObject");

    private readonly string name;

    private zFsZ(string aName)
    {
        name = aName;
    }

    public static zFsZ getPDFName(string aName)
    {
        lock (nameMap)
        {
            zFsZ n;
            if (!nameMap.TryGetValue(aName, out n))
            {
                n = new zFsZ(aName);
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

    public void writePDF(zLsZ output)
    {
        output.write('/');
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
                output.write(System.Text.Encoding.ASCII.GetBytes(current.ToString("X2")));
            }
        }
    }

    public override string ToString()
    {
        return "COSName{" + name + "}";
    }
}
