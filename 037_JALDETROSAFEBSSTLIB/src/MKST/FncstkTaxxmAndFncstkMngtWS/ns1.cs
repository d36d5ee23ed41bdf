namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    using System;
    
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bss.mkst.martSetlBr.vo")]
    public partial class NotxTrsacSchResultJVO : jsonVO {
        
        private string partrField;
        
        private string partrNmField;
        
        private string trsacNmField;
        
        private string trsacNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string partr {
            get {
                return this.partrField;
            }
            set {
                this.partrField = value;
                this.RaisePropertyChanged("partr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string partrNm {
            get {
                return this.partrNmField;
            }
            set {
                this.partrNmField = value;
                this.RaisePropertyChanged("partrNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string trsacNm {
            get {
                return this.trsacNmField;
            }
            set {
                this.trsacNmField = value;
                this.RaisePropertyChanged("trsacNm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string trsacNo {
            get {
                return this.trsacNoField;
            }
            set {
                this.trsacNoField = value;
                this.RaisePropertyChanged("trsacNo");
            }
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotxTrsacResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotxTrsacResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("NotxTrsacSchResultJVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacSchResultJVO[] NotxTrsacSchResultJVO;
        
        public retrieveNotxTrsacResponse() {
        }
        
        public retrieveNotxTrsacResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacSchResultJVO[] NotxTrsacSchResultJVO) {
            this.NotxTrsacSchResultJVO = NotxTrsacSchResultJVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNotxTrsacDetailListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNotxTrsacDetailListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("NotxTrsacDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] NotxTrsacDetailVO;
        
        public retrieveNotxTrsacDetailListResponse() {
        }
        
        public retrieveNotxTrsacDetailListResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] NotxTrsacDetailVO) {
            this.NotxTrsacDetailVO = NotxTrsacDetailVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncrList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncrListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("FncstkMngtTrsacVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkMngtTrsacVO[] FncstkMngtTrsacVO;
        
        public saveFncrListRequest() {
        }
        
        public saveFncrListRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkMngtTrsacVO[] FncstkMngtTrsacVO) {
            this.FncstkMngtTrsacVO = FncstkMngtTrsacVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncrListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncrListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public bool @boolean;
        
        public saveFncrListResponse() {
        }
        
        public saveFncrListResponse(bool @boolean) {
            this.@boolean = @boolean;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotxTrsacDetailList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveNotxTrsacDetailListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("NotxTrsacDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] NotxTrsacDetailVO;
        
        public saveNotxTrsacDetailListRequest() {
        }
        
        public saveNotxTrsacDetailListRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.NotxTrsacDetailVO[] NotxTrsacDetailVO) {
            this.NotxTrsacDetailVO = NotxTrsacDetailVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotxTrsacDetailListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveNotxTrsacDetailListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public bool @boolean;
        
        public saveNotxTrsacDetailListResponse() {
        }
        
        public saveNotxTrsacDetailListResponse(bool @boolean) {
            this.@boolean = @boolean;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncrIntegRepNo", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncrIntegRepNoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO;
        
        public saveFncrIntegRepNoRequest() {
        }
        
        public saveFncrIntegRepNoRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncstkTaxxmCorecObjDetailsSavedDetailsVO FncstkTaxxmCorecObjDetailsSavedDetailsVO) {
            this.FncstkTaxxmCorecObjDetailsSavedDetailsVO = FncstkTaxxmCorecObjDetailsSavedDetailsVO;
        }
    }
}
