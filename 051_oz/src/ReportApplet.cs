/*
 * Wraps a parameter dictionary as an applet. The constructor forces "viewer.isframe" to "false" in
 * the caller's own dictionary and then copies every entry under a lower-cased key. getParameter
 * returns "" for any name it cannot find.
 */
using System.Collections.Generic;
using AppletBase = OZCApplet;

internal class ReportApplet : AppletBase
{
	private IDictionary<string, string> parameters;
	protected bool m_bFlag;

	public ReportApplet(IDictionary<string, string> paramss)
	{
		if (paramss.ContainsKey("viewer.isframe"))
		{
			paramss["viewer.isframe"] = "false";
		}
		else
		{
			paramss.Add("viewer.isframe", "false");
		}
		IDictionary<string, string> lowered = new Dictionary<string, string>();
		foreach (string key in paramss.Keys)
		{
			lowered.Add(key.ToLower(), paramss[key]);
		}
		parameters = lowered;
	}

	internal override string getParameter(string name)
	{
		if (parameters == null)
		{
			return "";
		}
		// The name is looked up exactly as given, so only lower-case names can match a stored key.
		if (parameters.ContainsKey(name))
		{
			return parameters[name];
		}
		return "";
	}
}
