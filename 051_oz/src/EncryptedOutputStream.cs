/*
 * Buffers everything written to it in memory and, on close, encrypts it with a password and writes
 * the result as a compound file with two streams, EncryptionInfo and EncryptedPackage, through
 * NPOI's POIFSFileSystem. Encrypt derives a 16-byte AES key from a random salt and the password by
 * 50000 rounds of SHA-1. It then builds the EncryptionInfo bytes (version, header, salt and
 * password verifier) and encrypts the padded buffer in ECB mode. WriteFile stores both byte lists
 * through OZFileOutputStream. Nothing reaches the file before close, and Encrypt must run before
 * WriteFile, which reads the two lists Encrypt fills.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using java.io;
using common.io.file;
using NPOI.POIFS.FileSystem;
using common.io;

internal class EncryptedOutputStream : java.io.FilterOutputStream
{
    private string fileName;
    /// <summary>
    /// Passed on to OZFileOutputStream when the file is written.
    /// </summary>
    private Hashtable memExportFileMap;
    private bool encrypt;
    private string documentPassword = "";
    /// <summary>
    /// Filled by Encrypt and read by WriteFile, like encryptedPackage.
    /// </summary>
    private OZList<byte> encryptionInfo = new OZList<byte>();
    private OZList<byte> encryptedPackage = new OZList<byte>();
    private System.Text.UnicodeEncoding unicodeEncoding = new System.Text.UnicodeEncoding();
    /// <summary>
    /// The base stream gets null and _out is then set to a ByteArrayOutputStream, so all output
    /// stays in memory until close. Init clears encrypt, so the flag has to be set after it.
    /// </summary>
    public EncryptedOutputStream(string s, string password, Hashtable pMemExportFileMap) : base(null)
    {
        _out = new java.io.ByteArrayOutputStream();
        fileName = s;
        memExportFileMap = pMemExportFileMap;
        Init();
        encrypt = true;
        documentPassword = password;
    }

    private void Init()
    {
        encrypt = false;
    }

    private OZList<byte> GetWrittenBytes()
    {
        byte[] bytesArray = ((ByteArrayOutputStream)_out).toByteArray();
        OZList<byte> result = new OZList<byte>(bytesArray);
        return result;
    }

    /// <summary>
    /// Encrypts and writes the file only while encrypt is true, then closes the memory buffer and
    /// the base stream.
    /// </summary>
    public override void close()
    {
        if (encrypt)
        {
            Encrypt();
            WriteFile();
        }

        ((ByteArrayOutputStream)_out).close();
        base.close();
    }

    /// <summary>
    /// Both memory streams are rewound after writing so that CreateDocument reads them from the
    /// start. Failures while writing are rethrown as CJIOException; failures while closing are
    /// ignored.
    /// </summary>
    public void WriteFile()
    {
        Stream input1_Stream = new MemoryStream();
        input1_Stream.Write(encryptionInfo.toArray(), 0, encryptionInfo.GetSize());
        Stream input2_Stream = new MemoryStream();
        input2_Stream.Write(encryptedPackage.toArray(), 0, encryptedPackage.GetSize());

        POIFSFileSystem pFS = new POIFSFileSystem();
        input1_Stream.Seek(0, SeekOrigin.Begin);
        input2_Stream.Seek(0, SeekOrigin.Begin);
        pFS.CreateDocument(input1_Stream, "EncryptionInfo");
        pFS.CreateDocument(input2_Stream, "EncryptedPackage");
        OutputStream outputStream = null;
        try
        {
            outputStream = new BufferedOutputStream(new OZFileOutputStream(fileName, memExportFileMap));
            pFS.WriteFileSystem(new WrapStream(outputStream));
            int lenght = outputStream is FileOutputStream ? (int)((FileOutputStream)outputStream).GetLength() : 0;
        }
        catch (Exception e1)
        {
            throw new CJIOException(e1);
        }
        finally
        {
            try
            {
                if (outputStream != null)
                {
                    outputStream.close();
                    outputStream = null;
                }
            }
            catch (Exception e)
            {
            }
        }
    }

    /// <summary>
    /// Only takes effect if called before close, because Encrypt reads the password then.
    /// </summary>
    public void SetPassword(string password)
    {
        documentPassword = password;
    }

    public void Encrypt()
    {
        // The salt is the first 16 of the 20 SHA-1 bytes taken over 16 random bytes.
        OZList<byte> salt = SHA1Hash(GenerateIV());
        OZList<byte> newsalt = new OZList<byte>(16);
        for (int i = 0; i < 16; i++)
        {
            newsalt[i] = salt[i];
        }

        OZList<byte> key = GenerateDocumentEncryptionKey(newsalt, documentPassword);
        // A second random block, separate from the salt source; it is stored encrypted together
        // with its encrypted hash, so a reader can check the password.
        OZList<byte> IV = GenerateIV();
        OZList<byte> encryptedVerifier = AESEncrypt(IV, key);
        OZList<byte> data3 = SHA1Hash(IV);
        // SHA-1 gives 20 bytes; zero padding to 32 makes two whole AES blocks, as AESEncrypt
        // needs.
        ArrayPadding(data3, 32, '\0');
        OZList<byte> encryptedVerifierHash = AESEncrypt(data3, key);
        // Verifier layout: salt size (16), salt, encrypted verifier (16 bytes), hash size 20, then
        // encrypted hash (32 bytes).
        OZMemoryStream verifier = new OZMemoryStream();
        verifier.WriteInt32_L(newsalt.GetCount());
        verifier.Write(newsalt.toArray(), 0, newsalt.GetCount());
        verifier.Write(encryptedVerifier.toArray(), 0, encryptedVerifier.GetCount());
        verifier.WriteInt32_L(20);
        verifier.Write(encryptedVerifierHash.toArray(), 0, encryptedVerifierHash.GetCount());
        OZMemoryStream headerData = new OZMemoryStream();
        // The eight values equal the EncryptionHeader constants in the same order; KeySize 128
        // matches the 16-byte key.
        headerData.WriteUInt32_L(36u);
        headerData.WriteUInt32_L(0);
        headerData.WriteUInt32_L(26126u);
        headerData.WriteUInt32_L(32772u);
        headerData.WriteUInt32_L(128u);
        headerData.WriteUInt32_L(24u);
        headerData.WriteUInt32_L(0);
        headerData.WriteUInt32_L(0);
        string provideName = "Microsoft Enhanced RSA and AES Cryptographic Provider (Prototype)\0";
        byte[] data5 = zyuZ.StringToWString(provideName, true);
        unicodeEncoding.GetByteCount(provideName);
        headerData.Write(data5, 0, data5.Length);
        // Starts with version 3 and 2, as in EncryptionVersion, then the flags value, the header
        // length, the header and the verifier.
        OZMemoryStream encryptInfo = new OZMemoryStream();
        encryptInfo.WriteUInt16(3);
        encryptInfo.WriteUInt16(2);
        encryptInfo.WriteUInt32_L(36u);
        encryptInfo.WriteUInt32_L((uint)headerData.GetLength());
        encryptInfo.Write(headerData.getBytes(), 0, headerData.GetLength());
        encryptInfo.Write(verifier.getBytes(), 0, verifier.GetLength());
        encryptionInfo = new OZList<byte>(encryptInfo.GetLength());
        for (int a = 0; a < encryptInfo.GetLength(); a++)
        {
            encryptionInfo.SetAt(a, encryptInfo.getBytes()[a]);
        }

        OZList<byte> DecompressBuf = new OZList<byte>(GetWrittenBytes());
        // Pads to the next multiple of 16, e.g. 100 bytes become 112; a length that is already a
        // multiple of 16 gets 16 more zero bytes.
        ArrayPadding(DecompressBuf, DecompressBuf.GetCount() + 16 - DecompressBuf.GetCount() % 16, '\0');
        OZList<byte> encryptTxt = AESEncrypt(DecompressBuf, key);
        // The package is the 8-byte length of the unpadded data from BitConverter, followed by the
        // ciphertext, so a reader can drop the padding.
        encryptedPackage = new OZList<byte>(8 + encryptTxt.GetCount());
        zyuZ.ArrayCopy<byte>(GetBytes((long)GetWrittenBytes().GetCount()), 0, encryptedPackage, 0, 8);
        zyuZ.ArrayCopy<byte>(encryptTxt, 0, encryptedPackage, 8, encryptTxt.GetCount());
    }

    /// <summary>
    /// Sends the whole slice to the memory buffer in one call.
    /// </summary>
    public override void write(byte[] abyte0, int i, int j)
    {
        _out.write(abyte0, i, j);
    }

    /// <summary>
    /// Hashes the salt followed by the password bytes from zyuZ.StringToWString.
    /// </summary>
    private static OZList<byte> SHA1ConcatSaltPass(OZList<byte> salt, string password)
    {
        OZList<byte> data = new OZList<byte>(zyuZ.StringToWString(password, true));
        OZList<byte> combinedData = new OZList<byte>(salt.GetCount() + data.GetCount());
        zyuZ.ArrayCopy<byte>(salt, 0, combinedData, 0, salt.GetCount());
        zyuZ.ArrayCopy<byte>(data, 0, combinedData, salt.GetCount(), data.GetCount());
        return SHA1Hash(combinedData);
    }

    /// <summary>
    /// Hashes a 4-byte counter followed by the hash.
    /// </summary>
    private static OZList<byte> SHA1ConcatIterHash(int interator, OZList<byte> hashed)
    {
        OZList<byte> lastBlock = new OZList<byte>(4 + hashed.GetCount());
        ArrayCopy(GetBytes(interator), lastBlock, 4);
        ArrayCopy(hashed, 0, lastBlock, 4, hashed.GetCount());
        return SHA1Hash(lastBlock);
    }

    /// <summary>
    /// Hashes the hash followed by four zero bytes.
    /// </summary>
    private static OZList<byte> SHA1ConcatHashFinalBlock(OZList<byte> hashed)
    {
        OZList<byte> lastBlock = new OZList<byte>(4 + hashed.GetCount());
        ArrayCopy(hashed, lastBlock, hashed.GetCount());
        ArrayCopy(GetBytes(0), 0, lastBlock, hashed.GetCount(), 4);
        return SHA1Hash(lastBlock);
    }

    private static OZList<byte> SHA1Hash(OZList<byte> input)
    {
        OZSHA1 mySHA1 = new OZSHA1();
        byte[] bytles = mySHA1.ComputeHash(input.toArray());
        OZList<byte> Hash = new OZList<byte>(bytles);
        return Hash;
    }

    /// <summary>
    /// ECB mode with no padding, so the data must be a whole number of 16-byte blocks; callers pad
    /// before calling.
    /// </summary>
    private static OZList<byte> AESEncrypt(OZList<byte> data, OZList<byte> key)
    {
        RijndaelManaged Aes = new RijndaelManaged();
        Aes.Key = key.toArray();
        Aes.Mode = CipherMode.ECB;
        Aes.Padding = PaddingMode.None;
        ICryptoTransform encryptor = Aes.CreateEncryptor();
        byte[] value = data.toArray();
        byte[] result = encryptor.TransformFinalBlock(value, 0, data.GetCount());
        OZList<byte> cPassword = new OZList<byte>(result);
        return cPassword;
    }

    /// <summary>
    /// BitConverter uses the machine's byte order, which puts the least significant byte first on
    /// little-endian machines.
    /// </summary>
    private static OZList<byte> GetBytes(int value)
    {
        OZList<byte> newbyte = new OZList<byte>(BitConverter.GetBytes(value));
        return newbyte;
    }

    private static OZList<byte> GetBytes(long value)
    {
        OZList<byte> retval = new OZList<byte>(BitConverter.GetBytes(value));
        return retval;
    }

    /// <summary>
    /// Fills 16 bytes from the system's cryptographic random number generator.
    /// </summary>
    private static OZList<byte> GenerateIV()
    {
        OZList<byte> IV = new OZList<byte>(16);
        byte[] randomBytes = new byte[16];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(randomBytes);
        }

        for (int i = 0; i < 16; i++)
        {
            IV[i] = randomBytes[i];
        }

        return IV;
    }

    /// <summary>
    /// Copies length bytes one at a time through GetAt and SetAt, starting at destinationIndex.
    /// </summary>
    private static void ArrayCopy(OZList<byte> sourceArray, int sourceIndex, OZList<byte> destinationArray, int destinationIndex, int length)
    {
        int k = 0;
        for (int t = sourceIndex; t < sourceIndex + length; t++)
        {
            destinationArray.SetAt(destinationIndex + k, sourceArray.GetAt(t));
            k++;
        }
    }

    private static void ArrayCopy(OZList<byte> sourceArray, OZList<byte> destinationArray, int length)
    {
        ArrayCopy(sourceArray, 0, destinationArray, 0, length);
    }

    /// <summary>
    /// Appends the byte until the count reaches paddingSize, e.g. 20 bytes padded to 32 gain 12; a
    /// list already that long is left as it is.
    /// </summary>
    private static void ArrayPadding(OZList<byte> sourceArray, int paddingSize, char paddingData)
    {
        int PaddingCount = paddingSize - sourceArray.GetCount();
        for (int i = 0; i < PaddingCount; i++)
        {
            sourceArray.Add((byte)paddingData);
        }
    }

    /// <summary>
    /// Starts from SHA-1 over the salt and password, then repeats SHA-1 50000 times over the 4
    /// bytes of the round number i followed by the previous hash. pre_alloc_buff is reused, and
    /// only its first hashedSize + 4 bytes are hashed.
    /// </summary>
    private OZList<byte> GenerateDocumentEncryptionKey(OZList<byte> salt, string password)
    {
        OZList<byte> hashedData = SHA1ConcatSaltPass(salt, password);
        byte[] hashbuf = new byte[1024];
        byte[] pre_alloc_buff = new byte[1024];
        int hashedSize = hashedData.GetCount();
        zyuZ.ArrayCopy<byte>(hashedData, 0, hashbuf, 0, hashedSize);
        for (int i = 0; i < 50000; i++)
        {
            byte[] bytes = BitConverter.GetBytes(i);
            System.Array.Copy(bytes, pre_alloc_buff, 4);
            System.Array.Copy(hashbuf, 0, pre_alloc_buff, 4, hashedSize);
            OZSHA1 sha1 = new OZSHA1();
            hashbuf = sha1.ComputeHash(pre_alloc_buff, 0, hashedSize + 4);
            // Every hash after the first round is 20 bytes, the SHA-1 size.
            hashedSize = 20;
        }

        hashedData = new OZList<byte>();
        hashedData.Append(hashbuf);
        // Keeps the 20 hash bytes; the final block step then hashes them with four zero bytes
        // before KeyDerivation.
        hashedData.SetCount(20);
        hashedData = SHA1ConcatHashFinalBlock(hashedData);
        return KeyDerivation(hashedData);
    }

    /// <summary>
    /// XORs the hash into 64 bytes of 0x36 and into 64 bytes of 0x5c, hashing each, and returns the
    /// first reqLen = 16 bytes of the combined 40-byte buffer as the key.
    /// </summary>
    private OZList<byte> KeyDerivation(OZList<byte> hashValue)
    {
        int reqLen = 16;
        OZList<byte> X1Arr = new OZList<byte>(64);
        for (int i = 0; i < 64; i++)
        {
            X1Arr[i] = 0x36;
        }

        for (int i = 0; i < hashValue.GetCount(); i++)
        {
            X1Arr[i] ^= hashValue[i];
        }

        OZList<byte> x1Hash = SHA1Hash(X1Arr);
        for (int i = 0; i < 64; i++)
        {
            X1Arr[i] = 0x5c;
        }

        for (int x = 0; x < hashValue.GetCount(); x++)
        {
            X1Arr[x] ^= hashValue[x];
        }

        OZList<byte> x2Hash = SHA1Hash(X1Arr);
        OZList<byte> HashedData = new OZList<byte>(x1Hash.GetCount() + x2Hash.GetCount());
        ArrayCopy(x1Hash, 0, HashedData, 0, x1Hash.GetCount());
        ArrayCopy(x1Hash, 0, HashedData, x1Hash.GetCount(), x2Hash.GetCount());
        OZList<byte> newData = new OZList<byte>(reqLen);
        ArrayCopy(HashedData, newData, reqLen);
        return newData;
    }
}
