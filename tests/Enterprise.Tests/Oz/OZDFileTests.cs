/*
 * Saves an OZD file in memory and opens it again. SaveOZD gives the writer the form, data and modi
 * parts, builds its header, saves into a Hashtable keyed by file name, then writes an "OZD" header
 * before those bytes and rewinds. Open asks the factory for an opener that suits the stream,
 * rewinds it once more, and then opens it. The tests check that the parts and password come back,
 * and that Validate throws on a wrong password or on a single changed digest byte.
 */
extern alias OzEngine;

using System.Collections;
using OzEngine::oz.viewer.ozz;
using Xunit;
using OZDFileWriter = OzEngine::OZDFileWriter;
using OZCException = OzEngine::oz.viewer.error.OZCException;
using ByteArrayStream = OzEngine::ByteArrayStream;
using COZHeader = OzEngine::COZHeader;

namespace Enterprise.Tests
{
    /// <summary>
    /// An OZD file as the viewer saves it (the writer's output under an "OZD" header) and opens it:
    /// the reader gives back the form, data and modi, and its check refuses a wrong password or a
    /// changed part.
    /// </summary>
    public class OZDFileTests
    {
        private static readonly byte[] Form = { 1, 2, 3, 4, 5 };
        private static readonly byte[] Data = { 10, 20, 30 };
        private static readonly byte[] Modi = System.Text.Encoding.UTF8.GetBytes("<OZMODI/>");

        private static ByteArrayStream SaveOZD(string password)
        {
            var writer = new OZDFileWriter(new OZDVersion(1, 1, 1, 3), "saved.ozd", password, false);
            writer.SetForm(Form.Length, Form);
            writer.SetData(Data.Length, Data);
            writer.SetModi(Modi.Length, Modi);
            writer.CreateHeader();
            var files = new Hashtable();
            writer.Save(files);

            var file = new ByteArrayStream();
            new COZHeader("OZD").WriteHeader(file);
            // The writer's output is stored under the same name that was passed to its
            // constructor.
            file.writeBytes((byte[])files["saved.ozd"]);
            // Rewinding lets the factory inspect the file from its header.
            file.setPosition(0);
            return file;
        }

        private static OzEngine::OZDReader Open(ByteArrayStream file)
        {
            var opener = new OZDOpenerFactory("").GetOpener(file);
            // Open must start at the header again, whatever GetOpener has read.
            file.setPosition(0);
            opener.Open(file);
            return opener;
        }

        [Fact]
        public void SavedFileOpensWithItsPartsAndPassword()
        {
            var opener = Open(SaveOZD("secret"));

            Assert.True(opener.X4dq().HasPassword());
            Assert.True(opener.Validate("secret"));
            Assert.True(opener.HasMoreOZZ());
            var entry = opener.GetOZZ(0, 0);
            Assert.Equal(Form, entry.GetForm());
            Assert.Equal(Data, entry.GetData());
            Assert.Equal(Modi, entry.m_inputs.GetModi());
            Assert.False(opener.HasMoreOZZ());
        }

        [Theory]
        [InlineData("wrong", false)]
        [InlineData("secret", true)]
        public void CheckRefusesWrongPasswordOrChangedModiDigest(string password, bool changeModiDigest)
        {
            var file = SaveOZD("secret");
            if (changeModiDigest)
            {
                // The modi digest is the last 20 bytes before the zip.
                int modiDigest = ZipStart(file) - 20;
                // XOR with 0xFF flips every bit of one digest byte, so the stored digest no longer
                // matches the modi. This makes even the right password fail.
                file.set(modiDigest, (byte)(file.get(modiDigest) ^ 0xFF));
            }
            var opener = Open(file);

            // Both rows expect an exception: one has a wrong password, the other the right
            // password with a changed digest.
            Assert.Throws<OZCException>(() => opener.Validate(password));
        }

        private static int ZipStart(ByteArrayStream file)
        {
            byte[] bytes = file.getBytes();
            int i = 0;
            // Looks for the zip local file header signature "PK" 3 4 and returns the offset of its
            // first occurrence.
            while (!(bytes[i] == (byte)'P' && bytes[i + 1] == (byte)'K' && bytes[i + 2] == 3 && bytes[i + 3] == 4))
            {
                i++;
            }
            return i;
        }
    }
}
