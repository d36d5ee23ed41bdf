/*
 * Builds a file dialog filter string of the form "description |*.ext" from the export type tables,
 * looked up either by extension or by type key.
 */
using System;

using oz.viewer;

namespace oz.viewer.ui.item
{
	using OZCViewerOptExport = opt.OZCViewerOptExport;

	internal class OZFileFilter
	{		
		private string convertedExt;
		private string ext;
		private string desc;
		
		public OZFileFilter(string extType)
		{
			ext = extType;
			int extIndex = 0x3e8;

		    // The first key whose extension equals extType selects the description.
		    var e = OZCViewerOptExport.TYPE_VALUES.Keys.GetEnumerator();
			while(e.MoveNext())
			{
				extIndex = (int)e.Current;
				if(zyuZ.equals(OZCViewerOptExport.TYPE_VALUES.get(extIndex), extType))
				{
					break;
				}
			}
			desc = OZCViewerOptExport.TYPE_NAMES.get(extIndex);
			convertedExt = "." + ext.ToUpper();
		}
		
		public OZFileFilter(int extType)
		{
			ext = OZCViewerOptExport.TYPE_VALUES.get(extType);
			desc = OZCViewerOptExport.TYPE_NAMES.get(extType);
			convertedExt = "." + ext.ToUpper();
		}

		public string getString()
		{
			return desc + " |*." + ext;
		}
	}
}
