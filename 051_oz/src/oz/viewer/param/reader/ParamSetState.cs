namespace oz.viewer.param.reader
{
    /// <summary>
    /// What a reader's get reports in its result: the parameter was not given (NULL) or was
    /// given with a value (SET).
    /// </summary>
    internal enum ParamSetState
    {
        NULL = 0,
        SET = 1
    }
}
