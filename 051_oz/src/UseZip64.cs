internal enum UseZip64 : int
{
    /// <summary>
    /// Zip64 use: off, on, or decided dynamically.
    /// </summary>
    Off = 0,
    On = 1,
    Dynamic = 2
}
