/////////////////////////////////// 導出 ///////////////////////////////////


internal class PackageRelationshipList	//class OZXLSXStreamWriterRelationship
{
	/// <summary>
	/// Next id to hand out; it starts at 1 in each new list.
	/// </summary>
	private int fileId;

	public OZList<PackageRelationship> xkDcQ = new OZList<PackageRelationship>();	//關係集合

	public PackageRelationshipList()
	{
		fileId = 1;
	}

	/// <summary>
	/// Appends the relation under the current id and returns that id before incrementing, so the
	/// third call returns 3.
	/// </summary>
	public int AddRelation(int relationType, string target)
	{
		xkDcQ.AddTail(new PackageRelationship(fileId, relationType, target));
		return fileId++;
	}

	public int XDrq()
	{
		return xkDcQ.GetCount();
	}
}//end class OZXLSXStreamWriterRelationship
