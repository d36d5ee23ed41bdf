using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace JALDETRO.SAFE.BCM.TLIB.COMN.FatcaWS
{
    #region MessageContract Classes

    #region retrieveNonresiFrgnCorpCustInfoRequest Class

    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveNonresiFrgnCorpCustInfo", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveNonresiFrgnCorpCustInfoRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatcaCorpInfoCondiVO FatcaCorpInfoCondiVO;

        public retrieveNonresiFrgnCorpCustInfoRequest() { }

        public retrieveNonresiFrgnCorpCustInfoRequest(FatcaCorpInfoCondiVO FatcaCorpInfoCondiVO)
        {
            this.FatcaCorpInfoCondiVO = FatcaCorpInfoCondiVO;
        }
    }
    #endregion

    #region retrieveNonresiFrgnCorpCustInfoResponse Class

    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveNonresiFrgnCorpCustInfoResponse", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveNonresiFrgnCorpCustInfoResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("NonresiFrgnCorpCustInfo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NonresiFrgnCorpCustInfo[] NonresiFrgnCorpCustInfo;

        public retrieveNonresiFrgnCorpCustInfoResponse() { }

        public retrieveNonresiFrgnCorpCustInfoResponse(NonresiFrgnCorpCustInfo[] NonresiFrgnCorpCustInfo)
        {
            this.NonresiFrgnCorpCustInfo = NonresiFrgnCorpCustInfo;
        }
    }
    #endregion

    #region retrieveFatcaCorpCfmDocSbstOwnrResponse Class

    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveFatcaCorpCfmDocSbstOwnrResponse", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveFatcaCorpCfmDocSbstOwnrResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("FatcaCorpCfmDocSbstOwnrVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatcaCorpCfmDocSbstOwnrVO[] FatcaCorpCfmDocSbstOwnrVO;

        public retrieveFatcaCorpCfmDocSbstOwnrResponse() { }

        public retrieveFatcaCorpCfmDocSbstOwnrResponse(FatcaCorpCfmDocSbstOwnrVO[] FatcaCorpCfmDocSbstOwnrVO)
        {
            this.FatcaCorpCfmDocSbstOwnrVO = FatcaCorpCfmDocSbstOwnrVO;
        }
    }
    #endregion

    #region retrieveFatcaCfmDocCorpInfoResultRequest Class

    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveFatcaCfmDocCorpInfoResult", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveFatcaCfmDocCorpInfoResultRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatcaCorpInfoCondiVO FatcaCorpInfoCondiVO;

        public retrieveFatcaCfmDocCorpInfoResultRequest() { }

        public retrieveFatcaCfmDocCorpInfoResultRequest(FatcaCorpInfoCondiVO FatcaCorpInfoCondiVO)
        {
            this.FatcaCorpInfoCondiVO = FatcaCorpInfoCondiVO;
        }
    }
    #endregion

    #region retrieveFatcaCfmDocCorpInfoResultResponse Class

    [System.ServiceModel.MessageContractAttribute(WrapperName = "retrieveFatcaCfmDocCorpInfoResultResponse", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class retrieveFatcaCfmDocCorpInfoResultResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatcaCfmDocCorpInfoResultVO FatcaCfmDocCorpInfoResultVO;

        public retrieveFatcaCfmDocCorpInfoResultResponse() { }

        public retrieveFatcaCfmDocCorpInfoResultResponse(FatcaCfmDocCorpInfoResultVO FatcaCfmDocCorpInfoResultVO)
        {
            this.FatcaCfmDocCorpInfoResultVO = FatcaCfmDocCorpInfoResultVO;
        }
    }
    #endregion
    #endregion
}
