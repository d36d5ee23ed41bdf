/////////////////////////////////// 導出 ///////////////////////////////////


internal class OZXLSXStreamWriterRelationships : XlsxPartWriter
{
	public OZXLSXStreamWriterRelationships(OZStreamBase stream)
        : base(stream)
    {
	}

	/// <summary>
	/// Calls XUJbq, then hands relship to the inherited WRITE_RELATIONSHIPS; XLSXWriter then copies
	/// the stream's bytes into a zip entry.
	/// </summary>
	public void WriteDocument(PackageRelationshipList relship)
	{
		XUJbq();
		WRITE_RELATIONSHIPS(relship);
	}
}//end class OZXLSXStreamWriterRelationships
