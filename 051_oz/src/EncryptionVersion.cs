/// <summary>
/// The version numbers 3 and 2 that Encrypt writes first in EncryptionInfo.
/// </summary>
internal class EncryptionVersion
{
    public const ushort Major = 3;
    public const ushort Minor = 2;
}
