namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncryptFileNameResponse", WrapperNamespace="http://ws.upload.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    public partial class EncryptFileNameResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public EncryptFileNameResponse() {
        }
        
        public EncryptFileNameResponse(string @return) {
            this.@return = @return;
        }
    }
}
