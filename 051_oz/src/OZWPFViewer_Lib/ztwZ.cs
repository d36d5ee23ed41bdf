/*
 * Statement node that cannot run here: interpret only reports an error through zyuZ.SEND_ERROR and
 * pushes nothing.
 */
namespace OZWPFViewer_Lib
{
	internal class ztwZ : ReportScriptNode
	{
		public string xqQ;
        public ztwZ(OZScriptContext p, int i)
            : base(p, i)
		{
		}
        public ztwZ(int i)
			: base(i)
		{
		}
        public override void interpret()
		{

            zyuZ.SEND_ERROR("ASTReadStatement: Can't interpret in Client.");
		}
	}
}
