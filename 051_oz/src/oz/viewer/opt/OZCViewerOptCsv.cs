/*
 * Option subclass that only passes the option set to its base.
 */
namespace oz.viewer.opt
{
	internal class OZCViewerOptCsv : OZCViewerOptBase
	{		

		/////////////////////////////////////////////////// 생성자
		public OZCViewerOptCsv(OZCViewerOptAll pOptAll): base(pOptAll)
		{
		}
	}

}
