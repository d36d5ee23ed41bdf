/*
 * Holds one entry of an input value list: name, value, id, position in list order and last update
 * version, all starting empty or -1.
 */
namespace oz.client.util
{
	public class OZInputValueListItem
	{
		// Member variables
		public string name = "";
		public string value = "";
		public int id = -1; // index
		public int index = -1; // Position
		public int last_update_ver;

		// Function : Constructor
		public OZInputValueListItem()
		{
			name = "";
			value = "";
			id = -1;
			index = -1; // Position
			last_update_ver = -1;
		}
	}
}
