/// <summary>
/// The data sets of an input data module by their unique names.
/// </summary>
internal class z2gZ : JavaMap<string, InputDataSet>
{
    public void Put(string name, InputDataSet ids)
    {
        put(name, ids);
    }

    /// <summary>The data set of the name, or null.</summary>
    public InputDataSet Get(string name)
    {
        return get(name);
    }
}
