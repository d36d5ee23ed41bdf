using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
	[MessageContract(WrapperName = "retrieveStimeUseImpossRoleGroupNoResponse", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	public class retrieveStimeUseImpossRoleGroupNoResponse
	{
		[MessageBodyMember(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
		[XmlElement("StimeUseImpossRoleGroupNoVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO;

		public retrieveStimeUseImpossRoleGroupNoResponse() : base()
		{
		}

		public retrieveStimeUseImpossRoleGroupNoResponse(StimeUseImpossRoleGroupNoVO[] StimeUseImpossRoleGroupNoVO) : base()
		{
			this.StimeUseImpossRoleGroupNoVO = StimeUseImpossRoleGroupNoVO;
		}
	}
}
