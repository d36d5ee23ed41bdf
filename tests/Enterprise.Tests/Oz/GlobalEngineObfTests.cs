extern alias OzEngine;

using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// Rules of the engine's obfuscated global classes that run without WPF: the URL encoding of
    /// parameter values (URLUtil), with its base64 form and its fall-back when the character set is
    /// not known; the zlib page data the pages are written and read with (zDdZ, InflateInputStream); the box of a
    /// group of vector shapes (ShapeGroup).
    /// </summary>
    public class GlobalEngineObfTests
    {
        [Theory]
        [InlineData("abc-.*09XYZ", "UTF-8", "abc-.*09XYZ")]
        [InlineData("a b", "UTF-8", "a+b")]
        [InlineData("a&b=c", "UTF-8", "a%26b%3Dc")]
        [InlineData("\uD55C\uAE00", "UTF-8", "%ED%95%9C%EA%B8%80")]
        [InlineData("ab?", "base64/UTF-8", "YWI%2F")]
        [InlineData("abc", "base64/no-such-charset", "YWJj")]
        public void AParameterValueIsUrlEncodedInItsCharacterSet(string value, string encoding, string expected)
        {
            Assert.Equal(expected, OzEngine::URLUtil.JavaURLEncode(value, encoding));
        }

        // Compressed page data (files above version 3013) is zlib data; a stream without the zlib
        // header is read as raw deflate.
        [Theory]
        [InlineData(new byte[] { 0x78, 0x9C, 0xCB, 0x48, 0xCD, 0xC9, 0xC9, 0x07, 0x00, 0x06, 0x2C, 0x02, 0x15 })]
        [InlineData(new byte[] { 0xCB, 0x48, 0xCD, 0xC9, 0xC9, 0x07, 0x00 })]
        public void CompressedPageDataIsInflated(byte[] data)
        {
            var input = new OzEngine::common.io.CJDataInputStream(new OzEngine::common.io.WrapInputStream(
                new OzEngine::InflateInputStream(new OzEngine::java.io.ByteArrayInputStream(data))));
            byte[] text = new byte[5];
            input.readFully(text);
            Assert.Equal("hello", System.Text.Encoding.ASCII.GetString(text));
        }

        [Fact]
        public void APageWrittenCompressedReadsBack()
        {
            var bytes = new OzEngine::java.io.ByteArrayOutputStream();
            var output = new OzEngine::common.io.CJDataOutputStream(new OzEngine::common.io.WrapOutputStream(new OzEngine::zDdZ(bytes)));
            output.writeUTF("page text");
            output.writeInt(7086);
            output.close();

            byte[] written = bytes.toByteArray();
            Assert.Equal(0x78, written[0]);
            var input = new OzEngine::common.io.CJDataInputStream(new OzEngine::common.io.WrapInputStream(
                new OzEngine::InflateInputStream(new OzEngine::java.io.ByteArrayInputStream(written))));
            Assert.Equal("page text", input.readUTF());
            Assert.Equal(7086, input.readInt());
        }

        // A group's box takes in the box of each shape added to it; an empty group has no box yet
        // and leaves it as it is.
        [Fact]
        public void AnEmptyGroupAddedToAGroupLeavesItsBox()
        {
            var line = new OzEngine::PaintedShape();
            line.set(10, 20, 30, 40);
            var group = new OzEngine::ShapeGroup();
            group.add(line);

            group.add(new OzEngine::ShapeGroup());

            Assert.Equal(new[] { 10f, 20f, 30f, 40f }, new[] { group.xN3Q, group.xO3Q, group.xP3Q, group.xQ3Q });
            Assert.False(group.isOverlap(50, 50, 60, 60));
        }
    }
}
