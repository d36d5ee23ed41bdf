public enum PropertyExpressionType : int
{
    /// <summary>
    /// Property expression kinds: data 0, getter 1, setter 2.
    /// </summary>
    Data = 0,
    Get = 1,
    Set = 2
}
