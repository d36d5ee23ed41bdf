extern alias OzEngine;

using System.Text;
using OzEngine::oz.cframework.cp.client;
using OzEngine::oz.cframework.cp.client.xml;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// Data given as XML (version 1) bound into a data module: each COL is taken by its NAME, and a
    /// detail set's records are taken from under their master record.
    /// </summary>
    public class XmlDataBindingTests
    {
        [Fact]
        public void ColumnsAndDetailSetsAreFoundByTheirNames()
        {
            string xml =
                "<OZDATA><VER>1</VER><OZDATASETINFOS>" +
                "<DATASETINFO NAME=\"city\"><FIELDINFO><FIELD NAME=\"CITY\" TYPE=\"VARCHAR\"/></FIELDINFO></DATASETINFO>" +
                "<DATASETINFO NAME=\"district\" MASTERSET=\"city\"><FIELDINFO><FIELD NAME=\"DISTRICT\" TYPE=\"VARCHAR\"/></FIELDINFO></DATASETINFO>" +
                "</OZDATASETINFOS><OZDATARESULT><OZDATASET NAME=\"city\"><RECORD><COL NAME=\"CITY\">Seoul</COL>" +
                "<OZDATASET NAME=\"district\"><RECORD><COL NAME=\"DISTRICT\">Gangnam</COL></RECORD></OZDATASET>" +
                "</RECORD></OZDATASET></OZDATARESULT></OZDATA>";

            var module = OZDataManager.makeIDataModuleFromXMLData(OZXPathFactory.createXPathDocument(xml), null, new OzEngine::ParameterList());

            string rows = Encoding.UTF8.GetString(((OzEngine::RawDataOutput)module.XLtq()).GetBytes());
            Assert.Contains("Seoul", rows);
            Assert.Contains("Gangnam", rows);
        }
    }
}
