namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchAssetMngtAcResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchAssetMngtAcResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AssetMngtAcControlSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public AssetMngtAcControlSrchResultVO[] AssetMngtAcControlSrchResultVO;
        
        public searchAssetMngtAcResponse() {
        }
        
        public searchAssetMngtAcResponse(AssetMngtAcControlSrchResultVO[] AssetMngtAcControlSrchResultVO) {
            this.AssetMngtAcControlSrchResultVO = AssetMngtAcControlSrchResultVO;
        }
    }
}
