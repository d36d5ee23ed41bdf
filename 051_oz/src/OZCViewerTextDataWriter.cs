/*
 * The constructor keeps the text option and the data module, then runs writeText at once.
 * writeText gathers the module's data set names into a list and asks the option for its separator.
 */
using System.IO;

class OZCViewerTextDataWriter
{
    public OZCViewerTextDataWriter(oz.viewer.opt.OZCViewerOptTxt pTxt, java.io.File cfile, ReportDataModule dataModule)
    {
        m_pOpt = pTxt;
        m_dataModule = dataModule;
        writeText(cfile);
    }
    private void writeText(java.io.File cfile)
    {
        OZList<string> dsNames = new OZList<string>();
        m_dataModule.getDataSetNames(dsNames);
        m_pOpt.GetSeparator();
    }
    private oz.viewer.opt.OZCViewerOptTxt m_pOpt;
    private ReportDataModule m_dataModule;
}
