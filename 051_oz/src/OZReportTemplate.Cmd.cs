/// <summary>
/// The report template's state that script commands keep on it.
/// </summary>
internal partial class OZReportTemplate
{
    /// <summary>
    /// Values scripts keep on components with SetUserValue, by component id.
    /// </summary>
    public JavaMap<int, object> m_userValueMap = new JavaMap<int, object>();

    /// <summary>
    /// The template's own user value, by template name.
    /// </summary>
    public JavaMap<string, object> userProperties = new JavaMap<string, object>();

    /// <summary>
    /// Sorting and filter field text scripts set per data set, by "connection/dataset" path.
    /// </summary>
    public JavaMap<string, string> fxSorting = new JavaMap<string, string>();

    public JavaMap<string, string> fxFilterField = new JavaMap<string, string>();

    /// <summary>
    /// The report names in the binding order a script set; null until one is set.
    /// </summary>
    public CArray<string> tempBindingOrder;
}
