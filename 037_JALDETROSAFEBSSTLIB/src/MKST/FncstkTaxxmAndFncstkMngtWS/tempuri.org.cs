namespace JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncrResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncrResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("FncrDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrDetailsVO[] FncrDetailsVO;
        
        public retrieveFncrResponse() {
        }
        
        public retrieveFncrResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrDetailsVO[] FncrDetailsVO) {
            this.FncrDetailsVO = FncrDetailsVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncstk", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncstkRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO;
        
        public retrieveFncstkRequest() {
        }
        
        public retrieveFncstkRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            this.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncstkResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncstkResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO TaxxmObjRegiInputVO;
        
        public retrieveFncstkResponse() {
        }
        
        public retrieveFncstkResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO TaxxmObjRegiInputVO) {
            this.TaxxmObjRegiInputVO = TaxxmObjRegiInputVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveTaxxmRegiDetailsCorec", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveTaxxmRegiDetailsCorecRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO;
        
        public retrieveTaxxmRegiDetailsCorecRequest() {
        }
        
        public retrieveTaxxmRegiDetailsCorecRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            this.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
        }
    }



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncstkDetailHistList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncstkDetailHistListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO;
        
        public retrieveFncstkDetailHistListRequest() {
        }
        
        public retrieveFncstkDetailHistListRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiAndCorecSchCondiVO TaxxmObjRegiAndCorecSchCondiVO) {
            this.TaxxmObjRegiAndCorecSchCondiVO = TaxxmObjRegiAndCorecSchCondiVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncstkDetailHistListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncstkDetailHistListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsCorecSchResultVO TaxxmObjRegiDetailsCorecSchResultVO;
        
        public retrieveFncstkDetailHistListResponse() {
        }
        
        public retrieveFncstkDetailHistListResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiDetailsCorecSchResultVO TaxxmObjRegiDetailsCorecSchResultVO) {
            this.TaxxmObjRegiDetailsCorecSchResultVO = TaxxmObjRegiDetailsCorecSchResultVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncrMngtResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncrMngtResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrMngtSchResultVO FncrMngtSchResultVO;
        
        public retrieveFncrMngtResponse() {
        }
        
        public retrieveFncrMngtResponse(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.FncrMngtSchResultVO FncrMngtSchResultVO) {
            this.FncrMngtSchResultVO = FncrMngtSchResultVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstk", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO TaxxmObjRegiInputVO;
        
        public saveFncstkRequest() {
        }
        
        public saveFncstkRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiInputVO TaxxmObjRegiInputVO) {
            this.TaxxmObjRegiInputVO = TaxxmObjRegiInputVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstkResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public bool @boolean;
        
        public saveFncstkResponse() {
        }
        
        public saveFncstkResponse(bool @boolean) {
            this.@boolean = @boolean;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstkDetailList", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkDetailListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiCorecInputDetailsVO TaxxmObjRegiCorecInputDetailsVO;
        
        public saveFncstkDetailListRequest() {
        }
        
        public saveFncstkDetailListRequest(JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS.TaxxmObjRegiCorecInputDetailsVO TaxxmObjRegiCorecInputDetailsVO) {
            this.TaxxmObjRegiCorecInputDetailsVO = TaxxmObjRegiCorecInputDetailsVO;
        }
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFncstkDetailListResponse", WrapperNamespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFncstkDetailListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.martSetlBr.mkst.bss.safe.jaldetro/", Order=0)]
        public bool @boolean;
        
        public saveFncstkDetailListResponse() {
        }
        
        public saveFncstkDetailListResponse(bool @boolean) {
            this.@boolean = @boolean;
        }
    }
}
