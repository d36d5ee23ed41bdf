/*
 * Builds WordML with WordMLPageWriter's static pieces in a TextBuilder, loads the text into an
 * XmlDocument and queries it by XPath. The full-document test writes the pieces in document order
 * and writes by hand the tags they leave open; the other tests wrap a fragment in a w:root element
 * declaring the WordML namespace. Since LoadXml throws on malformed text, loading checks that
 * markup characters in text, fonts and links are escaped.
 */
extern alias OzEngine;

using System.Xml;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The Word export's page writer (WordMLPageWriter): a label's text as a text box of WordML paragraphs and the
    /// section properties that close a section. The report components themselves do not load without
    /// WPF, so the writer's pieces are driven with the values a label and a page give them.
    /// </summary>
    public class WordExportTests
    {
        /// <summary>
        /// WordML 2003 namespace, bound to w both for XPath and in the w:root wrappers.
        /// </summary>
        private const string W = "http://schemas.microsoft.com/office/word/2003/wordml";

        /// <summary>
        /// XPath prefixes resolve only through this manager, not through the document's own
        /// declarations, so every query passes it.
        /// </summary>
        private static XmlNamespaceManager Names(XmlDocument doc)
        {
            var names = new XmlNamespaceManager(doc.NameTable);
            names.AddNamespace("w", W);
            names.AddNamespace("v", "urn:schemas-microsoft-com:vml");
            names.AddNamespace("wx", "http://schemas.microsoft.com/office/word/2003/auxHint");
            return names;
        }

        // A label at (10, 20), 100 x 30, centred red bold text with markup characters, a tab and two
        // lines, on an A4 page: the document is well-formed and the text stands in the body.
        [Fact]
        public void ALabelsTextReachesTheBodyOfAWellFormedDocument()
        {
            var w = new OzEngine::TextBuilder();
            w.write(OzEngine::WordMLPageWriter.DocumentHead);
            w.write("<w:body>\n<wx:sect>\n<w:p>\n");
            // Position 10, 20 and size 100 by 30 come out in points in the shape's style, as
            // checked below.
            OzEngine::WordMLPageWriter.beginShape(w, "rect", 10, 20, 100, 30, 1, true, "v-text-anchor:middle", "stroked=\"f\" filled=\"f\"");
            w.write("<v:textbox inset=\"2pt,1pt,2pt,1pt\"><w:txbxContent>");
            // Colour 0x0000FF is expected back as FF0000, so its bytes are written in reverse
            // order; size 10 becomes w:sz 20, as WordML counts half-points.
            string rPr = OzEngine::WordMLPageWriter.runProperties("Gulim \"A\"", 10, 0x0000FF, true, false, false, false);
            // The tab splits the first line into two runs, the CR LF starts a second paragraph,
            // and the link URL carries an ampersand and quotes.
            OzEngine::WordMLPageWriter.writeParagraphs(w, "Net & <gross>\tA\r\nsecond", 0, rPr, "http://host/?a=1&b=\"2\"");
            w.write("</w:txbxContent></v:textbox>");
            OzEngine::WordMLPageWriter.endShape(w, "rect", true);
            w.write("</w:p>\n");
            OzEngine::WordMLPageWriter.writeSectionProperties(w, new OzEngine::OZSize(595, 842), true, new OzEngine::IntRect(20, 30, 20, 30), 0, 0, "", "", "", "");
            w.write("</wx:sect>\n</w:body>\n</w:wordDocument>");

            var doc = new XmlDocument();
            doc.LoadXml(w.XJnq());
            var names = Names(doc);

            XmlNode box = doc.SelectSingleNode("/w:wordDocument/w:body/wx:sect/w:p/w:r/w:pict/v:rect", names);
            Assert.Contains("margin-left:10pt;margin-top:20pt;width:100pt;height:30pt", box.Attributes["style"].Value);
            XmlNodeList paragraphs = box.SelectNodes("v:textbox/w:txbxContent/w:p", names);
            Assert.Equal(2, paragraphs.Count);
            // Each paragraph's runs sit inside a w:hlink whose w:dest holds the URL, read back
            // unescaped.
            XmlNode link = paragraphs[0].SelectSingleNode("w:hlink", names);
            Assert.Equal("http://host/?a=1&b=\"2\"", link.Attributes["w:dest"].Value);
            XmlNodeList texts = link.SelectNodes("w:r/w:t", names);
            Assert.Equal("Net & <gross>", texts[0].InnerText);
            // The tab is its own element between the two text elements.
            Assert.Equal("tab", texts[0].NextSibling.LocalName);
            Assert.Equal("A", texts[1].InnerText);
            Assert.Equal("second", paragraphs[1].SelectSingleNode("w:hlink/w:r/w:t", names).InnerText);

            XmlNode run = link.SelectSingleNode("w:r/w:rPr", names);
            Assert.Equal("Gulim \"A\"", run.SelectSingleNode("w:rFonts", names).Attributes["w:fareast"].Value);
            Assert.NotNull(run.SelectSingleNode("w:b", names));
            Assert.Equal("FF0000", run.SelectSingleNode("w:color", names).Attributes["w:val"].Value);
            Assert.Equal("20", run.SelectSingleNode("w:sz", names).Attributes["w:val"].Value);
        }

        /// <summary>
        /// Codes 0 to 4 map to centre, left, right, distribute and both; 0 is also what the label
        /// test passes.
        /// </summary>
        [Theory]
        [InlineData(0, "center")]
        [InlineData(1, "left")]
        [InlineData(2, "right")]
        [InlineData(3, "distribute")]
        [InlineData(4, "both")]
        public void TheLabelsAlignmentCodeBecomesTheParagraphsJustification(int code, string justification)
        {
            var w = new OzEngine::TextBuilder();
            // Empty run properties and no link; the fragment is wrapped in w:root below so its w
            // prefix resolves.
            OzEngine::WordMLPageWriter.writeParagraphs(w, "x", code, "", null);

            var doc = new XmlDocument();
            doc.LoadXml("<w:root xmlns:w=\"" + W + "\">" + w.XJnq() + "</w:root>");
            Assert.Equal(justification, doc.SelectSingleNode("//w:jc", Names(doc)).Attributes["w:val"].Value);
        }

        // Paper and margins in twips; the header and footer heights push the text area in, the
        // report's margins stay the header and footer distances; a first-page header turns on the
        // title page.
        [Theory]
        [InlineData(true, false, "11900", "16840", null, 600, false)]
        [InlineData(false, true, "16840", "11900", "landscape", 900, true)]
        public void TheSectionTakesPaperOrientationMarginsAndHeaders(bool portrait, bool firstHeader, string width,
            string height, string orient, int top, bool titlePage)
        {
            var w = new OzEngine::TextBuilder();
            var size = portrait ? new OzEngine::OZSize(595, 842) : new OzEngine::OZSize(842, 595);
            // IntRect reads here as left 20, top 30, right 25, bottom 40 points, and twips are
            // points × 20: 595 → 11900, 842 → 16840. The header distance stays 30 → 600 and the
            // footer 40 → 800, while the header height 15 pushes top to (30 + 15) × 20 = 900 and
            // the footer height 10 pushes bottom to (40 + 10) × 20 = 1000; with no header height
            // top stays 600.
            OzEngine::WordMLPageWriter.writeSectionProperties(w, size, portrait, new OzEngine::IntRect(20, 30, 25, 40),
                firstHeader ? 15 : 0, 10, "<w:p/>", "<w:p/>", firstHeader ? "<w:p/>" : "", "");

            var doc = new XmlDocument();
            doc.LoadXml("<w:root xmlns:w=\"" + W + "\">" + w.XJnq() + "</w:root>");
            var names = Names(doc);
            XmlNode paper = doc.SelectSingleNode("//w:sectPr/w:pgSz", names);
            Assert.Equal(width, paper.Attributes["w:w"].Value);
            Assert.Equal(height, paper.Attributes["w:h"].Value);
            // Portrait writes no orient attribute, so the null-conditional gives null.
            Assert.Equal(orient, paper.Attributes["w:orient"]?.Value);
            XmlNode m = doc.SelectSingleNode("//w:sectPr/w:pgMar", names);
            Assert.Equal(top.ToString(), m.Attributes["w:top"].Value);
            Assert.Equal("600", m.Attributes["w:header"].Value);
            Assert.Equal("1000", m.Attributes["w:bottom"].Value);
            Assert.Equal("800", m.Attributes["w:footer"].Value);
            Assert.Equal("400", m.Attributes["w:left"].Value);
            Assert.Equal("500", m.Attributes["w:right"].Value);
            // A first-page header text turns on w:titlePg and adds a second w:hdr.
            Assert.Equal(titlePage, doc.SelectSingleNode("//w:sectPr/w:titlePg", names) != null);
            Assert.Equal(titlePage ? 2 : 1, doc.SelectNodes("//w:sectPr/w:hdr", names).Count);
        }
    }
}
