namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Hands on the reason typed in the PrivacyAccessDialog (a string).
    /// </summary>
    public delegate void PrivacyAccessReasonHandler(object reason);
}
