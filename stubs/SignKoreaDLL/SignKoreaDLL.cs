// Stand-in for SignKoreaDLL, the native certificate module the business code asks to pick and check the user's
// certificate. No such module is here: no certificate is ever selected, so every check fails.
/// <summary>
/// Certificate selection and check.
/// </summary>
public static class SignKoreaDLL
{
    /// <summary>
    /// Asks the user for a certificate and returns its policy OID, or null when none is chosen or it fails the
    /// check. The stand-in has no certificate store and always returns null.
    /// </summary>
    public static string CheckCertificate(bool showDialog)
    {
        return null;
    }
}
