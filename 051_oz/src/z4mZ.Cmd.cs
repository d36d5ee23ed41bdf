/// <summary>
/// The report template's state that script commands keep on it.
/// </summary>
internal partial class z4mZ
{
    /// <summary>
    /// Values scripts keep on components with SetUserValue, by component id.
    /// </summary>
    public z1uZ<int, object> m_userValueMap = new z1uZ<int, object>();

    /// <summary>
    /// The template's own user value, by template name.
    /// </summary>
    public z1uZ<string, object> userProperties = new z1uZ<string, object>();

    /// <summary>
    /// Sorting and filter field text scripts set per data set, by "connection/dataset" path.
    /// </summary>
    public z1uZ<string, string> fxSorting = new z1uZ<string, string>();

    public z1uZ<string, string> fxFilterField = new z1uZ<string, string>();

    /// <summary>
    /// The report names in the binding order a script set; null until one is set.
    /// </summary>
    public CArray<string> tempBindingOrder;
}
