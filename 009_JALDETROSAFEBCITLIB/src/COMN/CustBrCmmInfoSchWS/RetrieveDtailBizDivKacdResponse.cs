using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
	[MessageContract(WrapperName = "retrieveDtailBizDivKacdResponse", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	public class retrieveDtailBizDivKacdResponse
	{
		[MessageBodyMember(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DtailBizDivKacdVO DtailBizDivKacdVO;

		public retrieveDtailBizDivKacdResponse() : base()
		{
		}

		public retrieveDtailBizDivKacdResponse(DtailBizDivKacdVO DtailBizDivKacdVO) : base()
		{
			this.DtailBizDivKacdVO = DtailBizDivKacdVO;
		}
	}
}
