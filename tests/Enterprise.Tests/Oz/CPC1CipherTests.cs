/*
 * Checks that the CPC1 encoder and decoder undo each other when given the same key. The string
 * helpers Encrypt and Decrypt are tested with both settings of the utf8 flag and with a wrong key.
 * The streams are tested with matching clear() calls on the writing and reading sides.
 */
extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The parameter and header ciphers: Decrypt undoes Encrypt for the same key, the decoding
    /// stream undoes the encoding stream, and clear() starts both again from the key.
    /// </summary>
    public class CPC1CipherTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DecryptGivesBackTheEncryptedText(bool utf8)
        {
            // The same utf8 flag goes to both Encrypt and Decrypt, and both settings must
            // round-trip the Korean text.
            string coded = CPC1Encode128OutputStream.Encrypt("PARAMKEY", "connection.reportname=/매출/월별.ozr", utf8);

            Assert.NotEqual("connection.reportname=/매출/월별.ozr", coded);
            Assert.Equal("connection.reportname=/매출/월별.ozr", CPC1Decode128InputStream.Decrypt("PARAMKEY", coded, utf8));
        }

        [Fact]
        public void AnotherKeyDoesNotDecodeTheText()
        {
            string coded = CPC1Encode128OutputStream.Encrypt("PARAMKEY", "user=kim");

            // The test only checks that the result differs from the plain text; a wrong key is not
            // expected to throw.
            Assert.NotEqual("user=kim", CPC1Decode128InputStream.Decrypt("OTHERKEY", coded));
        }

        [Fact]
        public void TheDecodingStreamReadsWhatTheEncodingStreamWrote()
        {
            byte[] marker = { 0x64, 0x6B, 0x61, 0x6E, 0x65 };
            byte[] body = { 1, 2, 3, 250, 251 };
            var bytes = new ByteArrayOutputStream();
            var enc = new CPC1Encode128OutputStream("secret", bytes);
            // The encoder clears before the marker and again before the body, and the decoder
            // below clears at the same two points; their clear calls must line up for each section
            // to decode.
            enc.clear();
            enc.write(marker, 0, marker.Length);
            enc.clear();
            enc.write(body, 0, body.Length);

            // The decoder reads exactly the bytes the encoder wrote, with the same key.
            var dec = new CPC1Decode128InputStream("secret", new ByteArrayInputStream(bytes.toByteArray()));
            var readMarker = new byte[marker.Length];
            var readBody = new byte[body.Length];
            dec.clear();
            dec.read(readMarker, 0, readMarker.Length);
            dec.clear();
            dec.read(readBody, 0, readBody.Length);

            Assert.Equal(marker, readMarker);
            Assert.Equal(body, readBody);
        }
    }
}
