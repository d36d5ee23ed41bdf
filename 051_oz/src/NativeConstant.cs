public enum NativeConstant : int
{
    /// <summary>
    /// Holds the native sentinel Invalid, equal to -1.
    /// </summary>
    Invalid = -1
}
