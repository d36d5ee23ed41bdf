
/*
 * Adds a single empty tag to the shared paramTags list.
 */
namespace @internal.model.worker
{
	internal class CJEntryParamTopPart : CJEntryParam
	{
		static CJEntryParamTopPart()
		{
			paramTags.Add("");
		}
		
		public CJEntryParamTopPart()
		{
		}
		
	}
}
