using System.Security.Cryptography;

/// <summary>
/// The MD5 digest the PDF standard security derives its object keys from.
/// </summary>
internal class zGfZ
{
    public static byte[] GetHash(byte[] src)
    {
        using (MD5 md5 = MD5.Create())
        {
            return md5.ComputeHash(src);
        }
    }
}
