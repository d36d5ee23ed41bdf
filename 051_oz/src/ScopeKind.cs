internal enum ScopeKind : int
{
    /// <summary>
    /// Scope kinds: global is 0, local is 1.
    /// </summary>
    Global = 0,
    Local = 1
}
