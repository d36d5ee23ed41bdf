/*
 * Registers the repository agent parameter tags in the shared paramTags list and reads the
 * namespace value back from the loaded parameters.
 */
using System;

namespace @internal.model.worker
{
	internal class CJEntryParamRepository : CJEntryParam
	{
		static CJEntryParamRepository()
		{
			paramTags.Add("repository_agent.type");
			paramTags.Add("repository_agent.clientcachetype");
			paramTags.Add("repository_agent.ozserver.server");
			paramTags.Add("repository_agent.ozserver.port");
			paramTags.Add("repository_agent.ozserver.servlet");
			paramTags.Add("repository_agent.local.root_path");
			paramTags.Add("repository_agent.webserver.root_path");
			paramTags.Add("repository_agent.ozp.file_path");
			paramTags.Add("repository_agent.item_fetch_src.pcount");
			// The ".args#" tags here and for usl_param are read as pcount-numbered "name=value"
			// entries.
			paramTags.Add("repository_agent.item_fetch_src.args#");
			paramTags.Add("repository_agent.user");
			paramTags.Add("repository_agent.pass");
			paramTags.Add("repository_agent.try_usl_check");
			paramTags.Add("repository_agent.namespace");
			paramTags.Add("repository_agent.usl_param.pcount");
			paramTags.Add("repository_agent.usl_param.args#");
			paramTags.Add("repository_agent.try_license_check");
			paramTags.Add("repository_agent.try_license_count_check");
			paramTags.Add("repository_agent.server_baseline_datetime");
		}
		
		/// <summary>
		/// ns starts as "" and holds whatever GetParamValue leaves in it, whether or not the tag
		/// was loaded.
		/// </summary>
		public string GetNamespace()
		{
			string ns = String.Empty;
			GetParamValue("repository_agent.namespace", ref ns);
			return ns;
		}
	}
}
