/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace oz.viewer.main
{

	internal class TREEDATA
	{
		public TREEDATA()
		{
		}

	}

}
