using oz.cframework.cp.client;
using oz.cframework.dac.client;
using oz.viewer.report;
using oz.client.file;
using oz.client.util;
using oz.client.http;
using oz.cframework.client;
using oz.viewer.server.connection;
using oz.viewer.applet.dialog.util;
using common.util;
using common.io;

namespace oz.application.script.scriptobj
{
	/// <summary>
	/// Gives report scripts access to the attributes of one action.
	/// </summary>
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

		/// <summary>
		/// Writes straight into the wrapped action, so the change is seen by every holder of that
		/// OZAction.
		/// </summary>
		public void SetAttribute(string strName, string strValue)
		{
			m_rcAction.setAttr(strName, strValue);
		}
	}
} // end of oz.application.script.scriptobj
