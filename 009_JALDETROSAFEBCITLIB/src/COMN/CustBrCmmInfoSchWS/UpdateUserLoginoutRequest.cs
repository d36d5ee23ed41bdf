using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BCI.TLIB.COMN.CustBrCmmInfoSchWS {
	[MessageContract(WrapperName = "updateUserLoginout", WrapperNamespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped = true)]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[DebuggerStepThrough]
	public class updateUserLoginoutRequest
	{
		[MessageBodyMember(Namespace = "http://ws.cmm.comn.bcm.safe.jaldetro/", Order = 0)]
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public UserLoginoutVO UserLoginoutVO;

		public updateUserLoginoutRequest() : base()
		{
		}

		public updateUserLoginoutRequest(UserLoginoutVO UserLoginoutVO) : base()
		{
			this.UserLoginoutVO = UserLoginoutVO;
		}
	}
}
