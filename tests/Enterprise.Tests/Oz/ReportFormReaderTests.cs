/*
 * Tests for the report form reader and page loader: OZR form bytes are parsed into an element
 * tree, which a recording builder walks. Form components are made without their constructors to
 * check how attributes bind them and how the template's flag drives their print options. Page and
 * multi-page files are written with the engine's own data stream and header classes, then read
 * back with OZCViewerReportLoader. The files go to the working directory under unique names and
 * are deleted in finally blocks.
 */
extern alias OzEngine;

using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using OzEngine::oz.viewer.report;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The report form reader's walk of a form (its OZR header and XML text: elements to their
    /// codes, attributes in form order, unknown elements passed over with their content), the
    /// bindings the form's tables and cross-tabs take from their attributes, the loader's options
    /// as the engine reads them, and the page-file loader's reading of a page file and a
    /// multi-page file.
    /// </summary>
    public class ReportFormReaderTests
    {
        /// <summary>Writes down what the walk asks of its builder, with a list element (code 904)
        /// passing its items to its owner.</summary>
        private class RecordingWalker : OZRFormWalker
        {
            public readonly List<string> Steps = new List<string>();

            /// <summary>
            /// Builds each element's label as name, '#', code and, when NAME is present, ':' and
            /// that name, e.g. OZBAND#3:head. For a list element (code 904) it returns the owner,
            /// so the items attach straight to the report and the expected steps have no line for
            /// the list itself.
            /// </summary>
            protected override object Make(OZRFormElement element, object owner)
            {
                if (element.m_nCode == 904)
                {
                    return owner;
                }
                // The Length check relies on GetAttr giving an empty string, not null, for a
                // missing attribute, as OZLINE without NAME would otherwise be labelled.
                string name = element.GetAttr("NAME");
                return element.m_strName + "#" + element.m_nCode + (name.Length == 0 ? "" : ":" + name);
            }

            protected override void SetAttr(object made, string name, string value)
            {
                Steps.Add(made + " " + name + "=" + value);
            }

            protected override void Attach(OZRFormElement element, object made, object owner)
            {
                // A null owner, for the root, is written as '-'. Text that is only whitespace,
                // such as the line breaks between tags, is left off the step.
                Steps.Add(made + " in " + (owner ?? "-") + (element.m_strText.Trim().Length == 0 ? "" : " '" + element.m_strText + "'"));
            }
        }

        /// <summary>The form as the loader hands it over: OZR header, text, and the closing zero
        /// byte that the length leaves out.</summary>
        private static byte[] Form(string text)
        {
            var header = new OzEngine::ByteArrayStream();
            // The header bytes come from the engine's own COZHeader, so they match what Parse
            // expects in front of the XML text.
            new OzEngine::COZHeader("OZR").WriteHeader(header);
            var bytes = new List<byte>(header.XwCq());
            bytes.AddRange(Encoding.UTF8.GetBytes(text));
            // The zero byte stays out of the length the callers pass to Parse, which is
            // form.Length - 1.
            bytes.Add(0);
            return bytes.ToArray();
        }

        [Fact]
        public void TheFormIsWalkedElementByElementWithItsAttributes()
        {
            // The expected steps show the order of the walk: an element's attributes in form order
            // when it is made, then its children, and its attach only after all children.
            // NOSUCHTAG and the label inside it add no steps at all.
            byte[] form = Form("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n"
                + "<OZREPORT USERVERSION=\"3\" TITLE=\"Statement\">\n"
                + "  <OZFORMPARAMS><OZFORMPARAM NAME=\"acct\" VALUE=\"123\"/></OZFORMPARAMS>\n"
                + "  <NOSUCHTAG A=\"1\"><OZLABEL NAME=\"lost\"/></NOSUCHTAG>\n"
                + "  <OZBAND NAME=\"head\" BANDTYPE=\"1\">\n"
                + "    <OZLABEL NAME=\"title\" LEFT=\"10\">잔고 증명</OZLABEL>\n"
                + "    <OZLINE NAME=\"rule\"/>\n"
                + "  </OZBAND>\n"
                + "</OZREPORT>");

            OZRFormElement root = OZRFormElement.Parse(form, form.Length - 1);
            var walker = new RecordingWalker();
            walker.Walk(root, null);

            Assert.Equal(new[]
            {
                "OZREPORT#1 USERVERSION=3",
                "OZREPORT#1 TITLE=Statement",
                "OZFORMPARAM#905:acct NAME=acct",
                "OZFORMPARAM#905:acct VALUE=123",
                "OZFORMPARAM#905:acct in OZREPORT#1",
                "OZBAND#3:head NAME=head",
                "OZBAND#3:head BANDTYPE=1",
                "OZLABEL#304:title NAME=title",
                "OZLABEL#304:title LEFT=10",
                "OZLABEL#304:title in OZBAND#3:head '잔고 증명'",
                "OZLINE#301:rule NAME=rule",
                "OZLINE#301:rule in OZBAND#3:head",
                "OZBAND#3:head in OZREPORT#1",
                "OZREPORT#1 in -",
            }, walker.Steps);
        }

        [Fact]
        public void AFormWithoutHeaderKeepsScriptTextAndEmptyElementsInPlace()
        {
            // Without the OZR header the full length is passed. CDATA keeps the '<' in the script
            // as text, stray text 'x' does not become a child, and an empty band with only an
            // attribute is still an element.
            byte[] form = Encoding.UTF8.GetBytes("<OZREPORT><EVENT NAME=\"g\"><![CDATA[if (a < b) f();]]></EVENT>"
                + "<OZBAND>x<OZLINE/></OZBAND><OZBAND NAME=\"second\"/></OZREPORT>");

            OZRFormElement root = OZRFormElement.Parse(form, form.Length);

            Assert.Equal(3, root.m_children.Count);
            Assert.Equal(920, root.m_children[0].m_nCode);
            Assert.Equal("if (a < b) f();", root.m_children[0].m_strText);
            Assert.Single(root.m_children[1].m_children);
            Assert.Equal("second", root.m_children[2].GetAttr("NAME"));
        }

        /// <summary>
        /// Both an unclosed element and an empty text must raise OZCException rather than return a
        /// partial tree.
        /// </summary>
        [Theory]
        [InlineData("<OZREPORT><OZBAND></OZREPORT>")]
        [InlineData("")]
        public void AFormThatDoesNotParseIsRefused(string text)
        {
            byte[] form = Form(text);
            Assert.Throws<OzEngine::oz.viewer.error.OZCException>(() => OZRFormElement.Parse(form, form.Length - 1));
        }

        /// <summary>A component made without its constructor, which reaches the WPF dispatcher.</summary>
        private static T New<T>() where T : OzEngine::OZCBaseComponent
        {
            // GetUninitializedObject skips every constructor, so fields the constructor would fill
            // stay at their defaults.
            var comp = (T)FormatterServices.GetUninitializedObject(typeof(T));
            // The field xmKbQ gets a bare OZProperty so the component does not have it null.
            comp.xmKbQ = (OzEngine::OZProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZProperty));
            return comp;
        }

        [Fact]
        public void TablesAndCrossTabsBindByTheirDataModuleAndDataSet()
        {
            var table = New<OzEngine::OZTableComponent>();
            Assert.True(table.setAttr("ODINAME", "deposits"));
            // A table keeps DATASETNAME as its data source name; the cross-tab below uses DATASET
            // instead.
            Assert.True(table.setAttr("DATASETNAME", "balance"));
            Assert.Equal("deposits", table.getODIName());
            Assert.Equal("balance", table.getDataSourceName());
            Assert.Equal("balance", table.getAttr("DATASETNAME"));

            var crossTab = New<OzEngine::CrosstabComponent>();
            Assert.True(crossTab.setAttr("ODINAME", "deposits"));
            Assert.True(crossTab.setAttr("DATASET", "monthly"));
            Assert.True(crossTab.setAttr("ROWCNT", "2"));
            Assert.Equal("deposits", crossTab.getODIName());
            Assert.Equal("monthly", crossTab.X1sq());
            // read back past the base, which answers NOT_FOUND for the names it does not know
            Assert.Equal("monthly", crossTab.getAttr("DATASET"));
            // ROWCNT comes back as an object, so it goes through JavaStringMethods.toString before
            // comparing with "2".
            Assert.Equal("2", OzEngine::JavaStringMethods.toString(crossTab.getAttr("ROWCNT")));
            Assert.False(crossTab.setAttr("NOSUCHATTRIBUTE", "1"));
            // Assert.Same checks identity: an unknown name yields the NOT_FOUND sentinel itself,
            // not an equal value.
            Assert.Same(OzEngine::zyuZ.NOT_FOUND, crossTab.getAttr("NOSUCHATTRIBUTE"));
        }

        [Fact]
        public void TheLoadersOptionsReachWhatTheEngineReads()
        {
            var template = (OzEngine::OZReportTemplate)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZReportTemplate));
            var checkBox = New<OzEngine::CheckBoxInputComponent>();
            checkBox.xmjbQ = template;

            // The one flag on the template turns on both isPrintOnly and isNoPrint; with it
            // cleared, only isPrintOnly is checked.
            template.m_nFormParamFlags = true;
            Assert.True(checkBox.isPrintOnly());
            Assert.True(checkBox.isNoPrint());
            template.m_nFormParamFlags = false;
            Assert.False(checkBox.isPrintOnly());
        }

        /// <summary>One page record: orientation, paper size, margins, then the page bytes behind
        /// an OPZ header of version 7.1.8.5.</summary>
        private static void WritePageRecord(OzEngine::common.io.CJDataOutputStream os, bool orientation, float width, byte[] page)
        {
            var header = new OzEngine::ByteArrayStream();
            var opz = new OzEngine::COZHeader("OPZ");
            // The version is changed on the object GetVersion returns, before WriteHeader, so the
            // written header carries 7, 1, 8, 5, which the page reads back as 7185.
            var version = opz.GetVersion();
            version.revision = 7;
            version.major = 1;
            version.minor = 8;
            version.build = 5;
            opz.WriteHeader(header);
            os.writeBoolean(orientation);
            os.writeFloat(width);
            // The height is fixed at 842; the four floats after it are the margins, read back in
            // the order xCibQ, xEibQ, xDibQ, xFibQ.
            os.writeFloat(842f);
            os.writeFloat(20f);
            os.writeFloat(30f);
            os.writeFloat(40f);
            os.writeFloat(50f);
            byte[] h = header.XwCq();
            os.write(h, 0, h.Length);
            os.write(page, 0, page.Length);
        }

        private static int RecordLength(byte[] page)
        {
            // 25 covers the boolean and the six four-byte floats that WritePageRecord writes; the
            // 10 and the page length make up the rest of the record.
            return 25 + 10 + page.Length;
        }

        [Fact]
        public void PageFilesAreReadBackWithTheirPaperAndPages()
        {
            // A GUID in each name keeps parallel runs from sharing a file; File.Delete in finally
            // does not throw if a file was never written.
            string single = "pagefile_" + System.Guid.NewGuid().ToString("N") + ".ozp";
            string multi = "multipage_" + System.Guid.NewGuid().ToString("N") + ".ozm";
            byte[] first = { 1, 2, 3, 4 };
            byte[] second = { 9, 8, 7 };
            try
            {
                var bytes = new OzEngine::java.io.ByteArrayOutputStream();
                var os = new OzEngine::common.io.CJDataOutputStream(bytes);
                WritePageRecord(os, true, 595f, first);
                File.WriteAllBytes(single, bytes.toByteArray());

                bytes = new OzEngine::java.io.ByteArrayOutputStream();
                os = new OzEngine::common.io.CJDataOutputStream(bytes);
                // The multi-page file is a page count, then each record behind its length; the
                // pages come back keyed by their index as a string, "0" and "1".
                os.writeInt(2);
                os.writeInt(RecordLength(first));
                WritePageRecord(os, true, 595f, first);
                os.writeInt(RecordLength(second));
                WritePageRecord(os, false, 600f, second);
                File.WriteAllBytes(multi, bytes.toByteArray());

                var page = OZCViewerReportLoader.ReadPageFile(single, null);
                Assert.Equal(first, page.XEJq());
                // 7185 is the header's revision, major, minor and build, 7, 1, 8 and 5, read as
                // digits.
                Assert.Equal(7185, page.Xhcq());
                Assert.True(page.GetReportInformation().GetOrientation());
                Assert.Equal(595d, page.GetReportInformation().GetReportSize().xGibQ);
                var margin = page.GetReportInformation().GetReportMargin();
                Assert.Equal(new[] { 20d, 30d, 40d, 50d }, new[] { margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ });

                var pages = OZCViewerReportLoader.ReadMultiPageFile(multi, null);
                Assert.Equal(2, pages.size());
                Assert.Equal(first, pages.get("0").XEJq());
                Assert.Equal(second, pages.get("1").XEJq());
                // The second record is written with orientation false and width 600, so these
                // asserts show each page keeps its own paper.
                Assert.False(pages.get("1").GetReportInformation().GetOrientation());
                Assert.Equal(600d, pages.get("1").GetReportInformation().GetReportSize().xGibQ);
            }
            finally
            {
                File.Delete(single);
                File.Delete(multi);
            }
        }

        [Fact]
        public void APageWithoutItsHeaderIsNotRead()
        {
            string single = "pagefile_" + System.Guid.NewGuid().ToString("N") + ".ozp";
            try
            {
                var bytes = new OzEngine::java.io.ByteArrayOutputStream();
                var os = new OzEngine::common.io.CJDataOutputStream(bytes);
                // The same leading fields as a page record, all floats 1, so only the bytes after
                // them differ from a readable page.
                os.writeBoolean(true);
                for (int i = 0; i < 6; i++)
                {
                    os.writeFloat(1f);
                }
                byte[] notAPage = Encoding.ASCII.GetBytes("OPG\u0007\u0001\u0008\u0005\0\0\0data");
                os.write(notAPage, 0, notAPage.Length);
                File.WriteAllBytes(single, bytes.toByteArray());

                // ReadPageFile returns null for these bytes instead of throwing.
                Assert.Null(OZCViewerReportLoader.ReadPageFile(single, null));
            }
            finally
            {
                File.Delete(single);
            }
        }
    }
}
