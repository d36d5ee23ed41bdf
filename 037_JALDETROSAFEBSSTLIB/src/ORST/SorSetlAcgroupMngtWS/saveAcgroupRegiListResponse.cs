namespace JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAcgroupRegiListResponse", WrapperNamespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAcgroupRegiListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/", Order=0)]
        public bool @boolean;
        
        public saveAcgroupRegiListResponse() {
        }
        
        public saveAcgroupRegiListResponse(bool @boolean) {
            this.@boolean = @boolean;
        }
    }
}
