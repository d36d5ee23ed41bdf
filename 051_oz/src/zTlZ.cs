using System;
using oz.api;

internal class zTlZ
{
	private zkjZ pRA;
	private JavaMap<string, OZReportImage> hashMap;
	private string workingFolder;
	private int docIndex;
	public zTlZ(zkjZ pRA, string workingFolder, int docIndex)
	{
		this.docIndex = docIndex;
		this.pRA = pRA;
		this.workingFolder = "file://" + workingFolder + "/";
		hashMap = new JavaMap<string, OZReportImage>();
	}
	public OZReportImage getImage(string url, bool useThread, int dpi)
	{
		OZReportImage pic = null;
		if (!hashMap.containsKey(url))
		{
			bool outer = false;
			if (!url.StartsWith("data:"))
			{
				// IndexOf equal to 0 means the URL begins with the working-folder prefix.
				outer = url.IndexOf(this.workingFolder) == 0;
			}
			pic = new OZReportImage(pRA, docIndex, OZReportAPI.isAPI() ? false : useThread, dpi, !outer);
			pic.setUrl(url);
			try
			{
				hashMap.put(url, pic);
			}
			catch (Exception)
			{
				hashMap.Add(url, pic);
			}
		}
		else
		{
			pic = hashMap.get(url);
			pic.setDPI(dpi);
		}
		return pic;
	}
	public void RemoveOZImage(string url)
	{
		if (hashMap.containsKey(url))
		{
			hashMap.remove(url);
			hashMap.get(url);
		}
	}
}
