/*
 * Checks the viewer's parameter readers against literal key=value texts, a temporary configuration
 * file and encrypted values. Readers are filled with text and read by key with a ref counter;
 * OZCViewerParameter carries a reader's values into option objects, and OZParamHashMap builds the
 * start map from a text cut at a given delimiter. A value led by the marker is expected back as
 * its decrypted text, with one encrypted read counted.
 */
extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::oz.viewer.opt;
using OzEngine::oz.viewer.param;
using OzEngine::oz.viewer.param.reader;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The viewer's parameters: a start text and its configuration file read into the viewer's
    /// options, the start map's keys and values, an encrypted value read as its text, a malformed
    /// entry passed over or reported, and a key left out keeping the value the options hold.
    /// </summary>
    public class ViewerParameterTests
    {
        /// <summary>
        /// Flags the rest of a value as cipher text; the failing-decode test puts it before text
        /// that is not cipher text.
        /// </summary>
        private const string Marker = "[encryptedforviewer].";
        /// <summary>
        /// A path of non-ASCII characters, so the encrypt and decrypt round trip covers more than
        /// ASCII.
        /// </summary>
        private const string Plain = "/재무/월별.ozr";

        /// <summary>
        /// Builds a reader from null and an empty string, then gives it the text; callers write
        /// that text as key=value lines cut by line breaks.
        /// </summary>
        private static OZDefaultReader Lines(string text)
        {
            var reader = new OZDefaultReader(null, "");
            reader.SetParam(text);
            return reader;
        }

        [Fact]
        public void TheStartTextAndItsConfigurationFileBecomeTheViewerOptions()
        {
            // As COZCReport.GetReader reads a start text naming a configuration file (config mode 1)
            // when no page gives parameters.
            const string start = "viewer.mode=print\nprint.copies=3";
            var map = new OZParamHashMap();
            map.MakeParamHashMap(start, "\n");
            var reader = new CCombinedReader("", start, map);
            // print.copies is 3 in the start text and 5 here, and the test expects 3, so the start
            // text wins; collate and childcount appear only here and still reach the options.
            reader.SetParam(null, "print.copies=5\nprint.collate=false\napplet.childcount=2");
            var parameter = new OZCViewerParameter(reader);
            var applet = new OZCViewerOptApplet(null);
            var print = new OZCViewerOptPrint(null);

            parameter.GetParamApplet(applet);
            parameter.GetParamPrint(print);

            Assert.True(applet.IsPrint());
            Assert.Equal(2, applet.GetChildCount());
            Assert.Equal(3, print.GetCopies());
            Assert.False(print.GetCollates());
        }

        [Theory]
        [InlineData("line")]
        [InlineData("script")]
        [InlineData("argument")]
        [InlineData("combined")]
        public void AnEncryptedValueIsReadAsItsText(string where)
        {
            string coded = Marker + CPC1Encode128OutputStream.Encrypt("PARAMKEY", Plain);
            int found = 0;
            string value = null;
            CIReader reader;
            if (where == "argument")
            {
                // The coded text sits inside an argument line as dept=<coded>; grabParameters is
                // asked for the connection.args entries from 1, and Lookup fills value by ref.
                reader = Lines("connection.args1=dept=" + coded);
                new OZCViewerParameter(reader).grabParameters("args", "connection.args", 1, false).Lookup("dept", ref value);
            }
            else
            {
                var script = new OzEngine::JavaMap<string, string>();
                script.put("connection.reportname", coded);
                var combined = new CCombinedReader("", null);
                combined.SetParam(null, "connection.reportname=" + coded);
                // The same line reaches the reader as text, as an entry of a map, or as the second
                // text of a combined reader with no start text.
                reader = where == "line" ? Lines("connection.reportname=" + coded) : where == "script" ? new OZDefaultReader(script, "") : (CIReader)combined;
                value = reader.get("reportname", "connection.reportname", "", ref found);
            }

            Assert.Equal(Plain, value);
            // Each of the four cases expects exactly one encrypted read to be counted.
            Assert.Equal(1, reader.GetEncrypted());
        }

        [Theory]
        [InlineData("file")]
        [InlineData("both")]
        public void AConfigModeReaderReadsTheConfigurationFile(string mode)
        {
            // A real file, deleted in finally so a failing assertion does not leave it behind.
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // Entries here are joined by $oz$ rather than line breaks.
                System.IO.File.WriteAllText(file, "print.copies=5$oz$applet.childcount=2");
                var applet = new OZCViewerOptApplet(null);
                applet.SetConfigMode(mode);
                applet.SetConfigFromFile(file);
                // Without the constructor, which makes work folders in the user's home.
                var info = (OzEngine::oz.viewer.app.OZCViewerInformation)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(OzEngine::oz.viewer.app.OZCViewerInformation));
                var manager = new OZParameterManager("", info, new OzEngine::OZCVector<OZCViewerOptAll>());
                int found = 0;

                // The expected values exist only in the file, so both config modes must read it.
                CIReader reader = manager.GetReader_3(null, applet);

                Assert.Equal("5", reader.get("copies", "print.copies", "", ref found));
                Assert.Equal("2", reader.get("childcount", "applet.childcount", "", ref found));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        /// <summary>
        /// First case: lookup is expected to ignore case and the spaces around the equals sign, and
        /// the first entry (3) to win over a later one (9). Second case: the value keeps its
        /// leading space and ~OZ#LF becomes a line break.
        /// </summary>
        [Theory]
        [InlineData("Print.Copies = 3\nprint.copies=9", "print.copies", "3")]
        [InlineData("connection.args1= dept=a~OZ#LFb", "connection.args1", " dept=a\nb")]
        public void TheStartMapKeepsTheFirstKeyAndAnArgumentsSpacesAndLineBreaks(string text, string key, string value)
        {
            var map = new OZParamHashMap();
            map.MakeParamHashMap(text, "\n");

            Assert.Equal(value, map.GetParameter(key));
        }

        [Fact]
        public void ALineWithoutAnEqualsSignIsPassedOver()
        {
            int found = 0;

            // The middle line has no equals sign; the lines on either side still read.
            Assert.Equal("3", Lines("viewer.mode=print\nledger of the year\nprint.copies=3").get("print.copies", "", "", ref found));
        }

        [Fact]
        public void ACipherTextThatDoesNotDecodeIsReportedAsAnIOError()
        {
            OZDefaultReader reader = Lines("connection.reportname=" + Marker + "ABC");
            int found = 0;

            // ABC after the marker does not decode; ThrowsAny also accepts a type derived from
            // IOException.
            Assert.ThrowsAny<OzEngine::java.io.IOException>(() => reader.get("reportname", "connection.reportname", "", ref found));
        }

        [Theory]
        [InlineData("print.copies=4", false)]
        [InlineData("print.copies=4\nprint.collate=maybe", true)]
        public void AKeyThePrintAnswerLeavesOutKeepsItsValueAndAnUnreadableOneTakesItsDefault(string answer, bool collates)
        {
            var print = new OZCViewerOptPrint(null);
            print.ParseParamString("print.copies=2\nprint.collate=false");

            // Both answers set copies to 4; the first leaves collate out so false stays, the
            // second gives maybe, which is expected to fall back to true.
            print.ParseParamString(answer);

            Assert.Equal(4, print.GetCopies());
            Assert.Equal(collates, print.GetCollates());
        }
    }
}
