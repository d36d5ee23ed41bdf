namespace JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS
{
    using JALDETRO.UIFramework.Infrastructure;
    using Microsoft.Practices.ServiceLocation;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBcsEngConverter", WrapperNamespace="http://ws.cmm.comn.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBcsEngConverterRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BcsEngConverterSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcs.safe.jaldetro/", Order=0)]
        public BcsEngConverterVO[] BcsEngConverterSchCondiVO;
        
        public retrieveBcsEngConverterRequest() {
        }
        
        public retrieveBcsEngConverterRequest(BcsEngConverterVO[] BcsEngConverterSchCondiVO) {
            this.BcsEngConverterSchCondiVO = BcsEngConverterSchCondiVO;
        }
    }
}
