
/*
 * Adds the data-source parameter tags to the shared paramTags list once, when this class is first
 * used; _InitParamCore later walks that list. Each setting appears in two forms: a global
 * "odi.name" and a per-source form with "@each[odi.odinames]", which is expanded once for each
 * comma-separated name held in odi.odinames. The ".args#" entries trigger the pcount-driven
 * reading of numbered "argsN" values instead of a plain lookup. Since paramTags is static on the
 * base class, these tags share one list with any other subclass that has registered its own.
 */
namespace @internal.model.worker
{
	internal class CJEntryParamODIPart : CJEntryParam
	{
		static CJEntryParamODIPart()
		{
			paramTags.Add("odi.clientdmtype");
			paramTags.Add("odi.serverdmtype");
			paramTags.Add("odi.fetchtype");
			paramTags.Add("odi.fetchunit");
			paramTags.Add("odi.compresseddatamodule");
			paramTags.Add("odi.usebareserver");
			paramTags.Add("odi.ignore_previous_shareddata");
			paramTags.Add("odi.scheduleddata");
			paramTags.Add("odi.sdmpath");
			paramTags.Add("odi.disconnectcache");
			paramTags.Add("odi.useshareddata");
			paramTags.Add("odi.createshareddata");
			paramTags.Add("odi.refreshbyozparam");
			paramTags.Add("odi.framework_url");
			paramTags.Add("odi.ignore_actionfieldtype");
			paramTags.Add("odi.ozserver.server");
			paramTags.Add("odi.ozserver.port");
			paramTags.Add("odi.ozserver.servlet");
			paramTags.Add("odi.ozserver.user");
			paramTags.Add("odi.ozserver.pass");
			paramTags.Add("odi.odinames");
			// _InitParamCore walks the list backwards, so these per-source tags are read before
			// the global ones above.
			paramTags.Add("odi.@each[odi.odinames].pcount");
			paramTags.Add("odi.@each[odi.odinames].args#");
			paramTags.Add("odi.@each[odi.odinames].clientdmtype");
			paramTags.Add("odi.@each[odi.odinames].serverdmtype");
			paramTags.Add("odi.@each[odi.odinames].fetchtype");
			paramTags.Add("odi.@each[odi.odinames].fetchunit");
			paramTags.Add("odi.@each[odi.odinames].compresseddatamodule");
			paramTags.Add("odi.@each[odi.odinames].usebareserver");
			paramTags.Add("odi.@each[odi.odinames].scheduleddata");
			paramTags.Add("odi.@each[odi.odinames].sdmpath");
			paramTags.Add("odi.@each[odi.odinames].disconnectcache");
			paramTags.Add("odi.@each[odi.odinames].useshareddata");
			paramTags.Add("odi.@each[odi.odinames].createshareddata");
			paramTags.Add("odi.@each[odi.odinames].refreshbyozparam");
			paramTags.Add("odi.@each[odi.odinames].framework_url");
			paramTags.Add("odi.@each[odi.odinames].ignore_actionfieldtype");
			paramTags.Add("odi.@each[odi.odinames].ozserver.server");
			paramTags.Add("odi.@each[odi.odinames].ozserver.port");
			paramTags.Add("odi.@each[odi.odinames].ozserver.servlet");
			paramTags.Add("odi.@each[odi.odinames].ozserver.user");
			paramTags.Add("odi.@each[odi.odinames].ozserver.pass");
		}
		
		public CJEntryParamODIPart()
		{
		}
		
	}
}
