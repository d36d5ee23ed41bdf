using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveAgAnotiSendRsnResponse", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveAgAnotiSendRsnResponse
    {

        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        [XmlElement("AgNotcRsnVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AgNotcRsnVO[] AgNotcRsnVO;

        public retrieveAgAnotiSendRsnResponse()
        {
        }

        public retrieveAgAnotiSendRsnResponse(AgNotcRsnVO[] AgNotcRsnVO)
        {
            this.AgNotcRsnVO = AgNotcRsnVO;
        }
    }
    
    [MessageContract(WrapperName="retrieveMailNotcSeq", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveMailNotcSeqRequest {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public MailNotcSeqSchCondiVO MailNotcSeqSchCondiVO;
        
        public retrieveMailNotcSeqRequest() {
        }
        
        public retrieveMailNotcSeqRequest(MailNotcSeqSchCondiVO MailNotcSeqSchCondiVO) {
            this.MailNotcSeqSchCondiVO = MailNotcSeqSchCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveIssucoNm", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssucoNmRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public string reqString;

        public retrieveIssucoNmRequest()
        {
        }

        public retrieveIssucoNmRequest(string reqString)
        {
            this.reqString = reqString;
        }
    }
    
    [MessageContract(WrapperName="retrieveIssucoNmResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssucoNmResponse {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public string resString;
        
        public retrieveIssucoNmResponse() {
        }
        
        public retrieveIssucoNmResponse(string resString) {
            this.resString = resString;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveShrByAgentInfo", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveShrByAgentInfoRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public AgShrByRgtrVO AgShrByRgtrVO_REQ;

        public retrieveShrByAgentInfoRequest()
        {
        }

        public retrieveShrByAgentInfoRequest(AgShrByRgtrVO AgShrByRgtrVO_REQ)
        {
            this.AgShrByRgtrVO_REQ = AgShrByRgtrVO_REQ;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveIssuco", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssucoRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public string String;

        public retrieveIssucoRequest()
        {
        }

        public retrieveIssucoRequest(string String)
        {
            this.String = String;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "confirmIssucoForSnametr", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class confirmIssucoForSnametrRequest
    {

        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;

        public confirmIssucoForSnametrRequest()
        {
        }

        public confirmIssucoForSnametrRequest(string String)
        {
            this.String = String;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "confirmIssucoForSnametrResponse", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class confirmIssucoForSnametrResponse
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public IssucoSchResultVO IssucoSchResultVO;

        public confirmIssucoForSnametrResponse()
        {
        }

        public confirmIssucoForSnametrResponse(IssucoSchResultVO IssucoSchResultVO)
        {
            this.IssucoSchResultVO = IssucoSchResultVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "confirmIssucoForPledg", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class confirmIssucoForPledgRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public string String;

        public confirmIssucoForPledgRequest()
        {
        }

        public confirmIssucoForPledgRequest(string String)
        {
            this.String = String;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveDetpStaffNm", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveDetpStaffNmRequest
    {

        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deptno;

        public retrieveDetpStaffNmRequest()
        {
        }

        public retrieveDetpStaffNmRequest(string deptno)
        {
            this.deptno = deptno;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveDetpStaffNmResponse", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveDetpStaffNmResponse
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public string deptStaffNm;


        public retrieveDetpStaffNmResponse()
        {
        }

        public retrieveDetpStaffNmResponse(string deptStaffNm)
        {
            this.deptStaffNm = deptStaffNm;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveRgtIssuStkKacd", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveRgtIssuStkKacdRequest
    {

        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RgtIssuStkKacdSchCondiVO RgtIssuStkKacdSchCondiVO;

        public retrieveRgtIssuStkKacdRequest()
        {
        }

        public retrieveRgtIssuStkKacdRequest(RgtIssuStkKacdSchCondiVO RgtIssuStkKacdSchCondiVO)
        {
            this.RgtIssuStkKacdSchCondiVO = RgtIssuStkKacdSchCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveRgtIssuStkKacdResponse", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveRgtIssuStkKacdResponse
    {

        [XmlElement("RgtIssuStkKacdVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public RgtIssuStkKacdVO[] RgtIssuStkKacdVO;

        public retrieveRgtIssuStkKacdResponse()
        {
        }

        public retrieveRgtIssuStkKacdResponse(RgtIssuStkKacdVO[] RgtIssuStkKacdVO)
        {
            this.RgtIssuStkKacdVO = RgtIssuStkKacdVO;
        }
    }
    
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="retrieveAgMnytrAcLastInfo", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveAgMnytrAcLastInfoRequest {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public AgMnytrAcSchCondiVO AgMnytrAcSchCondiVO;
        
        public retrieveAgMnytrAcLastInfoRequest() {
        }
        
        public retrieveAgMnytrAcLastInfoRequest(AgMnytrAcSchCondiVO AgMnytrAcSchCondiVO) {
            this.AgMnytrAcSchCondiVO = AgMnytrAcSchCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "deleteBatchResultFile", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class deleteBatchResultFileRequest
    {

        [XmlElement("BatchResultFileDelCondiVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public BatchResultFileDelCondiVO[] BatchResultFileDelCondiVO;

        public deleteBatchResultFileRequest()
        {
        }

        public deleteBatchResultFileRequest(BatchResultFileDelCondiVO[] BatchResultFileDelCondiVO)
        {
            this.BatchResultFileDelCondiVO = BatchResultFileDelCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveIssucoSecnIssuWhcd", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssucoSecnIssuWhcdRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public SecnIssuWhcdSchCondiVO SecnIssuWhcdSchCondiVO;

        public retrieveIssucoSecnIssuWhcdRequest()
        {
        }

        public retrieveIssucoSecnIssuWhcdRequest(SecnIssuWhcdSchCondiVO SecnIssuWhcdSchCondiVO)
        {
            this.SecnIssuWhcdSchCondiVO = SecnIssuWhcdSchCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveIssurQualifErasDt", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssurQualifErasDtRequest
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public IssurQualifErasDtSchCondiVO IssurQualifErasDtSchCondiVO;

        public retrieveIssurQualifErasDtRequest()
        {
        }

        public retrieveIssurQualifErasDtRequest(IssurQualifErasDtSchCondiVO IssurQualifErasDtSchCondiVO)
        {
            this.IssurQualifErasDtSchCondiVO = IssurQualifErasDtSchCondiVO;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "retrieveIssurQualifErasDtResponse", WrapperNamespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveIssurQualifErasDtResponse
    {

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://ws.cmm.comn.bsa.safe.jaldetro/", Order = 0)]
        public IssurQualifErasDtSchResultVO IssurQualifErasDtSchResultVO;

        public retrieveIssurQualifErasDtResponse()
        {
        }

        public retrieveIssurQualifErasDtResponse(IssurQualifErasDtSchResultVO IssurQualifErasDtSchResultVO)
        {
            this.IssurQualifErasDtSchResultVO = IssurQualifErasDtSchResultVO;
        }
    }
    
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="retrieveAcDetailInfoByAc", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveAcDetailInfoByAcRequest {
        
        [MessageBodyMember(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcDetailInfoByAcCondiVO AcDetailInfoByAcCondiVO;
        
        public retrieveAcDetailInfoByAcRequest() {
        }
        
        public retrieveAcDetailInfoByAcRequest(AcDetailInfoByAcCondiVO AcDetailInfoByAcCondiVO) {
            this.AcDetailInfoByAcCondiVO = AcDetailInfoByAcCondiVO;
        }
    }
    
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="retrieveAcDetailInfoByAcResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveAcDetailInfoByAcResponse {
        
        [MessageBodyMember(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcDetailInfoByAcResultVO AcDetailInfoByAcResultVO;
        
        public retrieveAcDetailInfoByAcResponse() {
        }
        
        public retrieveAcDetailInfoByAcResponse(AcDetailInfoByAcResultVO AcDetailInfoByAcResultVO) {
            this.AcDetailInfoByAcResultVO = AcDetailInfoByAcResultVO;
        }
    }
}
