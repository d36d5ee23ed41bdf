/*
 * Lets scripts read and write attributes of one action by passing names and values straight
 * through to that action's attribute list.
 */
using oz.cframework.cp.client;
using oz.viewer.report;
using oz.client.util;
using common.io;

namespace oz.application.script.scriptobj
{
	class ZSOMetaDataAction
	{
		private OZAction		m_rcAction;

		public ZSOMetaDataAction(OZAction rcAction)
		{
			m_rcAction = rcAction;
		}

		public string GetAttribute(string strName)
		{
			return m_rcAction.getAttr(strName);
		}

		public void SetAttribute(string strName, string strValue)
		{
			m_rcAction.setAttr(strName, strValue);
		}
	}
} // end of oz.application.script.scriptobj
