using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ServiceModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveColmnySetaDetails", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveColmnySetaDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ColmnySetaStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] ColmnySetaStatVO;
        
        public saveColmnySetaDetailsRequest() {
        }
        
        public saveColmnySetaDetailsRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.ColmnySetaStatVO[] ColmnySetaStatVO) {
            this.ColmnySetaStatVO = ColmnySetaStatVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRcvpReqDetailStatList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRcvpReqDetailStatListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatSchCondiVO IncfeeRcvpReqDetailStatSchCondiVO;
        
        public retrieveRcvpReqDetailStatListRequest() {
        }
        
        public retrieveRcvpReqDetailStatListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatSchCondiVO IncfeeRcvpReqDetailStatSchCondiVO) {
            this.IncfeeRcvpReqDetailStatSchCondiVO = IncfeeRcvpReqDetailStatSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRcvpReqDetailStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRcvpReqDetailStatListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeRcvpReqDetailStatVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatVO[] IncfeeRcvpReqDetailStatVO;
        
        public retrieveRcvpReqDetailStatListResponse() {
        }
        
        public retrieveRcvpReqDetailStatListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailStatVO[] IncfeeRcvpReqDetailStatVO) {
            this.IncfeeRcvpReqDetailStatVO = IncfeeRcvpReqDetailStatVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRcvpReqListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRcvpReqListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeRcvpReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO;
        
        public retrieveRcvpReqListResponse() {
        }
        
        public retrieveRcvpReqListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO) {
            this.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveRcvpReqList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveRcvpReqListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeRcvpReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO;
        
        public saveRcvpReqListRequest() {
        }
        
        public saveRcvpReqListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO) {
            this.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveRcvpReqListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveRcvpReqListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeRcvpReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO;
        
        public saveRcvpReqListResponse() {
        }
        
        public saveRcvpReqListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeRcvpReqDetailsVO[] IncfeeRcvpReqDetailsVO) {
            this.IncfeeRcvpReqDetailsVO = IncfeeRcvpReqDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCurCdList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCurCdListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdSchCondiVO CurCdSchCondiVO;
        
        public retrieveCurCdListRequest() {
        }
        
        public retrieveCurCdListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdSchCondiVO CurCdSchCondiVO) {
            this.CurCdSchCondiVO = CurCdSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCurCdListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCurCdListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CurCdListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdListVO[] CurCdListVO;
        
        public retrieveCurCdListResponse() {
        }
        
        public retrieveCurCdListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CurCdListVO[] CurCdListVO) {
            this.CurCdListVO = CurCdListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmsOutmTrmonyObjList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmsOutmTrmonyObjListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListSchCondiVO CmsOutmTrmonyObjListSchCondiVO;
        
        public retrieveCmsOutmTrmonyObjListRequest() {
        }
        
        public retrieveCmsOutmTrmonyObjListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListSchCondiVO CmsOutmTrmonyObjListSchCondiVO) {
            this.CmsOutmTrmonyObjListSchCondiVO = CmsOutmTrmonyObjListSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmsOutmTrmonyObjListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmsOutmTrmonyObjListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmsOutmTrmonyObjListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListVO[] CmsOutmTrmonyObjListVO;
        
        public retrieveCmsOutmTrmonyObjListResponse() {
        }
        
        public retrieveCmsOutmTrmonyObjListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsOutmTrmonyObjListVO[] CmsOutmTrmonyObjListVO) {
            this.CmsOutmTrmonyObjListVO = CmsOutmTrmonyObjListVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmsProcDtResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCmsProcDtResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] @String;
        
        public retrieveCmsProcDtResponse() {
        }
        
        public retrieveCmsProcDtResponse(string[] String) {
            this.String = String;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateCmsProcDt", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateCmsProcDtRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmsProcDtInputInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsProcDtInputInfoVO[] CmsProcDtInputInfoVO;
        
        public updateCmsProcDtRequest() {
        }
        
        public updateCmsProcDtRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.CmsProcDtInputInfoVO[] CmsProcDtInputInfoVO) {
            this.CmsProcDtInputInfoVO = CmsProcDtInputInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateCmsProcDtResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateCmsProcDtResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO DefaultVO;
        
        public updateCmsProcDtResponse() {
        }
        
        public updateCmsProcDtResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEachRcvpProcObjList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveEachRcvpProcObjListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjSchCondiVO IncfeeEachRcvpProcObjSchCondiVO;
        
        public retrieveEachRcvpProcObjListRequest() {
        }
        
        public retrieveEachRcvpProcObjListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjSchCondiVO IncfeeEachRcvpProcObjSchCondiVO) {
            this.IncfeeEachRcvpProcObjSchCondiVO = IncfeeEachRcvpProcObjSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEachRcvpProcObjListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveEachRcvpProcObjListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeEachRcvpProcObjDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjDetailsVO[] IncfeeEachRcvpProcObjDetailsVO;
        
        public retrieveEachRcvpProcObjListResponse() {
        }
        
        public retrieveEachRcvpProcObjListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeEachRcvpProcObjDetailsVO[] IncfeeEachRcvpProcObjDetailsVO) {
            this.IncfeeEachRcvpProcObjDetailsVO = IncfeeEachRcvpProcObjDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEachRcvpProcDetailStatList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveEachRcvpProcDetailStatListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchCondiVO EachRcvpProcDetailStatSchCondiVO;
        
        public retrieveEachRcvpProcDetailStatListRequest() {
        }
        
        public retrieveEachRcvpProcDetailStatListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchCondiVO EachRcvpProcDetailStatSchCondiVO) {
            this.EachRcvpProcDetailStatSchCondiVO = EachRcvpProcDetailStatSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveEachRcvpProcDetailStatListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveEachRcvpProcDetailStatListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EachRcvpProcDetailStatSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] EachRcvpProcDetailStatSchResultVO;
        
        public retrieveEachRcvpProcDetailStatListResponse() {
        }
        
        public retrieveEachRcvpProcDetailStatListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] EachRcvpProcDetailStatSchResultVO) {
            this.EachRcvpProcDetailStatSchResultVO = EachRcvpProcDetailStatSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveEachRcvpProc", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveEachRcvpProcRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EachRcvpProcDetailStatSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] EachRcvpProcDetailStatSchResultVO;
        
        public saveEachRcvpProcRequest() {
        }
        
        public saveEachRcvpProcRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.EachRcvpProcDetailStatSchResultVO[] EachRcvpProcDetailStatSchResultVO) {
            this.EachRcvpProcDetailStatSchResultVO = EachRcvpProcDetailStatSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveEachRcvpProcResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveEachRcvpProcResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO EachRcvpProcDetailStatSchResultVO;
        
        public saveEachRcvpProcResponse() {
        }
        
        public saveEachRcvpProcResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO EachRcvpProcDetailStatSchResultVO) {
            this.EachRcvpProcDetailStatSchResultVO = EachRcvpProcDetailStatSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBatRcvpProcObjListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBatRcvpProcObjListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IncfeeBatRcvpDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeBatRcvpDetailsVO[] IncfeeBatRcvpDetailsVO;
        
        public retrieveBatRcvpProcObjListResponse() {
        }
        
        public retrieveBatRcvpProcObjListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.IncfeeBatRcvpDetailsVO[] IncfeeBatRcvpDetailsVO) {
            this.IncfeeBatRcvpDetailsVO = IncfeeBatRcvpDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBatRcvpProcList", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class registBatRcvpProcListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RcvpProcDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.RcvpProcDetailsVO[] RcvpProcDetailsVO;
        
        public registBatRcvpProcListRequest() {
        }
        
        public registBatRcvpProcListRequest(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.RcvpProcDetailsVO[] RcvpProcDetailsVO) {
            this.RcvpProcDetailsVO = RcvpProcDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registBatRcvpProcListResponse", WrapperNamespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class registBatRcvpProcListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO @int;
        
        public registBatRcvpProcListResponse() {
        }
        
        public registBatRcvpProcListResponse(JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS.DefaultVO @int) {
            this.@int = @int;
        }
    }
}
