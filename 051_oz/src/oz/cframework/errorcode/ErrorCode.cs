namespace oz.cframework.errorcode
{
    /// <summary>
    /// The code a repository reply gives each item: SUCCESS when the item was served, otherwise one
    /// of the codes of OZErrorCode.
    /// </summary>
    internal enum ErrorCode
    {
        SUCCESS = 0
    }
}
