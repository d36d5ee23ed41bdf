/*
 * Pairs one data set with a list of detail-set entries, forming a tree; both fields start null.
 */
namespace oz.application.script.scriptobj {
    using oz.cframework.cp.client;

    internal class OZZSOSDMMakerSetInfo {
        public OZDataSet dset = null;
        public OZList<OZZSOSDMMakerSetInfo> detailSetInfos = null;
    }
}
