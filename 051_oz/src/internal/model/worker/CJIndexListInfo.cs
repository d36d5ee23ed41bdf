/*
 * Holds an optional list of ints, converts it to and from a string joined with a fixed separator
 * literal, and falls back to the values 1 to 13 when no list is set. The copy constructor gives
 * the new object its own copies of both lists.
 */
using common.io;

namespace @internal.model.worker
{
	internal class CJIndexListInfo
	{
		public IntArray list = null;

		private IntArray defaultList = null;
		
		public CJIndexListInfo()
		{
		}
		
		public CJIndexListInfo(CJIndexListInfo cp)
		{
			if (cp.list != null) {
				list = new IntArray(cp.list);
			}
			if (cp.defaultList != null) {
				defaultList = new IntArray(cp.defaultList);
			}
		}

		public void setList(string s)
		{
			if (list != null) {
				list = null;
			}

			// An empty string leaves list null, so getList then returns the default list.
			if (JavaStringMethods.length(s) < 1) {
				return;
			}
			
			var dummy = StringUtil.split("#%$valnolin*&^", s);

			if (list == null) {
				list = new IntArray();
			}

			for(var i = 0; i < dummy.Length; i++) {
				list.push(zyuZ._ttoi(dummy[i]));
			}
		}

		public string getListString()
		{
			// Uses the same separator literal as setList, so the output can be read back by it; a
			// null or empty list gives "".
			if ((list != null) && (list.length() != 0)) {
				var dummy = new OZList<string>(list.length());
			
				for(var i = 0; i < list.length(); i++) {
					dummy.@set(i, list.@get(i).ToString());
				}
			
				return StringUtil.join("#%$valnolin*&^", dummy);
			} else {
				return "";
			}
		}

		public IntArray getList()
		{
			if (list != null) {
				return list;
			} else {
				// Built once and reused; it holds the values 1 to 13.
				if (defaultList == null) {
					defaultList = new IntArray();
					for (var i = 0; i < 13; i++) {
						defaultList.push(i + 1);
					}
				}
				return defaultList;
			}
		}
	}
}
