/*
 * Adds nothing to its base option class: the constructor and Clone just forward to
 * OZCViewerOptBase.
 */
using oz.viewer.report;
using oz.viewer.frame;

namespace oz.viewer.opt
{
internal class OZCViewerOptComponent_Info_Xml : OZCViewerOptBase
{
	public OZCViewerOptComponent_Info_Xml(OZCViewerOptAll pOptAll)
		: base(pOptAll)
	{
	}

	public override void Clone(OZCViewerOptBase pOpt)
	{
		base.Clone(pOpt);
	}
}
}
