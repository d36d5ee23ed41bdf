/// <summary>
/// The module class through which the editors read their hidden strings. The hidden table is not part of the source and
/// nothing is decoded here: a request answers the text it was given unchanged.
/// </summary>
internal static class Module
{
	/// <summary>Returns <paramref name="text"/> unchanged; the hidden string with the number <paramref name="index"/> stays hidden.</summary>
	/// <param name="text">The text in the source.</param>
	/// <param name="index">The number of the hidden string.</param>
	/// <returns><paramref name="text"/>.</returns>
	public static string ConvertText(string text, int index)
	{
		return text;
	}
}
