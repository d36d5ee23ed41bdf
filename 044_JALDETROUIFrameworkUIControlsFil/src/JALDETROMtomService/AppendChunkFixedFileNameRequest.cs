namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AppendChunkFixedFileName", WrapperNamespace="http://ws.upload.comn.cmn.safe.jaldetro/", IsWrapped=true)]
    public class AppendChunkFixedFileNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arg0;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] arg1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long arg2;
        
        public AppendChunkFixedFileNameRequest() {
        }
        
        public AppendChunkFixedFileNameRequest(string arg0, byte[] arg1, long arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
}
