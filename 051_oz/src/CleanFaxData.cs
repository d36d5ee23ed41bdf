internal enum CleanFaxData : int
{
    /// <summary>
    /// Three states of fax data: clean 0, regenerated 1, unclean 2.
    /// </summary>
    Clean = 0,
    Regenerated = 1,
    Unclean = 2
}
