/// <summary>
/// The report template's state that script commands keep on it.
/// </summary>
internal partial class z4mZ
{
    /// <summary>
    /// Values scripts keep on components with SetUserValue, by component id.
    /// </summary>
    public z1uZ<int, object> m_userValueMap = new z1uZ<int, object>();
}
