/*
 * Holds as named constants the eight 32-bit header values that Encrypt writes as literals, in the
 * same order.
 */
using System;

internal class EncryptionHeader
{
    public const uint Flags = 36u;
    public const uint SizeExtra = 0u;
    public const uint AlgId = 26126u;
    public const uint AlgIdHash = 32772u;
    public const uint KeySize = 128u;
    public const uint ProviderType = 24u;

    public const uint Reserved1 = 0u;

    public const uint Reserved2 = 0u;
}
