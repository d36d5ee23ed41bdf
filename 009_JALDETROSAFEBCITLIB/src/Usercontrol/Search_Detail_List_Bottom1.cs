/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
	public class Search_Detail_List_Bottom1
	{
		public Search_Detail_List_Bottom1()
		{

		}
	}
}
