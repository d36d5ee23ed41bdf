/*
 * Wraps .NET SHA-1 in synchronized hash methods and adds a byte-by-byte comparison, which the OZD
 * reader uses to check 20-byte digests.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

class OZSHA1
{
    public const int HASH_SIZE = 20;
    public OZSHA1()
    {
    }
    /// <summary>
    /// Synchronized locks the instance, so concurrent calls on one OZSHA1 run one at a time. Each
    /// call creates its own SHA1Managed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public byte[] ComputeHash(byte[] data, int offset, int count)
    {
        SHA1 sha1 = new SHA1Managed();
        return sha1.ComputeHash(data, offset, count);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public byte[] ComputeHash(byte[] data)
    {
        SHA1 sha1 = new SHA1Managed();
        return sha1.ComputeHash(data);
    }
    /// <summary>
    /// Arrays of different lengths are unequal. A null argument throws NullReferenceException.
    /// </summary>
    internal bool isEqual(byte[] abyte0, byte[] abyte1)
    {
        if(abyte0.Length != abyte1.Length)
            return false;
        for(int i = 0; i < abyte0.Length; i++)
            if(abyte0[i] != abyte1[i])
                return false;
        return true;
    }
}
