namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPefEmpRoleAcResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class searchPefEmpRoleAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RoleAcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] RoleAcSrchResultVO;
        
        public searchPefEmpRoleAcResponse() {
        }
        
        public searchPefEmpRoleAcResponse(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] RoleAcSrchResultVO) {
            this.RoleAcSrchResultVO = RoleAcSrchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPefRlAc", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class searchPefRlAcRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO;
        
        public searchPefRlAcRequest() {
        }
        
        public searchPefRlAcRequest(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchCondiVO AcSrchCondiVO) {
            this.AcSrchCondiVO = AcSrchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPefRlAcResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class searchPefRlAcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] AcSrchResultVO;
        
        public searchPefRlAcResponse() {
        }
        
        public searchPefRlAcResponse(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.AcSrchResultVO[] AcSrchResultVO) {
            this.AcSrchResultVO = AcSrchResultVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPefRlAcByAcSortTpcd", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class searchPefRlAcByAcSortTpcdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO;
        
        public searchPefRlAcByAcSortTpcdRequest() {
        }
        
        public searchPefRlAcByAcSortTpcdRequest(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchCondiVO RoleAcSrchCondiVO) {
            this.RoleAcSrchCondiVO = RoleAcSrchCondiVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPefRlAcByAcSortTpcdResponse", WrapperNamespace="http://ws.cmm.fled.bci.safe.jaldetro/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class searchPefRlAcByAcSortTpcdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RoleAcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.fled.bci.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] RoleAcSrchResultVO;
        
        public searchPefRlAcByAcSortTpcdResponse() {
        }
        
        public searchPefRlAcByAcSortTpcdResponse(JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.RoleAcSrchResultVO[] RoleAcSrchResultVO) {
            this.RoleAcSrchResultVO = RoleAcSrchResultVO;
        }
    }

}
