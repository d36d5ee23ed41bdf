/// <summary>
/// Empty class with only a parameterless constructor; PdfFormField creates one for each field.
/// </summary>
internal class zotZ
{
	public zotZ()
	{
	}
}
