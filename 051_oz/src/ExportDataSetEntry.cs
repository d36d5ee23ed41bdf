/// <summary>
/// Holds one grouped data set together with values read from it when the entry is built (data
/// source name, master name and detail flag), plus a not-exportable flag, an OZDataSet and a
/// JoinDataSetItem given by the caller. Those stored values are set only in the constructor and do
/// not follow later changes, while size and setGroupPosition go to the grouped set directly. The
/// have-details flag starts false and changes only through youhavedetails.
/// </summary>
internal class ExportDataSetEntry {
    private OZGroupedDataSet scDataSet;
    private bool detail;
    private string masterName;
    private string dataSourceName;
    private bool haveDetails;

    private bool notExportableSets;

    private oz.cframework.cp.client.OZDataSet ozDataSet;
    private JoinDataSetItem joinDataSet;

    public bool XM2bq() {
        return notExportableSets;
    }

    public ExportDataSetEntry(OZGroupedDataSet scDataSet, bool bNotExportableSets,
                           oz.cframework.cp.client.OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet) {
        haveDetails = false;
        this.scDataSet = scDataSet;
        dataSourceName = this.scDataSet.getDataSourceName();
        masterName = this.scDataSet.getMasterName();
        detail = this.scDataSet.isDetail();
        notExportableSets = bNotExportableSets;

        this.ozDataSet = ozDataSet;
        joinDataSet = pJoinDataSet;
    }

    public int size() {
        return scDataSet.size();
    }

    public OZGroupedDataSet Xf1q() {
        return scDataSet;
    }

    public bool isDetail() {
        return detail;
    }

    public void setGroupPosition(int idx, int hcidx) {
        // The first argument passed on is always 0.
        scDataSet.setGroupPosition(0, idx, hcidx);
    }

    public bool XH2bq() {
        return haveDetails;
    }

    public void youhavedetails(bool iamadetail) {
        haveDetails = iamadetail;
    }

    public string getMasterName() {
        return masterName;
    }

    public string XJ2bq() {
        return dataSourceName;
    }

    public oz.cframework.cp.client.OZDataSet XK2bq() {
        return ozDataSet;
    }

    public JoinDataSetItem XI2bq() {
        return joinDataSet;
    }
}
