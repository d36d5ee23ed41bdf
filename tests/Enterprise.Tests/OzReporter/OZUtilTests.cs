using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Linq;
using OzReporter;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// OZUtil's export formats: the formats chosen for a report go to the viewer as one
    /// export.format string; and the request XML that carries a report query's parameters.
    /// </summary>
    public class OZUtilTests
    {
        [Theory]
        [InlineData(new[] { EXPROT_FORMAT.PDF, EXPROT_FORMAT.XLS, EXPROT_FORMAT.CSV }, "pdf,xls,csv")]
        [InlineData(new EXPROT_FORMAT[0], "pdf")]
        public void ExportFormatsAreJoinedAndPdfIsTheDefault(EXPROT_FORMAT[] formats, string expected)
        {
            Assert.Equal(expected, OZUtil.GetExportFormat(new List<EXPROT_FORMAT>(formats)));
        }

        [Fact]
        public void EachParameterValueReachesTheRequestAsGiven()
        {
            var param = new NameValueCollection { { "CUST_NM", "Kim & Lee \"Seoul\"" }, { "REPO_NO", "0012" } };

            XElement request = XElement.Parse(OZUtil.MakeUDSParam(param));

            Assert.Equal("Kim & Lee \"Seoul\"", (string)request.Element("CUST_NM").Attribute("value"));
            Assert.Equal("0012", (string)request.Element("REPO_NO").Attribute("value"));
        }
    }
}
