using System.Collections.Generic;
using OzReporter;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// OZUtil's export formats: the formats chosen for a report go to the viewer as one
    /// export.format string.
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
    }
}
