extern alias OzEngine;

using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The SVG export's drawing surface writing a component's link around what it draws, and the
    /// password check value that the HTML and MHT exports put into a password-protected page.
    /// </summary>
    public class SvgExportTests
    {
        // A link whose URL and target hold quotes and markup stays one attribute each, and the page
        // reads back with the URL and target as given. The surface's constructor opens a GDI device
        // context, which is not there under Mono, so the surface is given only its writer.
        [Fact]
        public void ALinksUrlAndTargetStayInsideTheirAttributes()
        {
            var w = new OzEngine::TextBuilder();
            var surface = (OzEngine::SvgSurface)FormatterServices.GetUninitializedObject(typeof(OzEngine::SvgSurface));
            typeof(OzEngine::SvgSurface).GetField("m_writer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(surface, w);
            string url = "http://host/report?title=\"Q&A\"";
            string target = "Q&A \"Sales\" <2026>";
            surface.StartLink(url, target);
            surface.Xp2bq();
            var doc = new XmlDocument();
            doc.LoadXml("<svg xmlns:xlink=\"http://www.w3.org/1999/xlink\">" + w.XJnq() + "</svg>");
            var a = (XmlElement)doc.GetElementsByTagName("a")[0];
            Assert.Equal(url, a.GetAttribute("href", "http://www.w3.org/1999/xlink"));
            Assert.Equal(target, a.GetAttribute("target"));
        }

        // The page's script takes Math.abs(h << h) of the password's 32-bit string hash; for "?" the
        // shift gives -2147483648, whose absolute value there is 2147483648.
        [Fact]
        public void ThePasswordCheckValueIsTheOneThePagesScriptComputes()
        {
            string expected = "";
            foreach (char ch in "2147483648")
                expected += "\\x" + ((int)ch).ToString("x");
            Assert.Equal(expected, OzEngine::CViewerHtmlExport.HashPasswordKey("?"));
        }
    }
}
