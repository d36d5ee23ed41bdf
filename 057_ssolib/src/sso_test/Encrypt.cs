/*
 * Encrypts and decrypts strings with AES-256-CBC, using a key and IV taken from the SHA-256 hash
 * of a shared key string joined to the current Unix time, rounded down to a 300-second window.
 * encryptSync Base64-encodes the UTF-8 text, encrypts its ASCII bytes, and then Base64-encodes the
 * ciphertext. decryptSync undoes those steps in reverse order. The shared key is instance state
 * that setCurrentEncKey replaces, so both sides need the same key and the same time window for a
 * round trip to succeed.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace sso_test
{
    public class Encrypt
    {
        private string k = "SHARED_KEY_PLACEHOLDER";

        public void setCurrentEncKey(string key)
        {
            k = key;
        }

        /// <summary>
        /// This is the window length in seconds, so the derived key changes every five minutes.
        /// </summary>
        public int getKeyValidTime()
        {
            return 300;
        }

        public string getSharedKey()
        {
            return k;
        }

        public long getTimebaseKey()
        {
            DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            int validTime = getKeyValidTime();
            long now = (long)(DateTime.UtcNow - origin).TotalMilliseconds;

            // Integer division floors the time to a multiple of the window: 1,000,123,456 ms
            // becomes 1,000,123 s, then 3333 windows, then 999,900.
            return (now / 1000 / validTime) * validTime;
        }

        public string getCurrentEncKey()
        {
            string sharedKey = getSharedKey();
            // With a shared key k, the result is k followed by the window number, for example k +
            // "999900". A peer whose clock falls in another window derives a different key, and
            // then decryption fails or returns wrong bytes.
            return sharedKey + getTimebaseKey();
        }

        public string encryptSync(string data)
        {
            // 키는 32 바이트가 되어야 한다.
            byte[] keyByte = new byte[32];
            byte[] keyIv = new byte[16];
            // SHA-256 yields exactly 32 bytes, so the AES key is the whole hash, and the IV is its
            // last 16 bytes.
            byte[] keyHashedBytes = this.hash(this.getCurrentEncKey());
            Buffer.BlockCopy(keyHashedBytes, 0, keyByte, 0, 32);
            Buffer.BlockCopy(keyHashedBytes, keyHashedBytes.Length - 16, keyIv, 0, 16);

            // 암호화 대상
            byte[] messageBytes = Encoding.UTF8.GetBytes(data);

            // The plaintext is Base64-encoded before encryption, so it is pure ASCII, and
            // decryptSync must decode Base64 a second time after decrypting.
            string message = Convert.ToBase64String(messageBytes);

            byte[] decString = Encoding.ASCII.GetBytes(message);

            // 암호화
            byte[] encodeOutData = this.encrypt(decString, keyByte, keyIv);
            return Convert.ToBase64String(encodeOutData);
        }

        public string decryptSync(string data)
        {
            // 키는 32 바이트가 되어야 한다.
            byte[] keyByte = new byte[32];
            byte[] keyIv = new byte[16];
            byte[] keyHashedBytes = this.hash(this.getCurrentEncKey());
            Buffer.BlockCopy(keyHashedBytes, 0, keyByte, 0, 32);
            Buffer.BlockCopy(keyHashedBytes, keyHashedBytes.Length - 16, keyIv, 0, 16);

            // 복호화 대상
            byte[] decodeInData = Convert.FromBase64String(data);

            // 복호화
            byte[] decodeOutData = this.decrypt(decodeInData, keyByte, keyIv);
            string decodeString = Encoding.UTF8.GetString(decodeOutData);

            // This undoes the inner Base64 layer added by encryptSync. Decrypted text that is not
            // valid Base64 throws FormatException here.
            byte[] messageBytes2 = Convert.FromBase64String(decodeString);
            decodeString = Encoding.UTF8.GetString(messageBytes2);
            
            return decodeString;
        }

        public byte[] hash(string str)
        {
            SHA256Managed sha = new SHA256Managed();
            return sha.ComputeHash(Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// This uses AES-256-CBC with PKCS7 padding. The output is rounded up to a multiple of 16
        /// bytes: 20 bytes become 32, and 32 become 48.
        /// </summary>
        public byte[] encrypt(byte[] message, byte[] keyByte, byte[] keyIv)
        {
            byte[] encrypted = null;

            using (var ms = new MemoryStream())
            {
                using (var aes = new RijndaelManaged())
                {
                    //AES-256-CBC
                    aes.KeySize = 256; //KeySize Max = 256
                    aes.BlockSize = 128; //BlockSize Max = 128
                    aes.Key = keyByte;
                    aes.IV = keyIv; //IV : Initialization vector
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;

                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(message, 0, message.Length);
                        // Closing the CryptoStream flushes the final padded block into ms, and
                        // ms.ToArray still works after ms is closed.
                        cs.Close();
                    }
                    encrypted = ms.ToArray();
                }
            }
            return encrypted;
        }

        /// <summary>
        /// This mirrors encrypt with the same settings. A wrong key or IV usually surfaces at
        /// Close, as a padding CryptographicException.
        /// </summary>
        public byte[] decrypt(byte[] message, byte[] keyByte, byte[] keyIv)
        {
            byte[] decrypted = null;

            using (var ms = new MemoryStream())
            {
                using (var aes = new RijndaelManaged())
                {
                    // AES-256-CBC
                    aes.KeySize = 256; //KeySize Max = 256
                    aes.BlockSize = 128; //BlockSize Max = 128
                    aes.Key = keyByte;
                    aes.IV = keyIv; //IV : Initialization vector
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;

                    using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(message, 0, message.Length);
                        cs.Close();
                    }
                    decrypted = ms.ToArray();
                }
            }
            return decrypted;
        }
    }
}
